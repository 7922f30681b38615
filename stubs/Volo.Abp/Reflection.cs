// Stands in for the ABP framework (Volo.Abp).
using System;
using System.Linq;

namespace Volo.Abp.Reflection
{
    public static class ReflectionHelper
    {
        public static string[] GetPublicConstantsRecursively(Type type)
        {
            return type.GetFields()
                .Where(field => field.IsLiteral)
                .Select(field => field.GetValue(null).ToString())
                .Concat(type.GetNestedTypes().SelectMany(GetPublicConstantsRecursively))
                .ToArray();
        }
    }
}
