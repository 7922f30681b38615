/*
 * Serves the read side shared by every record service: one entity by key, or a sorted page of
 * entities, each mapped to its DTO through one static mapper. A missing key and a bad sorting
 * string surface as exceptions that the host turns into 404 and 400.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Rebound
{
    public abstract class ReboundReadOnlyAppService<TEntity, TEntityDto>(DbContext dbContext, string defaultSorting)
        : IReadOnlyAppService<TEntityDto, Guid, PagedAndSortedResultRequestDto>
        where TEntity : class
    {
        protected static readonly ReboundApplicationMapper ObjectMapper = new();

        protected DbContext DbContext { get; } = dbContext;

        public async Task<TEntityDto> GetAsync(Guid id)
        {
            var entity = await DbContext.Set<TEntity>().FindAsync(id) ?? throw new KeyNotFoundException($"No {typeof(TEntity).Name} {id}");
            return ObjectMapper.Map<TEntityDto>(entity);
        }

        public async Task<PagedResultDto<TEntityDto>> GetListAsync(PagedAndSortedResultRequestDto input)
        {
            var sorting = string.IsNullOrWhiteSpace(input.Sorting) ? defaultSorting : input.Sorting;
            // The result is discarded. Ordering an empty in-memory queryable of DTOs only parses
            // the string, so a property the DTO lacks throws ParseException before any database
            // query runs.
            Enumerable.Empty<TEntityDto>().AsQueryable().OrderBy(sorting);
            return new PagedResultDto<TEntityDto>
            {
                TotalCount = await DbContext.Set<TEntity>().CountAsync(),
                Items = await MapToListAsync(DbContext.Set<TEntity>()
                    .OrderBy(sorting)
                    .Skip(input.SkipCount)
                    .Take(input.MaxResultCount))
            };
        }

        protected async Task<List<TEntityDto>> MapToListAsync(IQueryable<TEntity> query)
        {
            return (await query.ToListAsync()).Select(ObjectMapper.Map<TEntityDto>).ToList();
        }
    }
}
