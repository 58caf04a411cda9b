using System;
using System.Reflection;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace Common
{
	/// <summary>
	/// Conversions the macro tokens use to sort channels into route sources and targets.
	/// </summary>
	public static class ExtensionMethods
	{
		/// <summary>
		/// The allocate-resource kind named like the data type, or the default kind when no
		/// member has that name.
		/// </summary>
		public static EAllocateResource DataTypeToAllocateType(EDataType dataType)
		{
			// A code has several names (ToString gives any one of them): the first name, in the enum's
			// order (the data model's names come first), that is also a kind's.
			return typeof(EDataType).GetFields(BindingFlags.Public | BindingFlags.Static).Where(field => (EDataType)field.GetValue(null) == dataType).Select(field => Enum.TryParse(field.Name, out EAllocateResource kind) ? kind : (EAllocateResource?)null).FirstOrDefault(kind => kind != null) ?? default;
		}

		/// <summary>
		/// Copies the named public properties of source onto target; with no names, the target's
		/// identifiers (GetIdentifiers), so target keeps source's index and addresses.
		/// </summary>
		public static void CopyPropertiesTo(this object source, object target, IEnumerable<string> propertyNames = null)
		{
			foreach (string name in propertyNames ?? (target as CBaseObject)?.GetIdentifiers() ?? (target as IRRoomRObj)?.GetIdentifiers() ?? ((IROblaLixObj)target).GetIdentifiers())
			{
				PropertyInfo property = target.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
				property.SetValue(target, source.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance).GetValue(source));
			}
		}
	}
}
