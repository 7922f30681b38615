/*
 * Mapperly generates the bodies of these partial methods. The public generic Map chooses among the
 * private mappings by the runtime type of source and by TDestination. Deep cloning copies nested
 * objects rather than sharing them.
 */
using Riok.Mapperly.Abstractions;
using Zalvotia.Ics.Rebound.Records;
using Zalvotia.Ics.Rebound.Records.Dtos;

namespace Zalvotia.Ics.Rebound
{
    [Mapper(RequiredMappingStrategy = RequiredMappingStrategy.None, UseDeepCloning = true)]
    public partial class ReboundApplicationMapper
    {
        public partial TDestination Map<TDestination>(object source);

        private partial ReboundRecord Map(CreateUpdateReboundRecordDto input);

        private partial ReboundRecordDto Map(ReboundRecord record);

        private partial ReboundRecordDetailDto Map(ReboundRecordDetail detail);

        private partial ReboundRecordImageDto Map(ReboundRecordImage image);
    }
}
