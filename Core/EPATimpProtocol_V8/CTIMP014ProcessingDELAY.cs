/*
 * Holds one delay setting (an enable flag, a delay value, an ID and two label strings) in a
 * private struct and exposes each through a property that clamps, validates and raises
 * PropertyChanged. The same stored values are then written out in several text forms: config
 * lines, a group header, macro strings and a fixed-width command payload. SetEPACommandPayload
 * reads that payload back through the property setters. All state lives in the single struct
 * field, so copying, comparing and serializing all read that one field.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP014ProcessingDELAY : INotifyPropertyChanged
	{
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// A field rather than a property, so the setters' member assignments change the stored
		/// struct in place instead of a copy.
		/// </summary>
		private STIMP014ProcessingDELAY _TIMP014ProcessingDELAY;

		/// <summary>
		/// When false, setters still store values but raise no PropertyChanged.
		/// </summary>
		protected bool _SendNotification = true;

		public byte TIMP014ProcessingDELAY_DELAY_ENABLE
		{
			get
			{
				return _TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_ENABLE;
			}
			set
			{
				// Clamps to 0..2, then stores only if valid; 5 becomes 2. PropertyChanged is
				// raised even when the value was equal or rejected.
				if (value != TIMP014ProcessingDELAY_DELAY_ENABLE)
				{
					byte b = value;
					if (b > 2)
					{
						b = 2;
					}
					if (b < 0)
					{
						b = 0;
					}
					if (IsValidTIMP014ProcessingDELAY_DELAY_ENABLE(b))
					{
						_TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_ENABLE = b;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingDELAY_DELAY_ENABLE");
				}
			}
		}

		public decimal TIMP014ProcessingDELAY_DELAY_VALUE
		{
			get
			{
				return _TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE;
			}
			set
			{
				// Clamps to 0..250, then accepts only multiples of 0.5 or exactly 250. 12.5 is
				// stored; 12.3 is rejected and the old value kept; 300 becomes 250.
				if (value != TIMP014ProcessingDELAY_DELAY_VALUE)
				{
					decimal num = value;
					if (num > 250.000m)
					{
						num = 250.000m;
					}
					if (num < 0.000m)
					{
						num = 0.000m;
					}
					if (IsValidTIMP014ProcessingDELAY_DELAY_VALUE(num))
					{
						_TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE = num;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014ProcessingDELAY_DELAY_VALUE");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP014ProcessingDELAY.ID;
			}
			set
			{
				if (value != ID)
				{
					uint num = value;
					// Values above 4294967040 are clamped to it, so uint.MaxValue is stored as
					// 4294967040.
					if (num > 4294967040u)
					{
						num = 4294967040u;
					}
					if (num < 0)
					{
						num = 0u;
					}
					if (IsValidID(num))
					{
						_TIMP014ProcessingDELAY.ID = num;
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
				return _TIMP014ProcessingDELAY.RmrLabel;
			}
			set
			{
				// Null or text longer than 255 characters fails IsValidRmrLabel and leaves the old
				// label.
				if (value != RmrLabel)
				{
					string rmrlabel = value;
					if (IsValidRmrLabel(rmrlabel))
					{
						_TIMP014ProcessingDELAY.RmrLabel = rmrlabel;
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
				return _TIMP014ProcessingDELAY.RmrType;
			}
			set
			{
				if (value != RmrType)
				{
					string rmrtype = value;
					if (IsValidRmrType(rmrtype))
					{
						_TIMP014ProcessingDELAY.RmrType = rmrtype;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// The ParameterNumber values 1 and 2 match the parameter numbers written by the config and
		/// macro methods, and MaxParameterSize gives the payload field widths. ID and the two
		/// labels have size 0, so they add nothing to the payload.
		/// </summary>
		public static uint TIMP014ProcessingDELAY_DELAY_ENABLE_ParameterNumber => 1u;

		public static uint TIMP014ProcessingDELAY_DELAY_ENABLE_MaxParameterSize => 3u;

		public static uint TIMP014ProcessingDELAY_DELAY_ENABLE_PropertyID => 806u;

		public static uint TIMP014ProcessingDELAY_DELAY_VALUE_ParameterNumber => 2u;

		public static uint TIMP014ProcessingDELAY_DELAY_VALUE_MaxParameterSize => 7u;

		public static uint TIMP014ProcessingDELAY_DELAY_VALUE_PropertyID => 807u;

		public static uint ID_ParameterNumber => 0u;

		public static uint ID_MaxParameterSize => 0u;

		public static uint ID_PropertyID => 5480u;

		public static uint RmrLabel_ParameterNumber => 0u;

		public static uint RmrLabel_MaxParameterSize => 0u;

		public static uint RmrLabel_PropertyID => 65538u;

		public static uint RmrType_ParameterNumber => 0u;

		public static uint RmrType_MaxParameterSize => 0u;

		public static uint RmrType_PropertyID => 65539u;

		public CTIMP014ProcessingDELAY()
		{
			// The struct's strings start as null, so they are set to empty before any setter
			// compares against them.
			_TIMP014ProcessingDELAY.RmrLabel = string.Empty;
			_TIMP014ProcessingDELAY.RmrType = string.Empty;
			// PropertyChanged cannot reach anyone here because no handler can be attached yet.
			SetDefaultValues();
		}

		public CTIMP014ProcessingDELAY(CTIMP014ProcessingDELAY timp014processingdelay)
			: this()
		{
			// Copies go through the setters, so source values are clamped and validated again.
			SetValues(timp014processingdelay);
		}

		~CTIMP014ProcessingDELAY()
		{
		}

		public virtual void SetDefaultValues()
		{
			TIMP014ProcessingDELAY_DELAY_ENABLE = 0;
			TIMP014ProcessingDELAY_DELAY_VALUE = 0.0m;
			ID = 0u;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CTIMP014ProcessingDELAY timp014processingdelay)
		{
			// The properties are assigned in declaration order, and each assignment may raise
			// PropertyChanged.
			TIMP014ProcessingDELAY_DELAY_ENABLE = timp014processingdelay.TIMP014ProcessingDELAY_DELAY_ENABLE;
			TIMP014ProcessingDELAY_DELAY_VALUE = timp014processingdelay.TIMP014ProcessingDELAY_DELAY_VALUE;
			ID = timp014processingdelay.ID;
			RmrLabel = timp014processingdelay.RmrLabel;
			RmrType = timp014processingdelay.RmrType;
		}

		public override bool Equals(object other)
		{
			// Compares all five stored fields, with the strings compared by value.
			if (other is CTIMP014ProcessingDELAY && _TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_ENABLE == ((CTIMP014ProcessingDELAY)other)._TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_ENABLE && _TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE == ((CTIMP014ProcessingDELAY)other)._TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE && _TIMP014ProcessingDELAY.ID == ((CTIMP014ProcessingDELAY)other)._TIMP014ProcessingDELAY.ID && _TIMP014ProcessingDELAY.RmrLabel == ((CTIMP014ProcessingDELAY)other)._TIMP014ProcessingDELAY.RmrLabel)
			{
				return _TIMP014ProcessingDELAY.RmrType == ((CTIMP014ProcessingDELAY)other)._TIMP014ProcessingDELAY.RmrType;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			if (IsValidTIMP014ProcessingDELAY_DELAY_ENABLE(_TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_ENABLE) || IsValidTIMP014ProcessingDELAY_DELAY_VALUE(_TIMP014ProcessingDELAY.TIMP014ProcessingDELAY_DELAY_VALUE) || IsValidID(_TIMP014ProcessingDELAY.ID) || IsValidRmrLabel(_TIMP014ProcessingDELAY.RmrLabel))
			{
				return true;
			}
			return IsValidRmrType(_TIMP014ProcessingDELAY.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Prefixes each line with "2,{ID},". For ID 7, enable 1 and value 12.5, this gives
			// "2,7,2,1,1\r\n2,7,2,2,12.5\r\n".
			string configBeginning = $"{(ushort)2},{ID},";
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to configString rather than replacing it, so callers can collect several
			// blocks into one string.
			configString += $"{configBeginning}{(ushort)2},{(ushort)1},{TIMP014ProcessingDELAY_DELAY_ENABLE}\r\n";
			configString += $"{configBeginning}{(ushort)2},{(ushort)2},{TIMP014ProcessingDELAY_DELAY_VALUE}\r\n";
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
			configString = $"{(ushort)2},{ID}";
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first so that any sub-block other than 2, or a parameter other than 1 or 2,
			// returns an empty string.
			macrostring = string.Empty;
			if (subBlockNumber != 2)
			{
				return;
			}
			switch (parameterNumber)
			{
			default:
				return;
			case 1u:
				macrostring = $"{prefix},{TIMP014ProcessingDELAY_DELAY_ENABLE}";
				break;
			case 2u:
				macrostring = $"{prefix},{TIMP014ProcessingDELAY_DELAY_VALUE}";
				break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds up the parameter widths: 3 + 7 + 0 = "10".
			uint num = TIMP014ProcessingDELAY_DELAY_ENABLE_MaxParameterSize + TIMP014ProcessingDELAY_DELAY_VALUE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = $"{num}";
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Enable is appended before value, and SetEPACommandPayload reads them back in the
			// same order.
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingDELAY_DELAY_ENABLE, TIMP014ProcessingDELAY_DELAY_ENABLE_MaxParameterSize, TIMP014ProcessingDELAY_DELAY_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingDELAY_DELAY_VALUE, TIMP014ProcessingDELAY_DELAY_VALUE_MaxParameterSize, TIMP014ProcessingDELAY_DELAY_VALUE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// startPosition is shared by both reads, so each read continues where the previous one
			// ended. Reordering the reads would misparse the payload.
			int startPosition = 0;
			// Convert.ToByte throws if the parsed number is outside 0..255. Values inside that
			// range still pass through the setter's clamp to 0..2.
			TIMP014ProcessingDELAY_DELAY_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP014ProcessingDELAY_DELAY_ENABLE_MaxParameterSize));
			TIMP014ProcessingDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref startPosition, TIMP014ProcessingDELAY_DELAY_VALUE_MaxParameterSize);
		}

		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Checks _SendNotification again, so calls made while notifications are off raise no
			// event.
			if (this.PropertyChanged != null && _SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		protected bool IsValidTIMP014ProcessingDELAY_DELAY_ENABLE(byte timp014processingdelay_delay_enable)
		{
			bool result = true;
			// Accepts 0, 1 and 2.
			if (timp014processingdelay_delay_enable < 0 || timp014processingdelay_delay_enable > 2)
			{
				result = false;
			}
			else if (timp014processingdelay_delay_enable % 1 != 0 && timp014processingdelay_delay_enable != 2)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidTIMP014ProcessingDELAY_DELAY_VALUE(decimal timp014processingdelay_delay_value)
		{
			bool result = true;
			// Scales the value to thousandths, checks 0..250000, and then requires a multiple of
			// 500. For 12.5, 12500 % 500 = 0, so it passes; 12.3 gives 12300 % 500 = 300 and fails
			// unless the value is exactly 250.
			if (System.Convert.ToInt64(timp014processingdelay_delay_value * 1000m) < System.Convert.ToInt64(0.000m) || System.Convert.ToInt64(timp014processingdelay_delay_value * 1000m) > System.Convert.ToInt64(250000.000m))
			{
				result = false;
			}
			else if (System.Convert.ToInt64(timp014processingdelay_delay_value * 1000m) % System.Convert.ToInt64(500.000m) != 0 && timp014processingdelay_delay_value != 250.000m)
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
			// Allows empty text, with a limit of 255 characters.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				return false;
			}
			return true;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Sequential packed layout with one byte packing, holding every value the properties
		/// expose.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014ProcessingDELAY
		{
			public byte TIMP014ProcessingDELAY_DELAY_ENABLE;

			public decimal TIMP014ProcessingDELAY_DELAY_VALUE;

			public uint ID;

			public string RmrLabel;

			public string RmrType;
		}
	}
}
