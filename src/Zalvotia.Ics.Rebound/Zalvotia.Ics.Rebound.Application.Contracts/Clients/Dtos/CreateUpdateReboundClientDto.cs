/*
 * Input for creating or updating a client; every property is a plain string with no validation
 * attributes.
 */
using System;

namespace Zalvotia.Ics.Rebound.Clients.Dtos
{
    [Serializable]
    public class CreateUpdateReboundClientDto
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }

        public string SmsPhoneNumbers { get; set; }
    }
}
