/*
 * Holds a set of mic-level values (gain, mute, maximum and minimum gain, a label, an ID and two
 * free-text fields) as a bindable object that raises PropertyChanged. Each property setter clamps
 * numeric input, runs the matching IsValid check, and silently keeps the old value when the check
 * fails. The same values are turned into text in several shapes: config lines keyed by sub-block 1
 * and parameter numbers 1, 2, 5, 6 and 7, a single macro value, and a fixed-width command payload
 * that SetEPACommandPayload reads back in the same field order. SetSendNotification turns change
 * events off and on for bulk updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP017Beamforming_MicLEVEL : INotifyPropertyChanged
	{
		/// <summary>
		/// All backing values live in this one struct. The properties below read and write its
		/// fields in place through the _TIMP017Beamforming_MicLEVEL field. Equals compares those
		/// fields directly rather than going through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017Beamforming_MicLEVEL
		{
			public Decimal TIMP017Beamforming_MicLEVEL_LEVEL_GAIN;
			public byte TIMP017Beamforming_MicLEVEL_LEVEL_MUTE;
			public Decimal TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
			public Decimal TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
			public string TIMP017Beamforming_MicLEVEL_LEVEL_LABEL;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}

		STIMP017Beamforming_MicLEVEL _TIMP017Beamforming_MicLEVEL = new STIMP017Beamforming_MicLEVEL();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters skip OnPropertyChanged, and OnPropertyChanged also checks this flag
		/// itself, so no event is raised by either route.
		/// </summary>
		protected bool _SendNotification = true;
		
		/// <summary>
		/// The strings are set to empty before SetDefaultValues so none of them is null even if an
		/// overriding SetDefaultValues skips them. Because SetDefaultValues is virtual, an override
		/// runs here before any derived constructor body. No handler can be attached yet, so the
		/// notifications raised by the defaults reach no one.
		/// </summary>
		public CTIMP017Beamforming_MicLEVEL()
		{
			_TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_LABEL = String.Empty;
			_TIMP017Beamforming_MicLEVEL.RmrLabel = String.Empty;
			_TIMP017Beamforming_MicLEVEL.RmrType = String.Empty;

			SetDefaultValues();
		}
		
		/// <summary>
		/// The copy goes through the public setters via SetValues, so the source values are clamped
		/// and validated again. A null source throws NullReferenceException when its first property
		/// is read.
		/// </summary>
		public CTIMP017Beamforming_MicLEVEL(CTIMP017Beamforming_MicLEVEL timp017beamforming_miclevel) : this()
		{
			SetValues(timp017beamforming_miclevel);
		}
		
		~CTIMP017Beamforming_MicLEVEL()
		{
		}

		public decimal TIMP017Beamforming_MicLEVEL_LEVEL_GAIN
		{
			get
			{
				return _TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_GAIN;
			}
			set
			{
				// Only a differing value is processed. The notification below is still raised when
				// the value is unchanged or rejected.
				if (value != _TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_GAIN)
				{
					decimal newValue = value;
					// Clamping happens before validation, so out-of-range input is pulled to the
					// nearest bound rather than refused: 25 becomes 20 and is stored, and -70
					// becomes -65 and is stored. In-range values must still pass the 0.5 step
					// check, so 7.3 is rejected and the previous gain stays.
					if (newValue > 20.000m)
						newValue = 20.000m;
					if (newValue < -65.000m)
						newValue = -65.000m;
					if (IsValidTIMP017Beamforming_MicLEVEL_LEVEL_GAIN(newValue))
					{
						_TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_GAIN = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Beamforming_MicLEVEL_LEVEL_GAIN");
				}
			}
		}
		
		public byte TIMP017Beamforming_MicLEVEL_LEVEL_MUTE
		{
			get
			{
				return _TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MUTE;
			}
			set
			{
				if (value != _TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MUTE)
				{
					byte newValue = value;
					// Mute is capped at 2, so setting 5 stores 2.
					if (newValue > 2)
						newValue = 2;
					if (newValue < 0)
						newValue = 0;
					if (IsValidTIMP017Beamforming_MicLEVEL_LEVEL_MUTE(newValue))
					{
						_TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MUTE = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Beamforming_MicLEVEL_LEVEL_MUTE");
				}
			}
		}
		
		/// <summary>
		/// Uses the same clamp to the range -65 to 20 and the same 0.5 step check as the gain
		/// setter; the minimum gain setter below follows the same rules.
		/// </summary>
		public decimal TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN
		{
			get
			{
				return _TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
			}
			set
			{
				if (value != _TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN)
				{
					decimal newValue = value;
					if (newValue > 20.000m)
						newValue = 20.000m;
					if (newValue < -65.000m)
						newValue = -65.000m;
					if (IsValidTIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN(newValue))
					{
						_TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}
		
		public decimal TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN
		{
			get
			{
				return _TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
			}
			set
			{
				if (value != _TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN)
				{
					decimal newValue = value;
					if (newValue > 20.000m)
						newValue = 20.000m;
					if (newValue < -65.000m)
						newValue = -65.000m;
					if (IsValidTIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN(newValue))
					{
						_TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}
		
		public string TIMP017Beamforming_MicLEVEL_LEVEL_LABEL
		{
			get
			{
				return _TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_LABEL;
			}
			set
			{
				if (value != _TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_LABEL)
				{
					string newValue = value;
					// A null label fails validation and is ignored, leaving the previous text. A
					// label longer than 129 characters is ignored too, which keeps the payload
					// writer's fixed 129-character slot exact.
					if (IsValidTIMP017Beamforming_MicLEVEL_LEVEL_LABEL(newValue))
					{
						_TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_LABEL = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017Beamforming_MicLEVEL_LEVEL_LABEL");
				}
			}
		}
		
		public UInt32 ID
		{
			get
			{
				return _TIMP017Beamforming_MicLEVEL.ID;
			}
			set
			{
				if (value != _TIMP017Beamforming_MicLEVEL.ID)
				{
					UInt32 newValue = value;
					// IDs above 0xFFFFFF00 are stored as 0xFFFFFF00.
					if (newValue > 0xFFFFFF00)
						newValue = 0xFFFFFF00;
					if (newValue < 0x00000000)
						newValue = 0x00000000;
					if (IsValidID(newValue))
					{
						_TIMP017Beamforming_MicLEVEL.ID = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Accepts up to 255 characters; null or longer text is ignored and the old value stays.
		/// RmrType below follows the same rule.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP017Beamforming_MicLEVEL.RmrLabel;
			}
			set
			{
				if (value != _TIMP017Beamforming_MicLEVEL.RmrLabel)
				{
					string newValue = value;
					if (IsValidRmrLabel(newValue))
					{
						_TIMP017Beamforming_MicLEVEL.RmrLabel = newValue;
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
				return _TIMP017Beamforming_MicLEVEL.RmrType;
			}
			set
			{
				if (value != _TIMP017Beamforming_MicLEVEL.RmrType)
				{
					string newValue = value;
					if (IsValidRmrType(newValue))
					{
						_TIMP017Beamforming_MicLEVEL.RmrType = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}		
		/// <summary>
		/// Static metadata for each member: the parameter number used in config and macro strings,
		/// the field width used in the command payload, and a property ID. ID, RmrLabel and RmrType
		/// have parameter number and size 0 and take no part in the payload.
		/// </summary>
		public static UInt32 TIMP017Beamforming_MicLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
		public static UInt32 TIMP017Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 8; } }
		public static UInt32 TIMP017Beamforming_MicLEVEL_LEVEL_GAIN_PropertyID { get { return 1510; } }
		public static UInt32 TIMP017Beamforming_MicLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
		public static UInt32 TIMP017Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }
		public static UInt32 TIMP017Beamforming_MicLEVEL_LEVEL_MUTE_PropertyID { get { return 1511; } }
		public static UInt32 TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }
		public static UInt32 TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
		public static UInt32 TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 1512; } }
		public static UInt32 TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }
		public static UInt32 TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
		public static UInt32 TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 1513; } }
		public static UInt32 TIMP017Beamforming_MicLEVEL_LEVEL_LABEL_ParameterNumber { get { return 7; } }
		public static UInt32 TIMP017Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
		public static UInt32 TIMP017Beamforming_MicLEVEL_LEVEL_LABEL_PropertyID { get { return 1514; } }
		public static UInt32 ID_ParameterNumber { get { return 0; } }
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		public static UInt32 ID_PropertyID { get { return 5480; } }
		public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
		public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
		public static UInt32 RmrType_ParameterNumber { get { return 0; } }
		public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrType_PropertyID { get { return 65539; } }
		
		/// <summary>
		/// Assigns through the setters, so each default is validated and raises a notification when
		/// notifications are enabled. The values 20 and -65 are the same bounds the gain setters
		/// clamp to.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017Beamforming_MicLEVEL_LEVEL_GAIN = 0.0m;
			TIMP017Beamforming_MicLEVEL_LEVEL_MUTE = 0;
			TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN = 20.0m;
			TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN = -65.0m;
			TIMP017Beamforming_MicLEVEL_LEVEL_LABEL = "";
			ID = 0x00000000;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Copies field by field in a fixed order through the setters. Each assignment may raise
		/// its own PropertyChanged unless notifications are off.
		/// </summary>
		public void SetValues(CTIMP017Beamforming_MicLEVEL timp017beamforming_miclevel)
		{
			TIMP017Beamforming_MicLEVEL_LEVEL_GAIN = timp017beamforming_miclevel.TIMP017Beamforming_MicLEVEL_LEVEL_GAIN;
			TIMP017Beamforming_MicLEVEL_LEVEL_MUTE = timp017beamforming_miclevel.TIMP017Beamforming_MicLEVEL_LEVEL_MUTE;
			TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN = timp017beamforming_miclevel.TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
			TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN = timp017beamforming_miclevel.TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
			TIMP017Beamforming_MicLEVEL_LEVEL_LABEL = timp017beamforming_miclevel.TIMP017Beamforming_MicLEVEL_LEVEL_LABEL;
			ID = timp017beamforming_miclevel.ID;
			RmrLabel = timp017beamforming_miclevel.RmrLabel;
			RmrType = timp017beamforming_miclevel.RmrType;
		}

		/// <summary>
		/// Returns true only when the other object is this class or a derived one and all eight
		/// backing fields match. Strings compare by content and decimals by value, so 20.0m and
		/// 20.000m count as equal.
		/// </summary>
		public override bool Equals(object other) 
		{
			return other is CTIMP017Beamforming_MicLEVEL && _TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_GAIN == ((CTIMP017Beamforming_MicLEVEL)other)._TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_GAIN && _TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MUTE == ((CTIMP017Beamforming_MicLEVEL)other)._TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MUTE && _TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN == ((CTIMP017Beamforming_MicLEVEL)other)._TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN && _TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN == ((CTIMP017Beamforming_MicLEVEL)other)._TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN && _TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_LABEL == ((CTIMP017Beamforming_MicLEVEL)other)._TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_LABEL && _TIMP017Beamforming_MicLEVEL.ID == ((CTIMP017Beamforming_MicLEVEL)other)._TIMP017Beamforming_MicLEVEL.ID && _TIMP017Beamforming_MicLEVEL.RmrLabel == ((CTIMP017Beamforming_MicLEVEL)other)._TIMP017Beamforming_MicLEVEL.RmrLabel && _TIMP017Beamforming_MicLEVEL.RmrType == ((CTIMP017Beamforming_MicLEVEL)other)._TIMP017Beamforming_MicLEVEL.RmrType;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidTIMP017Beamforming_MicLEVEL_LEVEL_GAIN(_TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_GAIN) ||
				IsValidTIMP017Beamforming_MicLEVEL_LEVEL_MUTE(_TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MUTE) ||
				IsValidTIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN(_TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN) ||
				IsValidTIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN(_TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN) ||
				IsValidTIMP017Beamforming_MicLEVEL_LEVEL_LABEL(_TIMP017Beamforming_MicLEVEL.TIMP017Beamforming_MicLEVEL_LEVEL_LABEL) ||
				IsValidID(_TIMP017Beamforming_MicLEVEL.ID) ||
				IsValidRmrLabel(_TIMP017Beamforming_MicLEVEL.RmrLabel) ||
				IsValidRmrType(_TIMP017Beamforming_MicLEVEL.RmrType);
		}
		
		/// <summary>
		/// Builds the prefix "1,&lt;ID&gt;," and delegates. With ID 5 and gain -3.5, the first line
		/// appended is "1,5,1,1,-3.5" followed by CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			var configBeginning = string.Format("{0},{1},", (UInt16)1, ID);
			
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends rather than replaces, writing one line per payload member. Each line holds the
		/// given prefix, sub-block 1, the member's parameter number and its value. Decimals use the
		/// current culture because no format provider is given. ID, RmrLabel and RmrType are not
		/// written here.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, TIMP017Beamforming_MicLEVEL_LEVEL_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, TIMP017Beamforming_MicLEVEL_LEVEL_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)5, TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)6, TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)7, TIMP017Beamforming_MicLEVEL_LEVEL_LABEL);
		}
		
		/// <summary>
		/// Overwrites the string rather than appending, giving "1,&lt;ID&gt;", for example "1,5"
		/// for ID 5.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (UInt16)1, ID);
		}
		
		/// <summary>
		/// The output is reset first, so an unknown sub-block or parameter yields an empty string.
		/// A match yields "prefix,value": prefix "M" with parameter 2 and mute 1 gives "M,1".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			if (subBlockNumber == 1)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicLEVEL_LEVEL_GAIN);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicLEVEL_LEVEL_MUTE);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicLEVEL_LEVEL_LABEL);
						break;
				}
			}
		}

		/// <summary>
		/// Sums the fixed widths, 8 + 3 + 6 + 6 + 129 + 0 = 152, and returns that as the text
		/// "152".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 length = TIMP017Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP017Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP017Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}
		
		/// <summary>
		/// Appends the four numeric fields in parameter order 1, 2, 5, 6 using
		/// C1Packet.ConvertNumberToString, passing each field's width and current text length, then
		/// the label. This order must match the one SetEPACommandPayload reads.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicLEVEL_LEVEL_GAIN, TIMP017Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017Beamforming_MicLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicLEVEL_LEVEL_MUTE, TIMP017Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017Beamforming_MicLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN, TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN, TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// The label is padded with '\0' to 129 characters. Since the setter refuses longer
			// labels, the label always fills exactly 129.
			payload += TIMP017Beamforming_MicLEVEL_LEVEL_LABEL.PadRight((int)TIMP017Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}
		
		/// <summary>
		/// Reads fields in the same order GetEPACommandPayload writes them, sharing one cursor so
		/// each read starts where the previous one ended.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int place = 0;
			
			// place is passed by reference so the helper can move it past each field it reads.
			// Each result goes through a setter and is clamped and validated like any other input.
			TIMP017Beamforming_MicLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref place, TIMP017Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize);
			TIMP017Beamforming_MicLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref place, TIMP017Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref place, TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref place, TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// Takes exactly 129 characters and strips '\0' from both ends. Substring throws
			// ArgumentOutOfRangeException if fewer than 129 characters remain after the numeric
			// fields.
			TIMP017Beamforming_MicLEVEL_LEVEL_LABEL = payload.Substring(place, 129).Trim('\0');
			place += 129;
		}
		
		/// <summary>
		/// Called with no argument, it re-enables notifications. Turning them off before SetValues
		/// or SetEPACommandPayload avoids one event per field.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Scales by 1000 and converts to Int64, so the value must lie between -65 and 20 and be a
		/// whole multiple of 0.5, with 20 accepted explicitly. For example, -12.5 gives -12500,
		/// which divides by 500, so it passes; 3.25 gives 3250, leaving remainder 250, so it fails.
		/// The maximum and minimum gain checks below use the same rule.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicLEVEL_LEVEL_GAIN(decimal timp017beamforming_miclevel_level_gain)
		{
			// Check constraints for TIMP017Beamforming_MicLEVEL_LEVEL_GAIN Member
			bool valid = true;
			
			if (Convert.ToInt64(timp017beamforming_miclevel_level_gain * 1000) < Convert.ToInt64(-65000) || Convert.ToInt64(timp017beamforming_miclevel_level_gain * 1000) > Convert.ToInt64(20000))
			{
				valid = false;
			}
			else if (Convert.ToInt64(timp017beamforming_miclevel_level_gain * 1000) % Convert.ToInt64(500) != 0  && timp017beamforming_miclevel_level_gain != 20.000m)
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Accepts 0, 1 and 2.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicLEVEL_LEVEL_MUTE(byte timp017beamforming_miclevel_level_mute)
		{
			// Check constraints for TIMP017Beamforming_MicLEVEL_LEVEL_MUTE Member
			bool valid = true;
			
			if (timp017beamforming_miclevel_level_mute < 0 || timp017beamforming_miclevel_level_mute > 2)
			{
				valid = false;
			}
			else if (timp017beamforming_miclevel_level_mute % 1 != 0 && timp017beamforming_miclevel_level_mute != 2)
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidTIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN(decimal timp017beamforming_miclevel_level_max_gain)
		{
			// Check constraints for TIMP017Beamforming_MicLEVEL_LEVEL_MAX_GAIN Member
			bool valid = true;
			
			if (Convert.ToInt64(timp017beamforming_miclevel_level_max_gain * 1000) < Convert.ToInt64(-65000) || Convert.ToInt64(timp017beamforming_miclevel_level_max_gain * 1000) > Convert.ToInt64(20000))
			{
				valid = false;
			}
			else if (Convert.ToInt64(timp017beamforming_miclevel_level_max_gain * 1000) % Convert.ToInt64(500) != 0  && timp017beamforming_miclevel_level_max_gain != 20.000m)
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidTIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN(decimal timp017beamforming_miclevel_level_min_gain)
		{
			// Check constraints for TIMP017Beamforming_MicLEVEL_LEVEL_MIN_GAIN Member
			bool valid = true;
			
			if (Convert.ToInt64(timp017beamforming_miclevel_level_min_gain * 1000) < Convert.ToInt64(-65000) || Convert.ToInt64(timp017beamforming_miclevel_level_min_gain * 1000) > Convert.ToInt64(20000))
			{
				valid = false;
			}
			else if (Convert.ToInt64(timp017beamforming_miclevel_level_min_gain * 1000) % Convert.ToInt64(500) != 0  && timp017beamforming_miclevel_level_min_gain != 20.000m)
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Rejects null and anything over 129 characters; the empty string passes.
		/// </summary>
		protected bool IsValidTIMP017Beamforming_MicLEVEL_LEVEL_LABEL(string timp017beamforming_miclevel_level_label)
		{
			// Check constraints for TIMP017Beamforming_MicLEVEL_LEVEL_LABEL Member
			bool valid = true;
			
			if (timp017beamforming_miclevel_level_label == null || timp017beamforming_miclevel_level_label.Length < 0 || timp017beamforming_miclevel_level_label.Length > 129)
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Accepts any value up to 0xFFFFFF00.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			// Check constraints for ID Member
			bool valid = true;
			
			if (id < 0x00000000 || id > 0xFFFFFF00)
			{
				valid = false;
			}
			else if (id % 1 != 0 && id != 0xFFFFFF00)
			{
				valid = false;
			}
			
			return valid;
		}
		
		/// <summary>
		/// Rejects null and anything over 255 characters; the empty string passes, and RmrType
		/// below uses the same rule.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			// Check constraints for RmrLabel Member
			bool valid = true;
			
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			
			return valid;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			// Check constraints for RmrType Member
			bool valid = true;
			
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			
			return valid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The handler is copied to a local before the null check, so an unsubscribe on another
		/// thread between the check and the call cannot cause a null invocation. The event carries
		/// only the property name.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			var handler = PropertyChanged;
			if (handler != null && (_SendNotification))
			{
				handler(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
