/*
 * Stored record: its DTO's fields plus the Details and Images lists, which ReboundDbContext maps
 * as one-to-many children.
 */
using System.Collections.Generic;
using Zalvotia.Ics.Rebound.Records.Dtos;

namespace Zalvotia.Ics.Rebound.Records
{
    public class ReboundRecord : ReboundRecordDto
    {
        public List<ReboundRecordDetail> Details { get; set; }

        public List<ReboundRecordImage> Images { get; set; }
    }
}
