// Stands in for the ABP framework (Volo.Abp): reflection helpers.
using System;
using System.Linq;
using System.Reflection;

namespace Volo.Abp.Reflection
{
    public static class ReflectionHelper
    {
        public static string[] GetPublicConstantsRecursively(Type type)
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(field => field.IsLiteral && field.FieldType == typeof(string))
                .Select(field => (string)field.GetRawConstantValue())
                .Concat(type.GetNestedTypes().SelectMany(GetPublicConstantsRecursively))
                .ToArray();
        }
    }
}
