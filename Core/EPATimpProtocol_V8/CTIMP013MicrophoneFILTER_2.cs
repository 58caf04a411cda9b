/*
 * Holds one filter's seven parameters plus an ID and two label strings, and turns them into and
 * back from the text forms built by the GetEPA methods. Every value lives in one private struct,
 * and every write after construction goes through the property setters, including those from
 * SetDefaultValues, SetValues and SetEPACommandPayload. The setters clamp numbers, drop input
 * their validator rejects, and then raise PropertyChanged unless notifications are switched off.
 * Outgoing text comes in three kinds: CSV config lines keyed by sub-block 8 and the ID,
 * one-parameter macro strings, and a fixed-width payload whose field widths are the static
 * MaxParameterSize values. SetEPACommandPayload reads that payload back in the same field order.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	//40 Parameter Decimal Number FILTER_2_TYPE
	//41 Parameter String FILTER_2_FCY
	//42 Parameter String FILTER_2_GAIN
	//43 Parameter String FILTER_2_SLOPE
	//44 Parameter String FILTER_2_SFT
	//45 Parameter String FILTER_2_BW
	//46 Parameter Decimal Number FILTER_2_ENABLE
	// Property Decimal Number 5480 (1357)ID
	// Property String 65538 (1002)RmrLabel
	// Property String 65539 (1003)RmrType

	public class CTIMP013MicrophoneFILTER_2 : System.ComponentModel.INotifyPropertyChanged
	{
		// Member Variables
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct STIMP013MicrophoneFILTER_2
		{
			/// <summary>
			/// Backing storage for all ten values; the class reads and writes these fields only
			/// through the single instance below, and Equals compares them field by field.
			/// </summary>
			public byte FILTER_2_TYPE;
			public String FILTER_2_FCY;
			public String FILTER_2_GAIN;
			public String FILTER_2_SLOPE;
			public String FILTER_2_SFT;
			public String FILTER_2_BW;
			public byte FILTER_2_ENABLE;
			public uint ID;
			public String RmrLabel;
			public String RmrType;
		};

		/// <summary>
		/// Being a struct field, this holds the values inline; each object has its own copy, and no
		/// other object shares it.
		/// </summary>
		STIMP013MicrophoneFILTER_2 _TIMP013MicrophoneFILTER_2;
		protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
		protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
		/// <summary>
		/// Checked both in every setter and again in OnPropertyChanged, so turning it off silences
		/// every event this class raises.
		/// </summary>
		protected bool _SendNotification = true;	// Used to suppress all PropertyChangedNotifications that occur during the finalization of a new object state

		// Member Functions

		// Constructors
		public CTIMP013MicrophoneFILTER_2() : base()
		{
			// Fields are set directly first so the struct holds non-null strings before any setter
			// runs; the defaults then applied by SetDefaultValues equal these values, so the
			// setters see no change.
			_TIMP013MicrophoneFILTER_2.FILTER_2_TYPE	= 0;
			_TIMP013MicrophoneFILTER_2.FILTER_2_FCY	= String.Empty;
			_TIMP013MicrophoneFILTER_2.FILTER_2_GAIN	= String.Empty;
			_TIMP013MicrophoneFILTER_2.FILTER_2_SLOPE	= String.Empty;
			_TIMP013MicrophoneFILTER_2.FILTER_2_SFT	= String.Empty;
			_TIMP013MicrophoneFILTER_2.FILTER_2_BW	= String.Empty;
			_TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE	= 0;
			_TIMP013MicrophoneFILTER_2.ID	= 0;
			_TIMP013MicrophoneFILTER_2.RmrLabel	= String.Empty;
			_TIMP013MicrophoneFILTER_2.RmrType	= String.Empty;

			// SetDefaultValues is virtual, so a derived override runs here, before the derived
			// constructor's own body; no handler can be attached yet, so no event fires.
			SetDefaultValues();
		}

		// Constructor with supplied parameters
		public CTIMP013MicrophoneFILTER_2(CTIMP013MicrophoneFILTER_2 timp013microphonefilter_2)
			: this()
		{
			// Copies through the setters after defaults are in place; passing null throws
			// NullReferenceException inside SetValues.
			SetValues(timp013microphonefilter_2);
		}


		// Destructor
		~CTIMP013MicrophoneFILTER_2()
		{
		}


		// Public accessors for our member variables.

		public byte FILTER_2_TYPE
		{
			get { return _TIMP013MicrophoneFILTER_2.FILTER_2_TYPE; }
			set 
			{
				// The store is only attempted when the value differs, but the notification below
				// fires either way, even when the value is unchanged or rejected.
				if (value != _TIMP013MicrophoneFILTER_2.FILTER_2_TYPE)
				{
					byte temp_Value = value;

					// Clamps to the top of the 0..11 range, e.g. 200 is stored as 11 rather than
					// rejected.
					if (temp_Value > 11)
					{
						temp_Value = 11;
					}

					if (temp_Value < 0)
					{
						temp_Value = 0;
					}

					// After clamping, every byte lands in 0..11, so this check accepts every value
					// that reaches it.
					if (IsValidFILTER_2_TYPE(temp_Value))
					{
						_TIMP013MicrophoneFILTER_2.FILTER_2_TYPE = temp_Value;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FILTER_2_TYPE");
				}
			}
		}

		public string FILTER_2_FCY
		{
			get { return _TIMP013MicrophoneFILTER_2.FILTER_2_FCY; }
			set 
			{
				if (value != _TIMP013MicrophoneFILTER_2.FILTER_2_FCY)
				{
					String temp_Value = value;
					// Null or a string longer than 10 characters is rejected and the old value
					// kept, with no error to the caller; an empty string is accepted.
					if (IsValidFILTER_2_FCY(temp_Value))
					{
						_TIMP013MicrophoneFILTER_2.FILTER_2_FCY = temp_Value;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FILTER_2_FCY");
				}
			}
		}

		public string FILTER_2_GAIN
		{
			get { return _TIMP013MicrophoneFILTER_2.FILTER_2_GAIN; }
			set 
			{
				if (value != _TIMP013MicrophoneFILTER_2.FILTER_2_GAIN)
				{
					String temp_Value = value;
					if (IsValidFILTER_2_GAIN(temp_Value))
					{
						_TIMP013MicrophoneFILTER_2.FILTER_2_GAIN = temp_Value;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FILTER_2_GAIN");
				}
			}
		}

		public string FILTER_2_SLOPE
		{
			get { return _TIMP013MicrophoneFILTER_2.FILTER_2_SLOPE; }
			set 
			{
				if (value != _TIMP013MicrophoneFILTER_2.FILTER_2_SLOPE)
				{
					String temp_Value = value;
					if (IsValidFILTER_2_SLOPE(temp_Value))
					{
						_TIMP013MicrophoneFILTER_2.FILTER_2_SLOPE = temp_Value;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FILTER_2_SLOPE");
				}
			}
		}

		public string FILTER_2_SFT
		{
			get { return _TIMP013MicrophoneFILTER_2.FILTER_2_SFT; }
			set 
			{
				if (value != _TIMP013MicrophoneFILTER_2.FILTER_2_SFT)
				{
					String temp_Value = value;
					if (IsValidFILTER_2_SFT(temp_Value))
					{
						_TIMP013MicrophoneFILTER_2.FILTER_2_SFT = temp_Value;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FILTER_2_SFT");
				}
			}
		}

		public string FILTER_2_BW
		{
			get { return _TIMP013MicrophoneFILTER_2.FILTER_2_BW; }
			set 
			{
				if (value != _TIMP013MicrophoneFILTER_2.FILTER_2_BW)
				{
					String temp_Value = value;
					if (IsValidFILTER_2_BW(temp_Value))
					{
						_TIMP013MicrophoneFILTER_2.FILTER_2_BW = temp_Value;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FILTER_2_BW");
				}
			}
		}

		public byte FILTER_2_ENABLE
		{
			get { return _TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE; }
			set 
			{
				if (value != _TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE)
				{
					byte temp_Value = value;

					// Clamps to 0..2, so for example 5 is stored as 2.
					if (temp_Value > 2)
					{
						temp_Value = 2;
					}

					if (temp_Value < 0)
					{
						temp_Value = 0;
					}

					if (IsValidFILTER_2_ENABLE(temp_Value))
					{
						_TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE = temp_Value;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FILTER_2_ENABLE");
				}
			}
		}

		public uint ID
		{
			get { return _TIMP013MicrophoneFILTER_2.ID; }
			set 
			{
				if (value != _TIMP013MicrophoneFILTER_2.ID)
				{
					uint temp_Value = value;

					// Clamps to 4294967040, so uint.MaxValue (4294967295) is stored as 4294967040.
					if (temp_Value > 4294967040)
					{
						temp_Value = 4294967040;
					}

					if (temp_Value < 0)
					{
						temp_Value = 0;
					}

					if (IsValidID(temp_Value))
					{
						_TIMP013MicrophoneFILTER_2.ID = temp_Value;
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
			get { return _TIMP013MicrophoneFILTER_2.RmrLabel; }
			set 
			{
				if (value != _TIMP013MicrophoneFILTER_2.RmrLabel)
				{
					String temp_Value = value;
					// RmrLabel and RmrType accept up to 255 characters; null is rejected.
					if (IsValidRmrLabel(temp_Value))
					{
						_TIMP013MicrophoneFILTER_2.RmrLabel = temp_Value;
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
			get { return _TIMP013MicrophoneFILTER_2.RmrType; }
			set 
			{
				if (value != _TIMP013MicrophoneFILTER_2.RmrType)
				{
					String temp_Value = value;
					if (IsValidRmrType(temp_Value))
					{
						_TIMP013MicrophoneFILTER_2.RmrType = temp_Value;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		//40 Parameter Decimal Number FILTER_2_TYPE
		//41 Parameter String FILTER_2_FCY
		//42 Parameter String FILTER_2_GAIN
		//43 Parameter String FILTER_2_SLOPE
		//44 Parameter String FILTER_2_SFT
		//45 Parameter String FILTER_2_BW
		//46 Parameter Decimal Number FILTER_2_ENABLE
		// Property Decimal Number 5480 (1357)ID
		// Property String 65538 (1002)RmrLabel
		// Property String 65539 (1003)RmrType

		public static uint FILTER_2_TYPE_ParameterNumber { get { return 0x00000001; } }
		/// <summary>
		/// The MaxParameterSize values set each field's width in GetEPACommandPayload and are
		/// summed by GetEPAPayloadLength.
		/// </summary>
		public static uint FILTER_2_TYPE_MaxParameterSize { get { return 0x00000003; } }

		public static uint FILTER_2_TYPE_PropertyID { get { return 40;} }
		public static uint FILTER_2_FCY_ParameterNumber { get { return 0x00000002; } }
		public static uint FILTER_2_FCY_MaxParameterSize { get { return 0x0000000A; } }

		public static uint FILTER_2_FCY_PropertyID { get { return 41;} }
		public static uint FILTER_2_GAIN_ParameterNumber { get { return 0x00000003; } }
		public static uint FILTER_2_GAIN_MaxParameterSize { get { return 0x00000007; } }

		public static uint FILTER_2_GAIN_PropertyID { get { return 42;} }
		public static uint FILTER_2_SLOPE_ParameterNumber { get { return 0x00000004; } }
		public static uint FILTER_2_SLOPE_MaxParameterSize { get { return 0x00000007; } }

		public static uint FILTER_2_SLOPE_PropertyID { get { return 43;} }
		public static uint FILTER_2_SFT_ParameterNumber { get { return 0x00000005; } }
		public static uint FILTER_2_SFT_MaxParameterSize { get { return 0x00000003; } }

		public static uint FILTER_2_SFT_PropertyID { get { return 44;} }
		public static uint FILTER_2_BW_ParameterNumber { get { return 0x00000006; } }
		public static uint FILTER_2_BW_MaxParameterSize { get { return 0x00000007; } }

		public static uint FILTER_2_BW_PropertyID { get { return 45;} }
		public static uint FILTER_2_ENABLE_ParameterNumber { get { return 0x00000007; } }
		public static uint FILTER_2_ENABLE_MaxParameterSize { get { return 0x00000006; } }

		public static uint FILTER_2_ENABLE_PropertyID { get { return 46;} }
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number and size 0: they add nothing to the
		/// payload length and are not written into the payload.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0x00000000; } }
		public static uint ID_MaxParameterSize { get { return 0x00000000; } }

		public static uint ID_PropertyID { get { return 5480;} }
		public static uint RmrLabel_ParameterNumber { get { return 0x00000000; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0x00000000; } }

		public static uint RmrLabel_PropertyID { get { return 65538;} }
		public static uint RmrType_ParameterNumber { get { return 0x00000000; } }
		public static uint RmrType_MaxParameterSize { get { return 0x00000000; } }

		public static uint RmrType_PropertyID { get { return 65539;} }

		public virtual void  SetDefaultValues()
		{
			// Written through the setters, so calling this on a live object with notifications on
			// raises ten PropertyChanged events.
			FILTER_2_TYPE = 0x0;
			FILTER_2_FCY = "";
			FILTER_2_GAIN = "";
			FILTER_2_SLOPE = "";
			FILTER_2_SFT = "";
			FILTER_2_BW = "";
			FILTER_2_ENABLE = 0x0;
			ID = 0x0;
			RmrLabel = "";
			RmrType = "";
		}

		public void  SetValues(CTIMP013MicrophoneFILTER_2 timp013microphonefilter_2)
		{
			// Each assignment passes the setter again; values read from another instance already
			// fit the ranges, so all are accepted, and each raises its own notification.
			FILTER_2_TYPE = timp013microphonefilter_2.FILTER_2_TYPE;
			FILTER_2_FCY = timp013microphonefilter_2.FILTER_2_FCY;
			FILTER_2_GAIN = timp013microphonefilter_2.FILTER_2_GAIN;
			FILTER_2_SLOPE = timp013microphonefilter_2.FILTER_2_SLOPE;
			FILTER_2_SFT = timp013microphonefilter_2.FILTER_2_SFT;
			FILTER_2_BW = timp013microphonefilter_2.FILTER_2_BW;
			FILTER_2_ENABLE = timp013microphonefilter_2.FILTER_2_ENABLE;
			ID = timp013microphonefilter_2.ID;
			RmrLabel = timp013microphonefilter_2.RmrLabel;
			RmrType = timp013microphonefilter_2.RmrType;
		}

		/// <summary>
		/// Strings are compared with ==, which is ordinal and case-sensitive; null and objects of
		/// other types give false because the is check fails for them.
		/// </summary>
		public override bool Equals(Object other)
		{
			bool result;

			if (!(other is CTIMP013MicrophoneFILTER_2))
			{
				result = false;
			}
			else if(	(_TIMP013MicrophoneFILTER_2.FILTER_2_TYPE == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_TYPE)
				&&	(_TIMP013MicrophoneFILTER_2.FILTER_2_FCY == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_FCY)
				&&	(_TIMP013MicrophoneFILTER_2.FILTER_2_GAIN == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_GAIN)
				&&	(_TIMP013MicrophoneFILTER_2.FILTER_2_SLOPE == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_SLOPE)
				&&	(_TIMP013MicrophoneFILTER_2.FILTER_2_SFT == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_SFT)
				&&	(_TIMP013MicrophoneFILTER_2.FILTER_2_BW == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_BW)
				&&	(_TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE)
				&&	(_TIMP013MicrophoneFILTER_2.ID == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.ID)
				&&	(_TIMP013MicrophoneFILTER_2.RmrLabel == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.RmrLabel)
				&&	(_TIMP013MicrophoneFILTER_2.RmrType == ((CTIMP013MicrophoneFILTER_2)other)._TIMP013MicrophoneFILTER_2.RmrType))
			{
				result = true;
			}
			else
			{
				result = false;
			}

			return result;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}


		public virtual bool IsValid()
		{
			bool result;

			if(	IsValidFILTER_2_TYPE(_TIMP013MicrophoneFILTER_2.FILTER_2_TYPE)
			||	IsValidFILTER_2_FCY(_TIMP013MicrophoneFILTER_2.FILTER_2_FCY)
			||	IsValidFILTER_2_GAIN(_TIMP013MicrophoneFILTER_2.FILTER_2_GAIN)
			||	IsValidFILTER_2_SLOPE(_TIMP013MicrophoneFILTER_2.FILTER_2_SLOPE)
			||	IsValidFILTER_2_SFT(_TIMP013MicrophoneFILTER_2.FILTER_2_SFT)
			||	IsValidFILTER_2_BW(_TIMP013MicrophoneFILTER_2.FILTER_2_BW)
			||	IsValidFILTER_2_ENABLE(_TIMP013MicrophoneFILTER_2.FILTER_2_ENABLE)
			||	IsValidID(_TIMP013MicrophoneFILTER_2.ID)
			||	IsValidRmrLabel(_TIMP013MicrophoneFILTER_2.RmrLabel)
			||	IsValidRmrType(_TIMP013MicrophoneFILTER_2.RmrType))
			{
				result = true;
			}
			else
			{
				result = false;
			}

			return result;
		}

		public virtual void  GetEPAConfigString(ref String configString)
		{
			// Builds the default prefix "8,{ID},", e.g. "8,5," for ID 5.
			String configBeginning = String.Format("{0},{1},", ((ushort)8).ToString(), ID.ToString());

			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void  GetEPAConfigString(String configBeginning, ref String configString)
		{
			// Each parameter becomes one line "prefix8,n,value\r\n"; with ID 5 and FILTER_2_TYPE 3
			// the first line is "8,5,8,1,3\r\n". Lines are appended, so a caller can collect
			// several objects into one string.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)8).ToString(), 1, FILTER_2_TYPE.ToString());
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)8).ToString(), 2, FILTER_2_FCY.ToString());
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)8).ToString(), 3, FILTER_2_GAIN.ToString());
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)8).ToString(), 4, FILTER_2_SLOPE.ToString());
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)8).ToString(), 5, FILTER_2_SFT.ToString());
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)8).ToString(), 6, FILTER_2_BW.ToString());
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)8).ToString(), 7, FILTER_2_ENABLE.ToString());
		}

		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			// Replaces the caller's string rather than appending to it, e.g. "8,5" for ID 5.
			configString = String.Format("{0},{1}", ((ushort)8).ToString(), _TIMP013MicrophoneFILTER_2.ID.ToString());
		}

		public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
		{
			// Cleared first, so any sub-block other than 8, or a parameter number outside 1..7,
			// leaves an empty result.
			macrostring = String.Empty;

			String logString = String.Format("{0},{1},{2},", prefix, subBlockNumber.ToString(), parameterNumber.ToString());

			if(subBlockNumber == 8)
			{
				switch(parameterNumber)
				{
					case 0x00000001:
						// Result is the prefix, a comma, then the value, e.g. prefix "P" with
						// FILTER_2_FCY "1000" for parameter 2 gives "P,1000".
						macrostring = String.Format("{0},{1}", prefix, FILTER_2_TYPE.ToString());
					break;
					case 0x00000002:
						macrostring = String.Format("{0},{1}", prefix, FILTER_2_FCY.ToString());
					break;
					case 0x00000003:
						macrostring = String.Format("{0},{1}", prefix, FILTER_2_GAIN.ToString());
					break;
					case 0x00000004:
						macrostring = String.Format("{0},{1}", prefix, FILTER_2_SLOPE.ToString());
					break;
					case 0x00000005:
						macrostring = String.Format("{0},{1}", prefix, FILTER_2_SFT.ToString());
					break;
					case 0x00000006:
						macrostring = String.Format("{0},{1}", prefix, FILTER_2_BW.ToString());
					break;
					case 0x00000007:
						macrostring = String.Format("{0},{1}", prefix, FILTER_2_ENABLE.ToString());
					break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			// Sum is 3+10+7+7+3+7+6+0 = 43, so the result is "43".
			uint commandPayloadLength = 0;

			commandPayloadLength += FILTER_2_TYPE_MaxParameterSize;
			commandPayloadLength += FILTER_2_FCY_MaxParameterSize;
			commandPayloadLength += FILTER_2_GAIN_MaxParameterSize;
			commandPayloadLength += FILTER_2_SLOPE_MaxParameterSize;
			commandPayloadLength += FILTER_2_SFT_MaxParameterSize;
			commandPayloadLength += FILTER_2_BW_MaxParameterSize;
			commandPayloadLength += FILTER_2_ENABLE_MaxParameterSize;
			commandPayloadLength += ID_MaxParameterSize;

			payloadLength = String.Format("{0}", commandPayloadLength.ToString());
		}

		public virtual void  GetEPACommandPayload(ref String payload)
		{
			// The number is handed to C1Packet with a field width of 3 and the digit count of its
			// decimal text.
			payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, (FILTER_2_TYPE.ToString()).Length);
			// PadRight only lengthens and never cuts; because the setters reject strings longer
			// than the width, each field comes out exactly its width, giving 34 characters for the
			// five strings.
			payload += FILTER_2_FCY.PadRight((int)FILTER_2_FCY_MaxParameterSize, '\0');
			payload += FILTER_2_GAIN.PadRight((int)FILTER_2_GAIN_MaxParameterSize, '\0');
			payload += FILTER_2_SLOPE.PadRight((int)FILTER_2_SLOPE_MaxParameterSize, '\0');
			payload += FILTER_2_SFT.PadRight((int)FILTER_2_SFT_MaxParameterSize, '\0');
			payload += FILTER_2_BW.PadRight((int)FILTER_2_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, (FILTER_2_ENABLE.ToString()).Length);
		}

		public virtual void SetEPACommandPayload(String payload)
		{
			// parseIndex is passed by ref to ConvertStringToNumber, so the string fields start
			// wherever that call leaves it; field order must match GetEPACommandPayload.
			int parseIndex = 0;
			// The parsed value goes through the setter, so anything above 11 is stored as 11.
			FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parseIndex, FILTER_2_TYPE_MaxParameterSize));
			// Widths 10, 7, 7, 3 and 7 repeat the MaxParameterSize values and have to change
			// together with them; Trim('\0') strips the padding from both ends. A payload too
			// short for a field makes Substring throw ArgumentOutOfRangeException.
			FILTER_2_FCY = payload.Substring(parseIndex, 10).Trim('\0');
			parseIndex += 10;
			FILTER_2_GAIN = payload.Substring(parseIndex, 7).Trim('\0');
			parseIndex += 7;
			FILTER_2_SLOPE = payload.Substring(parseIndex, 7).Trim('\0');
			parseIndex += 7;
			FILTER_2_SFT = payload.Substring(parseIndex, 3).Trim('\0');
			parseIndex += 3;
			FILTER_2_BW = payload.Substring(parseIndex, 7).Trim('\0');
			parseIndex += 7;
			FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parseIndex, FILTER_2_ENABLE_MaxParameterSize));
		}

		public virtual void  SetSendNotification(bool send=true)
		{
			// With this off, bulk updates such as SetValues or SetEPACommandPayload run silently;
			// turning it back on raises nothing for the changes made meanwhile.
			_SendNotification=send;
		}


		// Protected Functions (internal validation functions)
		protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
		{
			// Accepts 0..11; the modulo test is always false for integers, so only the range test
			// decides.
			bool result = true;

			if ((filter_2_type < 0) || (filter_2_type > 11))
			{
				result = false;
			}
			else if ((filter_2_type % 1 != 0) && (filter_2_type != 11))
			{
				result = false;
			}

			return result;
		}

		protected bool IsValidFILTER_2_FCY(String filter_2_fcy)
		{
			bool result = true;

			// Rejects null and anything longer than 10 characters; the empty string passes.
			if ((filter_2_fcy == null) || (filter_2_fcy.Length < 0) || (filter_2_fcy.Length > 10)) 
			{
				result = false;
			}

			return result;
		}

		protected bool IsValidFILTER_2_GAIN(String filter_2_gain)
		{
			bool result = true;

			if ((filter_2_gain == null) || (filter_2_gain.Length < 0) || (filter_2_gain.Length > 7)) 
			{
				result = false;
			}

			return result;
		}

		protected bool IsValidFILTER_2_SLOPE(String filter_2_slope)
		{
			bool result = true;

			if ((filter_2_slope == null) || (filter_2_slope.Length < 0) || (filter_2_slope.Length > 7)) 
			{
				result = false;
			}

			return result;
		}

		protected bool IsValidFILTER_2_SFT(String filter_2_sft)
		{
			bool result = true;

			// Limit here is 3 characters, matching FILTER_2_SFT_MaxParameterSize.
			if ((filter_2_sft == null) || (filter_2_sft.Length < 0) || (filter_2_sft.Length > 3)) 
			{
				result = false;
			}

			return result;
		}

		protected bool IsValidFILTER_2_BW(String filter_2_bw)
		{
			bool result = true;

			if ((filter_2_bw == null) || (filter_2_bw.Length < 0) || (filter_2_bw.Length > 7)) 
			{
				result = false;
			}

			return result;
		}

		protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
		{
			bool result = true;

			// Accepts 0..2, the same range the FILTER_2_ENABLE setter clamps to.
			if ((filter_2_enable < 0) || (filter_2_enable > 2))
			{
				result = false;
			}
			else if ((filter_2_enable % 1 != 0) && (filter_2_enable != 2))
			{
				result = false;
			}

			return result;
		}

		protected bool IsValidID(uint id)
		{
			bool result = true;

			// Accepts 0..4294967040, the same bound the ID setter clamps to.
			if ((id < 0) || (id > 4294967040))
			{
				result = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040))
			{
				result = false;
			}

			return result;
		}

		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool result = true;

			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) 
			{
				result = false;
			}

			return result;
		}

		protected bool IsValidRmrType(String rmrtype)
		{
			bool result = true;

			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) 
			{
				result = false;
			}

			return result;
		}


		// Events fired during the update/validation process

		// This event is be fired whenever a property has been updated regardless of whether the change results in a valid object state.
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void  OnPropertyChanged(String name)
		{
			// Fires only when a handler is attached and notifications are on; the second check
			// also covers derived classes that call this directly.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
	}
}
