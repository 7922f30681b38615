// Stands in for the ABP framework (Volo.Abp): permission definitions, kept as groups with their permission trees.
using System.Collections.Generic;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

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
        public Dictionary<string, PermissionGroupDefinition> Groups { get; } = new Dictionary<string, PermissionGroupDefinition>();

        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
        {
            var group = new PermissionGroupDefinition { Name = name, DisplayName = displayName };
            Groups.Add(name, group);
            return group;
        }
    }

    public class PermissionGroupDefinition
    {
        public string Name { get; set; }

        public LocalizableString DisplayName { get; set; }

        public List<PermissionDefinition> Permissions { get; } = new List<PermissionDefinition>();

        public PermissionDefinition AddPermission(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
        {
            var permission = new PermissionDefinition { Name = name, DisplayName = displayName };
            Permissions.Add(permission);
            return permission;
        }
    }

    public class PermissionDefinition : PermissionGroupDefinition
    {
        public List<PermissionDefinition> Children => Permissions;

        public PermissionDefinition AddChild(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
        {
            return AddPermission(name, displayName, multiTenancySide);
        }
    }
}
