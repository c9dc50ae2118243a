/*
 * Reads a public instance property by name through reflection on the static type T, and returns
 * null when no property has that name.
 */
using System.Reflection;

namespace Governance.Utilities
{
    public static class ObjectPropertyHelper
    {
        public static object GetPropertyValue<T>(this T obj, string propertyName)
        {
            var propertyInfo = typeof(T).GetProperty(propertyName);

            return propertyInfo != null ? propertyInfo.GetValue(obj, null) : null;
        }
    }
}
