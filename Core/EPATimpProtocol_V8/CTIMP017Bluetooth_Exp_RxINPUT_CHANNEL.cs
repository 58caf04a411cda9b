/*
 * Holds one input-channel record (a channel number, a numeric ID and two short text fields) and
 * turns it into the comma-separated strings and fixed-width payload text used by the wider
 * protocol code. Every value lives in one private struct. The public setters clamp and validate
 * before storing, and raise change notifications unless notifications are switched off. The
 * constructors, SetDefaultValues and SetValues all assign through those setters, so the same
 * limits apply on every path. The static properties give per-field parameter numbers, payload
 * widths and property IDs, which the payload methods read.
 */
using System;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Policy;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP017Bluetooth_Exp_RxINPUT_CHANNEL : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for all four values. The getters read straight from it, and Equals
		/// compares its fields directly rather than going through the properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017Bluetooth_Exp_RxINPUT_CHANNEL
		{
			public byte TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		private STIMP017Bluetooth_Exp_RxINPUT_CHANNEL _TIMP017Bluetooth_Exp_RxINPUT_CHANNEL;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Shared switch checked by every setter and again inside OnPropertyChanged. When it is
		/// false, no PropertyChanged event is raised anywhere.
		/// </summary>
		protected bool _SendNotification = true;

		public CTIMP017Bluetooth_Exp_RxINPUT_CHANNEL()
		{
			// The strings are set to empty text first, so the struct does not hold null when
			// SetDefaultValues assigns "" through the setters.
			_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel = String.Empty;
			_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.RmrType = String.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies through the setters, so the source's
		/// values are clamped and validated again. A null source throws when SetValues reads from
		/// it.
		/// </summary>
		public CTIMP017Bluetooth_Exp_RxINPUT_CHANNEL(CTIMP017Bluetooth_Exp_RxINPUT_CHANNEL timp017bluetooth_exp_rxinput_channel) : this()
		{
			SetValues(timp017bluetooth_exp_rxinput_channel);
		}

		~CTIMP017Bluetooth_Exp_RxINPUT_CHANNEL()
		{
		}

		public byte TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
		{
			get
			{
				return _TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			}
			// A value equal to the stored one skips clamping, but the notification below still
			// fires. Example: setting 20 is clamped to 16 and stored as 16.
			set
			{
				byte testValue_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = value;

				if (testValue_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER != _TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
				{
					if (testValue_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER > 16)
						testValue_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 16;
					if (testValue_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER < 0)
						testValue_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;

					if (IsValidTIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(testValue_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER))
					{
						_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = testValue_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
					}
				}

				// Raised whether or not the value changed or passed validation.
				if (_SendNotification) OnPropertyChanged("TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
			}
		}

		public UInt32 ID
		{
			get
			{
				return _TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.ID;
			}
			// Values above 4294967040 are pulled down to that ceiling. For example, 4294967295 is
			// stored as 4294967040.
			set
			{
				uint testValue_ID = value;

				if (testValue_ID != _TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.ID)
				{
					if (testValue_ID > 4294967040)
						testValue_ID = 4294967040;
					if (testValue_ID < 0)
						testValue_ID = 0;

					if (IsValidID(testValue_ID))
					{
						_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.ID = testValue_ID;
					}
				}

				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel;
			}
			// Unlike the numeric setters, there is no clamping here. A null or over-long value is
			// simply not stored, the old text stays, and the notification still fires.
			set
			{
				string testValue_RmrLabel = value;

				if (testValue_RmrLabel != _TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel)
				{
					if (IsValidRmrLabel(testValue_RmrLabel))
					{
						_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel = testValue_RmrLabel;
					}
				}

				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get
			{
				return _TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.RmrType;
			}
			set
			{
				string testValue_RmrType = value;

				if (testValue_RmrType != _TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.RmrType)
				{
					if (IsValidRmrType(testValue_RmrType))
					{
						_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.RmrType = testValue_RmrType;
					}
				}

				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}



		/// <summary>
		/// Only the channel number has a nonzero parameter number and width. The payload methods
		/// below read its width of 6.
		/// </summary>
		public static UInt32 TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		public static UInt32 TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static UInt32 TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
		{
			get
			{
				return 2882;
			}
		}

		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}

		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		public static UInt32 RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}



		public virtual void SetDefaultValues()
		{
			TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Each assignment goes through a setter, so one PropertyChanged event per field can fire,
		/// in the order shown.
		/// </summary>
		public void SetValues(CTIMP017Bluetooth_Exp_RxINPUT_CHANNEL timp017bluetooth_exp_rxinput_channel)
		{
			TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp017bluetooth_exp_rxinput_channel.TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			ID = timp017bluetooth_exp_rxinput_channel.ID;
			RmrLabel = timp017bluetooth_exp_rxinput_channel.RmrLabel;
			RmrType = timp017bluetooth_exp_rxinput_channel.RmrType;
		}

		/// <summary>
		/// Strings compare by value through ==. Anything that is not this type, including null,
		/// gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			bool returnValue = false;

			if (other is CTIMP017Bluetooth_Exp_RxINPUT_CHANNEL)
			{
				if ((_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP017Bluetooth_Exp_RxINPUT_CHANNEL)other)._TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) &&
					(_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.ID == ((CTIMP017Bluetooth_Exp_RxINPUT_CHANNEL)other)._TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.ID) &&
					(_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel == ((CTIMP017Bluetooth_Exp_RxINPUT_CHANNEL)other)._TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel) &&
					(_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.RmrType == ((CTIMP017Bluetooth_Exp_RxINPUT_CHANNEL)other)._TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.RmrType))
				{
					returnValue = true;
				}
			}
			return returnValue;
		}

		public override int GetHashCode()
		{
			return (base.GetHashCode());
		}

		public virtual bool IsValid()
		{
			bool returnValue = false;

			if ((IsValidTIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)) ||
				(IsValidID(_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.ID)) ||
				(IsValidRmrLabel(_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.RmrLabel)) ||
				(IsValidRmrType(_TIMP017Bluetooth_Exp_RxINPUT_CHANNEL.RmrType)))
			{
				returnValue = true;
			}
			return returnValue;
		}

		/// <summary>
		/// Builds the prefix "2,{ID}," and hands it to the overload. For example, with ID 7 and
		/// channel 3 the line "2,7,2,1,3\r\n" is appended.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", (ushort)(2), ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends rather than replaces, so callers can collect several records into one string,
		/// each ending in CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(2), (ushort)(1),

			TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
		}

		/// <summary>
		/// Overwrites configString with just the "2,{ID}" pair, with no trailing comma or line
		/// break.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", (ushort)2, ID);
		}

		/// <summary>
		/// The output is reset to empty first. Only sub-block 2, parameter 1 gives text. For
		/// example, prefix "P" with channel 5 gives "P,5", and any other pair leaves it empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string find = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if ((subBlockNumber == 2) && (parameterNumber == 1) ) //TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
			{
				macrostring = String.Format("{0},{1}", prefix, TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
			}
		}

		/// <summary>
		/// Adds the channel width (6) and the ID width (0), so the result is currently "6".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize +
				ID_MaxParameterSize;

			payloadLength = String.Format("{0}", length);
		}

		//Append command payload
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Passes the channel number, its fixed width of 6 and its own digit count (for
			// example, 1 for a value of 5) to C1Packet, and appends the result to the existing
			// payload.
			payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);

		}

		/// <summary>
		/// Reads from the start of the payload using the same width of 6 that GetEPACommandPayload
		/// writes. A parsed number above 255 makes Convert.ToByte throw, and values from 17 to 255
		/// are clamped to 16 by the setter.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int location = 0;

			TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER            = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref location, TIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));

		}

		/// <summary>
		/// Callers can turn notifications off around a batch of assignments, then turn them back
		/// on. No catch-up event is sent for changes made while they were off.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts the inclusive range 0 through 16, the same ceiling the setter clamps to.
		/// </summary>
		protected bool IsValidTIMP017Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp017bluetooth_exp_rxinput_channel_input_channel_number )
		{
			bool isValid = true;

			if ((timp017bluetooth_exp_rxinput_channel_input_channel_number < 0) || (timp017bluetooth_exp_rxinput_channel_input_channel_number > 16))
			{
				isValid = false;
			}
			else
			{
				if (((timp017bluetooth_exp_rxinput_channel_input_channel_number % 1) != 0) && (timp017bluetooth_exp_rxinput_channel_input_channel_number != 16))
				{
					isValid = false;
				}
			}

			return isValid;
		}

		protected bool IsValidID(uint id )
		{
			bool isValid = true;

			if ((id < 0) || (id > 4294967040))
			{
				isValid = false;
			}
			else
			{
				if (((id % 1) != 0) && (id != 4294967040))
				{
					isValid = false;
				}
			}

			return isValid;
		}

		/// <summary>
		/// Null, or text longer than 255 characters, is rejected. Empty text is accepted.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel )
		{
			bool isValid = true;

			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidRmrType(string rmrtype )
		{
			bool isValid = true;

			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}

			return isValid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks the notification flag again, so even a direct call from a subclass stays silent
		/// while notifications are off.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
