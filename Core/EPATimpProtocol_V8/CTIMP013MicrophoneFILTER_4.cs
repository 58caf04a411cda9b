/*
 * Holds one microphone filter block: seven device parameters, a numeric ID and two free-text
 * labels, all stored in one private struct and exposed as properties. Every property setter clamps
 * or validates its value before storing it, keeps the old value when the check fails, and then
 * raises PropertyChanged. The rest of the class turns the seven parameters into the text formats
 * built from the static parameter numbers and sizes: config lines, a macro string, and a
 * fixed-width command payload. SetEPACommandPayload parses that payload back in the same field
 * order, and it must stay in step with GetEPACommandPayload and GetEPAPayloadLength.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using C1Packet = PelreTix.C1Packet;

namespace EPATimpProtocol_V8
{
	public class CTIMP013MicrophoneFILTER_4 : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every property; Equals and IsValid read it directly instead of going
		/// through the getters.
		/// </summary>
		private STIMP013MicrophoneFILTER_4 _TIMP013MicrophoneFILTER_4;
		/// <summary>
		/// Starts true, so each setter raises PropertyChanged unless SetSendNotification(false) has
		/// been called first.
		/// </summary>
		protected bool _SendNotification = true;

		public CTIMP013MicrophoneFILTER_4()
		{
			// The struct's strings start as null, and the validators reject null; these
			// assignments make every string non-null even if an override of the virtual
			// SetDefaultValues leaves some of them unset.
			_TIMP013MicrophoneFILTER_4.FILTER_4_FCY = string.Empty;
			_TIMP013MicrophoneFILTER_4.FILTER_4_GAIN = string.Empty;
			_TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE = string.Empty;
			_TIMP013MicrophoneFILTER_4.FILTER_4_SFT = string.Empty;
			_TIMP013MicrophoneFILTER_4.FILTER_4_BW = string.Empty;
			_TIMP013MicrophoneFILTER_4.RmrLabel = string.Empty;
			_TIMP013MicrophoneFILTER_4.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// this() runs first to set the defaults, then SetValues copies each property through its
		/// setter, so each copy raises its own notification.
		/// </summary>
		public CTIMP013MicrophoneFILTER_4(CTIMP013MicrophoneFILTER_4 timp013microphonefilter_4) : this()
		{
			SetValues(timp013microphonefilter_4);
		}

		~CTIMP013MicrophoneFILTER_4()
		{
		}

		/// <summary>
		/// Range 0 to 11. A larger value is clamped rather than rejected: setting 15 stores 11.
		/// </summary>
		public byte FILTER_4_TYPE
		{
			get
			{
				return _TIMP013MicrophoneFILTER_4.FILTER_4_TYPE;
			}
			set
			{
				if (value != _TIMP013MicrophoneFILTER_4.FILTER_4_TYPE)
				{
					byte filter_4_type = value;
					if (filter_4_type > 11)
						filter_4_type = 11;
					if (filter_4_type < 0)
						filter_4_type = 0;
					if (IsValidFILTER_4_TYPE(filter_4_type))
					{
						_TIMP013MicrophoneFILTER_4.FILTER_4_TYPE = filter_4_type;
					}
				}
				// The notification fires even when the value is unchanged or was rejected, so
				// listeners cannot treat it as proof of a change.
				if (_SendNotification)
					OnPropertyChanged ("FILTER_4_TYPE");
			}
		}

		/// <summary>
		/// A string longer than 10 characters, or null, is ignored and the old value is kept; it is
		/// not truncated. For example, an 11-character value leaves FCY as it was.
		/// </summary>
		public String FILTER_4_FCY
		{
			get
			{
				return _TIMP013MicrophoneFILTER_4.FILTER_4_FCY;
			}
			set
			{
				if (value != _TIMP013MicrophoneFILTER_4.FILTER_4_FCY)
				{
					String filter_4_fcy = value;
					if (IsValidFILTER_4_FCY(filter_4_fcy))
					{
						_TIMP013MicrophoneFILTER_4.FILTER_4_FCY = filter_4_fcy;
					}
				}
				if (_SendNotification)
					OnPropertyChanged ("FILTER_4_FCY");
			}
		}

		/// <summary>
		/// Up to 7 characters, non-null; the empty string is accepted.
		/// </summary>
		public String FILTER_4_GAIN
		{
			get
			{
				return _TIMP013MicrophoneFILTER_4.FILTER_4_GAIN;
			}
			set
			{
				if (value != _TIMP013MicrophoneFILTER_4.FILTER_4_GAIN)
				{
					String filter_4_gain = value;
					if (IsValidFILTER_4_GAIN(filter_4_gain))
					{
						_TIMP013MicrophoneFILTER_4.FILTER_4_GAIN = filter_4_gain;
					}
				}
				if (_SendNotification)
					OnPropertyChanged ("FILTER_4_GAIN");
			}
		}

		/// <summary>
		/// Up to 7 characters, non-null; the empty string is accepted.
		/// </summary>
		public String FILTER_4_SLOPE
		{
			get
			{
				return _TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE;
			}
			set
			{
				if (value != _TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE)
				{
					String filter_4_slope = value;
					if (IsValidFILTER_4_SLOPE(filter_4_slope))
					{
						_TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE = filter_4_slope;
					}
				}
				if (_SendNotification)
					OnPropertyChanged ("FILTER_4_SLOPE");
			}
		}

		/// <summary>
		/// Up to 3 characters, non-null; the empty string is accepted.
		/// </summary>
		public String FILTER_4_SFT
		{
			get
			{
				return _TIMP013MicrophoneFILTER_4.FILTER_4_SFT;
			}
			set
			{
				if (value != _TIMP013MicrophoneFILTER_4.FILTER_4_SFT)
				{
					String filter_4_sft = value;
					if (IsValidFILTER_4_SFT(filter_4_sft))
					{
						_TIMP013MicrophoneFILTER_4.FILTER_4_SFT = filter_4_sft;
					}
				}
				if (_SendNotification)
					OnPropertyChanged ("FILTER_4_SFT");
			}
		}

		/// <summary>
		/// Up to 7 characters, non-null; the empty string is accepted.
		/// </summary>
		public String FILTER_4_BW
		{
			get
			{
				return _TIMP013MicrophoneFILTER_4.FILTER_4_BW;
			}
			set
			{
				if (value != _TIMP013MicrophoneFILTER_4.FILTER_4_BW)
				{
					String filter_4_bw = value;
					if (IsValidFILTER_4_BW(filter_4_bw))
					{
						_TIMP013MicrophoneFILTER_4.FILTER_4_BW = filter_4_bw;
					}
				}
				if (_SendNotification)
					OnPropertyChanged ("FILTER_4_BW");
			}
		}

		/// <summary>
		/// Range 0 to 2, clamped like FILTER_4_TYPE: setting 5 stores 2.
		/// </summary>
		public byte FILTER_4_ENABLE
		{
			get
			{
				return _TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE;
			}
			set
			{
				if (value != _TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE)
				{
					byte filter_4_enable = value;
					if (filter_4_enable > 2)
						filter_4_enable = 2;
					if (filter_4_enable < 0)
						filter_4_enable = 0;
					if (IsValidFILTER_4_ENABLE(filter_4_enable))
					{
						_TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE = filter_4_enable;
					}
				}
				if (_SendNotification)
					OnPropertyChanged ("FILTER_4_ENABLE");
			}
		}

		/// <summary>
		/// Clamped to at most 0xFFFFFF00, so 0xFFFFFFFF is stored as 0xFFFFFF00. ID goes into
		/// config prefixes but not into the command payload.
		/// </summary>
		public UInt32 ID
		{
			get
			{
				return _TIMP013MicrophoneFILTER_4.ID;
			}
			set
			{
				if (value != _TIMP013MicrophoneFILTER_4.ID)
				{
					UInt32 id = value;
					if (id > 0xFFFFFF00)
						id = 0xFFFFFF00;
					if (id < 0)
						id = 0;
					if (IsValidID(id))
					{
						_TIMP013MicrophoneFILTER_4.ID = id;
					}
				}
				if (_SendNotification)
					OnPropertyChanged ("ID");
			}
		}

		/// <summary>
		/// Up to 255 characters, non-null. This label is not part of any payload, config or macro
		/// string here, but it takes part in Equals.
		/// </summary>
		public String RmrLabel
		{
			get
			{
				return _TIMP013MicrophoneFILTER_4.RmrLabel;
			}
			set
			{
				if (value != _TIMP013MicrophoneFILTER_4.RmrLabel)
				{
					String rmrlabel = value;
					if (IsValidRmrLabel(rmrlabel))
					{
						_TIMP013MicrophoneFILTER_4.RmrLabel = rmrlabel;
					}
				}
				if (_SendNotification)
					OnPropertyChanged ("RmrLabel");
			}
		}

		public String RmrType
		{
			get
			{
				return _TIMP013MicrophoneFILTER_4.RmrType;
			}
			set
			{
				if (value != _TIMP013MicrophoneFILTER_4.RmrType)
				{
					String rmrtype = value;
					if (IsValidRmrType(rmrtype))
					{
						_TIMP013MicrophoneFILTER_4.RmrType = rmrtype;
					}
				}
				if (_SendNotification)
					OnPropertyChanged ("RmrType");
			}
		}


		/// <summary>
		/// The parameter numbers 1 to 7 are the same numbers written by GetEPAConfigString and
		/// matched in GetEPAMacroString. The MaxParameterSize values set the field widths in the
		/// command payload.
		/// </summary>
		public static UInt32 FILTER_4_TYPE_ParameterNumber { get { return 0x00000001; } }
		public static UInt32 FILTER_4_TYPE_MaxParameterSize { get { return 0x00000003; } }
		public static UInt32 FILTER_4_TYPE_PropertyID { get { return 0x00000036; } }

		public static UInt32 FILTER_4_FCY_ParameterNumber { get { return 0x00000002; } }
		public static UInt32 FILTER_4_FCY_MaxParameterSize { get { return 0x0000000A; } }
		public static UInt32 FILTER_4_FCY_PropertyID { get { return 0x00000037; } }

		public static UInt32 FILTER_4_GAIN_ParameterNumber { get { return 0x00000003; } }
		public static UInt32 FILTER_4_GAIN_MaxParameterSize { get { return 0x00000007; } }
		public static UInt32 FILTER_4_GAIN_PropertyID { get { return 0x00000038; } }

		public static UInt32 FILTER_4_SLOPE_ParameterNumber { get { return 0x00000004; } }
		public static UInt32 FILTER_4_SLOPE_MaxParameterSize { get { return 0x00000007; } }
		public static UInt32 FILTER_4_SLOPE_PropertyID { get { return 0x00000039; } }

		public static UInt32 FILTER_4_SFT_ParameterNumber { get { return 0x00000005; } }
		public static UInt32 FILTER_4_SFT_MaxParameterSize { get { return 0x00000003; } }
		public static UInt32 FILTER_4_SFT_PropertyID { get { return 0x0000003A; } }

		public static UInt32 FILTER_4_BW_ParameterNumber { get { return 0x00000006; } }
		public static UInt32 FILTER_4_BW_MaxParameterSize { get { return 0x00000007; } }
		public static UInt32 FILTER_4_BW_PropertyID { get { return 0x0000003B; } }

		public static UInt32 FILTER_4_ENABLE_ParameterNumber { get { return 0x00000007; } }
		public static UInt32 FILTER_4_ENABLE_MaxParameterSize { get { return 0x00000006; } }
		public static UInt32 FILTER_4_ENABLE_PropertyID { get { return 0x0000003C; } }

		/// <summary>
		/// ID, RmrLabel and RmrType have size 0, so they add nothing to the payload length.
		/// </summary>
		public static UInt32 ID_ParameterNumber { get { return 0x00000000; } }
		public static UInt32 ID_MaxParameterSize { get { return 0x00000000; } }
		public static UInt32 ID_PropertyID { get { return 0x00001568; } }

		public static UInt32 RmrLabel_ParameterNumber { get { return 0x00000000; } }
		public static UInt32 RmrLabel_MaxParameterSize { get { return 0x00000000; } }
		public static UInt32 RmrLabel_PropertyID { get { return 0x00010002; } }

		public static UInt32 RmrType_ParameterNumber { get { return 0x00000000; } }
		public static UInt32 RmrType_MaxParameterSize { get { return 0x00000000; } }
		public static UInt32 RmrType_PropertyID { get { return 0x00010003; } }

		/// <summary>
		/// Assigns through the setters, so listeners receive one notification per property unless
		/// notifications are switched off.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_4_TYPE = 0;
			FILTER_4_FCY = "";
			FILTER_4_GAIN = "";
			FILTER_4_SLOPE = "";
			FILTER_4_SFT = "";
			FILTER_4_BW = "";
			FILTER_4_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Goes through the setters, so the source's values are validated again. The argument must
		/// not be null, because its properties are read without a check.
		/// </summary>
		public void SetValues(CTIMP013MicrophoneFILTER_4 timp013microphonefilter_4)
		{
			FILTER_4_TYPE = timp013microphonefilter_4.FILTER_4_TYPE;
			FILTER_4_FCY = timp013microphonefilter_4.FILTER_4_FCY;
			FILTER_4_GAIN = timp013microphonefilter_4.FILTER_4_GAIN;
			FILTER_4_SLOPE = timp013microphonefilter_4.FILTER_4_SLOPE;
			FILTER_4_SFT = timp013microphonefilter_4.FILTER_4_SFT;
			FILTER_4_BW = timp013microphonefilter_4.FILTER_4_BW;
			FILTER_4_ENABLE = timp013microphonefilter_4.FILTER_4_ENABLE;
			ID = timp013microphonefilter_4.ID;
			RmrLabel = timp013microphonefilter_4.RmrLabel;
			RmrType = timp013microphonefilter_4.RmrType;
		}

		/// <summary>
		/// Compares all ten stored fields, labels included. Strings are compared by value with ==,
		/// which also handles null. A null or a different type gives false.
		/// </summary>
		public override bool Equals(Object other)
		{
			return ((other is CTIMP013MicrophoneFILTER_4) &&
			        (_TIMP013MicrophoneFILTER_4.FILTER_4_TYPE == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_TYPE) && 
			        (_TIMP013MicrophoneFILTER_4.FILTER_4_FCY == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_FCY) && 
			        (_TIMP013MicrophoneFILTER_4.FILTER_4_GAIN == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_GAIN) && 
			        (_TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE) && 
			        (_TIMP013MicrophoneFILTER_4.FILTER_4_SFT == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_SFT) && 
			        (_TIMP013MicrophoneFILTER_4.FILTER_4_BW == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_BW) && 
			        (_TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE) && 
			        (_TIMP013MicrophoneFILTER_4.ID == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.ID) && 
			        (_TIMP013MicrophoneFILTER_4.RmrLabel == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.RmrLabel) && 
			        (_TIMP013MicrophoneFILTER_4.RmrType == ((CTIMP013MicrophoneFILTER_4)other)._TIMP013MicrophoneFILTER_4.RmrType));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Each stored field is checked again with the same rule its setter used before storing.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidFILTER_4_TYPE(_TIMP013MicrophoneFILTER_4.FILTER_4_TYPE) &&
			IsValidFILTER_4_FCY(_TIMP013MicrophoneFILTER_4.FILTER_4_FCY) &&
			IsValidFILTER_4_GAIN(_TIMP013MicrophoneFILTER_4.FILTER_4_GAIN) &&
			IsValidFILTER_4_SLOPE(_TIMP013MicrophoneFILTER_4.FILTER_4_SLOPE) &&
			IsValidFILTER_4_SFT(_TIMP013MicrophoneFILTER_4.FILTER_4_SFT) &&
			IsValidFILTER_4_BW(_TIMP013MicrophoneFILTER_4.FILTER_4_BW) &&
			IsValidFILTER_4_ENABLE(_TIMP013MicrophoneFILTER_4.FILTER_4_ENABLE) &&
			IsValidID(_TIMP013MicrophoneFILTER_4.ID) &&
			IsValidRmrLabel(_TIMP013MicrophoneFILTER_4.RmrLabel) &&
			IsValidRmrType(_TIMP013MicrophoneFILTER_4.RmrType);
		}

		/// <summary>
		/// With ID 5, the prefix is "10,5," and the first appended line reads
		/// "10,5,10,1,&lt;type&gt;".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (UInt16)10, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends seven CRLF-terminated lines to configString without clearing it. Each line is
		/// the prefix, sub-block 10, the parameter number, then the value.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, 1, FILTER_4_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, 2, FILTER_4_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, 3, FILTER_4_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, 4, FILTER_4_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, 5, FILTER_4_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, 6, FILTER_4_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)10, 7, FILTER_4_ENABLE);
		}

		/// <summary>
		/// Overwrites configString rather than appending to it; ID 5 gives "10,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (UInt16)10, this.ID);
		}

		/// <summary>
		/// macrostring is cleared first, and it stays empty unless subBlockNumber is 10 and
		/// parameterNumber is 1 to 7. For example, prefix "P", sub-block 10, parameter 2 and FCY
		/// "1000" give "P,1000".
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string payload = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 10)
			{
				switch (parameterNumber)
				{
					case 0x00000001:
					macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE);
					break;
					case 0x00000002:
					macrostring = string.Format("{0},{1}", prefix, FILTER_4_FCY);
					break;
					case 0x00000003:
					macrostring = string.Format("{0},{1}", prefix, FILTER_4_GAIN);
					break;
					case 0x00000004:
					macrostring = string.Format("{0},{1}", prefix, FILTER_4_SLOPE);
					break;
					case 0x00000005:
					macrostring = string.Format("{0},{1}", prefix, FILTER_4_SFT);
					break;
					case 0x00000006:
					macrostring = string.Format("{0},{1}", prefix, FILTER_4_BW);
					break;
					case 0x00000007:
					macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE);
					break;
				}
			}
		}

		/// <summary>
		/// 3+10+7+7+3+7+6+0 = 43. This is the total width written by GetEPACommandPayload, which
		/// has no ID field.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 length = FILTER_4_TYPE_MaxParameterSize + 
			FILTER_4_FCY_MaxParameterSize + 
			FILTER_4_GAIN_MaxParameterSize + 
			FILTER_4_SLOPE_MaxParameterSize + 
			FILTER_4_SFT_MaxParameterSize + 
			FILTER_4_BW_MaxParameterSize + 
			FILTER_4_ENABLE_MaxParameterSize + 
			ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// The two byte fields are formatted to a width here. The strings are padded with NUL
		/// characters to their full widths (FCY 10, GAIN 7, SLOPE 7, SFT 3, BW 7), which
		/// SetEPACommandPayload trims when reading back.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
			payload += FILTER_4_FCY.PadRight((int)FILTER_4_FCY_MaxParameterSize, '\0');
			payload += FILTER_4_GAIN.PadRight((int)FILTER_4_GAIN_MaxParameterSize, '\0');
			payload += FILTER_4_SLOPE.PadRight((int)FILTER_4_SLOPE_MaxParameterSize, '\0');
			payload += FILTER_4_SFT.PadRight((int)FILTER_4_SFT_MaxParameterSize, '\0');
			payload += FILTER_4_BW.PadRight((int)FILTER_4_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads the fields in the order GetEPACommandPayload writes them. Substring throws
		/// ArgumentOutOfRangeException if payload is shorter than a field's end.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int offset = 0;
			// offset is passed by reference to the numeric reads, while the string fields below
			// move it forward themselves. Convert.ToByte throws if the parsed number does not fit
			// in a byte, and values from 12 to 255 are then clamped to 11 by the setter.
			FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_4_TYPE_MaxParameterSize));
			// Trim('\0') strips NUL padding from both ends. The result goes through the setter, so
			// it is validated and raises a notification.
			FILTER_4_FCY = payload.Substring(offset, (int)FILTER_4_FCY_MaxParameterSize).Trim('\0');
			offset += (int)FILTER_4_FCY_MaxParameterSize;
			FILTER_4_GAIN = payload.Substring(offset, (int)FILTER_4_GAIN_MaxParameterSize).Trim('\0');
			offset += (int)FILTER_4_GAIN_MaxParameterSize;
			FILTER_4_SLOPE = payload.Substring(offset, (int)FILTER_4_SLOPE_MaxParameterSize).Trim('\0');
			offset += (int)FILTER_4_SLOPE_MaxParameterSize;
			FILTER_4_SFT = payload.Substring(offset, (int)FILTER_4_SFT_MaxParameterSize).Trim('\0');
			offset += (int)FILTER_4_SFT_MaxParameterSize;
			FILTER_4_BW = payload.Substring(offset, (int)FILTER_4_BW_MaxParameterSize).Trim('\0');
			offset += (int)FILTER_4_BW_MaxParameterSize;
			FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FILTER_4_ENABLE_MaxParameterSize));
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Turning this off lets a caller make many property changes without raising events; both
		/// the setters and OnPropertyChanged check the flag.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Raises the event only when a handler is attached and notifications are on.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		/// <summary>
		/// Each instance starts with its own empty lists.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Accepts 0 to 11.
		/// </summary>
		protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
		{
			Boolean valid = true;
			if (filter_4_type < 0 || filter_4_type > 11)
			{
				valid = false;
			}
			else
			if (filter_4_type % 1 != 0 && filter_4_type != 11)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Rejects null and strings longer than 10 characters; the empty string passes.
		/// </summary>
		protected bool IsValidFILTER_4_FCY(string filter_4_fcy)
		{
			Boolean valid = true;
			if (filter_4_fcy == null || filter_4_fcy.Length < 0 || filter_4_fcy.Length > 10)
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidFILTER_4_GAIN(string filter_4_gain)
		{
			Boolean valid = true;
			if (filter_4_gain == null || filter_4_gain.Length < 0 || filter_4_gain.Length > 7)
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidFILTER_4_SLOPE(string filter_4_slope)
		{
			Boolean valid = true;
			if (filter_4_slope == null || filter_4_slope.Length < 0 || filter_4_slope.Length > 7)
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidFILTER_4_SFT(string filter_4_sft)
		{
			Boolean valid = true;
			if (filter_4_sft == null || filter_4_sft.Length < 0 || filter_4_sft.Length > 3)
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidFILTER_4_BW(string filter_4_bw)
		{
			Boolean valid = true;
			if (filter_4_bw == null || filter_4_bw.Length < 0 || filter_4_bw.Length > 7)
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Accepts 0 to 2.
		/// </summary>
		protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
		{
			Boolean valid = true;
			if (filter_4_enable < 0 || filter_4_enable > 2)
			{
				valid = false;
			}
			else
			if (filter_4_enable % 1 != 0 && filter_4_enable != 2)
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Accepts 0 to 0xFFFFFF00.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			Boolean valid = true;
			if (id < 0 || id > 0xFFFFFF00)
			{
				valid = false;
			}
			else
			if (id % 1 != 0 && id != 0xFFFFFF00)
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Rejects null and strings longer than 255 characters; the empty string passes.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			Boolean valid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Rejects null and strings longer than 255 characters; the empty string passes.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			Boolean valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Holds the raw values. A new struct has null strings and zero numbers until the
		/// constructor sets them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct STIMP013MicrophoneFILTER_4
		{
			public byte FILTER_4_TYPE;
			public String FILTER_4_FCY;
			public String FILTER_4_GAIN;
			public String FILTER_4_SLOPE;
			public String FILTER_4_SFT;
			public String FILTER_4_BW;
			public byte FILTER_4_ENABLE;
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		}
	}
}
