/*
 * Root module: DependsOn pulls in the application and EF Core modules, and it adds no services of
 * its own.
 */
using Volo.Abp.Modularity;
using Zalvotia.Ics.Rebound.EntityFrameworkCore;

namespace Zalvotia.Ics.Rebound
{
    [DependsOn(
        typeof(ReboundApplicationModule),
        typeof(ReboundEntityFrameworkCoreModule)
        )]
    public class ReboundHttpApiHostModule : AbpModule
    {
    }
}
