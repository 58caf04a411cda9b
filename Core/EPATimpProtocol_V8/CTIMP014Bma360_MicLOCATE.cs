using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Defines the CTIMP014Bma360_MicLOCATE class which has several properties to set and get.
	/// </summary>
	public class CTIMP014Bma360_MicLOCATE : INotifyPropertyChanged
	{
		/// <summary>
		/// CTIMP014Bma360_MicLOCATE protected unknown xml nodes
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();

		/// <summary>
		/// CTIMP014Bma360_MicLOCATE protected unknown xml attributes
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// CTIMP014Bma360_MicLOCATE protected SendNotification
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// CTIMP014Bma360_MicLOCATE default constructor
		/// </summary>
		public CTIMP014Bma360_MicLOCATE()
		{
			// The string fields start empty rather than null so the defaults below pass the string
			// validators, which reject null.
			_TIMP014Bma360_MicLOCATE = new STIMP014Bma360_MicLOCATE();
			_TIMP014Bma360_MicLOCATE.RmrLabel = string.Empty;
			_TIMP014Bma360_MicLOCATE.RmrType = string.Empty;
			// Defaults go through the property setters, so each value is clamped and validated
			// like any other assignment and change notifications may fire during construction.
			SetDefaultValues();
		}

		/// <summary>
		/// CTIMP014Bma360_MicLOCATE constructor
		/// </summary>
		public CTIMP014Bma360_MicLOCATE(CTIMP014Bma360_MicLOCATE timp014bma360_miclocate)
			: this()
		{
			// Copies through the setters after the defaults are in place, so every copied value is
			// clamped again and raises its own notification.
			SetValues(timp014bma360_miclocate);
		}

		/// <summary>
		/// Pack = 1 lays the fields out without padding, but the two string fields are references,
		/// so this struct is only used as an in-memory holder here.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014Bma360_MicLOCATE
		{
			public byte TIMP014Bma360_MicLOCATE_LOCATE_MODE;
			public byte TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT;
			public byte TIMP014Bma360_MicLOCATE_LOCATE_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};

		/// <summary>
		/// Holds every property value; Equals compares these fields directly rather than going
		/// through the getters.
		/// </summary>
		private STIMP014Bma360_MicLOCATE _TIMP014Bma360_MicLOCATE;

		/// <summary>
		/// CTIMP014Bma360_MicLOCATE destructor
		/// </summary>

		~CTIMP014Bma360_MicLOCATE()
		{
		}
		//CTIMP014Bma360_MicLOCATE_LOCATE_MODE
		/// <summary>
		/// TIMP014Bma360_MicLOCATE_LOCATE_MODE get/setter
		/// </summary>
		public byte TIMP014Bma360_MicLOCATE_LOCATE_MODE
		{
			get
			{
				return _TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_MODE;
			}
			set
			{
				// An equal value skips clamping and storing, but the notification below is still
				// raised, so assigning the same value also notifies.
				if (value != _TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_MODE)
				{
					byte value2 = value; ;
					// Values above 1 are forced to 1 before validation, so 7 is stored as 1
					// instead of being rejected. The lower check can never fire for a byte.
					if (value2 > 1)
					{
						value2 = 1;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					// After clamping this check always passes, so the setter never rejects a byte.
					if (IsValidTIMP014Bma360_MicLOCATE_LOCATE_MODE(value2))
					{
						_TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_MODE = value2;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP014Bma360_MicLOCATE_LOCATE_MODE");
				}
			}
		} //TIMP014Bma360_MicLOCATE_LOCATE_MODE

		//CTIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT
		/// <summary>
		/// TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT get/setter
		/// </summary>
		public byte TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT
		{
			get
			{
				return _TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT;
			}
			set
			{
				if (value != _TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT)
				{
					byte value2 = value; ;
					// Clamps into 1..60, so 0 becomes 1 and 200 becomes 60.
					if (value2 > 60)
					{
						value2 = 60;
					}
					if (value2 < 1)
					{
						value2 = 1;
					}
					if (IsValidTIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT(value2))
					{
						_TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT = value2;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT");
				}
			}
		} //TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT

		//CTIMP014Bma360_MicLOCATE_LOCATE_ENABLE
		/// <summary>
		/// TIMP014Bma360_MicLOCATE_LOCATE_ENABLE get/setter
		/// </summary>
		public byte TIMP014Bma360_MicLOCATE_LOCATE_ENABLE
		{
			get
			{
				return _TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_ENABLE;
			}
			set
			{
				if (value != _TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_ENABLE)
				{
					byte value2 = value; ;
					// Clamped like the mode: any value above 1 is stored as 1.
					if (value2 > 1)
					{
						value2 = 1;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					if (IsValidTIMP014Bma360_MicLOCATE_LOCATE_ENABLE(value2))
					{
						_TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_ENABLE = value2;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP014Bma360_MicLOCATE_LOCATE_ENABLE");
				}
			}
		} //TIMP014Bma360_MicLOCATE_LOCATE_ENABLE

		//CTIMP014Bma360_MicLOCATE_ID
		/// <summary>
		/// ID get/setter
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP014Bma360_MicLOCATE.ID;
			}
			set
			{
				if (value != _TIMP014Bma360_MicLOCATE.ID)
				{
					uint value2 = value; ;
					// 4294967040 is 0xFFFFFF00, so the top 255 values of a uint are clamped down
					// to it.
					if (value2 > 4294967040)
					{
						value2 = 4294967040;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					if (IsValidID(value2))
					{
						_TIMP014Bma360_MicLOCATE.ID = value2;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("ID");
				}
			}
		} //ID

		//CTIMP014Bma360_MicLOCATE_RmrLabel
		/// <summary>
		/// RmrLabel get/setter
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP014Bma360_MicLOCATE.RmrLabel;
			}
			set
			{
				if (value != _TIMP014Bma360_MicLOCATE.RmrLabel)
				{
					string value2 = value;
					// A null or over-255-character string fails validation and is silently
					// dropped, keeping the previous value while still raising the notification.
					if (IsValidRmrLabel(value2))
					{
						_TIMP014Bma360_MicLOCATE.RmrLabel = value2;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		} //RmrLabel

		//CTIMP014Bma360_MicLOCATE_RmrType
		/// <summary>
		/// RmrType get/setter
		/// </summary>
		public string RmrType
		{
			get
			{
				return _TIMP014Bma360_MicLOCATE.RmrType;
			}
			set
			{
				if (value != _TIMP014Bma360_MicLOCATE.RmrType)
				{
					string value2 = value;
					if (IsValidRmrType(value2))
					{
						_TIMP014Bma360_MicLOCATE.RmrType = value2;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrType");
				}
			}
		} //RmrType

		/// <summary>
		/// TIMP014Bma360_MicLOCATE_LOCATE_MODE static ParameterNumber value
		/// </summary>
		public static uint TIMP014Bma360_MicLOCATE_LOCATE_MODE_ParameterNumber { get { return (1); } }

		/// <summary>
		/// TIMP014Bma360_MicLOCATE_LOCATE_MODE static MaxParameterSize value
		/// </summary>
		public static uint TIMP014Bma360_MicLOCATE_LOCATE_MODE_MaxParameterSize { get { return (3); } }

		/// <summary>
		/// TIMP014Bma360_MicLOCATE_LOCATE_MODE static PropertyID value
		/// </summary>
		public static uint TIMP014Bma360_MicLOCATE_LOCATE_MODE_PropertyID { get { return (3765); } }

		/// <summary>
		/// TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT static ParameterNumber value
		/// </summary>
		public static uint TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT_ParameterNumber { get { return (2); } }

		/// <summary>
		/// TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT static MaxParameterSize value
		/// </summary>
		public static uint TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize { get { return (5); } }

		/// <summary>
		/// TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT static PropertyID value
		/// </summary>
		public static uint TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT_PropertyID { get { return (3766); } }

		/// <summary>
		/// TIMP014Bma360_MicLOCATE_LOCATE_ENABLE static ParameterNumber value
		/// </summary>
		public static uint TIMP014Bma360_MicLOCATE_LOCATE_ENABLE_ParameterNumber { get { return (3); } }

		/// <summary>
		/// TIMP014Bma360_MicLOCATE_LOCATE_ENABLE static MaxParameterSize value
		/// </summary>
		public static uint TIMP014Bma360_MicLOCATE_LOCATE_ENABLE_MaxParameterSize { get { return (3); } }

		/// <summary>
		/// TIMP014Bma360_MicLOCATE_LOCATE_ENABLE static PropertyID value
		/// </summary>
		public static uint TIMP014Bma360_MicLOCATE_LOCATE_ENABLE_PropertyID { get { return (3767); } }

		/// <summary>
		/// ID static ParameterNumber value
		/// </summary>
		public static uint ID_ParameterNumber { get { return (0); } }

		/// <summary>
		/// ID static MaxParameterSize value
		/// </summary>
		public static uint ID_MaxParameterSize { get { return (0); } }

		/// <summary>
		/// ID static PropertyID value
		/// </summary>
		public static uint ID_PropertyID { get { return (5480); } }

		/// <summary>
		/// RmrLabel static ParameterNumber value
		/// </summary>
		public static uint RmrLabel_ParameterNumber { get { return (0); } }

		/// <summary>
		/// RmrLabel static MaxParameterSize value
		/// </summary>
		public static uint RmrLabel_MaxParameterSize { get { return (0); } }

		/// <summary>
		/// RmrLabel static PropertyID value
		/// </summary>
		public static uint RmrLabel_PropertyID { get { return (0x00010002); } }

		/// <summary>
		/// RmrType static ParameterNumber value
		/// </summary>
		public static uint RmrType_ParameterNumber { get { return (0); } }

		/// <summary>
		/// RmrType static MaxParameterSize value
		/// </summary>
		public static uint RmrType_MaxParameterSize { get { return (0); } }

		/// <summary>
		/// RmrType static PropertyID value
		/// </summary>
		public static uint RmrType_PropertyID { get { return (0x00010003); } }


		/// <summary>
		/// Sets the default values for all properties.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// The timeout default of 30 lies inside its 1..60 range; mode and enable start at 0.
			TIMP014Bma360_MicLOCATE_LOCATE_MODE = 0;
			TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT = 30;
			TIMP014Bma360_MicLOCATE_LOCATE_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Sets the values for all properties.
		/// </summary>
		public void SetValues(CTIMP014Bma360_MicLOCATE timp014bma360_miclocate)
		{
			// Assigns through the setters, so a source object is copied field by field with the
			// same clamping; a null argument throws on the first read.
			TIMP014Bma360_MicLOCATE_LOCATE_MODE = timp014bma360_miclocate.TIMP014Bma360_MicLOCATE_LOCATE_MODE;
			TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT = timp014bma360_miclocate.TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT;
			TIMP014Bma360_MicLOCATE_LOCATE_ENABLE = timp014bma360_miclocate.TIMP014Bma360_MicLOCATE_LOCATE_ENABLE;
			ID = timp014bma360_miclocate.ID;
			RmrLabel = timp014bma360_miclocate.RmrLabel;
			RmrType = timp014bma360_miclocate.RmrType;
		}

		/// <summary>
		/// Overrides Equals.
		/// </summary>
		public override bool Equals(Object other)
		{
			bool ret = false;
			// Compares the stored values field by field; the strings use value equality.
			if (
					other is CTIMP014Bma360_MicLOCATE &&
					this._TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_MODE == ((CTIMP014Bma360_MicLOCATE)other)._TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_MODE &&
					this._TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT == ((CTIMP014Bma360_MicLOCATE)other)._TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT &&
					this._TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_ENABLE == ((CTIMP014Bma360_MicLOCATE)other)._TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_ENABLE &&
					this._TIMP014Bma360_MicLOCATE.ID == ((CTIMP014Bma360_MicLOCATE)other)._TIMP014Bma360_MicLOCATE.ID &&
					this._TIMP014Bma360_MicLOCATE.RmrLabel == ((CTIMP014Bma360_MicLOCATE)other)._TIMP014Bma360_MicLOCATE.RmrLabel &&
					this._TIMP014Bma360_MicLOCATE.RmrType == ((CTIMP014Bma360_MicLOCATE)other)._TIMP014Bma360_MicLOCATE.RmrType
				)
			{
				ret = true;
			}
			return ret;
		}
		/// <summary>
		/// Overrides GetHashCode.
		/// </summary>
		public override int GetHashCode()
		{
			// Keeps reference-based hashing even though Equals compares values, so two equal
			// instances can hash differently.
			return base.GetHashCode();
		}

		/// <summary>
		/// Determines if any of the property values is valid.
		/// </summary>
		public virtual bool IsValid()
		{
			bool ret = false;
			// Returns true when any single value is valid, not when all are; since the setters and
			// defaults keep values in range this normally returns true.
			if (IsValidTIMP014Bma360_MicLOCATE_LOCATE_MODE(_TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_MODE) ||
					IsValidTIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT(_TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT) ||
					IsValidTIMP014Bma360_MicLOCATE_LOCATE_ENABLE(_TIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_ENABLE) ||
					IsValidID(_TIMP014Bma360_MicLOCATE.ID) ||
					IsValidRmrLabel(_TIMP014Bma360_MicLOCATE.RmrLabel) ||
					IsValidRmrType(_TIMP014Bma360_MicLOCATE.RmrType)
				)
			{
				ret = true;
			}
			return ret;
		}

		/// <summary>
		/// Gets the epa config string for the CTIMP014Bma360_MicLOCATE block.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The leading 20 is this block's sub-block number, the same one the macro lookup
			// matches on. With ID 5 the prefix is "20,5,".
			string configBeginning = string.Format("{0},{1},", (ushort)20, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Gets the epa config string for the CTIMP014Bma360_MicLOCATE block.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is prefix, sub-block, parameter number, value. With prefix "20,5," and
			// mode 1 this gives "20,5,20,1,1\r\n". The three lines follow parameter numbers 1, 2,
			// 3.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)20, CTIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_MODE_ParameterNumber, TIMP014Bma360_MicLOCATE_LOCATE_MODE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)20, CTIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT_ParameterNumber, TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)20, CTIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_ENABLE_ParameterNumber, TIMP014Bma360_MicLOCATE_LOCATE_ENABLE);
		}

		/// <summary>
		/// Gets the epa group config string for the CTIMP014Bma360_MicLOCATE block.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces the whole string instead of appending, unlike GetEPAConfigString.
			configString = string.Format("{0},{1}", (ushort)20, ID);
		}

		/// <summary>
		/// Gets the epa macro string for a paramter of  the CTIMP014Bma360_MicLOCATE block.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The result stays empty when the sub-block is not 20 or the parameter number is not
			// 1, 2 or 3.
			macrostring = string.Empty;
			if(20 == subBlockNumber)
			{
				if (parameterNumber == CTIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_MODE_ParameterNumber)
				{
					macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicLOCATE_LOCATE_MODE);
				}
				else if (parameterNumber == CTIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT_ParameterNumber)
				{
					macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT);
				}
				else if (parameterNumber == CTIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_ENABLE_ParameterNumber)
				{
					macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicLOCATE_LOCATE_ENABLE);
				}
			}
		}

		/// <summary>
		/// Gets the epa command payload length for all the required paramters of the CTIMP014Bma360_MicLOCATE block.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed field widths: 3 + 5 + 3 + 0 = 11. ID adds 0 because it is not part of
			// the payload.
			uint length = 0;
			length += CTIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_MODE_MaxParameterSize;
			length += CTIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize;
			length += CTIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_ENABLE_MaxParameterSize;
			length += CTIMP014Bma360_MicLOCATE.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Gets the epa command payload for all the required paramters of the CTIMP014Bma360_MicLOCATE block.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are written in parameter order using their fixed widths 3, 5 and 3, and
			// SetEPACommandPayload reads them back in the same order, so both must change
			// together.
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicLOCATE_LOCATE_MODE, CTIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_MODE_MaxParameterSize, TIMP014Bma360_MicLOCATE_LOCATE_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT, CTIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicLOCATE_LOCATE_ENABLE, CTIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP014Bma360_MicLOCATE_LOCATE_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Sets the values of all the required paramters for the CTIMP014Bma360_MicLOCATE block from a command response.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// param_start carries the read position from one field to the next, so the reads must
			// stay in this order. Convert.ToByte throws when a parsed number falls outside 0..255.
			int param_start = 0;
			TIMP014Bma360_MicLOCATE_LOCATE_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref param_start, CTIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_MODE_MaxParameterSize));
			TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref param_start, CTIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
			TIMP014Bma360_MicLOCATE_LOCATE_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref param_start, CTIMP014Bma360_MicLOCATE.TIMP014Bma360_MicLOCATE_LOCATE_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Sets whether property change notifications are sent.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// While this is false, the setters and OnPropertyChanged raise no events, for example
			// while a response payload is being applied.
			_SendNotification = send;
		}

		/// <summary>
		/// Determines if the value is valid for this property.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicLOCATE_LOCATE_MODE(byte timp014bma360_miclocate_locate_mode)
		{
			bool ret = true;
			// The modulo-1 branch can never be true for an integer, so in effect only the 0..1
			// range is checked.
			if (timp014bma360_miclocate_locate_mode < 0 || timp014bma360_miclocate_locate_mode > 1)
			{
				ret = false;
			}
			else if ((timp014bma360_miclocate_locate_mode % 1) != 0 && timp014bma360_miclocate_locate_mode != 1)
			{
					ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Determines if the value is valid for this property.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicLOCATE_LOCATE_TIMEOUT(byte timp014bma360_miclocate_locate_timeout)
		{
			bool ret = true;
			// Valid range is 1..60 inclusive; with a step of 1 the second branch never rejects
			// anything.
			if (timp014bma360_miclocate_locate_timeout < 1 || timp014bma360_miclocate_locate_timeout > 60)
			{
				ret = false;
			}
			else if (((timp014bma360_miclocate_locate_timeout - 1) % 1) != 0 && timp014bma360_miclocate_locate_timeout != 60)
			{
					ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Determines if the value is valid for this property.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicLOCATE_LOCATE_ENABLE(byte timp014bma360_miclocate_locate_enable)
		{
			bool ret = true;
			if (timp014bma360_miclocate_locate_enable < 0 || timp014bma360_miclocate_locate_enable > 1)
			{
				ret = false;
			}
			else if ((timp014bma360_miclocate_locate_enable % 1) != 0 && timp014bma360_miclocate_locate_enable != 1)
			{
					ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Determines if the value is valid for this property.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool ret = true;
			// Only the upper bound matters for a uint; 4294967040 is the largest accepted ID.
			if (id < 0 || id > 4294967040)
			{
				ret = false;
			}
			else if ((id % 1) != 0 && id != 4294967040)
			{
					ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Determines if the value is valid for this property.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true;
			// Length can never be negative, so in effect this rejects null and anything longer
			// than 255 characters; an empty string is valid.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Determines if the value is valid for this property.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool ret = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				ret = false;
			}
			return ret;
		}

        /// <summary>
        /// Notify client a property changed
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OnPropertyChanged
        /// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// _SendNotification is checked here as well as in each setter, so callers that invoke
			// this directly are also silenced.
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

	}// CTIMP014Bma360_MicLOCATE
}// EPATimpProtocol_V8
