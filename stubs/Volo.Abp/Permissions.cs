// Stands in for the ABP framework (Volo.Abp).
using System;
using System.Collections.Generic;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Volo.Abp.Localization
{
    public class LocalizableString
    {
        public Type ResourceType { get; set; }

        public string Name { get; set; }

        public static LocalizableString Create<TResource>(string name)
        {
            return new LocalizableString { ResourceType = typeof(TResource), Name = name };
        }
    }
}

namespace Volo.Abp.MultiTenancy
{
    [Flags]
    public enum MultiTenancySides
    {
        Tenant = 1,
        Host = 2,
        Both = Tenant | Host
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    public abstract class PermissionDefinitionProvider
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName, MultiTenancySides multiTenancySide);
    }

    public class PermissionDefinitionContext : IPermissionDefinitionContext
    {
        public List<PermissionGroupDefinition> Groups { get; } = [];

        /// <summary>
        /// This stub drops multiTenancySide and accepts a duplicate group name, unlike ABP, which
        /// keeps the side and throws on a duplicate.
        /// </summary>
        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
        {
            Groups.Add(new PermissionGroupDefinition { Name = name, DisplayName = displayName });
            return Groups[^1];
        }
    }

    public class PermissionDefinition
    {
        public string Name { get; set; }

        public LocalizableString DisplayName { get; set; }

        public List<PermissionDefinition> Children { get; } = [];

        /// <summary>
        /// multiTenancySide is dropped here, unlike ABP, which stores it on the permission.
        /// </summary>
        public PermissionDefinition AddChild(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
        {
            Children.Add(new PermissionDefinition { Name = name, DisplayName = displayName });
            return Children[^1];
        }
    }

    public class PermissionGroupDefinition : PermissionDefinition
    {
        public PermissionDefinition AddPermission(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
        {
            return AddChild(name, displayName, multiTenancySide);
        }
    }
}
