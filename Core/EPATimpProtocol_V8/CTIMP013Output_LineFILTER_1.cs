/*
 * Holds the settings of one filter as a bindable object and converts them to and from text
 * records. Every value sits in a private struct; the public setters clamp and check each write,
 * silently keep the old value when a check fails, and raise PropertyChanged unless notifications
 * are turned off. Static ParameterNumber and MaxParameterSize properties give each field's slot
 * and width, which the config, macro, payload-length and payload methods rely on.
 * GetEPACommandPayload and SetEPACommandPayload write and read the same fixed-width field order,
 * so the two must change together. RmrLabel and RmrType take part in copying and equality but in
 * none of the text output.
 */
#define NUM
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System;
using System.Xml.Linq;
using PelreTix;
#pragma warning disable 1591

namespace EPATimpProtocol_V8
{
	public class CTIMP013Output_LineFILTER_1 : INotifyPropertyChanged
	{
		public CTIMP013Output_LineFILTER_1()
		{
			// The struct starts with null strings. These lines make every text field empty before
			// SetDefaultValues runs, so the getters return empty strings rather than null even if
			// an override of SetDefaultValues skips a field.
			_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_FCY = string.Empty;
			_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_GAIN = string.Empty;
			_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_SLOPE = string.Empty;
			_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_SFT = string.Empty;
			_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_BW = string.Empty;
			_TIMP013Output_LineFILTER_1.RmrLabel = string.Empty;
			_TIMP013Output_LineFILTER_1.RmrType = string.Empty;
			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that class's own constructor body.
			SetDefaultValues();
		}

		public CTIMP013Output_LineFILTER_1(CTIMP013Output_LineFILTER_1 timp013output_linefilter_1) : this()
		{
			// Copies through the public setters after this() has reset the defaults, so clamping
			// and checks apply to the copied values. A null argument throws NullReferenceException
			// on the first property read.
			SetValues(timp013output_linefilter_1);
		}

		~CTIMP013Output_LineFILTER_1() 
		{
		}

		/// <summary>
		/// All property values live in this one struct. The layout attribute only matters if the
		/// struct is marshaled; here it serves as plain in-memory storage.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP013Output_LineFILTER_1
		{
			public byte TIMP013Output_LineFILTER_1_FILTER_1_TYPE;
			public string TIMP013Output_LineFILTER_1_FILTER_1_FCY;
			public string TIMP013Output_LineFILTER_1_FILTER_1_GAIN;
			public string TIMP013Output_LineFILTER_1_FILTER_1_SLOPE;
			public string TIMP013Output_LineFILTER_1_FILTER_1_SFT;
			public string TIMP013Output_LineFILTER_1_FILTER_1_BW;
			public byte TIMP013Output_LineFILTER_1_FILTER_1_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};

		/// <summary>
		/// Single backing store for every property. Equals and IsValid read it directly and do not
		/// go through the getters.
		/// </summary>
		STIMP013Output_LineFILTER_1 _TIMP013Output_LineFILTER_1;

		public byte TIMP013Output_LineFILTER_1_FILTER_1_TYPE
		{
			get
			{
				return _TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_TYPE;
			}

			set
			{
				// A write equal to the stored value skips clamping and storing but still raises
				// PropertyChanged below. Otherwise values above 11 become 11, so 200 is stored as
				// 11.
				if (value != _TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_TYPE)
				{
					byte temp = value;
					if (temp > 11) temp = 11;
					if (temp < 0) temp = 0;
					if (IsValidTIMP013Output_LineFILTER_1_FILTER_1_TYPE(temp))
					{
						_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_TYPE = temp;
					}
				}
				// The event is raised on every write whenever _SendNotification is true, including
				// unchanged or rejected values.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Output_LineFILTER_1_FILTER_1_TYPE");
				}
			}
		}

