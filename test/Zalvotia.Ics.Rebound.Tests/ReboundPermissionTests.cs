/*
 * Checks that the provider defines exactly one group. Its tree, read parent first, must match the
 * expected display names, the resource type and the ReboundPermissions constants.
 */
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

            var group = Assert.Single(context.Groups);
            // Prepend puts each parent before its children: the group, then each permission
            // followed by its own children, two levels deep.
            var tree = group.Children.SelectMany(permission => permission.Children.Prepend(permission)).Prepend(group).ToList();
            Assert.Equal(
                "Rebound ReboundBill Create Update Delete ReboundRecord ReboundClient Create Update Delete",
                string.Join(" ", tree.Select(definition => definition.DisplayName.Name.Replace("Permission:", ""))));
            Assert.All(tree, definition => Assert.Equal(typeof(ReboundResource), definition.DisplayName.ResourceType));
            // Ordering both sides compares the names as a set with counts, whatever the definition
            // order.
            Assert.Equal(ReboundPermissions.GetAll().Order(), tree.Select(definition => definition.Name).Order());
        }
    }
}
