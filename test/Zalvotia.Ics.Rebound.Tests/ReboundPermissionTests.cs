using System.Linq;
using Volo.Abp.Authorization.Permissions;
using Xunit;
using Zalvotia.Ics.Rebound.Localization;
using Zalvotia.Ics.Rebound.Permissions;

namespace Zalvotia.Ics.Rebound.Tests
{
    public class ReboundPermissionTests
    {
        [Fact]
        public void Defines_The_Rebound_Group_And_Its_Permission_Tree()
        {
            var context = new PermissionDefinitionContext();
            new ReboundPermissionDefinitionProvider().Define(context);

            var group = Assert.Single(context.Groups.Values);
            var tree = new[] { group }.Concat(group.Permissions.SelectMany(permission => permission.Children.Prepend(permission))).ToList();
            Assert.Equal(
                new[]
                {
                    "Rebound Permission:Rebound",
                    "Rebound.ReboundBill Permission:ReboundBill",
                    "Rebound.ReboundBill.Create Permission:Create",
                    "Rebound.ReboundBill.Update Permission:Update",
                    "Rebound.ReboundBill.Delete Permission:Delete",
                    "Rebound.ReboundRecord Permission:ReboundRecord",
                    "Rebound.ReboundClient Permission:ReboundClient",
                    "Rebound.ReboundClient.Create Permission:Create",
                    "Rebound.ReboundClient.Update Permission:Update",
                    "Rebound.ReboundClient.Delete Permission:Delete"
                },
                tree.Select(definition => definition.Name + " " + definition.DisplayName.Name));
            Assert.All(tree, definition => Assert.Equal(typeof(ReboundResource), definition.DisplayName.ResourceType));
            Assert.Equal(tree.Select(definition => definition.Name).OrderBy(name => name), ReboundPermissions.GetAll().OrderBy(name => name));
        }
    }
}
