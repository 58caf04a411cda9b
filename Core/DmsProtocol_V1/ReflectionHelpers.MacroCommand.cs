/*
 * Reflection extension helpers that read DisplayName and DisplayType attributes from types and
 * properties, pull a property out of a lambda expression, and gather constant fields named by a
 * base name plus suffix. GetPropertyDisplayName chains GetPropertyInformation to find the property
 * and GetAttribute to read its name, falling back to the member name. Both
 * GetLorneDexConstantsFromType overloads pass the same seven suffixes to GetFieldInfoFromType. The
 * helpers keep no state, so call order does not matter.
 */
using System.ComponentModel;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using Roomr.RoomrV10;

namespace DmsProtocol_V1
{
    public static class ReflectionHelpers
    {
        public static bool IsInstantiable(this Type type)
        {
            // True only when the type is none of abstract, open generic definition or interface;
            // static classes count as abstract in reflection and so return false.
            return !type.IsAbstract && !type.IsGenericTypeDefinition && !type.IsInterface;
        }

        public static IEnumerable<PropertyInfo> GetClassInstanceProperties(this object obj)
        {
            // Reads public instance properties of the runtime type, so a derived object reports
            // its own properties; static and non-public ones are left out.
            return obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
        }

        public static IEnumerable<PropertyInfo> GetDisplayableClassInstanceProperties(this Type objType)
        {
            // A property passes if DisplayNameAttribute sits on the property itself or on the
            // property's type, as tested by HasDisplayName.
            return objType.GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(a => HasDisplayName(a));
        }

        public static bool HasDisplayNameOf(this PropertyInfo p, string name)
        {
            // Attributes on the property's type are checked first, then those on the property; the
            // name must match exactly, case included, and inherited attributes are not searched.
            foreach (DisplayNameAttribute item in p.PropertyType.GetCustomAttributes(typeof(DisplayNameAttribute), false))
            {
                if (item is DisplayNameAttribute && (item as DisplayNameAttribute).DisplayName == name)
                {
                    return true;
                }
            }

            foreach (DisplayNameAttribute item in p.GetCustomAttributes(typeof(DisplayNameAttribute), false))
            {
                if (item is DisplayNameAttribute && (item as DisplayNameAttribute).DisplayName == name)
                {
                    return true;
                }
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

        public static string GetDisplayName(this Type objType)
        {
            // Attribute.GetCustomAttributes searches inherited attributes here, unlike the
            // PropertyInfo overload, so a class without its own DisplayName takes its base
            // class's; empty string when none is found.
            var objTypeAttrs = Attribute.GetCustomAttributes(objType, typeof(DisplayNameAttribute));

            if(objTypeAttrs.Any())
            {
                return (objTypeAttrs.First() as DisplayNameAttribute).DisplayName;
            }
            return string.Empty;
        }


        public static string GetRmrPropertyNameAlias(this PropertyInfo p)
        {
            return null;
        }

        public static string GetDisplayName(this PropertyInfo propInfo)
        {
            // Only the property's own attribute counts; a DisplayName on the property's type,
            // which HasDisplayName accepts, is ignored here and yields an empty string.
            object[] nameAttrs = propInfo.GetCustomAttributes(typeof(DisplayNameAttribute), false);
            if (nameAttrs.Any())
            {
                return (nameAttrs.First() as DisplayNameAttribute).DisplayName;
            }

            return string.Empty;
        }
        
        //////<summary>Returns the class's assigned display name.</summary>
        public static string GetDisplayName(this object obj)
        {
            // Dispatches on the runtime type, so a derived instance reports its own class's name,
            // or an empty string if it has none.
            return obj.GetType().GetDisplayName();
        }
        

        public static T GetAttribute<T>(this MemberInfo member, bool isRequired) where T : Attribute
        {
            // SingleOrDefault throws InvalidOperationException if the member carries more than one
            // T; absence yields null unless isRequired, which turns it into an ArgumentException.
            var attribute = member.GetCustomAttributes(typeof(T), false).SingleOrDefault();

            if (attribute == null && isRequired)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                    "The {0} attribute must be defined on member {1}", typeof(T).Name, member.Name));
            }

            return (T)attribute;
        }


