/*
 * Keeps a static lookup table that maps uint keys to byte category values, with several keys
 * sharing a value.
 */
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
	public partial class Constants
	{
		/// <summary>
		/// Indexing with a key not listed here throws KeyNotFoundException, and adding a duplicate
		/// key would make the initializer throw ArgumentException.
		/// </summary>
		public static Dictionary<uint, byte> PropertyTypeMapping { get; private set; } = new Dictionary<uint, byte>()
		{
			{ 0x55, 0 }, { 0x10, 0 }, { 0x11, 0 }, { 0x02, 0 }, { 0x18, 0 }, { 0x19, 0 },
			{ 0x1A, 0 }, { 0x2D, 0 }, { 0x2F, 0 }, { 0x30, 0 }, { 0x31, 0 }, { 0x44, 0 },


			{ 0x14, 0 }, { 0x48, 0 }, { 0x4A, 0}, { 0x64, 1 }, { 0x66, 1 }, { 0x06, 2}, { 0x4e, 2 },
			
			{ 0x22, 3 },

			{ 0x2a, 4 },

			{ 0x69, 1 }, { 0x6c, 1 },

			{ 0x47, 6 }, { 0x65, 6 },

			{ 0x4b, 7 },

			{ 0x4c, 8 }
		};
	}
}
