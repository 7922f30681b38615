// Stands in for the ABP framework (Volo.Abp).
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Modularity
{
    public class AbpModule
    {
        public virtual void ConfigureServices(IServiceCollection services)
        {
        }
    }

    public class DependsOnAttribute(params Type[] dependedTypes) : Attribute
    {
        public Type[] DependedTypes { get; } = dependedTypes;
    }

    public static class AbpServiceCollectionExtensions
    {
        /// <summary>
        /// Unlike ABP, this stub only instantiates each module once, dependencies first, and calls
        /// ConfigureServices. No conventional registration, pre- or post-configure, or
        /// initialization runs.
        /// </summary>
        public static void AddApplication<TStartupModule>(this IServiceCollection services)
            where TStartupModule : AbpModule
        {
            var configured = new HashSet<Type>();
            void ConfigureModule(Type moduleType)
            {
                if (configured.Add(moduleType))
                {
                    Array.ForEach(moduleType.GetCustomAttribute<DependsOnAttribute>()?.DependedTypes ?? Type.EmptyTypes, ConfigureModule);
                    ((AbpModule)Activator.CreateInstance(moduleType)).ConfigureServices(services);
                }
            }

            ConfigureModule(typeof(TStartupModule));
        }
    }
}

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : AbpModule
    {
    }
}
