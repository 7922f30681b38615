/*
 * Builds the host from the module graph, creates the SQLite schema if it is missing, then exposes
 * the record services as minimal-API endpoints under /api/app. A middleware turns a missing key
 * into 404 and an unparsable sorting string into 400, while other exceptions pass through.
 * MapReadOnly gives each read-only service a by-id endpoint and a paged list endpoint.
 */
using System;
using System.Collections.Generic;
using System.Linq.Dynamic.Core.Exceptions;
using Microsoft.AspNetCore.Builder;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Modularity;
using Zalvotia.Ics.Rebound;
using Zalvotia.Ics.Rebound.Records;
using Zalvotia.Ics.Rebound.Records.Dtos;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddApplication<ReboundHttpApiHostModule>();
var app = builder.Build();

// The DbContext is scoped, so it is resolved inside a scope of its own, which is disposed once the
// schema exists.
using (var scope = app.Services.CreateScope())
{
    // EnsureCreated builds tables only when the database has none; it does not alter an existing
    // schema.
    scope.ServiceProvider.GetRequiredService<DbContext>().Database.EnsureCreated();
}

app.Use(async (context, next) =>
{
    try
    {
        await next(context);
    }
    catch (KeyNotFoundException)
    {
        context.Response.StatusCode = 404;
    }
    catch (ParseException)
    {
        context.Response.StatusCode = 400;
    }
});

var api = app.MapGroup("/api/app");
api.MapPost("rebound-record", (IReboundRecordAppService service, CreateUpdateReboundRecordDto input) => service.CreateAsync(input));
api.MapGet("rebound-record/report-list", (IReboundRecordAppService service) => service.GetReportListAsync());
api.MapGet("rebound-record-detail/all-list", (IReboundRecordDetailAppService service, Guid recordId) => service.GetAllListAsync(recordId));
api.MapGet("rebound-record-image/all-list", (IReboundRecordImageAppService service, Guid recordId) => service.GetAllListAsync(recordId));
MapReadOnly<IReboundRecordAppService, ReboundRecordDto>("rebound-record");
MapReadOnly<IReboundRecordDetailAppService, ReboundRecordDetailDto>("rebound-record-detail");
MapReadOnly<IReboundRecordImageAppService, ReboundRecordImageDto>("rebound-record-image");
app.Run();

void MapReadOnly<TService, TEntityDto>(string route)
    where TService : IReadOnlyAppService<TEntityDto, Guid, PagedAndSortedResultRequestDto>
{
    // The guid constraint keeps paths such as rebound-record/report-list from matching this route.
    api.MapGet(route + "/{id:guid}", (TService service, Guid id) => service.GetAsync(id));
    // All query values are optional: without them, the first 10 items come back in the service's
    // default order.
    api.MapGet(route, (TService service, int skipCount = 0, int maxResultCount = 10, string sorting = null) =>
        service.GetListAsync(new PagedAndSortedResultRequestDto { SkipCount = skipCount, MaxResultCount = maxResultCount, Sorting = sorting }));
}
