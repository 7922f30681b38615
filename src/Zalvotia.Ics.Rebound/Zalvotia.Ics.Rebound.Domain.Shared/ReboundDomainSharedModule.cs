/*
 * Empty module with no services of its own to configure.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Rebound
{
    public class ReboundDomainSharedModule : AbpModule
    {
    }
}
