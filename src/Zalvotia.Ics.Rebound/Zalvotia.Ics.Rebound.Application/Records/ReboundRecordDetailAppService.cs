/*
 * Exposes record details through the shared child listing and read-only queries, with no members
 * of its own.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Rebound.Records.Dtos;

namespace Zalvotia.Ics.Rebound.Records
{
    public class ReboundRecordDetailAppService(DbContext dbContext)
        : ReboundRecordChildAppService<ReboundRecordDetail, ReboundRecordDetailDto>(dbContext), IReboundRecordDetailAppService
    {
    }
}
