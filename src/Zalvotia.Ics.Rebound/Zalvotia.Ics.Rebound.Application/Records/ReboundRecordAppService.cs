/*
 * Adds creation and a per-day count report to the read-only record service, whose default order is
 * newest ServerTime first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Rebound.Records.Dtos;

namespace Zalvotia.Ics.Rebound.Records
{
    public class ReboundRecordAppService(DbContext dbContext)
        : ReboundReadOnlyAppService<ReboundRecord, ReboundRecordDto>(dbContext, "ServerTime desc"), IReboundRecordAppService
    {
        public async Task<ReboundRecordDto> CreateAsync(CreateUpdateReboundRecordDto input)
        {
            var record = ObjectMapper.Map<ReboundRecord>(input);
            DbContext.Add(record);
            // Saving runs before mapping back, so the returned DTO describes a record that is
            // already stored.
            await DbContext.SaveChangesAsync();
            return ObjectMapper.Map<ReboundRecordDto>(record);
        }

        public Task<List<ReboundRecordReportDto>> GetReportListAsync()
        {
            // Groups by the calendar date of ServerTime and orders days ascending: records at
            // 12-01 08:00, 12-01 23:00 and 12-02 09:00 give 12-01 with 2, then 12-02 with 1.
            return DbContext.Set<ReboundRecord>()
                .GroupBy(record => record.ServerTime.Date)
                .Select(day => new ReboundRecordReportDto { Day = day.Key, Count = day.Count() })
                .OrderBy(report => report.Day)
                .ToListAsync();
        }
    }
}
