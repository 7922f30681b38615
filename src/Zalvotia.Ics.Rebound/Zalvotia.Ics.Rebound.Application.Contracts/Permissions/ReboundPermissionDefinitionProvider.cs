/*
 * Builds the Rebound permission tree when ABP calls Define: one group holding bill, record and
 * client permissions. Bill and client each get a parent permission with Create, Update and Delete
 * children, while record gets only a parent. Every entry is marked for both host and tenant sides.
 */
using Zalvotia.Ics.Rebound.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Rebound.Permissions
{
    public class ReboundPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            // The group name and every permission name come from ReboundPermissions, so names
            // defined there and here must match exactly.
            var groupDefinition = context.AddGroup(ReboundPermissions.GroupName, L("Permission:Rebound"), MultiTenancySides.Both);

            var reboundBillPermission = groupDefinition.AddPermission(ReboundPermissions.ReboundBill.Default, L("Permission:ReboundBill"), MultiTenancySides.Both);
            reboundBillPermission.AddChild(ReboundPermissions.ReboundBill.Create, L("Permission:Create"), MultiTenancySides.Both);
            reboundBillPermission.AddChild(ReboundPermissions.ReboundBill.Update, L("Permission:Update"), MultiTenancySides.Both);
            reboundBillPermission.AddChild(ReboundPermissions.ReboundBill.Delete, L("Permission:Delete"), MultiTenancySides.Both);

            // No children are added for records, so this single name is the only record permission
            // defined.
            groupDefinition.AddPermission(ReboundPermissions.ReboundRecord.Default, L("Permission:ReboundRecord"), MultiTenancySides.Both);

            // Uses the same Create, Update and Delete localization keys as the bill children, so
            // both sets share display text.
            var reboundClientPermission = groupDefinition.AddPermission(ReboundPermissions.ReboundClient.Default, L("Permission:ReboundClient"), MultiTenancySides.Both);
            reboundClientPermission.AddChild(ReboundPermissions.ReboundClient.Create, L("Permission:Create"), MultiTenancySides.Both);
            reboundClientPermission.AddChild(ReboundPermissions.ReboundClient.Update, L("Permission:Update"), MultiTenancySides.Both);
            reboundClientPermission.AddChild(ReboundPermissions.ReboundClient.Delete, L("Permission:Delete"), MultiTenancySides.Both);
        }

        /// <summary>
        /// Wraps a key in a localizable string that is resolved against ReboundResource, so display
        /// names follow the current culture.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<ReboundResource>(name);
        }
    }
}
