/*
 * Holds the permission name constants, each built by concatenation so a child extends its parent,
 * e.g. GroupName "Rebound" gives "Rebound.ReboundBill" and then "Rebound.ReboundBill.Update".
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.Rebound.Permissions
{
    public class ReboundPermissions
    {
        public const string GroupName = "Rebound";

        /// <summary>
        /// Collects every public constant here and in the nested classes by reflection, so
        /// GroupName is included too.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(ReboundPermissions));
        }

        public class ReboundBill
        {
            /// <summary>
            /// Changing this also renames the Update, Create and Delete names derived from it.
            /// </summary>
            public const string Default = GroupName + ".ReboundBill";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class ReboundRecord
        {
            public const string Default = GroupName + ".ReboundRecord";
        }

        public class ReboundClient
        {
            public const string Default = GroupName + ".ReboundClient";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
    }
}
