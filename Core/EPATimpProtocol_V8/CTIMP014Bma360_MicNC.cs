using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Defines the CTIMP014Bma360_MicNC class which has several properties to set and get.
	/// </summary>
	public class CTIMP014Bma360_MicNC : INotifyPropertyChanged
	{
		/// <summary>
		/// CTIMP014Bma360_MicNC protected unknown xml nodes
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();

		/// <summary>
		/// CTIMP014Bma360_MicNC protected unknown xml attributes
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// CTIMP014Bma360_MicNC protected SendNotification
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// CTIMP014Bma360_MicNC default constructor
		/// </summary>
		public CTIMP014Bma360_MicNC()
		{
			// The string fields start empty rather than null so the defaults below pass
			// validation.
			_TIMP014Bma360_MicNC = new STIMP014Bma360_MicNC();
			_TIMP014Bma360_MicNC.RmrLabel = string.Empty;
			_TIMP014Bma360_MicNC.RmrType = string.Empty;
			// Defaults go through the setters and are clamped and validated like any other
			// assignment.
			SetDefaultValues();
		}

		/// <summary>
		/// CTIMP014Bma360_MicNC constructor
		/// </summary>
		public CTIMP014Bma360_MicNC(CTIMP014Bma360_MicNC timp014bma360_micnc)
			: this()
		{
			SetValues(timp014bma360_micnc);
		}

		/// <summary>
		/// Sequential packed layout, but it only holds values in memory because the strings are
		/// references.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014Bma360_MicNC
		{
			public byte TIMP014Bma360_MicNC_NC_ENABLE;
			public byte TIMP014Bma360_MicNC_NC_DEPTH;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};

		private STIMP014Bma360_MicNC _TIMP014Bma360_MicNC;

		/// <summary>
		/// CTIMP014Bma360_MicNC destructor
		/// </summary>

		~CTIMP014Bma360_MicNC()
		{
		}
		//CTIMP014Bma360_MicNC_NC_ENABLE
		/// <summary>
		/// TIMP014Bma360_MicNC_NC_ENABLE get/setter
		/// </summary>
		public byte TIMP014Bma360_MicNC_NC_ENABLE
		{
			get
			{
				return _TIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_ENABLE;
			}
			set
			{
				// Same-value assignments skip storing but still raise the notification.
				if (value != _TIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_ENABLE)
				{
					byte value2 = value; ;
					// Unlike the LOCATE enable, this one allows 0..2, so 3 and above are stored as
					// 2.
					if (value2 > 2)
					{
						value2 = 2;
					}
					if (value2 < 0)
					{
						value2 = 0;
					}
					if (IsValidTIMP014Bma360_MicNC_NC_ENABLE(value2))
					{
						_TIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_ENABLE = value2;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP014Bma360_MicNC_NC_ENABLE");
				}
			}
		} //TIMP014Bma360_MicNC_NC_ENABLE

		//CTIMP014Bma360_MicNC_NC_DEPTH
		/// <summary>
		/// TIMP014Bma360_MicNC_NC_DEPTH get/setter
		/// </summary>
		public byte TIMP014Bma360_MicNC_NC_DEPTH
		{
			get
			{
				return _TIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_DEPTH;
			}
			set
			{
				if (value != _TIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_DEPTH)
				{
					byte value2 = value; ;
					// Clamps into 6..25, so 0 becomes 6 and 40 becomes 25.
					if (value2 > 25)
					{
						value2 = 25;
					}
					if (value2 < 6)
					{
						value2 = 6;
					}
					if (IsValidTIMP014Bma360_MicNC_NC_DEPTH(value2))
					{
						_TIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_DEPTH = value2;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP014Bma360_MicNC_NC_DEPTH");
				}
			}
		} //TIMP014Bma360_MicNC_NC_DEPTH

		//CTIMP014Bma360_MicNC_ID
		/// <summary>
		/// ID get/setter
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP014Bma360_MicNC.ID;
			}
			set
			{
				if (value != _TIMP014Bma360_MicNC.ID)
				{
					uint value2 = value; ;
					// Values above 0xFFFFFF00 (4294967040) are clamped down to it.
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
						_TIMP014Bma360_MicNC.ID = value2;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("ID");
				}
			}
		} //ID

		//CTIMP014Bma360_MicNC_RmrLabel
		/// <summary>
		/// RmrLabel get/setter
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP014Bma360_MicNC.RmrLabel;
			}
			set
			{
				if (value != _TIMP014Bma360_MicNC.RmrLabel)
				{
					string value2 = value;
					// Null or over-255-character strings are dropped without an error, and the old
					// value is kept.
					if (IsValidRmrLabel(value2))
					{
						_TIMP014Bma360_MicNC.RmrLabel = value2;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		} //RmrLabel

		//CTIMP014Bma360_MicNC_RmrType
		/// <summary>
		/// RmrType get/setter
		/// </summary>
		public string RmrType
		{
			get
			{
				return _TIMP014Bma360_MicNC.RmrType;
			}
			set
			{
				if (value != _TIMP014Bma360_MicNC.RmrType)
				{
					string value2 = value;
					if (IsValidRmrType(value2))
					{
						_TIMP014Bma360_MicNC.RmrType = value2;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrType");
				}
			}
		} //RmrType

		/// <summary>
		/// TIMP014Bma360_MicNC_NC_ENABLE static ParameterNumber value
		/// </summary>
		public static uint TIMP014Bma360_MicNC_NC_ENABLE_ParameterNumber { get { return (1); } }

		/// <summary>
		/// TIMP014Bma360_MicNC_NC_ENABLE static MaxParameterSize value
		/// </summary>
		public static uint TIMP014Bma360_MicNC_NC_ENABLE_MaxParameterSize { get { return (3); } }

		/// <summary>
		/// TIMP014Bma360_MicNC_NC_ENABLE static PropertyID value
		/// </summary>
		public static uint TIMP014Bma360_MicNC_NC_ENABLE_PropertyID { get { return (3605); } }

		/// <summary>
		/// TIMP014Bma360_MicNC_NC_DEPTH static ParameterNumber value
		/// </summary>
		public static uint TIMP014Bma360_MicNC_NC_DEPTH_ParameterNumber { get { return (2); } }

		/// <summary>
		/// TIMP014Bma360_MicNC_NC_DEPTH static MaxParameterSize value
		/// </summary>
		public static uint TIMP014Bma360_MicNC_NC_DEPTH_MaxParameterSize { get { return (6); } }

		/// <summary>
		/// TIMP014Bma360_MicNC_NC_DEPTH static PropertyID value
		/// </summary>
		public static uint TIMP014Bma360_MicNC_NC_DEPTH_PropertyID { get { return (3606); } }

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
			TIMP014Bma360_MicNC_NC_ENABLE = 0;
			// The depth default is 6, the lowest allowed value; 0 would be clamped up to 6 anyway.
			TIMP014Bma360_MicNC_NC_DEPTH = 6;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Sets the values for all properties.
		/// </summary>
		public void SetValues(CTIMP014Bma360_MicNC timp014bma360_micnc)
		{
			// Copies through the setters, so values are clamped again; a null source throws.
			TIMP014Bma360_MicNC_NC_ENABLE = timp014bma360_micnc.TIMP014Bma360_MicNC_NC_ENABLE;
			TIMP014Bma360_MicNC_NC_DEPTH = timp014bma360_micnc.TIMP014Bma360_MicNC_NC_DEPTH;
			ID = timp014bma360_micnc.ID;
			RmrLabel = timp014bma360_micnc.RmrLabel;
			RmrType = timp014bma360_micnc.RmrType;
		}

		/// <summary>
		/// Overrides Equals.
		/// </summary>
		public override bool Equals(Object other)
		{
			bool ret = false;
			if (
					other is CTIMP014Bma360_MicNC &&
					this._TIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_ENABLE == ((CTIMP014Bma360_MicNC)other)._TIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_ENABLE &&
					this._TIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_DEPTH == ((CTIMP014Bma360_MicNC)other)._TIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_DEPTH &&
					this._TIMP014Bma360_MicNC.ID == ((CTIMP014Bma360_MicNC)other)._TIMP014Bma360_MicNC.ID &&
					this._TIMP014Bma360_MicNC.RmrLabel == ((CTIMP014Bma360_MicNC)other)._TIMP014Bma360_MicNC.RmrLabel &&
					this._TIMP014Bma360_MicNC.RmrType == ((CTIMP014Bma360_MicNC)other)._TIMP014Bma360_MicNC.RmrType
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
			// Hashing stays reference-based while Equals is value-based.
			return base.GetHashCode();
		}

		/// <summary>
		/// Determines if any of the property values is valid.
		/// </summary>
		public virtual bool IsValid()
		{
			bool ret = false;
			// True when any one value is valid, not all of them.
			if (IsValidTIMP014Bma360_MicNC_NC_ENABLE(_TIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_ENABLE) ||
					IsValidTIMP014Bma360_MicNC_NC_DEPTH(_TIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_DEPTH) ||
					IsValidID(_TIMP014Bma360_MicNC.ID) ||
					IsValidRmrLabel(_TIMP014Bma360_MicNC.RmrLabel) ||
					IsValidRmrType(_TIMP014Bma360_MicNC.RmrType)
				)
			{
				ret = true;
			}
			return ret;
		}

		/// <summary>
		/// Gets the epa config string for the CTIMP014Bma360_MicNC block.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Sub-block number 3 identifies this block. With ID 5 the prefix is "3,5,".
			string configBeginning = string.Format("{0},{1},", (ushort)3, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Gets the epa config string for the CTIMP014Bma360_MicNC block.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Produces lines such as "3,5,3,1,2\r\n" for parameter 1 with value 2, then parameter
			// 2.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, CTIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_ENABLE_ParameterNumber, TIMP014Bma360_MicNC_NC_ENABLE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, CTIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_DEPTH_ParameterNumber, TIMP014Bma360_MicNC_NC_DEPTH);
		}

		/// <summary>
		/// Gets the epa group config string for the CTIMP014Bma360_MicNC block.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites the whole string rather than appending.
			configString = string.Format("{0},{1}", (ushort)3, ID);
		}

		/// <summary>
		/// Gets the epa macro string for a paramter of  the CTIMP014Bma360_MicNC block.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			// Only sub-block 3 with parameter 1 or 2 yields text; anything else leaves the result
			// empty.
			if(3 == subBlockNumber)
			{
				if (parameterNumber == CTIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_ENABLE_ParameterNumber)
				{
					macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicNC_NC_ENABLE);
				}
				else if (parameterNumber == CTIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_DEPTH_ParameterNumber)
				{
					macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicNC_NC_DEPTH);
				}
			}
		}

		/// <summary>
		/// Gets the epa command payload length for all the required paramters of the CTIMP014Bma360_MicNC block.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The total width is 3 + 6 + 0 = 9 because the ID has no payload width.
			uint length = 0;
			length += CTIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_ENABLE_MaxParameterSize;
			length += CTIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_DEPTH_MaxParameterSize;
			length += CTIMP014Bma360_MicNC.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Gets the epa command payload for all the required paramters of the CTIMP014Bma360_MicNC block.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Enable is written in 3 characters, then depth in 6. SetEPACommandPayload reads them
			// back with the same widths and order.
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicNC_NC_ENABLE, CTIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_ENABLE_MaxParameterSize, TIMP014Bma360_MicNC_NC_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicNC_NC_DEPTH, CTIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_DEPTH_MaxParameterSize, TIMP014Bma360_MicNC_NC_DEPTH.ToString().Length);
		}

		/// <summary>
		/// Sets the values of all the required paramters for the CTIMP014Bma360_MicNC block from a command response.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// The shared offset advances through the payload, so the read order must match the
			// write order.
			int param_start = 0;
			TIMP014Bma360_MicNC_NC_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref param_start, CTIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_ENABLE_MaxParameterSize));
			TIMP014Bma360_MicNC_NC_DEPTH = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref param_start, CTIMP014Bma360_MicNC.TIMP014Bma360_MicNC_NC_DEPTH_MaxParameterSize));
		}

		/// <summary>
		/// Sets whether property change notifications are sent.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Determines if the value is valid for this property.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicNC_NC_ENABLE(byte timp014bma360_micnc_nc_enable)
		{
			bool ret = true;
			// The modulo branch never fires for integers, so valid means 0..2.
			if (timp014bma360_micnc_nc_enable < 0 || timp014bma360_micnc_nc_enable > 2)
			{
				ret = false;
			}
			else if ((timp014bma360_micnc_nc_enable % 1) != 0 && timp014bma360_micnc_nc_enable != 2)
			{
					ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Determines if the value is valid for this property.
		/// </summary>
		protected bool IsValidTIMP014Bma360_MicNC_NC_DEPTH(byte timp014bma360_micnc_nc_depth)
		{
			bool ret = true;
			// Valid depth is 6..25 inclusive.
			if (timp014bma360_micnc_nc_depth < 6 || timp014bma360_micnc_nc_depth > 25)
			{
				ret = false;
			}
			else if (((timp014bma360_micnc_nc_depth - 6) % 1) != 0 && timp014bma360_micnc_nc_depth != 25)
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
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

	}// CTIMP014Bma360_MicNC
}// EPATimpProtocol_V8
