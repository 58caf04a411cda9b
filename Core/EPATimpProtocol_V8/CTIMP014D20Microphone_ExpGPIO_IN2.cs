/*
 * Holds a microphone expansion GPIO input's mode and state, each limited to 0 or 1, plus an ID and
 * two label strings, all in one private packed struct that the public properties read and write.
 * Each setter clamps numbers into range and stores a value only when it passes the matching
 * IsValid check. It then raises PropertyChanged unless notifications were switched off with
 * SetSendNotification. The static ParameterNumber, MaxParameterSize and PropertyID members
 * describe each field to the EPA methods, which build config, macro and payload strings and parse
 * a payload back into mode and state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	public class CTIMP014D20Microphone_ExpGPIO_IN2 : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with one-byte packing keeps the fields in declaration order with no
		/// padding; every public property is a view onto one field of this struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014D20Microphone_ExpGPIO_IN2
		{
			public byte TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE;

			public byte TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE;

			public uint ID;

			public string RmrLabel;

			public string RmrType;
		}

		/// <summary>
		/// The two strings start out null here; the constructor replaces them before any other
		/// member reads them.
		/// </summary>
		private STIMP014D20Microphone_ExpGPIO_IN2 _TIMP014D20Microphone_ExpGPIO_IN2;

		protected List<XElement> _UnknownNodes = new List<XElement>();

		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Checked both in the setters and in OnPropertyChanged, so turning it off silences every
		/// property event until it is turned back on.
		/// </summary>
		protected bool _SendNotification = true;

		public byte TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE
		{
			get
			{
				return _TIMP014D20Microphone_ExpGPIO_IN2.TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE;
			}
			set
			{
				if (value != _TIMP014D20Microphone_ExpGPIO_IN2.TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE)
				{
					byte val = value;
					// Values above 1 are clamped rather than rejected, so setting 5 stores 1.
					if (val > 1)
					{
						val = 1;
					}
					if (val < 0)
					{
						val = 0;
					}
					if (IsValidTIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE(val))
					{
						_TIMP014D20Microphone_ExpGPIO_IN2.TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE = val;
					}
				}
				// This sits outside the change check, so assigning the current value again still
				// raises the event.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE");
				}
			}
		}

		public byte TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE
		{
			get
			{
				return _TIMP014D20Microphone_ExpGPIO_IN2.TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE;
			}
			set
			{
				if (value != _TIMP014D20Microphone_ExpGPIO_IN2.TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE)
				{
					byte val = value;
					if (val > 1)
					{
						val = 1;
					}
					if (val < 0)
					{
						val = 0;
					}
					if (IsValidTIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE(val))
					{
						_TIMP014D20Microphone_ExpGPIO_IN2.TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP014D20Microphone_ExpGPIO_IN2.ID;
			}
			set
			{
				if (value != _TIMP014D20Microphone_ExpGPIO_IN2.ID)
				{
					uint val = value;
					// Values above this ceiling are clamped to it, matching the upper bound that
					// IsValidID accepts.
					if (val > 4294967040u)
					{
						val = 4294967040u;
					}
					if (val < 0)
					{
						val = 0u;
					}
					if (IsValidID(val))
					{
						_TIMP014D20Microphone_ExpGPIO_IN2.ID = val;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP014D20Microphone_ExpGPIO_IN2.RmrLabel;
			}
			set
			{
				// Strings are not clamped: a null value or one longer than 255 characters fails
				// IsValidRmrLabel and the old label is kept, yet the event below still fires.
				if (value != _TIMP014D20Microphone_ExpGPIO_IN2.RmrLabel)
				{
					string text = value;
					if (IsValidRmrLabel(text))
					{
						_TIMP014D20Microphone_ExpGPIO_IN2.RmrLabel = text;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string RmrType
		{
			get
			{
				return _TIMP014D20Microphone_ExpGPIO_IN2.RmrType;
			}
			set
			{
				if (value != _TIMP014D20Microphone_ExpGPIO_IN2.RmrType)
				{
					string text = value;
					if (IsValidRmrType(text))
					{
						_TIMP014D20Microphone_ExpGPIO_IN2.RmrType = text;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// Parameter number 1 is the one GetEPAMacroString answers for; the MaxParameterSize values
		/// feed GetEPAPayloadLength and the payload encode and decode widths.
		/// </summary>
		public static uint TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_ParameterNumber => 1u;

		public static uint TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_MaxParameterSize => 3u;

		public static uint TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_PropertyID => 2376u;

		public static uint TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_ParameterNumber => 2u;

		public static uint TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_MaxParameterSize => 3u;

		public static uint TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_PropertyID => 2377u;

		public static uint ID_ParameterNumber => 0u;

		/// <summary>
		/// ID, RmrLabel and RmrType have a maximum size of zero, so they add nothing to the payload
		/// length.
		/// </summary>
		public static uint ID_MaxParameterSize => 0u;

		public static uint ID_PropertyID => 5480u;

		public static uint RmrLabel_ParameterNumber => 0u;

		public static uint RmrLabel_MaxParameterSize => 0u;

		public static uint RmrLabel_PropertyID => 65538u;

		public static uint RmrType_ParameterNumber => 0u;

		public static uint RmrType_MaxParameterSize => 0u;

		public static uint RmrType_PropertyID => 65539u;

		public virtual event PropertyChangedEventHandler PropertyChanged;

		public CTIMP014D20Microphone_ExpGPIO_IN2()
		{
			// Because the setters reject null, these empty strings mean RmrLabel and RmrType are
			// never null afterwards, which GetHashCode relies on.
			_TIMP014D20Microphone_ExpGPIO_IN2.RmrLabel = string.Empty;
			_TIMP014D20Microphone_ExpGPIO_IN2.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Defaults are applied first through this(), and then every field is copied from the
		/// source object.
		/// </summary>
		public CTIMP014D20Microphone_ExpGPIO_IN2(CTIMP014D20Microphone_ExpGPIO_IN2 timp014d20microphone_expgpio_in2)
			: this()
		{
			SetValues(timp014d20microphone_expgpio_in2);
		}

		~CTIMP014D20Microphone_ExpGPIO_IN2()
		{
		}

		public virtual void SetDefaultValues()
		{
			TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE = 0;
			TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE = 0;
			ID = 0u;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies go through the public setters, so values are clamped and validated again and each
		/// one raises a notification when enabled; a null argument throws.
		/// </summary>
		public void SetValues(CTIMP014D20Microphone_ExpGPIO_IN2 timp014d20microphone_expgpio_in2)
		{
			TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE = timp014d20microphone_expgpio_in2.TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE;
			TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE = timp014d20microphone_expgpio_in2.TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE;
			ID = timp014d20microphone_expgpio_in2.ID;
			RmrLabel = timp014d20microphone_expgpio_in2.RmrLabel;
			RmrType = timp014d20microphone_expgpio_in2.RmrType;
		}

		public override bool Equals(object other)
		{
			// Compares all five struct fields, with the strings compared by ordinal value; any
			// other type, or null, gives false.
			if ((other is CTIMP014D20Microphone_ExpGPIO_IN2 && _TIMP014D20Microphone_ExpGPIO_IN2.TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE == ((CTIMP014D20Microphone_ExpGPIO_IN2)other)._TIMP014D20Microphone_ExpGPIO_IN2.TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE && _TIMP014D20Microphone_ExpGPIO_IN2.TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE == ((CTIMP014D20Microphone_ExpGPIO_IN2)other)._TIMP014D20Microphone_ExpGPIO_IN2.TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE && _TIMP014D20Microphone_ExpGPIO_IN2.ID == ((CTIMP014D20Microphone_ExpGPIO_IN2)other)._TIMP014D20Microphone_ExpGPIO_IN2.ID && _TIMP014D20Microphone_ExpGPIO_IN2.RmrLabel == ((CTIMP014D20Microphone_ExpGPIO_IN2)other)._TIMP014D20Microphone_ExpGPIO_IN2.RmrLabel))
			{
				return _TIMP014D20Microphone_ExpGPIO_IN2.RmrType == ((CTIMP014D20Microphone_ExpGPIO_IN2)other)._TIMP014D20Microphone_ExpGPIO_IN2.RmrType;
			}
			return false;
		}

		public override int GetHashCode()
		{
			// Combines the same five fields as Equals, starting at 17 and multiplying by 31 at
			// each step, so equal objects hash alike.
			int hash = 17;
			hash = hash * 31 + _TIMP014D20Microphone_ExpGPIO_IN2.TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE.GetHashCode();
			hash = hash * 31 + _TIMP014D20Microphone_ExpGPIO_IN2.TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE.GetHashCode();
			hash = hash * 31 + _TIMP014D20Microphone_ExpGPIO_IN2.ID.GetHashCode();
			hash = hash * 31 + _TIMP014D20Microphone_ExpGPIO_IN2.RmrLabel.GetHashCode();
			hash = hash * 31 + _TIMP014D20Microphone_ExpGPIO_IN2.RmrType.GetHashCode();
			return hash;
		}

		public virtual bool IsValid()
		{
			if (!IsValidTIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE(_TIMP014D20Microphone_ExpGPIO_IN2.TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE) && !IsValidTIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE(_TIMP014D20Microphone_ExpGPIO_IN2.TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE) && !IsValidID(_TIMP014D20Microphone_ExpGPIO_IN2.ID) && !IsValidRmrLabel(_TIMP014D20Microphone_ExpGPIO_IN2.RmrLabel))
			{
				return IsValidRmrType(_TIMP014D20Microphone_ExpGPIO_IN2.RmrType);
			}
			return true;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 7 and mode 1 the call below appends "9,7,9,1,1" followed by CRLF.
			string configBeginning = $"{(ushort)9},{ID},";
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends rather than overwrites, so several blocks can be gathered into one configString;
		/// only the mode is written, not the state.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += $"{configBeginning}{(ushort)9},{(ushort)1},{TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE}\r\n";
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config methods this overwrites configString instead of appending to it.
			configString = $"{(ushort)9},{ID}";
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so any sub-block or parameter other than 9 and 1 yields an empty
			// string; with prefix "P" and mode 1 the result is "P,1".
			macrostring = string.Empty;
			if (subBlockNumber == 9)
			{
				if (parameterNumber == 1)
				{
					macrostring = $"{prefix},{TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE}";
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 3 + 3 + 0 gives "6", since only mode and state have a nonzero size.
			uint num = TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_MaxParameterSize + TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = $"{num}";
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each value is passed with its maximum field size and its current digit count; mode
			// comes before state, and SetEPACommandPayload reads them in the same order.
			payload += C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE, TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_MaxParameterSize, TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE, TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_MaxParameterSize, TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// One index variable is passed by reference to both reads, taking mode then state in
			// the order GetEPACommandPayload writes them.
			int index = 0;
			// Convert.ToByte throws if the parsed number does not fit in a byte, before the
			// setter's clamp to 1 can apply.
			TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE_MaxParameterSize));
			TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE_MaxParameterSize));
		}

		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_MODE(byte timp014d20microphone_expgpio_in2_gpio_in2_mode)
		{
			bool result = true;
			// Only 0 and 1 pass; the setter has already clamped larger values down to 1.
			if (timp014d20microphone_expgpio_in2_gpio_in2_mode < 0 || timp014d20microphone_expgpio_in2_gpio_in2_mode > 1)
			{
				result = false;
			}
			else if (timp014d20microphone_expgpio_in2_gpio_in2_mode % 1 != 0 && timp014d20microphone_expgpio_in2_gpio_in2_mode != 1)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP014D20Microphone_ExpGPIO_IN2_GPIO_IN2_STATE(byte timp014d20microphone_expgpio_in2_gpio_in2_state)
		{
			bool result = true;
			if (timp014d20microphone_expgpio_in2_gpio_in2_state < 0 || timp014d20microphone_expgpio_in2_gpio_in2_state > 1)
			{
				result = false;
			}
			else if (timp014d20microphone_expgpio_in2_gpio_in2_state % 1 != 0 && timp014d20microphone_expgpio_in2_gpio_in2_state != 1)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidID(uint id)
		{
			bool result = true;
			if (id < 0 || id > 4294967040u)
			{
				result = false;
			}
			else if (id % 1 != 0 && id != 4294967040u)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			// Null is rejected, and so is any text longer than 255 characters; the empty string is
			// accepted.
			if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool result = true;
			if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > 255L)
			{
				result = false;
			}
			return result;
		}

		protected virtual void OnPropertyChanged(string name)
		{
			// The event fires only when a handler is attached and notifications are enabled.
			if (this.PropertyChanged != null && _SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
