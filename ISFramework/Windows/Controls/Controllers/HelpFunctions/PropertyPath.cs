using System;
using System.Globalization;
using System.Reflection;

namespace ISFramework.Windows.Controls.Controllers.HelpFunctions
{
    /// <summary>Reads and writes a dotted property path, such as "Batch.Material", on an object.</summary>
    public static class PropertyPath
    {
        /// <summary>The value at the end of the path; null when a link on the way is null.</summary>
        public static object GetValue(object target, string path)
        {
            foreach (string name in path.Split('.'))
            {
                if (target == null)
                {
                    return null;
                }
                target = Find(target.GetType(), name).GetValue(target, null);
            }
            return target;
        }

        /// <summary>
        /// Writes the value, converted to the property's type, at the end of the path. A null link on the
        /// way, a property without a setter, or a null for a non-nullable value type leaves the object as it is.
        /// </summary>
        public static void SetValue(object target, string path, object value)
        {
            string[] names = path.Split('.');
            for (int i = 0; i < names.Length - 1 && target != null; i++)
            {
                target = Find(target.GetType(), names[i]).GetValue(target, null);
            }
            if (target == null)
            {
                return;
            }
            PropertyInfo property = Find(target.GetType(), names[names.Length - 1]);
            object converted = ConvertTo(value, property.PropertyType);
            bool nullable = !property.PropertyType.IsValueType || Nullable.GetUnderlyingType(property.PropertyType) != null;
            if (property.CanWrite && (converted != null || nullable))
            {
                property.SetValue(target, converted, null);
            }
        }

        private static PropertyInfo Find(Type type, string name)
        {
            for (Type current = type; current != null; current = current.BaseType)
            {
                PropertyInfo property = current.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null)
                {
                    return property;
                }
            }
            throw new ArgumentException("Type " + type.FullName + " has no property " + name + ".");
        }

        /// <summary>The value as the given type: empty text is null except for strings; numbers, dates and text are converted.</summary>
        private static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(string))
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            if (value is string && ((string)value).Trim().Length == 0)
            {
                return null;
            }
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }
    }
}
