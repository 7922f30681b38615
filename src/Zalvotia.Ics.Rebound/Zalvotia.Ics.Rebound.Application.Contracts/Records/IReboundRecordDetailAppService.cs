/*
 * Read-only service for record detail rows; GetAllListAsync lists one record's rows by its Id as a
 * plain List, not a paged result.
 */
using Zalvotia.Ics.Rebound.Records.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Rebound.Records
{
    public interface IReboundRecordDetailAppService : IReadOnlyAppService<ReboundRecordDetailDto, Guid, PagedAndSortedResultRequestDto>
    {
        Task<List<ReboundRecordDetailDto>> GetAllListAsync(Guid recordId);
    }
}
