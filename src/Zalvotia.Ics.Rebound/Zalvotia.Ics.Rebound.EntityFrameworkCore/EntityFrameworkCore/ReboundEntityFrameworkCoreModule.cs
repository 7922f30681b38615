/*
 * Registers ReboundDbContext as the DbContext service that the app services request. It runs on
 * SQLite, with the connection string read from configuration key ConnectionStrings:Default.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Rebound.EntityFrameworkCore
{
    public class ReboundEntityFrameworkCoreModule : AbpModule
    {
        public override void ConfigureServices(IServiceCollection services)
        {
            services.AddDbContext<DbContext, ReboundDbContext>(options => options.UseSqlite("Name=ConnectionStrings:Default"));
        }
    }
}
