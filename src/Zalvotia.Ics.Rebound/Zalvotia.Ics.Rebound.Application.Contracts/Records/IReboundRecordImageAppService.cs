/*
 * Read-only service for record images; GetAllListAsync lists one record's images by its Id as a
 * plain List, unpaged.
 */
using Zalvotia.Ics.Rebound.Records.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Rebound.Records
{
    public interface IReboundRecordImageAppService : IReadOnlyAppService<ReboundRecordImageDto, Guid, PagedAndSortedResultRequestDto>
    {
        Task<List<ReboundRecordImageDto>> GetAllListAsync(Guid recordId);
    }
}
