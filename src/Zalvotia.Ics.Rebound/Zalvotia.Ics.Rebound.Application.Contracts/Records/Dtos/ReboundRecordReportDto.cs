/*
 * One row of a per-day count, pairing a Day with its Count.
 */
using System;

namespace Zalvotia.Ics.Rebound.Records.Dtos
{
    public class ReboundRecordReportDto
    {
        public DateTime Day { get; set; }

        public int Count { get; set; }
    }
}
