using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Linq;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;


namespace EPATimpProtocol_V8
{
#region Class CGP
	/// <summary>
	/// Parameter block with three numeric/text pairs plus ID, RmrLabel and RmrType. Every setter
	/// clamps or checks its value and keeps the old value when the check fails. A change
	/// notification is raised after every set, even when the value was unchanged or rejected,
	/// unless notifications are switched off.
	/// </summary>
	public class CGP : INotifyPropertyChanged
	{
		/// <summary>
		/// Plain holder for the field values. Sequential layout with Pack = 1 fixes the field order
		/// and packing.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SGP
		{
			public decimal GP_BXNL;
			public string GP_BXN;
			public decimal GP_PVL;
			public string GP_PV;
			public decimal GP_MSGL;
			public string GP_MSG;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}

		#region Construction

		/// <summary>
		/// Initializes a GP object to the default values.
		/// </summary>
		public CGP()
		{
			// Struct string fields start out null. They are set to empty here so that no field is
			// null, even before the defaults are applied through the setters.
			_GP.GP_BXN = String.Empty;
			_GP.GP_PV = String.Empty;
			_GP.GP_MSG = String.Empty;
			_GP.RmrLabel = String.Empty;
			_GP.RmrType = String.Empty;
			// Applies defaults through the public setters, so the same checks and notifications
			// apply as for any later set.
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a GP configuration object to the values of the
		/// specified GP configuration object.
		/// </summary>
		/// <param name="gp">the configuration GP object from which this
		/// GP object will receive its values.</param>
		public CGP(CGP gp):this()
		{
			// Values are copied field by field through the setters, so each copied value passes
			// the same range and length checks again.
			SetValues(gp);
		}

		/// <summary>
		/// Destroys this object.
		/// </summary>
		/// <remarks>
		/// This should never be called directly. Garbage collection will
		/// destroy the instance.
		/// </remarks>
		~CGP()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the object's GP.GP_BXNL field
		/// </summary>
		public decimal GP_BXNL
		{
			get
			{
				return _GP.GP_BXNL;
			}
			set
			{
				// An equal value skips clamping and checking but still falls through to the
				// notification below.
				if (value != _GP.GP_BXNL)
				{
					decimal tmp = value;
					// Force the value into valid range
					if (tmp > 9999.000m)
						tmp = 9999.000m;
					// Values outside -999.000..9999.000 are clamped to the nearest bound instead
					// of being rejected; for example 12000 becomes 9999.000.
					if (tmp < -999.000m)
						tmp = -999.000m;

					// After clamping only the 0.010 step can fail. A value such as 1.005 is then
					// dropped silently and the previous value stays.
					bool result = IsValidGP_BXNL(tmp);
					if (result)
						_GP.GP_BXNL = tmp;
				}

				// Raised whether or not the stored value changed.
				if (_SendNotification) OnPropertyChanged("GP_BXNL");
			}
		}

		/// <summary>
		/// Gets the read-only constant GP_BXNL_ParameterNumber, number of the EPA parameter 
		/// that refers to this GP field.
		/// </summary>
		public static UInt32 GP_BXNL_ParameterNumber => 0;

		/// <summary>
		/// Gets the read-only constant MaxParameterSize, maximum length of the GP_BXNL. 
		/// </summary>
		public static UInt32 GP_BXNL_MaxParameterSize => 4;

		/// <summary>
		/// Gets the read-only constant PropertyID, unique property identifier associated
		/// with the GP_BXNL field.
		/// </summary>
		public static UInt32 GP_BXNL_PropertyID => 4929;

		/// <summary>
		/// Gets or sets the object's GP.GP_BXN field
		/// </summary>
		public string GP_BXN
		{
			get
			{
				return _GP.GP_BXN;
			}
			set
			{
				// Strings are compared by value. Null fails the check, so null never replaces the
				// stored text.
				if (value != _GP.GP_BXN)
				{
					string tmp = value;
					// Text up to 65535 characters is accepted; longer text is dropped and the
					// previous text stays.
					bool result = IsValidGP_BXN(tmp);
					if (result)
						_GP.GP_BXN = tmp;
				}

				if (_SendNotification) OnPropertyChanged("GP_BXN");
			}
		}

		/// <summary>
		/// Gets the read-only constant GP_BXN_ParameterNumber, number of the EPA parameter 
		/// that refers to this GP field.
		/// </summary>
		public static UInt32 GP_BXN_ParameterNumber => 1;

		/// <summary>
		/// Gets the read-only constant MaxParameterSize, maximum length of the GP_BXN. 
		/// </summary>
		public static UInt32 GP_BXN_MaxParameterSize => 0;

		/// <summary>
		/// Gets the read-only constant PropertyID, unique property identifier associated
		/// with the GP_BXN field.
		/// </summary>
		public static UInt32 GP_BXN_PropertyID => 4930;

		/// <summary>
		/// Gets or sets the object's GP.GP_PVL field
		/// </summary>
		public decimal GP_PVL
		{
			get
			{
				return _GP.GP_PVL;
			}
			set
			{
				// Same clamp-then-check rule as GP_BXNL: clamp to -999.000..9999.000, then drop
				// values off the 0.010 step.
				if (value != _GP.GP_PVL)
				{
					decimal tmp = value;
					// Force the value into valid range
					if (tmp > 9999.000m)
						tmp = 9999.000m;
					if (tmp < -999.000m)
						tmp = -999.000m;

					bool result = IsValidGP_PVL(tmp);
					if (result)
						_GP.GP_PVL = tmp;
				}

				if (_SendNotification) OnPropertyChanged("GP_PVL");
			}
		}

		/// <summary>
		/// Gets the read-only constant GP_PVL_ParameterNumber, number of the EPA parameter 
		/// that refers to this GP field.
		/// </summary>
		public static UInt32 GP_PVL_ParameterNumber => 2;

		/// <summary>
		/// Gets the read-only constant MaxParameterSize, maximum length of the GP_PVL. 
		/// </summary>
		public static UInt32 GP_PVL_MaxParameterSize => 4;

		/// <summary>
		/// Gets the read-only constant PropertyID, unique property identifier associated
		/// with the GP_PVL field.
		/// </summary>
		public static UInt32 GP_PVL_PropertyID => 4931;

		/// <summary>
		/// Gets or sets the object's GP.GP_PV field
		/// </summary>
		public string GP_PV
		{
			get
			{
				return _GP.GP_PV;
			}
			set
			{
				if (value != _GP.GP_PV)
				{
					string tmp = value;
					bool result = IsValidGP_PV(tmp);
					if (result)
						_GP.GP_PV = tmp;
				}

				if (_SendNotification) OnPropertyChanged("GP_PV");
			}
		}

		/// <summary>
		/// Gets the read-only constant GP_PV_ParameterNumber, number of the EPA parameter 
		/// that refers to this GP field.
		/// </summary>
		public static UInt32 GP_PV_ParameterNumber => 3;

		/// <summary>
		/// Gets the read-only constant MaxParameterSize, maximum length of the GP_PV. 
		/// </summary>
		public static UInt32 GP_PV_MaxParameterSize => 0;

		/// <summary>
		/// Gets the read-only constant PropertyID, unique property identifier associated
		/// with the GP_PV field.
		/// </summary>
		public static UInt32 GP_PV_PropertyID => 4932;

		/// <summary>
		/// Gets or sets the object's GP.GP_MSGL field
		/// </summary>
		public decimal GP_MSGL
		{
			get
			{
				return _GP.GP_MSGL;
			}
			set
			{
				// Same clamp-then-check rule as GP_BXNL: clamp to -999.000..9999.000, then drop
				// values off the 0.010 step.
				if (value != _GP.GP_MSGL)
				{
					decimal tmp = value;
					// Force the value into valid range
					if (tmp > 9999.000m)
						tmp = 9999.000m;
					if (tmp < -999.000m)
						tmp = -999.000m;

					bool result = IsValidGP_MSGL(tmp);
					if (result)
						_GP.GP_MSGL = tmp;
				}

				if (_SendNotification) OnPropertyChanged("GP_MSGL");
			}
		}

		/// <summary>
		/// Gets the read-only constant GP_MSGL_ParameterNumber, number of the EPA parameter 
		/// that refers to this GP field.
		/// </summary>
		public static UInt32 GP_MSGL_ParameterNumber => 4;

		/// <summary>
		/// Gets the read-only constant MaxParameterSize, maximum length of the GP_MSGL. 
		/// </summary>
		public static UInt32 GP_MSGL_MaxParameterSize => 4;

		/// <summary>
		/// Gets the read-only constant PropertyID, unique property identifier associated
		/// with the GP_MSGL field.
		/// </summary>
		public static UInt32 GP_MSGL_PropertyID => 4933;

		/// <summary>
		/// Gets or sets the object's GP.GP_MSG field
		/// </summary>
		public string GP_MSG
		{
			get
			{
				return _GP.GP_MSG;
			}
			set
			{
				if (value != _GP.GP_MSG)
				{
					string tmp = value;
					bool result = IsValidGP_MSG(tmp);
					if (result)
						_GP.GP_MSG = tmp;
				}

				if (_SendNotification) OnPropertyChanged("GP_MSG");
			}
		}

		/// <summary>
		/// Gets the read-only constant GP_MSG_ParameterNumber, number of the EPA parameter 
		/// that refers to this GP field.
		/// </summary>
		public static UInt32 GP_MSG_ParameterNumber => 5;

		/// <summary>
		/// Gets the read-only constant MaxParameterSize, maximum length of the GP_MSG. 
		/// </summary>
		public static UInt32 GP_MSG_MaxParameterSize => 0;

		/// <summary>
		/// Gets the read-only constant PropertyID, unique property identifier associated
		/// with the GP_MSG field.
		/// </summary>
		public static UInt32 GP_MSG_PropertyID => 4934;

		/// <summary>
		/// Gets or sets the object's GP.ID field
		/// </summary>
		public UInt32 ID
		{
			get
			{
				return _GP.ID;
			}
			set
			{
				if (value != _GP.ID)
				{
					UInt32 tmp = value;
					// Force the value into valid range
					if (tmp > 4294967040)
						tmp = 4294967040;
					// Never true for an unsigned value; only the upper clamp has an effect, so
					// anything above 4294967040 is stored as 4294967040.
					if (tmp < 0)
						tmp = 0;

					bool result = IsValidID(tmp);
					if (result)
						_GP.ID = tmp;
				}

				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// Gets the read-only constant ID_ParameterNumber, number of the EPA parameter 
		/// that refers to this GP field.
		/// </summary>
		public static UInt32 ID_ParameterNumber => 0;

		/// <summary>
		/// Gets the read-only constant MaxParameterSize, maximum length of the ID. 
		/// </summary>
		public static UInt32 ID_MaxParameterSize => 0;

		/// <summary>
		/// Gets the read-only constant PropertyID, unique property identifier associated
		/// with the GP.ID field.
		/// </summary>
		public static UInt32 ID_PropertyID => 5480;

		/// <summary>
		/// Gets or sets the object's GP.RmrLabel field
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _GP.RmrLabel;
			}
			set
			{
				if (value != _GP.RmrLabel)
				{
					string tmp = value;
					// Labels longer than 255 characters are dropped and the previous label stays.
					bool result = IsValidRmrLabel(tmp);
					if (result)
						_GP.RmrLabel = tmp;
				}

				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		/// <summary>
		/// Gets the read-only constant RmrLabel_ParameterNumber, number of the EPA parameter 
		/// that refers to this GP.RmrLabel field.
		/// </summary>
		public static UInt32 RmrLabel_ParameterNumber => 0;

		/// <summary>
		/// Gets the read-only constant MaxParameterSize, maximum length of the RmrLabel. 
		/// </summary>
		public static UInt32 RmrLabel_MaxParameterSize => 0;

		/// <summary>
		/// Gets the read-only constant PropertyID, unique property identifier associated
		/// with the GP.RmrLabel field.
		/// </summary>
		public static UInt32 RmrLabel_PropertyID => 65538;

		/// <summary>
		/// Gets or sets the object's GP.RmrType field
		/// </summary>
		public string RmrType
		{
			get
			{
				return _GP.RmrType;
			}
			set
			{
				if (value != _GP.RmrType)
				{
					string tmp = value;
					// Types longer than 255 characters are dropped and the previous type stays.
					bool result = IsValidRmrType(tmp);
					if (result)
						_GP.RmrType = tmp;
				}

				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// Gets the read-only constant RmrType_ParameterNumber, number of the EPA parameter 
		/// that refers to this GP.RmrType field.
		/// </summary>
		public static UInt32 RmrType_ParameterNumber => 0;

		/// <summary>
		/// Gets the read-only constant MaxParameterSize, maximum length of the RmrType. 
		/// </summary>
		public static UInt32 RmrType_MaxParameterSize => 0;

		/// <summary>
		/// Gets the read-only constant PropertyID, unique property identifier associated
		/// with the GP.RmrType field.
		/// </summary>
		public static UInt32 RmrType_PropertyID => 65539;

		#endregion

		#region Helper Functions

		/// <summary>
		/// Sets default values for the (gp configuration)object.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Each default goes through its setter, so one notification is raised per field unless
			// notifications are switched off.
			GP_BXNL = 0.000m;
			GP_BXN = "";
			GP_PVL = 0.000m;
			GP_PV = "";
			GP_MSGL = 0.000m;
			GP_MSG = "";
			// The command wrapper overwrites this with 1 after calling this method.
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Set the values of the current GP object to the values of the specified
		/// GP configuration object.
		/// </summary>
		/// <param name="gp">the GP configuration object from which this one gets its values.</param>
		public void SetValues(CGP gp)
		{
			// Copied in declaration order, one setter call and one notification per field.
			GP_BXNL = gp.GP_BXNL;
			GP_BXN = gp.GP_BXN;
			GP_PVL = gp.GP_PVL;
			GP_PV = gp.GP_PV;
			GP_MSGL = gp.GP_MSGL;
			GP_MSG = gp.GP_MSG;
			ID = gp.ID;
			RmrLabel = gp.RmrLabel;
			RmrType = gp.RmrType;
		}

		/// <summary>
		/// Determines whether the contents of another GP configuration object
		/// are equal to the contents of this configuration object.
		/// </summary>
		/// <param name="other">the GP configuration object to compare with this one.</param>
		/// <returns>true, if the GP configuration objects are equal, otherwise false.</returns>
		public override bool Equals(Object other)
		{
			// Decimals compare by numeric value, so 1.0m equals 1.000m; strings compare by exact
			// characters.
			return (other is CGP) && (_GP.GP_BXNL == ((CGP)other)._GP.GP_BXNL) && (_GP.GP_BXN == ((CGP)other)._GP.GP_BXN) && (_GP.GP_PVL == ((CGP)other)._GP.GP_PVL) && (_GP.GP_PV == ((CGP)other)._GP.GP_PV) && (_GP.GP_MSGL == ((CGP)other)._GP.GP_MSGL) && (_GP.GP_MSG == ((CGP)other)._GP.GP_MSG) && (_GP.ID == ((CGP)other)._GP.ID) && (_GP.RmrLabel == ((CGP)other)._GP.RmrLabel) && (_GP.RmrType == ((CGP)other)._GP.RmrType);
		}

		/// <summary>
		/// Returns a hash code for the current instance.
		/// </summary>
		/// <returns>a hash code for this instance.</returns> 
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Determines whether the GP configuration object is valid.
		/// </summary>
		/// <returns>true if any field of the GP configuration object is valid.</returns>
		public virtual bool IsValid()
		{
			return IsValidGP_BXNL(_GP.GP_BXNL) || IsValidGP_BXN(_GP.GP_BXN) || IsValidGP_PVL(_GP.GP_PVL) || IsValidGP_PV(_GP.GP_PV) || IsValidGP_MSGL(_GP.GP_MSGL) || IsValidGP_MSG(_GP.GP_MSG) || IsValidID(_GP.ID) || IsValidRmrLabel(_GP.RmrLabel) || IsValidRmrType(_GP.RmrType);
		}

		/// <summary>
		/// Gets the configuration string for the GP configuration object.
		/// </summary>
		/// <param name="configString">the configuration string that will be made by combining
		/// the configuration fields from all the attributes and adding it to the file.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Line prefix made of block type 0 and this block's ID; for ID 7 it is "0,7,".
			string beginning = String.Format("{0},{1},", (ushort)0, ID);
			GetEPAConfigString(beginning, ref configString);
		}

		/// <summary>
		/// Gets the configuration string for the GP configuration object.
		/// </summary>
		/// <param name="configBeginning">the beginning of the configuration line, comprising of the block type and block number.</param>
		/// <param name="configString">the configuration string that will be made by combining
		/// the configuration fields from all the attributes and adding it to the file.</param>
		public virtual void GetEPAConfigString(String configBeginning, ref string configString)
		{
			// Each line is prefix, sub block 0, parameter number and value, ended by CRLF. With
			// prefix "0,7," and the default 0.000m this gives "0,7,0,0,0.000". Values are
			// formatted with the current culture. ID, RmrLabel and RmrType are not written.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, GP_BXNL);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, GP_BXN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, GP_PVL);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, GP_PV);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, GP_MSGL);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, GP_MSG);
		}

		/// <summary>
		/// Gets the configuration string for the GP configuration object for the group.
		/// </summary>
		/// <param name="configString">the configuration string that will be made by combining
		/// the group definition.</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString rather than appending; the result is block type and ID only,
			// for example "0,7".
			configString = String.Format("{0},{1}", (ushort)0, ID);
		}
		/// <summary>
		/// Gets the parameter macro string for the GP configuration object based on the sub block number and 
		/// parameter number.
		/// </summary>
		/// <param name="prefix">the parameter macro string identifier to be used in front of the parameter macro.</param>
		/// <param name="subBlockNumber">the sub block number of the GP sub block attribute</param>
		/// <param name="parameterNumber">the parameter number of the GP sub block attribute</param>
		/// <param name="macrostring">the parameter macro string that contains the prefix and the selected parameter's contents.</param>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = String.Empty;

			// Only sub block 0 exists; any other sub block, or a parameter number above 5, leaves
			// macrostring empty.
			if (subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
					case 0:
						macrostring = String.Format("{0},{1}", prefix, GP_BXNL);
						break;
					case 1:
						macrostring = String.Format("{0},{1}", prefix, GP_BXN);
						break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, GP_PVL);
						break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, GP_PV);
						break;
					case 4:
						macrostring = String.Format("{0},{1}", prefix, GP_MSGL);
						break;
					case 5:
						macrostring = String.Format("{0},{1}", prefix, GP_MSG);
						break;
				}
			}
		}

