/*
 * Exposes record images through the shared child listing and read-only queries, with no members of
 * its own.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Rebound.Records.Dtos;

namespace Zalvotia.Ics.Rebound.Records
{
    public class ReboundRecordImageAppService(DbContext dbContext)
        : ReboundRecordChildAppService<ReboundRecordImage, ReboundRecordImageDto>(dbContext), IReboundRecordImageAppService
    {
    }
}