		public string TIMP013Output_LineFILTER_1_FILTER_1_FCY
		{
			get
			{
				return _TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_FCY;
			}

			set
			{
				// Strings are never truncated. A null value or one longer than 10 characters, such
				// as "12345678901", fails the check, and the previous value stays with no
				// exception.
				if (value != _TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_FCY)
				{
					string temp = value;
					if (IsValidTIMP013Output_LineFILTER_1_FILTER_1_FCY(temp))
					{
						_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_FCY = temp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Output_LineFILTER_1_FILTER_1_FCY");
				}
			}
		}

		public string TIMP013Output_LineFILTER_1_FILTER_1_GAIN
		{
			get
			{
				return _TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_GAIN;
			}

			set
			{
				// Same pattern as FCY with a 7-character limit.
				if (value != _TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_GAIN)
				{
					string temp = value;
					if (IsValidTIMP013Output_LineFILTER_1_FILTER_1_GAIN(temp))
					{
						_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_GAIN = temp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Output_LineFILTER_1_FILTER_1_GAIN");
				}
			}
		}

		public string TIMP013Output_LineFILTER_1_FILTER_1_SLOPE
		{
			get
			{
				return _TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_SLOPE;
			}

			set
			{
				if (value != _TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_SLOPE)
				{
					string temp = value;
					if (IsValidTIMP013Output_LineFILTER_1_FILTER_1_SLOPE(temp))
					{
						_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_SLOPE = temp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Output_LineFILTER_1_FILTER_1_SLOPE");
				}
			}
		}

		public string TIMP013Output_LineFILTER_1_FILTER_1_SFT
		{
			get
			{
				return _TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_SFT;
			}

			set
			{
				// Same pattern with a 3-character limit, the shortest text field.
				if (value != _TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_SFT)
				{
					string temp = value;
					if (IsValidTIMP013Output_LineFILTER_1_FILTER_1_SFT(temp))
					{
						_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_SFT = temp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Output_LineFILTER_1_FILTER_1_SFT");
				}
			}
		}

		public string TIMP013Output_LineFILTER_1_FILTER_1_BW
		{
			get
			{
				return _TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_BW;
			}

			set
			{
				if (value != _TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_BW)
				{
					string temp = value;
					if (IsValidTIMP013Output_LineFILTER_1_FILTER_1_BW(temp))
					{
						_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_BW = temp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Output_LineFILTER_1_FILTER_1_BW");
				}
			}
		}

		public byte TIMP013Output_LineFILTER_1_FILTER_1_ENABLE
		{
			get
			{
				return _TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_ENABLE;
			}

			set
			{
				if (value != _TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_ENABLE)
				{
					byte temp = value;
					// Values above 2 are clamped to 2, so 5 is stored as 2. This matches the 0 to
					// 2 range accepted by IsValidTIMP013Output_LineFILTER_1_FILTER_1_ENABLE.
					if (temp > 2) temp = 2;
					if (temp < 0) temp = 0;
					if (IsValidTIMP013Output_LineFILTER_1_FILTER_1_ENABLE(temp))
					{
						_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_ENABLE = temp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Output_LineFILTER_1_FILTER_1_ENABLE");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP013Output_LineFILTER_1.ID;
			}

			set
			{
				if (value != _TIMP013Output_LineFILTER_1.ID)
				{
					uint temp = value;
					// Values above 4294967040 (uint.MaxValue minus 255) are clamped to it, so
					// 4294967295 is stored as 4294967040.
					if (temp > 4294967040) temp = 4294967040;
					if (temp < 0) temp = 0;
					if (IsValidID(temp))
					{
						_TIMP013Output_LineFILTER_1.ID = temp;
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
				return _TIMP013Output_LineFILTER_1.RmrLabel;
			}

			set
			{
				// Rejects null and anything over 255 characters, keeping the old label.
				if (value != _TIMP013Output_LineFILTER_1.RmrLabel)
				{
					string temp = value;
					if (IsValidRmrLabel(temp))
					{
						_TIMP013Output_LineFILTER_1.RmrLabel = temp;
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
				return _TIMP013Output_LineFILTER_1.RmrType;
			}

			set
			{
				if (value != _TIMP013Output_LineFILTER_1.RmrType)
				{
					string temp = value;
					if (IsValidRmrType(temp))
					{
						_TIMP013Output_LineFILTER_1.RmrType = temp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}



		/// <summary>
		/// The ParameterNumber matches the parameter field written by GetEPAConfigString and the
		/// case label in GetEPAMacroString. The MaxParameterSize is the field's width in the
		/// command payload.
		/// </summary>
		public static uint TIMP013Output_LineFILTER_1_FILTER_1_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_TYPE_PropertyID
		{
			get
			{
				return 329;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_FCY_PropertyID
		{
			get
			{
				return 330;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_GAIN_PropertyID
		{
			get
			{
				return 331;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_SLOPE_PropertyID
		{
			get
			{
				return 332;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_SFT_PropertyID
		{
			get
			{
				return 333;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_BW_PropertyID
		{
			get
			{
				return 334;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}

		public static uint TIMP013Output_LineFILTER_1_FILTER_1_ENABLE_PropertyID
		{
			get
			{
				return 335;
			}
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have ParameterNumber and MaxParameterSize 0. They have no slot
		/// in the config lines, macro cases or payload, and ID adds nothing to GetEPAPayloadLength.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}

		/// <summary>
		/// Assigns through the setters, so each assignment raises PropertyChanged when
		/// notifications are on. Call SetSendNotification(false) first to reset silently.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP013Output_LineFILTER_1_FILTER_1_TYPE = 0;
			TIMP013Output_LineFILTER_1_FILTER_1_FCY = "";
			TIMP013Output_LineFILTER_1_FILTER_1_GAIN = "";
			TIMP013Output_LineFILTER_1_FILTER_1_SLOPE = "";
			TIMP013Output_LineFILTER_1_FILTER_1_SFT = "";
			TIMP013Output_LineFILTER_1_FILTER_1_BW = "";
			TIMP013Output_LineFILTER_1_FILTER_1_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies all ten properties, ID and the Rmr fields included, through this object's
		/// setters. The source object is only read.
		/// </summary>
		public void SetValues(CTIMP013Output_LineFILTER_1 timp013output_linefilter_1)
		{
			TIMP013Output_LineFILTER_1_FILTER_1_TYPE = timp013output_linefilter_1.TIMP013Output_LineFILTER_1_FILTER_1_TYPE;
			TIMP013Output_LineFILTER_1_FILTER_1_FCY = timp013output_linefilter_1.TIMP013Output_LineFILTER_1_FILTER_1_FCY;
			TIMP013Output_LineFILTER_1_FILTER_1_GAIN = timp013output_linefilter_1.TIMP013Output_LineFILTER_1_FILTER_1_GAIN;
			TIMP013Output_LineFILTER_1_FILTER_1_SLOPE = timp013output_linefilter_1.TIMP013Output_LineFILTER_1_FILTER_1_SLOPE;
			TIMP013Output_LineFILTER_1_FILTER_1_SFT = timp013output_linefilter_1.TIMP013Output_LineFILTER_1_FILTER_1_SFT;
			TIMP013Output_LineFILTER_1_FILTER_1_BW = timp013output_linefilter_1.TIMP013Output_LineFILTER_1_FILTER_1_BW;
			TIMP013Output_LineFILTER_1_FILTER_1_ENABLE = timp013output_linefilter_1.TIMP013Output_LineFILTER_1_FILTER_1_ENABLE;
			ID = timp013output_linefilter_1.ID;
			RmrLabel = timp013output_linefilter_1.RmrLabel;
			RmrType = timp013output_linefilter_1.RmrType;
		}

		public override bool Equals(object other)
		{
			// Compares the struct fields directly, strings by content, so a derived instance
			// counts as equal when its fields match. A null argument or any other type returns
			// false.
			if (!(other is CTIMP013Output_LineFILTER_1)) return false;
			return (_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_TYPE == ((CTIMP013Output_LineFILTER_1)other)._TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_TYPE)
&& (_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_FCY == ((CTIMP013Output_LineFILTER_1)other)._TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_FCY)
&& (_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_GAIN == ((CTIMP013Output_LineFILTER_1)other)._TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_GAIN)
&& (_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_SLOPE == ((CTIMP013Output_LineFILTER_1)other)._TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_SLOPE)
&& (_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_SFT == ((CTIMP013Output_LineFILTER_1)other)._TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_SFT)
&& (_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_BW == ((CTIMP013Output_LineFILTER_1)other)._TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_BW)
&& (_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_ENABLE == ((CTIMP013Output_LineFILTER_1)other)._TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_ENABLE)
&& (_TIMP013Output_LineFILTER_1.ID == ((CTIMP013Output_LineFILTER_1)other)._TIMP013Output_LineFILTER_1.ID)
&& (_TIMP013Output_LineFILTER_1.RmrLabel == ((CTIMP013Output_LineFILTER_1)other)._TIMP013Output_LineFILTER_1.RmrLabel)
&& (_TIMP013Output_LineFILTER_1.RmrType == ((CTIMP013Output_LineFILTER_1)other)._TIMP013Output_LineFILTER_1.RmrType)
;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			// The checks are joined with ||, so the result is true as soon as one field passes,
			// and the later checks do not run.
			return IsValidTIMP013Output_LineFILTER_1_FILTER_1_TYPE(_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_TYPE)
			|| IsValidTIMP013Output_LineFILTER_1_FILTER_1_FCY(_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_FCY)
			|| IsValidTIMP013Output_LineFILTER_1_FILTER_1_GAIN(_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_GAIN)
			|| IsValidTIMP013Output_LineFILTER_1_FILTER_1_SLOPE(_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_SLOPE)
			|| IsValidTIMP013Output_LineFILTER_1_FILTER_1_SFT(_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_SFT)
			|| IsValidTIMP013Output_LineFILTER_1_FILTER_1_BW(_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_BW)
			|| IsValidTIMP013Output_LineFILTER_1_FILTER_1_ENABLE(_TIMP013Output_LineFILTER_1.TIMP013Output_LineFILTER_1_FILTER_1_ENABLE)
			|| IsValidID(_TIMP013Output_LineFILTER_1.ID)
			|| IsValidRmrLabel(_TIMP013Output_LineFILTER_1.RmrLabel)
			|| IsValidRmrType(_TIMP013Output_LineFILTER_1.RmrType)
;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is built from the literal 2 and ID. With ID 5 the prefix is "2,5,", and
			// when TYPE is 3 the TYPE line becomes "2,5,2,1,3" followed by CRLF.
			string lPrefix = string.Format("{0},{1},", (ushort)2, ID);
			GetEPAConfigString(lPrefix, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends seven CRLF-terminated lines, one for each parameter 1 to 7, to whatever
			// configString already holds. Concatenation treats a null configString as empty.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 1, TIMP013Output_LineFILTER_1_FILTER_1_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 2, TIMP013Output_LineFILTER_1_FILTER_1_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 3, TIMP013Output_LineFILTER_1_FILTER_1_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 4, TIMP013Output_LineFILTER_1_FILTER_1_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 5, TIMP013Output_LineFILTER_1_FILTER_1_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 6, TIMP013Output_LineFILTER_1_FILTER_1_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 7, TIMP013Output_LineFILTER_1_FILTER_1_ENABLE);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString rather than appending, with no trailing comma or line break,
			// so ID 5 gives "2,5".
			configString = string.Format("{0},{1}", (ushort)2, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a sub-block other than 2, or a parameter outside 1 to 7, leaves an
			// empty string. With prefix "X", sub-block 2, parameter 3 and GAIN "12", the result is
			// "X,12".
			macrostring = string.Empty;
			switch (subBlockNumber)
			{
				case 2:
					switch (parameterNumber)
					{
						case 1:
							macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_1_FILTER_1_TYPE);
							break;
						case 2:
							macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_1_FILTER_1_FCY);
							break;
						case 3:
							macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_1_FILTER_1_GAIN);
							break;
						case 4:
							macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_1_FILTER_1_SLOPE);
							break;
						case 5:
							macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_1_FILTER_1_SFT);
							break;
						case 6:
							macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_1_FILTER_1_BW);
							break;
						case 7:
							macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_1_FILTER_1_ENABLE);
							break;
						default:
							return;
					}
				break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sum of the widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength becomes
			// "43". The string is overwritten, not appended.
			uint length = TIMP013Output_LineFILTER_1_FILTER_1_TYPE_MaxParameterSize + TIMP013Output_LineFILTER_1_FILTER_1_FCY_MaxParameterSize + TIMP013Output_LineFILTER_1_FILTER_1_GAIN_MaxParameterSize + TIMP013Output_LineFILTER_1_FILTER_1_SLOPE_MaxParameterSize + TIMP013Output_LineFILTER_1_FILTER_1_SFT_MaxParameterSize + TIMP013Output_LineFILTER_1_FILTER_1_BW_MaxParameterSize + TIMP013Output_LineFILTER_1_FILTER_1_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends to the caller's string rather than replacing it, so several blocks can be
		/// chained. The numbers are formatted to their MaxParameterSize. The text fields are
		/// padded with NUL characters to their MaxParameterSize.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The value's own digit count is passed as the third argument to
			// C1Packet.ConvertNumberToString: 1 for TYPE 7, 2 for TYPE 11.
			payload += C1Packet.ConvertNumberToString(TIMP013Output_LineFILTER_1_FILTER_1_TYPE, TIMP013Output_LineFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP013Output_LineFILTER_1_FILTER_1_TYPE.ToString().Length);
			// PadRight never shortens a string. Each text field fills exactly its width only
			// because the setters reject longer values.
			payload += TIMP013Output_LineFILTER_1_FILTER_1_FCY.PadRight((int)TIMP013Output_LineFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
			payload += TIMP013Output_LineFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP013Output_LineFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
			payload += TIMP013Output_LineFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP013Output_LineFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
			payload += TIMP013Output_LineFILTER_1_FILTER_1_SFT.PadRight((int)TIMP013Output_LineFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
			payload += TIMP013Output_LineFILTER_1_FILTER_1_BW.PadRight((int)TIMP013Output_LineFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP013Output_LineFILTER_1_FILTER_1_ENABLE, TIMP013Output_LineFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP013Output_LineFILTER_1_FILTER_1_ENABLE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// count is the read offset. C1Packet.ConvertStringToNumber moves it forward through
			// ref for the numeric fields, and the text fields move it forward by hand.
			int count = 0;
			// Assigned through the setter, so a parsed TYPE above 11 is clamped to 11. Each field
			// raises PropertyChanged as it is read.
			TIMP013Output_LineFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref count, TIMP013Output_LineFILTER_1_FILTER_1_TYPE_MaxParameterSize));
			// The widths 10, 7, 7, 3 and 7 are literals equal to the MaxParameterSize values.
			// Change them together, or later fields read from the wrong offsets. Trim strips NUL
			// padding from both ends. Substring throws ArgumentOutOfRangeException if the payload
			// is shorter than the offsets need.
			TIMP013Output_LineFILTER_1_FILTER_1_FCY = payload.Substring(count, 10).Trim('\0');
			count += 10;
			TIMP013Output_LineFILTER_1_FILTER_1_GAIN = payload.Substring(count, 7).Trim('\0');
			count += 7;
			TIMP013Output_LineFILTER_1_FILTER_1_SLOPE = payload.Substring(count, 7).Trim('\0');
			count += 7;
			TIMP013Output_LineFILTER_1_FILTER_1_SFT = payload.Substring(count, 3).Trim('\0');
			count += 3;
			TIMP013Output_LineFILTER_1_FILTER_1_BW = payload.Substring(count, 7).Trim('\0');
			count += 7;
			TIMP013Output_LineFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref count, TIMP013Output_LineFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
		}

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Read by every setter and again in OnPropertyChanged. Setting it to false silences all
		/// change events until it is set back.
		/// </summary>
		protected bool _SendNotification = true;
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP013Output_LineFILTER_1_FILTER_1_TYPE(byte timp013output_linefilter_1_filter_1_type)
		{
			bool isValid = true;
			// Accepts 0 to 11, the same range the setter clamps to, so any clamped value passes.
			if (timp013output_linefilter_1_filter_1_type < 0 || timp013output_linefilter_1_filter_1_type > 11)
			{
				isValid = false;
			}
			else if (timp013output_linefilter_1_filter_1_type % 1 != 0 && timp013output_linefilter_1_filter_1_type != 11)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidTIMP013Output_LineFILTER_1_FILTER_1_FCY(string timp013output_linefilter_1_filter_1_fcy)
		{
			bool isValid = true;
			// Null fails, while the empty string passes, which lets the default value be stored.
			if (timp013output_linefilter_1_filter_1_fcy == null || timp013output_linefilter_1_filter_1_fcy.Length < 0 || timp013output_linefilter_1_filter_1_fcy.Length > 10)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidTIMP013Output_LineFILTER_1_FILTER_1_GAIN(string timp013output_linefilter_1_filter_1_gain)
		{
			bool isValid = true;
			if (timp013output_linefilter_1_filter_1_gain == null || timp013output_linefilter_1_filter_1_gain.Length < 0 || timp013output_linefilter_1_filter_1_gain.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidTIMP013Output_LineFILTER_1_FILTER_1_SLOPE(string timp013output_linefilter_1_filter_1_slope)
		{
			bool isValid = true;
			if (timp013output_linefilter_1_filter_1_slope == null || timp013output_linefilter_1_filter_1_slope.Length < 0 || timp013output_linefilter_1_filter_1_slope.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidTIMP013Output_LineFILTER_1_FILTER_1_SFT(string timp013output_linefilter_1_filter_1_sft)
		{
			bool isValid = true;
			if (timp013output_linefilter_1_filter_1_sft == null || timp013output_linefilter_1_filter_1_sft.Length < 0 || timp013output_linefilter_1_filter_1_sft.Length > 3)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidTIMP013Output_LineFILTER_1_FILTER_1_BW(string timp013output_linefilter_1_filter_1_bw)
		{
			bool isValid = true;
			if (timp013output_linefilter_1_filter_1_bw == null || timp013output_linefilter_1_filter_1_bw.Length < 0 || timp013output_linefilter_1_filter_1_bw.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidTIMP013Output_LineFILTER_1_FILTER_1_ENABLE(byte timp013output_linefilter_1_filter_1_enable)
		{
			bool isValid = true;
			if (timp013output_linefilter_1_filter_1_enable < 0 || timp013output_linefilter_1_filter_1_enable > 2)
			{
				isValid = false;
			}
			else if (timp013output_linefilter_1_filter_1_enable % 1 != 0 && timp013output_linefilter_1_filter_1_enable != 2)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			// Accepts up to 4294967040, so every value the ID setter leaves after clamping passes.
			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			// Accepts up to 255 characters, and the empty default passes.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when a handler is attached and notifications are on. The name
			// passed must match the property name for bindings to refresh.
			if (this.PropertyChanged != null && _SendNotification == true)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
#pragma warning restore 1591
