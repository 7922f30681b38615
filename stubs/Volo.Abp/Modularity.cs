// Stands in for the ABP framework (Volo.Abp): its module system.
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.Modularity
{
    public class AbpModule
    {
        public virtual void ConfigureServices(ServiceConfigurationContext context)
        {
        }
    }

    public class ServiceConfigurationContext
    {
        public IServiceCollection Services { get; set; }
    }

    public class DependsOnAttribute : Attribute
    {
        public DependsOnAttribute(params Type[] dependedTypes)
        {
            DependedTypes = dependedTypes;
        }

        public Type[] DependedTypes { get; }
    }

    public static class AbpApplicationServiceCollectionExtensions
    {
        public static IServiceCollection AddApplication<TStartupModule>(this IServiceCollection services)
            where TStartupModule : AbpModule
        {
            ConfigureModule(typeof(TStartupModule), new HashSet<Type>(), new ServiceConfigurationContext { Services = services });
            return services;
        }

        private static void ConfigureModule(Type moduleType, HashSet<Type> configured, ServiceConfigurationContext context)
        {
            if (configured.Add(moduleType))
            {
                foreach (var dependsOn in moduleType.GetCustomAttributes<DependsOnAttribute>())
                {
                    Array.ForEach(dependsOn.DependedTypes, dependedType => ConfigureModule(dependedType, configured, context));
                }

                ((AbpModule)Activator.CreateInstance(moduleType)).ConfigureServices(context);
            }
        }
    }
}
