using System;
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
			return Enum.TryParse(dataType.ToString(), out EAllocateResource allocateType) ? allocateType : default;
		}
	}
}
