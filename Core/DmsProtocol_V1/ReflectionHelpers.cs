using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Reflection;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Reflection helpers that read display names, aliases, display types and constant names from
    /// attributes on types and properties.
    /// </summary>
    public static class ReflectionHelpers
    {
        /// <summary>
        /// A type is instantiable if it is neither an interface, abstract class,
        /// or a generic definition like List[T]
        /// </summary>
        public static bool IsInstantiable(this Type type)
        {
            // A closed generic such as List<int> passes this check. An open generic such as
            // List<T> does not.
            return !type.IsAbstract
              && !type.IsGenericTypeDefinition
              && !type.IsInterface;
        }

        public static IEnumerable<PropertyInfo> GetClassInstanceProperties(this Object obj)
        {
            var t = obj.GetType();
            var props = t.GetProperties(BindingFlags.Instance | BindingFlags.Public);

            return props;
        }

        /// <summary>
        /// Returns a lazy query, so the attribute check runs on each enumeration. A property
        /// qualifies if either its own type or the property itself carries DisplayNameAttribute.
        /// </summary>
        public static IEnumerable<PropertyInfo> GetDisplayableClassInstanceProperties(this Type objType)
        {
            var props = objType.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            var query = from p in props
                        where HasDisplayName(p)
                        select p;
            return query;
        }

        /// <summary>
        /// The property's type is checked before the property itself, so a matching name on either
        /// one returns true.
        /// </summary>
        public static bool HasDisplayNameOf(this PropertyInfo p, string name)
        {
            // check the property PropertyType for display name of name
            foreach (object dpAttribute in p.PropertyType.GetCustomAttributes(typeof(DisplayNameAttribute), false))
            {
                DisplayNameAttribute attr = dpAttribute as DisplayNameAttribute;
                if ((attr != null) && (attr.DisplayName == name))
                    return true;
            }
            // check the property for display name of name
            foreach (object dpAttribute in p.GetCustomAttributes(typeof(DisplayNameAttribute), false))
            {
                DisplayNameAttribute attr = dpAttribute as DisplayNameAttribute;
                if ((attr != null) && (attr.DisplayName == name))
                    return true;
            }

            return false;
        }

        private static bool HasDisplayName(PropertyInfo p)
        {
            if (p.PropertyType.GetCustomAttributes(typeof(DisplayNameAttribute), false).Any())
            {
                return true;
            }
            if (p.GetCustomAttributes(typeof(DisplayNameAttribute), false).Any())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// If Display name attribute not defined return empty string.
        /// </summary>
        public static string GetDisplayName(this Type objType)
        {
            // Attribute.GetCustomAttributes also searches base types, unlike the PropertyInfo
            // overload below, which passes inherit false.
            Attribute[] attrs = Attribute.GetCustomAttributes(objType, typeof(DisplayNameAttribute));
            if (attrs.Any())
            {
                DisplayNameAttribute displayNameAttribute = (attrs.First() as DisplayNameAttribute);
                return displayNameAttribute.DisplayName;
            }
            return string.Empty;
        }

        //returns if defined otherwise returns null
        public static string GetRmrPropertyNameAlias(this PropertyInfo p)
        {
            var attributes = p.GetCustomAttributes(typeof(RmrPropertyNameAliasAttribute), false);
            if (attributes.Any())
            {
                var displayNameAttribute = (attributes.First() as RmrPropertyNameAliasAttribute);
                return displayNameAttribute.RmrPropertyName;
            }
            return null;
        }

        /// <summary>
        /// If Display name attribute not defined return empty string.
        /// </summary>
        public static string GetDisplayName(this PropertyInfo propInfo)
        {
            var attributes = propInfo.GetCustomAttributes(typeof(DisplayNameAttribute), false);
            if (attributes.Any())
            {
                var displayNameAttribute = (attributes.First() as DisplayNameAttribute);
                return displayNameAttribute.DisplayName;
            }
            return string.Empty;
        }

        public static string GetDisplayName(this Object obj)
        {
            return GetDisplayName(obj.GetType());
        }

        public static T GetAttribute<T>(this MemberInfo member, bool isRequired)
            where T : Attribute
        {
            // SingleOrDefault throws InvalidOperationException if the attribute appears more than
            // once on the member.
            var attribute = member.GetCustomAttributes(typeof(T), false).SingleOrDefault();

            if (attribute == null && isRequired)
            {
                throw new ArgumentException(
                    string.Format(
                        System.Globalization.CultureInfo.InvariantCulture,
                        "The {0} attribute must be defined on member {1}",
                        typeof(T).Name,
                        member.Name));
            }

            // When isRequired is false and the attribute is absent, this returns null.
            return (T)attribute;
        }

        /// <summary>
        /// Example: x =&gt; x.Count gives the DisplayName of Count, or "Count" if Count has no
        /// DisplayName.
        /// </summary>
        public static string GetPropertyDisplayName<T>(Expression<Func<T, object>> propertyExpression)
        {
            var memberInfo = GetPropertyInformation(propertyExpression.Body);
            if (memberInfo == null)
            {
                throw new ArgumentException(
                    "No property reference expression was found.",
                    "propertyExpression");
            }

            var attr = memberInfo.GetAttribute<DisplayNameAttribute>(false);
            if (attr == null)
            {
                return memberInfo.Name;
            }

            return attr.DisplayName;
        }

        public static MemberInfo GetPropertyInformation(Expression propertyExpression)
        {
            MemberExpression memberExpr = propertyExpression as MemberExpression;
            if (memberExpr == null)
            {
                // A value-type property in an Expression<Func<T, object>> is wrapped in a Convert
                // node, so the member is read through the operand. Example: x => x.Id where Id is
                // an int.
                UnaryExpression unaryExpr = propertyExpression as UnaryExpression;
                if (unaryExpr != null && unaryExpr.NodeType == ExpressionType.Convert)
                {
                    memberExpr = unaryExpr.Operand as MemberExpression;
                }
            }

            // Fields and methods return null, which the caller turns into an ArgumentException.
            if (memberExpr != null && memberExpr.Member.MemberType == MemberTypes.Property)
            {
                return memberExpr.Member;
            }

            return null;
        }

        public static Type GetDisplayType(this PropertyInfo propInfo)
        {
            var attributes = propInfo.GetCustomAttributes(typeof(DisplayTypeAttribute), false);
            if (attributes.Any())
            {
                DisplayTypeAttribute displayTypeAttribute =
                    (attributes.First() as DisplayTypeAttribute);
                return displayTypeAttribute.DisplayType;
            }
            return null;
        }

        public static Type GetDisplayType(this Type objType)
        {
            var attributes = objType.GetCustomAttributes(typeof(DisplayTypeAttribute), false);
            if (attributes.Any())
            {
                DisplayTypeAttribute displayTypeAttribute =
                    (attributes.First() as DisplayTypeAttribute);
                return displayTypeAttribute.DisplayType;
            }
            return null;
        }

        public static string GetDSConstantName(this Type objType)
        {
            object[] nameAttributes = objType.GetCustomAttributes(typeof(RmrConstantNameAttribute), false);
            if (nameAttributes.Any())
            {
                RmrConstantNameAttribute constantNameAttribute =
                 (nameAttributes.First() as RmrConstantNameAttribute);
                return constantNameAttribute.ConstantName;
            }
            return string.Empty;
        }


        public static string GetDSConstantName(this PropertyInfo objType)
        {
            object[] nameAttributes = objType.GetCustomAttributes(typeof(RmrConstantNameAttribute), false);
            if (nameAttributes.Any())
            {
                RmrConstantNameAttribute constantNameAttribute =
                 (nameAttributes.First() as RmrConstantNameAttribute);
                return constantNameAttribute.ConstantName;
            }
            return string.Empty;
        }

        public static PropertyInfo GetPropertyByName(this Object obj, string propertyName)
        {
            return obj.GetType().GetProperty(propertyName);
        }

        /// <summary>
        /// Returns a dictionary of basic constants (Max, Min, Increments, Default, and Precision) from the type, 
        /// keyed by the suffix portion of the constant name.
        /// </summary>
        /// <param name="constantName">The root property name.</param>
        public static IDictionary<string, FieldInfo> GetLorneDexConstantsFromType(
            string constantName)
        {
            String[] suffixes = { "Max", 
                                    "Min",
                                    "Increment",
                                    "Default",
                                    "Precision",
                                    "PropertyID",
                                    "Description" };

            IDictionary<string, FieldInfo> fieldInfos = GetFieldInfoFromType(
                typeof(Constants),
                constantName,
                suffixes);

            return fieldInfos;
        }

        /// <summary>
        /// Returns a dictionary of basic constants (Max, Min, Increments, Default, and Precision) from the type, 
        /// keyed by the suffix portion of the constant name.
        /// </summary>
        /// <param name="parentType">The type of the root Constants class.</param>
        /// <param name="constantBaseName">The root property name.</param>
        public static IDictionary<string, FieldInfo> GetLorneDexConstantsFromType(
            Type parentType,
            string constantBaseName)
        {
            string[] suffixes = { "Max", 
                                    "Min",
                                    "Increment",
                                    "Default",
                                    "Precision",
                                    "PropertyID",
                                    "Description"
                                  };

            IDictionary<string, FieldInfo> fieldInfos = GetFieldInfoFromType(
                parentType,
                constantBaseName,
                suffixes);

            return fieldInfos;
        }

        /// <summary>
        /// Returns a dictionary of public constants taken from the specified type. 
        /// </summary>
        /// <param name="type"> Type from which to retrieved constant info.</param>
        /// <param name="propertyName">Base name upon which to build field names</param>
        /// <param name="suffixes">Endings for field name such as _MAX, _MIN </param>
        public static IDictionary<string, FieldInfo> GetFieldInfoFromType(
            Type type,
            string propertyName,
            IEnumerable<string> suffixes)
        {
            Dictionary<string, FieldInfo> fieldInfos = new Dictionary<string, FieldInfo>();

            List<FieldInfo> propertyFields = null;
            // This prefilter is by substring, not prefix. Example: "Gain" also matches MicGain_Max,
            // which the exact match per suffix below then leaves out.
            var query = from f in type.GetFields().Cast<FieldInfo>()
                        where
                        f.Name.Contains(propertyName)
                        select f;

            if (query != null)
            {
                propertyFields = query.ToList<FieldInfo>();
            }

            // Only a field named exactly name_suffix is kept for each suffix. A suffix
            // with no matching field is left out of the result, not stored as null.
            foreach (string suffix in suffixes)
            {
                query = from f in propertyFields.Cast<FieldInfo>()
                        where
                        f.Name == String.Format("{0}_{1}", propertyName, suffix)
                        select f;

                FieldInfo propertyField = null;

                if (query != null)
                {
                    propertyField = query.FirstOrDefault<FieldInfo>();
                }

                // The suffix list is not checked for duplicates. A repeated suffix keeps the first
                // entry and does not throw.
                if (propertyField != null && !fieldInfos.ContainsKey(suffix))
                {
                    fieldInfos.Add(suffix, propertyField);
                }
            }

            return fieldInfos;
        }

    }
}