		#region Command

		/// <summary>
		/// Gets the payload length string for the GP configuration object.
		/// </summary>
		/// <param name="payloadLength">the payload length string that will be made from the fields
		/// and added to the packet.</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds up the fixed sizes only: 4 + 0 + 4 + 0 + 4 + 0 + 0 = 12. The text fields have
			// size 0, so their characters are not counted in this length.
			UInt32 payloadength = GP_BXNL_MaxParameterSize +
							   GP_BXN_MaxParameterSize +
							   GP_PVL_MaxParameterSize +
							   GP_PV_MaxParameterSize +
							   GP_MSGL_MaxParameterSize +
							   GP_MSG_MaxParameterSize +
							   ID_MaxParameterSize +
							   0;

			// Calculate the length of the packet
			payloadLength = String.Format("{0}", payloadength);
		}

		/// <summary>
		/// Gets the command payload string for the GP configuration object.
		/// </summary>
		/// <param name="payload">the payload string that will be made by combining
		/// values of the property fields.</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The limits for the value must be between -999.000 - 9999.000, Increment of 0.010
			payload += C1Packet.ConvertNumberToString(GP_BXNL, GP_BXNL_MaxParameterSize, GP_BXNL.ToString().Length);

			// No limit for maximum size since the maximum size is zero
			payload += GP_BXN;

			// The limits for the value must be between -999.000 - 9999.000, Increment of 0.010
			payload += C1Packet.ConvertNumberToString(GP_PVL, GP_PVL_MaxParameterSize, GP_PVL.ToString().Length);

			// No limit for maximum size since the maximum size is zero
			payload += GP_PV;

			// The limits for the value must be between -999.000 - 9999.000, Increment of 0.010
			payload += C1Packet.ConvertNumberToString(GP_MSGL, GP_MSGL_MaxParameterSize, GP_MSGL.ToString().Length);

			// No limit for maximum size since the maximum size is zero
			payload += GP_MSG;
		}

		/// <summary>
		/// Sets the GP with the contents of the command payload of
		/// the packet being parsed.
		/// </summary>
		/// <param name="payload">the payload of the packet being parsed that is used to set
		/// the GP of the GP configuration object.</param>
		public virtual void SetEPACommandPayload(String payload)
		{
			// Set the start index to zero
			int startindex = 0;

			// The limits for the value must be between -999.000 - 9999.000, Increment of 0.010
			GP_BXNL = C1Packet.ConvertStringToNumber(payload, ref startindex, GP_BXNL_MaxParameterSize);

			// Set the GP_BXN number of characters given by GP_BXNL
			int substringSize = 0;
			// The count is read back from the property after its setter ran. If the setter
			// rejected the parsed number, the previously stored value is used as the length.
			substringSize = GetPayloadSubstringSize(payload, ref startindex, GP_BXNL);

			// No limit for maximum size since the maximum size is zero
			// Set the string and trim all null characters
			GP_BXN = ((payload.Substring(startindex, substringSize)).Trim('\0'));

			// Advance the startindex for the next parameter
			startindex = startindex + substringSize;

			// The limits for the value must be between -999.000 - 9999.000, Increment of 0.010
			GP_PVL = C1Packet.ConvertStringToNumber(payload, ref startindex, GP_PVL_MaxParameterSize);

			// Set the GP_PV number of characters given by GP_PVL
			substringSize = GetPayloadSubstringSize(payload, ref startindex, GP_PVL);

			// No limit for maximum size since the maximum size is zero
			// Set the string and trim all null characters
			GP_PV = ((payload.Substring(startindex, substringSize)).Trim('\0'));

			// Advance the startindex for the next parameter
			startindex = startindex + substringSize;

			// The limits for the value must be between -999.000 - 9999.000, Increment of 0.010
			GP_MSGL = C1Packet.ConvertStringToNumber(payload, ref startindex, GP_MSGL_MaxParameterSize);

			// Set the GP_MSG number of characters given by GP_MSGL
			substringSize = GetPayloadSubstringSize(payload, ref startindex, GP_MSGL);

			// No limit for maximum size since the maximum size is zero
			// Set the string and trim all null characters
			GP_MSG = ((payload.Substring(startindex, substringSize)).Trim('\0'));

			// Advance the startindex for the next parameter
			startindex = startindex + substringSize;

		}

		/// <summary>
		/// Limits the start index and the number of characters to read to the
		/// bounds of the payload.
		/// </summary>
		/// <param name="payload">the payload of the packet being parsed.</param>
		/// <param name="startindex">the start index, kept within the payload.</param>
		/// <param name="length">the length field read from the payload.</param>
		/// <returns>the number of characters that can be read at the start index.</returns>
		private static int GetPayloadSubstringSize(string payload, ref int startindex, decimal length)
		{
			// Keeps the start inside 0..payload.Length, so a payload shorter than expected does
			// not throw from Substring.
			startindex = Math.Min(Math.Max(startindex, 0), payload.Length);
			// Convert.ToInt32 rounds a fractional length to the nearest integer, with halves going
			// to the even integer, so 2.5 becomes 2.
			int size = Convert.ToInt32(length);
			// Negative lengths become 0, and lengths past the end are cut to the characters left;
			// a short payload therefore gives shorter or empty text instead of an exception.
			return Math.Min(Math.Max(size, 0), payload.Length - startindex);
		}
		#endregion

		/// <summary>
		/// Sets the property notification status based on the value.
		/// </summary>
		/// <param name="send">the property notification value that indicates if the property notifications have to be sent or not.</param>
		public virtual void SetSendNotification(bool send = true)
		{
			// Also read by OnPropertyChanged, so switching this off stops every property
			// notification.
			_SendNotification = send;
		}

		/// <summary>
		/// Determines if the value is valid for the GP_BXNL
		/// </summary>
		/// <param name="gp_bxnl">the value that is to be evaluated</param>
		/// <returns>flag indicating if the value is valid</returns>
		protected bool IsValidGP_BXNL(decimal gp_bxnl)
		{
			bool valid = true;


			// Set invalid flag if the value falls outside the specified range 
			if ((Convert.ToInt64(gp_bxnl * 1000) < Convert.ToInt64(-999.000m * 1000)) || (Convert.ToInt64(gp_bxnl * 1000) > Convert.ToInt64(9999.000m * 1000)))
			{
				valid = false;
			}
			else if ((Convert.ToInt64(gp_bxnl * 1000) % Convert.ToInt64(0.010m * 1000) != 0) && gp_bxnl != 9999.000m)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Determines if the value is valid for the GP_BXN
		/// </summary>
		/// <param name="gp_bxn">the value that is to be evaluated</param>
		/// <returns>flag indicating if the value is valid</returns>
		protected bool IsValidGP_BXN(string gp_bxn)
		{
			bool valid = true;

			// Set invalid flag if the length of the value falls outside the specified range
			if ((gp_bxn == null) || (gp_bxn.Length < 0) || (gp_bxn.Length > 65535))
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Determines if the value is valid for the GP_PVL
		/// </summary>
		/// <param name="gp_pvl">the value that is to be evaluated</param>
		/// <returns>flag indicating if the value is valid</returns>
		protected bool IsValidGP_PVL(decimal gp_pvl)
		{
			bool valid = true;


			// Set invalid flag if the value falls outside the specified range 
			if ((Convert.ToInt64(gp_pvl * 1000) < Convert.ToInt64(-999.000m * 1000)) || (Convert.ToInt64(gp_pvl * 1000) > Convert.ToInt64(9999.000m * 1000)))
			{
				valid = false;
			}
			else if ((Convert.ToInt64(gp_pvl * 1000) % Convert.ToInt64(0.010m * 1000) != 0) && gp_pvl != 9999.000m)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Determines if the value is valid for the GP_PV
		/// </summary>
		/// <param name="gp_pv">the value that is to be evaluated</param>
		/// <returns>flag indicating if the value is valid</returns>
		protected bool IsValidGP_PV(string gp_pv)
		{
			bool valid = true;

			// Set invalid flag if the length of the value falls outside the specified range
			if ((gp_pv == null) || (gp_pv.Length < 0) || (gp_pv.Length > 65535))
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Determines if the value is valid for the GP_MSGL
		/// </summary>
		/// <param name="gp_msgl">the value that is to be evaluated</param>
		/// <returns>flag indicating if the value is valid</returns>
		protected bool IsValidGP_MSGL(decimal gp_msgl)
		{
			bool valid = true;


			// Set invalid flag if the value falls outside the specified range 
			if ((Convert.ToInt64(gp_msgl * 1000) < Convert.ToInt64(-999.000m * 1000)) || (Convert.ToInt64(gp_msgl * 1000) > Convert.ToInt64(9999.000m * 1000)))
			{
				valid = false;
			}
			else if ((Convert.ToInt64(gp_msgl * 1000) % Convert.ToInt64(0.010m * 1000) != 0) && gp_msgl != 9999.000m)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Determines if the value is valid for the GP_MSG
		/// </summary>
		/// <param name="gp_msg">the value that is to be evaluated</param>
		/// <returns>flag indicating if the value is valid</returns>
		protected bool IsValidGP_MSG(string gp_msg)
		{
			bool valid = true;

			// Set invalid flag if the length of the value falls outside the specified range
			if ((gp_msg == null) || (gp_msg.Length < 0) || (gp_msg.Length > 65535))
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Determines if the value is valid for the ID
		/// </summary>
		/// <param name="id">the value that is to be evaluated</param>
		/// <returns>flag indicating if the value is valid</returns>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;


			// Set invalid flag if the value falls outside the specified range 
			if ((id < 0) || (id > 4294967040))
			{
				valid = false;
			}
			else if ((id % 1) != 0 && id != 4294967040)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Determines if the value is valid for the string
		/// </summary>
		/// <param name="rmrlabel">the value that is to be evaluated</param>
		/// <returns>flag indicating if the value is valid</returns>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			// Set invalid flag if the length of the value falls outside the specified range
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Determines if the value is valid for the string
		/// </summary>
		/// <param name="rmrtype">the value that is to be evaluated</param>
		/// <returns>flag indicating if the value is valid</returns>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			// Set invalid flag if the length of the value falls outside the specified range
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
				valid = false;
			}
			return valid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Checks _SendNotification here as well as in the setters, so a direct call is also
			// suppressed while notifications are off.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion

		private SGP _GP;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
	}
#endregion class CGP

	/// <summary>
	/// Command wrapper around one CGP block. It has command type 26, and its payload length,
	/// payload build and parse all go to the held block.
	/// </summary>
	public class CGPCmd
	{
		#region Construction

		/// <summary>
		/// Initializes a GP command object to the default values.
		/// </summary>
		public CGPCmd()
		{
			// Runs after the field initializer has created _GP, so GP is never null here.
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a GP command object to the values of the
		/// specified GP command object.
		/// </summary>
		/// <param name="gpcmd">the GP command object from which this
		/// object will receive its values.</param>
		public CGPCmd(CGPCmd gpcmd):this()
		{
			// Defaults run first through this(), then a copy of the source's block replaces the
			// one they were applied to.
			SetValues(gpcmd);
		}

		/// <summary>
		/// Destroys this object.
		/// </summary>
		/// <remarks>
		/// This should never be called directly. Garbage collection will
		/// destroy the instance.
		/// </remarks>
		~CGPCmd()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets a reference to the object's GP field.
		/// </summary>
		public CGP GP
		{
			get
			{
				return _GP;
			}
			set
			{ _GP = value; }
		}
		/// <summary>
		/// Determines whether the contents of another GP object
		/// are equal to the contents of this object's GP field.
		/// </summary>
		/// <param name="other">the GP object to compare with this one.</param>
		/// <returns>true, if the GP objects are equal, otherwise false.</returns>
		public bool GPEquals(CGP other)
		{
			// Compares only the held block with the given object, using CGP's field-by-field
			// comparison.
			return _GP.Equals(other);
		}
		#endregion

		#region Helper Functions

		/// <summary>
		/// Sets default values for the (command)object.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Order matters: the block's defaults set ID to 0, and the ID is forced to 1
			// afterwards. Swapping these two steps would leave the ID at 0.
			GP.SetDefaultValues();
			// Force the value of ID field
			GP.ID = 1;
		}
		/// <summary>
		/// Set the values of the current command object to the values of the specified
		/// command object.
		/// </summary>
		/// <param name="gpcmd">the command object from which this one gets its values.</param>
		public void SetValues(CGPCmd gpcmd)
		{
			// A new CGP is copied from the source's block, so the two commands never share one
			// block.
			GP = new CGP(gpcmd.GP);
		}
		/// <summary>
		/// Determines whether the contents of another command object
		/// are equal to the contents of this command object.
		/// </summary>
		/// <param name="other">the command object to compare with this one.</param>
		/// <returns>true, if the command objects are equal, otherwise false.</returns>
		public override bool Equals(Object other)
		{
			// Equal only when the other object is a CGPCmd whose held block has the same field
			// values.
			return (other is CGPCmd) && _GP.Equals(((CGPCmd)other)._GP);
		}

		/// <summary>
		/// Returns a hash code for the current instance.
		/// </summary>
		/// <returns>a hash code for this instance.</returns> 
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Determines whether the command object is valid.
		/// </summary>
		/// <returns>true if the command object is valid.</returns>
		public virtual bool IsValid()
		{
			return true;
		}

		/// <summary>
		/// Gets the command type string for the command object.
		/// </summary>
		/// <param name="commandType">the command type string to be set.</param>
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			// Put the command number into a string
			commandType = 26.ToString();
		}
		/// <summary>
		/// Gets the payload length string for the command object.
		/// </summary>
		/// <param name="payloadLength">the payload length string that will be made from the GP field and
		/// included in the command object.</param>
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			// With the fixed sizes this always yields "12"; text lengths are not included.
			_GP.GetEPAPayloadLength(ref payloadLength);
		}
		/// <summary>
		/// Gets the command payload string for the command object.
		/// </summary>
		/// <param name="payload">the payload string that will include the GPCmd sub-object.</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Initialize the string
			payload = String.Empty;
			// Cleared first because CGP.GetEPACommandPayload appends to the string it is given.
			_GP.GetEPACommandPayload(ref payload);
		}

		/// <summary>
		/// Sets the GPCmd sub-object with the contents of the command payload of
		/// the packet being parsed.
		/// </summary>
		/// <param name="payload">the packet payload information.</param>
		public virtual void SetEPACommandPayload(String payload)
		{
			// The held block parses the payload in place and keeps a field's previous value
			// wherever the parsed value fails its setter check.
			_GP.SetEPACommandPayload(payload);
		}
		#endregion

		private CGP _GP = new CGP();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	}

}
