/*
 * Holds one filter's settings in a private struct and exposes each one as a property whose setter
 * clamps numeric values, checks ranges or string lengths, stores accepted values and raises
 * PropertyChanged. Settings leave the object as text in three forms: comma-separated config lines
 * with one line per parameter, a single-parameter macro string, and a fixed-width command payload
 * whose field widths come from the static MaxParameterSize constants. SetEPACommandPayload reads
 * that payload back in the same field order and assigns through the same setters, so incoming
 * values are clamped and validated too. A shared _SendNotification flag, set with
 * SetSendNotification, controls whether any setter raises change events.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Linq.Expressions;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Processing Filter 14: the user defined filter
	/// </summary>
	public class CTIMP013ProcessingFILTER_14 : INotifyPropertyChanged
	{
		/// <summary>
		/// Every property's value lives in this sequential, byte-packed struct, and the class keeps
		/// exactly one copy of it in _TIMP013ProcessingFILTER_14.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
			private struct STIMP013ProcessingFILTER_14
			{
			   /// <summary>
        	   /// Defines the  byte range [0 : 11]
        	   /// </summary>
			   public byte FILTER_14_TYPE;
			   /// <summary>
			   /// Variable length UTF8 string with a maximum length of 10 bytes
			   /// </summary>

			   public string FILTER_14_FCY;
			   /// <summary>
			   /// Variable length UTF8 string with a maximum length of 7 bytes
			   /// </summary>

			   public string FILTER_14_GAIN;
			   /// <summary>
			   /// Variable length UTF8 string with a maximum length of 7 bytes
			   /// </summary>

			   public string FILTER_14_SLOPE;
			   /// <summary>
			   /// Variable length UTF8 string with a maximum length of 3 bytes
			   /// </summary>

			   public string FILTER_14_SFT;
			   /// <summary>
			   /// Variable length UTF8 string with a maximum length of 7 bytes
			   /// </summary>

			   public string FILTER_14_BW;
			   /// <summary>
        	   /// Defines the  byte range [0 : 2]
        	   /// </summary>
			   public byte FILTER_14_ENABLE;
				/// <summary>
        	    /// Defines the  byte range [0 : 4294967040]
        	    /// </summary>
			   public uint ID;
			   /// <summary>
			   /// Variable length UTF8 string with a maximum length of 255 bytes
			   /// </summary>

			   public string RmrLabel;
			   /// <summary>
			   /// Variable length UTF8 string with a maximum length of 255 bytes
			   /// </summary>

			   public string RmrType;
			}
		/// <summary>
		/// All getters read from this struct and all setters write to it. Equals compares the
		/// struct's fields directly, without going through the properties.
		/// </summary>
		private STIMP013ProcessingFILTER_14 _TIMP013ProcessingFILTER_14;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true, but events raised during construction reach no one, because no handler can
		/// be attached yet and OnPropertyChanged skips a null PropertyChanged.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// The strings are set to String.Empty before SetDefaultValues runs because a default
		/// struct holds nulls. SetDefaultValues is virtual, so a derived override that skips some
		/// strings still leaves none of them null.
		/// </summary>
		public CTIMP013ProcessingFILTER_14()
		{
			_TIMP013ProcessingFILTER_14.FILTER_14_FCY = String.Empty;
			_TIMP013ProcessingFILTER_14.FILTER_14_GAIN = String.Empty;
			_TIMP013ProcessingFILTER_14.FILTER_14_SLOPE = String.Empty;
			_TIMP013ProcessingFILTER_14.FILTER_14_SFT = String.Empty;
			_TIMP013ProcessingFILTER_14.FILTER_14_BW = String.Empty;
			_TIMP013ProcessingFILTER_14.RmrLabel = String.Empty;
			_TIMP013ProcessingFILTER_14.RmrType = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first and then copies through the setters, so every copied
		/// value is clamped and validated again. A null argument throws on its first member access
		/// in SetValues.
		/// </summary>
		public CTIMP013ProcessingFILTER_14(CTIMP013ProcessingFILTER_14 timp013processingfilter_14):this()
		{
			SetValues(timp013processingfilter_14);
		}

		~CTIMP013ProcessingFILTER_14()
		{
		}

	
		/// <summary>
		/// Represents the FILTER_14_TYPE parameter of the CTIMP013ProcessingFILTER_14 entities, defined with a range 0:11, resolution 1, default value 0. </summary>
		public byte FILTER_14_TYPE
		{
			get { return _TIMP013ProcessingFILTER_14.FILTER_14_TYPE; }
			set
			{
				// Only a changed value is clamped, validated and stored. For example, assigning
				// 200 clamps to 11, passes IsValidFILTER_14_TYPE and stores 11.
				if(value!=_TIMP013ProcessingFILTER_14.FILTER_14_TYPE)
				{
				    byte tmpValue = value;
					// set saturation limits to range
                    if(tmpValue > 11) tmpValue = 11;
                    if(tmpValue < 0) tmpValue = 0;
					
					if (IsValidFILTER_14_TYPE(tmpValue))
					{
						_TIMP013ProcessingFILTER_14.FILTER_14_TYPE = tmpValue;
					}
				}
				// The event fires even when the value was unchanged or was rejected, so listeners
				// can get a notification while the stored value stays the same.
				if(_SendNotification)
				OnPropertyChanged("FILTER_14_TYPE");
		    }
		}
		/// <summary>
		/// Represents the FILTER_14_FCY parameter of the CTIMP013ProcessingFILTER_14 entities, string variable length UTF8 with a max of 10 bytes, unit (Hz). </summary>

		public string FILTER_14_FCY
		{
			get { return _TIMP013ProcessingFILTER_14.FILTER_14_FCY; }
			set
			{
				// Strings are never truncated. A null value or one longer than 10 chars fails
				// validation, the old value is kept and the notification below still fires. The
				// limit is checked against string.Length, which counts UTF-16 chars.
				if(value!=_TIMP013ProcessingFILTER_14.FILTER_14_FCY)
				{
				    string tmpValue = value;
					if (IsValidFILTER_14_FCY(tmpValue))
					{
						_TIMP013ProcessingFILTER_14.FILTER_14_FCY = tmpValue;
					}
				}
				if(_SendNotification)
				OnPropertyChanged("FILTER_14_FCY");
		    }
		}

		/// <summary>
		/// Represents the FILTER_14_GAIN parameter of the CTIMP013ProcessingFILTER_14 entities, string variable length UTF8 with a max of 7 bytes, unit (dB). </summary>

		public string FILTER_14_GAIN
		{
			get { return _TIMP013ProcessingFILTER_14.FILTER_14_GAIN; }
			set
			{
				// For example, "-12.5" has length 5, fits the 7-char limit and is stored, while
				// "-123.456" has length 8 and is dropped silently.
				if(value!=_TIMP013ProcessingFILTER_14.FILTER_14_GAIN)
				{
				    string tmpValue = value;
					if (IsValidFILTER_14_GAIN(tmpValue))
					{
						_TIMP013ProcessingFILTER_14.FILTER_14_GAIN = tmpValue;
					}
				}
				if(_SendNotification)
				OnPropertyChanged("FILTER_14_GAIN");
		    }
		}

		/// <summary>
		/// Represents the FILTER_14_SLOPE parameter of the CTIMP013ProcessingFILTER_14 entities, string variable length UTF8 with a max of 7 bytes, unit (dB/dec). </summary>

		public string FILTER_14_SLOPE
		{
			get { return _TIMP013ProcessingFILTER_14.FILTER_14_SLOPE; }
			set
			{
				if(value!=_TIMP013ProcessingFILTER_14.FILTER_14_SLOPE)
				{
				    string tmpValue = value;
					if (IsValidFILTER_14_SLOPE(tmpValue))
					{
						_TIMP013ProcessingFILTER_14.FILTER_14_SLOPE = tmpValue;
					}
				}
				if(_SendNotification)
				OnPropertyChanged("FILTER_14_SLOPE");
		    }
		}

		/// <summary>
		/// Represents the FILTER_14_SFT parameter of the CTIMP013ProcessingFILTER_14 entities, string variable length UTF8 with a max of 3 bytes, unit (Hz). </summary>

		public string FILTER_14_SFT
		{
			get { return _TIMP013ProcessingFILTER_14.FILTER_14_SFT; }
			set
			{
				if(value!=_TIMP013ProcessingFILTER_14.FILTER_14_SFT)
				{
				    string tmpValue = value;
					if (IsValidFILTER_14_SFT(tmpValue))
					{
						_TIMP013ProcessingFILTER_14.FILTER_14_SFT = tmpValue;
					}
				}
				if(_SendNotification)
				OnPropertyChanged("FILTER_14_SFT");
		    }
		}

		/// <summary>
		/// Represents the FILTER_14_BW parameter of the CTIMP013ProcessingFILTER_14 entities, string variable length UTF8 with a max of 7 bytes, unit (oct). </summary>

		public string FILTER_14_BW
		{
			get { return _TIMP013ProcessingFILTER_14.FILTER_14_BW; }
			set
			{
				if(value!=_TIMP013ProcessingFILTER_14.FILTER_14_BW)
				{
				    string tmpValue = value;
					if (IsValidFILTER_14_BW(tmpValue))
					{
						_TIMP013ProcessingFILTER_14.FILTER_14_BW = tmpValue;
					}
				}
				if(_SendNotification)
				OnPropertyChanged("FILTER_14_BW");
		    }
		}
		/// <summary>
		/// Represents the FILTER_14_ENABLE parameter of the CTIMP013ProcessingFILTER_14 entities, defined with a range 0:2, default value 0. </summary>
		public byte FILTER_14_ENABLE
		{
			get { return _TIMP013ProcessingFILTER_14.FILTER_14_ENABLE; }
			set
			{
				if(value!=_TIMP013ProcessingFILTER_14.FILTER_14_ENABLE)
				{
				    // For example, assigning 5 clamps to 2, the highest value
				    // IsValidFILTER_14_ENABLE accepts.
				    byte tmpValue = value;
					// set saturation limits to range
                    if(tmpValue > 2) tmpValue = 2;
                    if(tmpValue < 0) tmpValue = 0;
					
					if (IsValidFILTER_14_ENABLE(tmpValue))
					{
						_TIMP013ProcessingFILTER_14.FILTER_14_ENABLE = tmpValue;
					}
				}
				if(_SendNotification)
				OnPropertyChanged("FILTER_14_ENABLE");
		    }
		}
		/// <summary>
		/// Represents the ID parameter of the CTIMP013ProcessingFILTER_14 entities, defined with a range 0:4294967040, default value 0. </summary>
		public uint ID
		{
			get { return _TIMP013ProcessingFILTER_14.ID; }
			set
			{
				if(value!=_TIMP013ProcessingFILTER_14.ID)
				{
				    // For example, uint.MaxValue (4294967295) clamps to 4294967040 and is then
				    // stored.
				    uint tmpValue = value;
					// set saturation limits to range
                    if(tmpValue > 4294967040) tmpValue = 4294967040;
                    if(tmpValue < 0) tmpValue = 0;
					
					if (IsValidID(tmpValue))
					{
						_TIMP013ProcessingFILTER_14.ID = tmpValue;
					}
				}
				if(_SendNotification)
				OnPropertyChanged("ID");
		    }
		}
		/// <summary>
		/// Represents the RmrLabel attribute of the CTIMP013ProcessingFILTER_14 entities, string variable length UTF8 with a max of 255 bytes. </summary>

		public string RmrLabel
		{
			get { return _TIMP013ProcessingFILTER_14.RmrLabel; }
			set
			{
				// A null label fails the check and leaves the previous label in place; the empty
				// string is accepted.
				if(value!=_TIMP013ProcessingFILTER_14.RmrLabel)
				{
				    string tmpValue = value;
					if (IsValidRmrLabel(tmpValue))
					{
						_TIMP013ProcessingFILTER_14.RmrLabel = tmpValue;
					}
				}
				if(_SendNotification)
				OnPropertyChanged("RmrLabel");
		    }
		}

		/// <summary>
		/// Represents the RmrType attribute of the CTIMP013ProcessingFILTER_14 entities, string variable length UTF8 with a max of 255 bytes. </summary>

		public string RmrType
		{
			get { return _TIMP013ProcessingFILTER_14.RmrType; }
			set
			{
				if(value!=_TIMP013ProcessingFILTER_14.RmrType)
				{
				    string tmpValue = value;
					if (IsValidRmrType(tmpValue))
					{
						_TIMP013ProcessingFILTER_14.RmrType = tmpValue;
					}
				}
				if(_SendNotification)
				OnPropertyChanged("RmrType");
		    }
		}


		/// <summary>
		/// ParameterNumber matches the index written for each field in GetEPAConfigString and
		/// switched on in GetEPAMacroString. Fields 1 to 7 are numbered; ID, RmrLabel and RmrType
		/// return 0 and appear in neither.
		/// </summary>
		public static uint FILTER_14_TYPE_ParameterNumber
		{ 
			get { return 1; }
		}
		/// <summary>
		/// Each MaxParameterSize is the fixed width of its field in the command payload and is
		/// added into GetEPAPayloadLength. Changing one changes the payload layout.
		/// </summary>
		public static uint FILTER_14_TYPE_MaxParameterSize
		{ 
			get { return 3; }
		}
		public static uint FILTER_14_TYPE_PropertyID
		{ 
			get { return 731; }
		}
		public static uint FILTER_14_FCY_ParameterNumber
		{ 
			get { return 2; }
		}
		public static uint FILTER_14_FCY_MaxParameterSize
		{ 
			get { return 10; }
		}
		public static uint FILTER_14_FCY_PropertyID
		{ 
			get { return 732; }
		}
		public static uint FILTER_14_GAIN_ParameterNumber
		{ 
			get { return 3; }
		}
		public static uint FILTER_14_GAIN_MaxParameterSize
		{ 
			get { return 7; }
		}
		public static uint FILTER_14_GAIN_PropertyID
		{ 
			get { return 733; }
		}
		public static uint FILTER_14_SLOPE_ParameterNumber
		{ 
			get { return 4; }
		}
		public static uint FILTER_14_SLOPE_MaxParameterSize
		{ 
			get { return 7; }
		}
		public static uint FILTER_14_SLOPE_PropertyID
		{ 
			get { return 734; }
		}
		public static uint FILTER_14_SFT_ParameterNumber
		{ 
			get { return 5; }
		}
		public static uint FILTER_14_SFT_MaxParameterSize
		{ 
			get { return 3; }
		}
		public static uint FILTER_14_SFT_PropertyID
		{ 
			get { return 735; }
		}
		public static uint FILTER_14_BW_ParameterNumber
		{ 
			get { return 6; }
		}
		public static uint FILTER_14_BW_MaxParameterSize
		{ 
			get { return 7; }
		}
		public static uint FILTER_14_BW_PropertyID
		{ 
			get { return 736; }
		}
		public static uint FILTER_14_ENABLE_ParameterNumber
		{ 
			get { return 7; }
		}
		public static uint FILTER_14_ENABLE_MaxParameterSize
		{ 
			get { return 6; }
		}
		public static uint FILTER_14_ENABLE_PropertyID
		{ 
			get { return 737; }
		}
		/// <summary>
		/// ID has width 0, so its term in the GetEPAPayloadLength sum adds nothing, and ID is not
		/// written to the payload.
		/// </summary>
		public static uint ID_ParameterNumber
		{ 
			get { return 0; }
		}
		public static uint ID_MaxParameterSize
		{ 
			get { return 0; }
		}
		public static uint ID_PropertyID
		{ 
			get { return 5480; }
		}
		public static uint RmrLabel_ParameterNumber
		{ 
			get { return 0; }
		}
		public static uint RmrLabel_MaxParameterSize
		{ 
			get { return 0; }
		}
		public static uint RmrLabel_PropertyID
		{ 
			get { return 65538; }
		}
		public static uint RmrType_ParameterNumber
		{ 
			get { return 0; }
		}
		public static uint RmrType_MaxParameterSize
		{ 
			get { return 0; }
		}
		public static uint RmrType_PropertyID
		{ 
			get { return 65539; }
		}


		/// <summary>
		/// Each assignment goes through its setter, so with subscribers attached and notifications
		/// on, every default raises PropertyChanged. The string values equal the String.Empty set
		/// in the constructor, so for those the store step is skipped.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_14_TYPE = 0;
			FILTER_14_FCY = "";
			FILTER_14_GAIN = "";
			FILTER_14_SLOPE = "";
			FILTER_14_SFT = "";
			FILTER_14_BW = "";
			FILTER_14_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies property by property, not as a struct copy, so the clamping, validation and
		/// per-field notifications all apply, in the struct's field order.
		/// </summary>
		public void SetValues(CTIMP013ProcessingFILTER_14 timp013processingfilter_14)
		{
			FILTER_14_TYPE = timp013processingfilter_14.FILTER_14_TYPE;
			FILTER_14_FCY = timp013processingfilter_14.FILTER_14_FCY;
			FILTER_14_GAIN = timp013processingfilter_14.FILTER_14_GAIN;
			FILTER_14_SLOPE = timp013processingfilter_14.FILTER_14_SLOPE;
			FILTER_14_SFT = timp013processingfilter_14.FILTER_14_SFT;
			FILTER_14_BW = timp013processingfilter_14.FILTER_14_BW;
			FILTER_14_ENABLE = timp013processingfilter_14.FILTER_14_ENABLE;
			ID = timp013processingfilter_14.ID;
			RmrLabel = timp013processingfilter_14.RmrLabel;
			RmrType = timp013processingfilter_14.RmrType;
		}

		/// <summary>
		/// Returns false for null and for non-matching types. Because `is` accepts derived types, a
		/// subclass instance with equal fields compares equal. String fields use ==, which compares
		/// by value and ordinally.
		/// </summary>
		public override bool Equals(object other)
		{
			if(other is CTIMP013ProcessingFILTER_14)
			{
				
				if(!(_TIMP013ProcessingFILTER_14.FILTER_14_TYPE == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.FILTER_14_TYPE)) 
				{
					return false;
				}
				if(!(_TIMP013ProcessingFILTER_14.FILTER_14_FCY == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.FILTER_14_FCY)) 
				{
					return false;
				}
				if(!(_TIMP013ProcessingFILTER_14.FILTER_14_GAIN == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.FILTER_14_GAIN)) 
				{
					return false;
				}
				if(!(_TIMP013ProcessingFILTER_14.FILTER_14_SLOPE == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.FILTER_14_SLOPE)) 
				{
					return false;
				}
				if(!(_TIMP013ProcessingFILTER_14.FILTER_14_SFT == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.FILTER_14_SFT)) 
				{
					return false;
				}
				if(!(_TIMP013ProcessingFILTER_14.FILTER_14_BW == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.FILTER_14_BW)) 
				{
					return false;
				}
				if(!(_TIMP013ProcessingFILTER_14.FILTER_14_ENABLE == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.FILTER_14_ENABLE)) 
				{
					return false;
				}
				if(!(_TIMP013ProcessingFILTER_14.ID == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.ID)) 
				{
					return false;
				}
				if(!(_TIMP013ProcessingFILTER_14.RmrLabel == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.RmrLabel)) 
				{
					return false;
				}
				if(!(_TIMP013ProcessingFILTER_14.RmrType == ((CTIMP013ProcessingFILTER_14)other)._TIMP013ProcessingFILTER_14.RmrType)) 
				{
					return false;
				}
				return true;
			}
			return false;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

	    public virtual bool IsValid()
		{
		if(IsValidFILTER_14_TYPE(_TIMP013ProcessingFILTER_14.FILTER_14_TYPE) == true) return true;
		if(IsValidFILTER_14_FCY(_TIMP013ProcessingFILTER_14.FILTER_14_FCY) == true) return true;
		if(IsValidFILTER_14_GAIN(_TIMP013ProcessingFILTER_14.FILTER_14_GAIN) == true) return true;
		if(IsValidFILTER_14_SLOPE(_TIMP013ProcessingFILTER_14.FILTER_14_SLOPE) == true) return true;
		if(IsValidFILTER_14_SFT(_TIMP013ProcessingFILTER_14.FILTER_14_SFT) == true) return true;
		if(IsValidFILTER_14_BW(_TIMP013ProcessingFILTER_14.FILTER_14_BW) == true) return true;
		if(IsValidFILTER_14_ENABLE(_TIMP013ProcessingFILTER_14.FILTER_14_ENABLE) == true) return true;
		if(IsValidID(_TIMP013ProcessingFILTER_14.ID) == true) return true;
		if(IsValidRmrLabel(_TIMP013ProcessingFILTER_14.RmrLabel) == true) return true;
		if(IsValidRmrType(_TIMP013ProcessingFILTER_14.RmrType) == true) return true;
		return false;
		}

		/// <summary>
		/// Builds the prefix from the constant 17 and the ID, then delegates. For example, with ID
		/// 5 the prefix is "17,5," and the first line appended is
		/// "17,5,17,1,&lt;FILTER_14_TYPE&gt;" followed by CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string strConfigBeginning = string.Format("{0},{1},", (ushort)17, this.ID);
			GetEPAConfigString(strConfigBeginning, ref configString);		
		}
		
		/// <summary>
		/// Appends seven CRLF-terminated lines, numbered 1 to 7 to match the ParameterNumber
		/// constants. ID, RmrLabel and RmrType are not emitted. A null configString is treated as
		/// empty by string concatenation.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)17, 1, FILTER_14_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)17, 2, FILTER_14_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)17, 3, FILTER_14_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)17, 4, FILTER_14_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)17, 5, FILTER_14_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)17, 6, FILTER_14_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)17, 7, FILTER_14_ENABLE);
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this replaces configString rather than appending to it; with
		/// ID 5 the result is "17,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}",(ushort)17,this.ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Clearing the output first means any sub-block other than 17, or any parameter number
			// outside 1 to 7, yields an empty string. For example, prefix "M", parameter 7 and
			// enable value 1 give "M,1".
			macrostring = string.Empty;
			if(subBlockNumber == 17)
			{

			switch(parameterNumber)
			{
				case 1: { macrostring = string.Format("{0},{1}",prefix, FILTER_14_TYPE ); break;}
				case 2: { macrostring = string.Format("{0},{1}",prefix, FILTER_14_FCY ); break;}
				case 3: { macrostring = string.Format("{0},{1}",prefix, FILTER_14_GAIN ); break;}
				case 4: { macrostring = string.Format("{0},{1}",prefix, FILTER_14_SLOPE ); break;}
				case 5: { macrostring = string.Format("{0},{1}",prefix, FILTER_14_SFT ); break;}
				case 6: { macrostring = string.Format("{0},{1}",prefix, FILTER_14_BW ); break;}
				case 7: { macrostring = string.Format("{0},{1}",prefix, FILTER_14_ENABLE ); break;}
			}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The widths add up to 3+10+7+7+3+7+6+0 = 43, so the reported length is "43".
			uint len = FILTER_14_TYPE_MaxParameterSize +FILTER_14_FCY_MaxParameterSize +FILTER_14_GAIN_MaxParameterSize +FILTER_14_SLOPE_MaxParameterSize +FILTER_14_SFT_MaxParameterSize +FILTER_14_BW_MaxParameterSize +FILTER_14_ENABLE_MaxParameterSize +ID_MaxParameterSize; 
			payloadLength = string.Format("{0}",len);
		}
		/// <summary>
		/// Appends to the caller's string rather than replacing it, so several blocks can be
		/// chained into one payload. The string fields are padded with NUL characters to their
		/// fixed widths, so the result is as long as GetEPAPayloadLength reports.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// PadRight never truncates; the string setters' length limits keep each field within
			// its width, so every padded field is exactly its MaxParameterSize long.
			payload += C1Packet.ConvertNumberToString(FILTER_14_TYPE,FILTER_14_TYPE_MaxParameterSize, FILTER_14_TYPE.ToString().Length);
			payload += FILTER_14_FCY.PadRight((int)FILTER_14_FCY_MaxParameterSize, '\0');
			payload += FILTER_14_GAIN.PadRight((int)FILTER_14_GAIN_MaxParameterSize, '\0');
			payload += FILTER_14_SLOPE.PadRight((int)FILTER_14_SLOPE_MaxParameterSize, '\0');
			payload += FILTER_14_SFT.PadRight((int)FILTER_14_SFT_MaxParameterSize, '\0');
			payload += FILTER_14_BW.PadRight((int)FILTER_14_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(FILTER_14_ENABLE,FILTER_14_ENABLE_MaxParameterSize, FILTER_14_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Fields are read in the same order GetEPACommandPayload writes them, and the results are
		/// assigned through the setters. The string widths 10, 7, 7, 3 and 7 are written out here
		/// and must stay equal to the MaxParameterSize constants.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadPointer = 0;
			FILTER_14_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPointer, FILTER_14_TYPE_MaxParameterSize));
  			// The FCY field starts wherever ConvertStringToNumber leaves payloadPointer. Substring
  			// throws ArgumentOutOfRangeException if the payload is shorter than the layout needs,
  			// and Trim('\0') removes the padding that PadRight added.
  			FILTER_14_FCY = payload.Substring(payloadPointer,10).Trim('\0');
			payloadPointer += 10;
  			FILTER_14_GAIN = payload.Substring(payloadPointer,7).Trim('\0');
			payloadPointer += 7;
  			FILTER_14_SLOPE = payload.Substring(payloadPointer,7).Trim('\0');
			payloadPointer += 7;
  			FILTER_14_SFT = payload.Substring(payloadPointer,3).Trim('\0');
			payloadPointer += 3;
  			FILTER_14_BW = payload.Substring(payloadPointer,7).Trim('\0');
			payloadPointer += 7;
			// The enable value is read from the position just after the 7-char BW field, with the
			// same helper used for the type value.
			FILTER_14_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPointer, FILTER_14_ENABLE_MaxParameterSize));
		}

		// set this flag to 'true' to allow object to send change notifications
        // Set to 'false' to defer sending notifications until all class members are set to save repetitive notification handling
		public virtual void SetSendNotification(bool send = true)
        {
            // While false, both the setters and OnPropertyChanged stay silent. Setting it back to
            // true does not replay the changes made in the meantime, so callers who batch
            // assignments must raise their own notification afterwards.
            _SendNotification = send;
		}

		#region Validation 
		/// <summary>
		/// Accepts 0 through 11 inclusive, the same bounds the FILTER_14_TYPE setter clamps to.
		/// </summary>
		protected bool IsValidFILTER_14_TYPE(byte filter_14_type)
		{
			bool VAL = true;
			if(filter_14_type < 0  || filter_14_type > 11)
			{
				VAL = false;
			}
			else if(filter_14_type % 1 != 0 && filter_14_type != 11)
			{
				VAL = false;
			}
			return VAL;
		}
		/// <summary>
		/// Fails on null or on more than 10 chars; the empty string passes. The other string
		/// validators below follow the same pattern with their own limits.
		/// </summary>
		protected bool IsValidFILTER_14_FCY(string filter_14_fcy)
		{
			bool VAL = true;
			if(filter_14_fcy == null || filter_14_fcy.Length <0 || filter_14_fcy.Length > 10 )
			{
				VAL = false;
			}
			return VAL;
		}
		protected bool IsValidFILTER_14_GAIN(string filter_14_gain)
		{
			bool VAL = true;
			if(filter_14_gain == null || filter_14_gain.Length <0 || filter_14_gain.Length > 7 )
			{
				VAL = false;
			}
			return VAL;
		}
		protected bool IsValidFILTER_14_SLOPE(string filter_14_slope)
		{
			bool VAL = true;
			if(filter_14_slope == null || filter_14_slope.Length <0 || filter_14_slope.Length > 7 )
			{
				VAL = false;
			}
			return VAL;
		}
		protected bool IsValidFILTER_14_SFT(string filter_14_sft)
		{
			bool VAL = true;
			if(filter_14_sft == null || filter_14_sft.Length <0 || filter_14_sft.Length > 3 )
			{
				VAL = false;
			}
			return VAL;
		}
		protected bool IsValidFILTER_14_BW(string filter_14_bw)
		{
			bool VAL = true;
			if(filter_14_bw == null || filter_14_bw.Length <0 || filter_14_bw.Length > 7 )
			{
				VAL = false;
			}
			return VAL;
		}
		/// <summary>
		/// Accepts 0 through 2 inclusive, matching the clamp in the FILTER_14_ENABLE setter.
		/// </summary>
		protected bool IsValidFILTER_14_ENABLE(byte filter_14_enable)
		{
			bool VAL = true;
			if(filter_14_enable < 0  || filter_14_enable > 2)
			{
				VAL = false;
			}
			else if(filter_14_enable % 1 != 0 && filter_14_enable != 2)
			{
				VAL = false;
			}
			return VAL;
		}
		/// <summary>
		/// Accepts every uint up to 4294967040, the same ceiling the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool VAL = true;
			if(id < 0  || id > 4294967040)
			{
				VAL = false;
			}
			else if(id % 1 != 0 && id != 4294967040)
			{
				VAL = false;
			}
			return VAL;
		}
		/// <summary>
		/// The limit of 255 chars matches RmrType; neither field appears in the payload or config
		/// output.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool VAL = true;
			if(rmrlabel == null || rmrlabel.Length <0 || rmrlabel.Length > 255 )
			{
				VAL = false;
			}
			return VAL;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool VAL = true;
			if(rmrtype == null || rmrtype.Length <0 || rmrtype.Length > 255 )
			{
				VAL = false;
			}
			return VAL;
		}
		#endregion			
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are enabled, passing
        /// the property name given by the setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }		
	}
}
