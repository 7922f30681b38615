/*
 * Returns one record image: the input fields plus the Guid Id, with Url a plain string.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Rebound.Records.Dtos
{
    [Serializable]
    public class ReboundRecordImageDto : EntityDto<Guid>
    {
        public Guid RecordId { get; set; }

        public DateTime ServerTime { get; set; }

        public int Index { get; set; }

        public string Url { get; set; }
    }
}
