/*
 * Registers the three record services against their interfaces as transient, so each resolution
 * builds a new instance on the current scope's DbContext. DependsOn configures the contracts
 * module first.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Zalvotia.Ics.Rebound.Records;

namespace Zalvotia.Ics.Rebound
{
    [DependsOn(typeof(ReboundApplicationContractsModule))]
    public class ReboundApplicationModule : AbpModule
    {
        public override void ConfigureServices(IServiceCollection services)
        {
            services.AddTransient<IReboundRecordAppService, ReboundRecordAppService>();
            services.AddTransient<IReboundRecordDetailAppService, ReboundRecordDetailAppService>();
            services.AddTransient<IReboundRecordImageAppService, ReboundRecordImageAppService>();
        }
    }
}
