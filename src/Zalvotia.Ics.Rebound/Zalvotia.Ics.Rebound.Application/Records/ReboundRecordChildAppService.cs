/*
 * Lists one record's children by Index without paging. Filter and order are Dynamic LINQ strings,
 * so TEntity needs RecordId and Index properties, checked only when the query is built.
 */
using System;
using System.Collections.Generic;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace Zalvotia.Ics.Rebound.Records
{
    public abstract class ReboundRecordChildAppService<TEntity, TEntityDto>(DbContext dbContext)
        : ReboundReadOnlyAppService<TEntity, TEntityDto>(dbContext, "Index")
        where TEntity : class
    {
        public Task<List<TEntityDto>> GetAllListAsync(Guid recordId)
        {
            return MapToListAsync(DbContext.Set<TEntity>().Where("RecordId == @0", recordId).OrderBy("Index"));
        }
    }
}
