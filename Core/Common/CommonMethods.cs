using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Common
{
    /// <summary>
    /// Common Methods
    /// </summary>
    public static class CommonMethods
    {
        /// <summary>
        /// Get the description values of a passed in enum type.
        /// This is used to populate things like ComboBox lists with pretty descriptions
        /// using this command: comboBox.DataSource = CommonMethods.GetEnumDescriptions(typeof(EMode));
        /// </summary>
        /// <param name="enumType"></param>
        /// <returns></returns>
        public static List<string> GetEnumDescriptions(Type enumType)
        {
            // Always returns a list, never null.
            List<string> returnList = new List<string>();

            // Get the type, removing a nullable type, if necessary
            var type = Nullable.GetUnderlyingType(enumType) ?? enumType;

            // type differs from enumType only when a Nullable<T> was passed. Such a type, or any
            // non-enum, yields a one-item list holding null rather than an exception.
            if (type != enumType || !type.IsEnum)
            {
                returnList.Add(null);
            }
            else
            {
                // Order follows Enum.GetValues, which sorts by underlying value. Aliased members
                // share one value, so the same text can appear twice.
                foreach (object val in Enum.GetValues(enumType))
                {

                    string desc = val.ToString();
                    // Only the first DescriptionAttribute is used.
                    object[] attributes = enumType.GetField(desc).GetCustomAttributes(typeof(DescriptionAttribute), false);
                    // With no attribute the member name is kept. This is the same fallback
                    // GetValueFromDescription uses, so the text maps back to the value.
                    if (attributes != null && attributes.Length > 0)
                    {
                        desc = ((DescriptionAttribute)attributes[0]).Description;
                    }
                    returnList.Add(desc);
                }
            }
            return returnList;
        }

        /// <summary>
        /// Get the enum value of the description string
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="description"></param>
        /// <returns></returns>
        public static T GetValueFromDescription<T>(this string description)
        {
            var type = typeof(T);
            // Nullable enums are rejected here too, because typeof(T) is then Nullable<T>, not an
            // enum.
            if (!type.IsEnum) throw new InvalidOperationException();
            foreach (var field in type.GetFields())
            {
                var attribute = Attribute.GetCustomAttribute(field,
                    typeof(DescriptionAttribute)) as DescriptionAttribute;
                if (attribute != null)
                {
                    // Exact, case-sensitive match. The first field in declaration order wins. A
                    // field that has a Description is never matched by its name.
                    if (attribute.Description == description)
                        return (T)field.GetValue(null);
                }
                else
                {
                    if (field.Name == description)
                        return (T)field.GetValue(null);
                }
            }
            // Reached when nothing matches, including a null description.
            throw new ArgumentException("Not found.", "description");
        }
    }
}
