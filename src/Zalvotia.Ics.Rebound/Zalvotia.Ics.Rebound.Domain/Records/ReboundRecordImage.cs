using System;

namespace Zalvotia.Ics.Rebound.Records
{
    public class ReboundRecordImage
    {
        public Guid Id { get; set; }

        public Guid RecordId { get; set; }

        public DateTime ServerTime { get; set; }

        public int Index { get; set; }

        public string Url { get; set; }
    }
}