        public static string GetPropertyDisplayName<T>(Expression<Func<T, object>> propertyExpression)
        {
            // For x => x.Gain this returns Gain's DisplayName, or "Gain" when the attribute is
            // missing; a body that is not a property access, such as a method call, throws
            // ArgumentException.
            var memberInfo = GetPropertyInformation(propertyExpression.Body);

            if (memberInfo == null)
            {
                throw new ArgumentException(
                    "No property reference expression was found.",
                    "propertyExpression");
            }

            DisplayNameAttribute attr = GetAttribute<DisplayNameAttribute>(memberInfo, false);

            if (attr == null)
            {
                return memberInfo.Name;
            }

            return attr.DisplayName;
        }
        
        public static MemberInfo GetPropertyInformation(Expression propertyExpression)
        {
            // A value-type property returned as object arrives wrapped in a Convert node, so that
            // wrapper is peeled once before the member check; fields and any other shape return
            // null.
            MemberExpression memberExpr = propertyExpression as MemberExpression;

            if (memberExpr == null)
            {
                UnaryExpression unaryExpr = propertyExpression as UnaryExpression;
                if (unaryExpr != null && unaryExpr.NodeType == ExpressionType.Convert)
                {
                    memberExpr = unaryExpr.Operand as MemberExpression;
                }
            }

            if (memberExpr != null && memberExpr.Member.MemberType == MemberTypes.Property)
            {
                return memberExpr.Member;
            }

            return null;
        }


        public static Type GetDisplayType(this PropertyInfo propInfo)
        {
            // Returns the first DisplayTypeAttribute declared on the property itself, or null so
            // callers can tell none was declared.
            var objTypeAttrs = propInfo.GetCustomAttributes(typeof(DisplayTypeAttribute), false);
            if (objTypeAttrs.Any())
            {
                return (objTypeAttrs.First() as DisplayTypeAttribute).DisplayType;
            }

            return null;
        }

        public static Type GetDisplayType(this Type objType)
        {
            var objTypeAttrs = objType.GetCustomAttributes(typeof(DisplayTypeAttribute), false);
            if (objTypeAttrs.Any())
            {
                return (objTypeAttrs.First() as DisplayTypeAttribute).DisplayType;
            }

            return null;
        }

        public static PropertyInfo GetPropertyByName(this object obj, string propertyName)
        {
            // Case-sensitive lookup of a public property on the runtime type; null when no such
            // property exists.
            return obj.GetType().GetProperty(propertyName);
        }

        public static IDictionary<string, FieldInfo> GetLorneDexConstantsFromType(string constantName)
        {
            // Searches the Constants type; the same suffix list is repeated in the overload below.
            string[] suffixes = { "Max", "Min", "Increment", "Default", "Precision", "PropertyID", "Description" };

            return GetFieldInfoFromType(typeof(Constants), constantName, suffixes);
        }

        public static IDictionary<string, FieldInfo> GetLorneDexConstantsFromType(Type parentType, string constantBaseName)
        {
            string[] suffixes = { "Max", "Min", "Increment", "Default", "Precision", "PropertyID", "Description" };
            return GetFieldInfoFromType(parentType, constantBaseName, suffixes);
        }

        /// <summary>
        /// Matching requires the field name to equal the base name, an underscore and the suffix.
        /// For "Gain", "Gain_Max" matches the Max suffix but "InputGain_Max" does not.
        /// A suffix with no match is absent from the result.
        /// </summary>
        public static IDictionary<string, FieldInfo> GetFieldInfoFromType(Type type, string propertyName, IEnumerable<string> suffixes)
        {
            Dictionary<string, FieldInfo> dict = new();

            List<FieldInfo> fields = null;
            // GetFields returns public fields only, static and instance alike; this first pass
            // keeps any whose name merely contains the base name, and the loop below applies the
            // exact match.
            var fquery = from f in type.GetFields().Cast<FieldInfo>()
                         where f.Name.Contains(propertyName)
                         select f;

            if (fquery != null)
            {
                fields = fquery.ToList();
            }

            foreach (var suffix in suffixes)
            {
                var query = from f in fields.Cast<FieldInfo>()
                            where f.Name == $"{propertyName}_{suffix}"
                            select f;
                FieldInfo fi = null;
                if (query != null)
                {
                    fi = query.FirstOrDefault();
                }

                // Each suffix becomes a key at most once, so a suffix repeated in the list keeps
                // its first match; for base Gain, fields Gain_Max and Gain_Min give only the keys
                // Max and Min.
                if (null != fi && !dict.ContainsKey(suffix))
                {
                    dict.Add(suffix, fi);
                }
            }
            return dict;
        }

    }


}
