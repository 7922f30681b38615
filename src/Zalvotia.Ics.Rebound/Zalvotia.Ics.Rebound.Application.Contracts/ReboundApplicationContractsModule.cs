/*
 * Declares the contracts module and the modules ABP must load before it; it adds no configuration
 * of its own.
 */
using Zalvotia.Ics.Rebound.Localization;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Rebound
{
    [DependsOn(
        typeof(ReboundDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class ReboundApplicationContractsModule : AbpModule
    {

    }
}
