/*
 * Input for one image of a record, tied to it by RecordId and ordered by Index.
 */
using System;

namespace Zalvotia.Ics.Rebound.Records.Dtos
{
    [Serializable]
    public class CreateUpdateReboundRecordImageDto
    {
        public Guid RecordId { get; set; }

        public DateTime ServerTime { get; set; }

        public int Index { get; set; }

        public string Url { get; set; }
    }
}
