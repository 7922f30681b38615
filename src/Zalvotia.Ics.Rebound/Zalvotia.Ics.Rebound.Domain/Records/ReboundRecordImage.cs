/*
 * Stored image row, identical to its DTO but a separate entity type.
 */
using Zalvotia.Ics.Rebound.Records.Dtos;

namespace Zalvotia.Ics.Rebound.Records
{
    public class ReboundRecordImage : ReboundRecordImageDto
    {
    }
}
