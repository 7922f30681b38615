/*
 * Returns a client: the four string fields of the input plus the Guid Id and full audit fields
 * from FullAuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Rebound.Clients.Dtos
{
    [Serializable]
    public class ReboundClientDto : FullAuditedEntityDto<Guid>
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }

        public string SmsPhoneNumbers { get; set; }
    }
}
