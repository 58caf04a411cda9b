using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
 
namespace EPATimpProtocol_V8
{
	 

	/// <summary>
	/// FILTER_15 configuration in Table 13.
	/// </summary>
	public class CTIMP013ProcessingFILTER_15 : INotifyPropertyChanged
	{
		#region Exposed members : Data members and properties

    /// <summary>
    /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding
    /// between them. The string members are references, so this struct is not itself the
    /// fixed-width wire payload.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct STIMP013ProcessingFILTER_15
		{
      public byte                              FILTER_15_TYPE;                     ///range:0 - 11:  LP=0,BP=1,HP=2,PEAKpre=3,TILT1=4,TILT2=5,AS=6,AV=7,LAS=8,LK=9,NAL=10,PEAK=11 
      public string                            FILTER_15_FCY;                      ///range:String of 10 characters (-0-99999999.99) Hz. Precision: 2 decimals.
      public string                            FILTER_15_GAIN;                     ///range:String of 7 characters (-0-9.999) dB. Precision: 3 decimals.
      public string                            FILTER_15_SLOPE;                    ///range:String of 7 characters (-0-99.00) dB/Oct. Precision: 2 decimals.
      public string                            FILTER_15_SFT;                      ///range:String of 3 characters (0-100.7) %. Precision: 1 decimal.
      public string                            FILTER_15_BW;                       ///range:String of 7 characters(-0-99.00) Oct. Precision: 2 decimals.
      public byte                              FILTER_15_ENABLE;                   ///range:0 - 2:  DISABLE=0,ENABLE=1,DEFAULT=2 
      public uint                              ID;                                 ///range:1 - 255: 
      public string                            RmrLabel;                           ///range:max. of 255 characters string: 
      public string                            RmrType;                            ///range:max. of 255 characters string: 
    }
    /// <summary>
    /// Single backing store for every property. Equals and IsValid read it directly, bypassing the
    /// setters.
    /// </summary>
    STIMP013ProcessingFILTER_15    _TIMP013ProcessingFILTER_15;
		#endregion

		#region Constructor, finalizer and helper objects
    /// <summary>
    /// XML content that this model does not map is kept here so that it is not lost.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// When false, setters and OnPropertyChanged raise no PropertyChanged events. This lets a
    /// caller change many fields and notify once.
    /// </summary>
    protected bool _SendNotification = true; 
		public CTIMP013ProcessingFILTER_15()
		{
      // Strings start as empty rather than null, so the first setter comparison in
      // SetDefaultValues runs against a defined value.
      _TIMP013ProcessingFILTER_15.FILTER_15_FCY = string.Empty; 
      _TIMP013ProcessingFILTER_15.FILTER_15_GAIN = string.Empty; 
      _TIMP013ProcessingFILTER_15.FILTER_15_SLOPE = string.Empty; 
      _TIMP013ProcessingFILTER_15.FILTER_15_SFT = string.Empty; 
      _TIMP013ProcessingFILTER_15.FILTER_15_BW = string.Empty; 
      _TIMP013ProcessingFILTER_15.RmrLabel = string.Empty; 
      _TIMP013ProcessingFILTER_15.RmrType = string.Empty; 
      // Runs through the public setters, so validation applies and change events are raised. No
      // handler can be attached yet during construction.
      SetDefaultValues();
    }

    public CTIMP013ProcessingFILTER_15(CTIMP013ProcessingFILTER_15 timp013processingfilter_15)
      : this()
		{
      // Copies through the setters, so the same clamping and validation apply as for direct
      // assignment. A null argument throws when its first property is read.
      SetValues(timp013processingfilter_15);			
		}
 
		~CTIMP013ProcessingFILTER_15()
		{
		}

    /// <summary>
    /// The type : LP=0,BP=1,HP=2,PEAKpre=3,TILT1=4,TILT2=5,AS=6,AV=7,LAS=8,LK=9,NAL=10,PEAK=11
    /// Range:0 - 11:  LP=0,BP=1,HP=2,PEAKpre=3,TILT1=4,TILT2=5,AS=6,AV=7,LAS=8,LK=9,NAL=10,PEAK=11
    /// </summary>  
    public byte                            FILTER_15_TYPE
    {
      get { return _TIMP013ProcessingFILTER_15.FILTER_15_TYPE; }
      set 
      { 
        // Assigning the current value skips storage, but the change event below is still raised.
        if (value != _TIMP013ProcessingFILTER_15.FILTER_15_TYPE)
        {
          byte newValue = value;
          // Values above 11 are clamped to 11, not rejected. For example, 200 is stored as 11
          // (PEAK). A byte can never be below 0, so the lower clamp never changes anything.
          if (newValue > 11)
          {
            newValue = 11; 
          }
          if (newValue < 0)
          {
            newValue = 0; 
          }
          // If validation fails, the old value is kept silently and no exception is thrown.
          if (IsValidFILTER_15_TYPE(newValue))
            _TIMP013ProcessingFILTER_15.FILTER_15_TYPE = newValue;  
        }
        // The event fires even when the value was unchanged or rejected, so listeners must re-read
        // the property rather than assume it took the new value.
        if (_SendNotification)
          OnPropertyChanged("FILTER_15_TYPE"); 
      }
    }

    /// <summary>
    /// The fcy : String of 10 characters (-0-99999999.99) Hz. Precision: 2 decimals.
    /// Range:String of 10 characters (-0-99999999.99) Hz. Precision: 2 decimals.
    /// </summary>  
    public string                          FILTER_15_FCY
    {
      get { return _TIMP013ProcessingFILTER_15.FILTER_15_FCY; }
      set 
      { 
        // String fields are not clamped. A value that fails the length check (null or more than 10
        // characters) leaves the old value in place.
        if (value != _TIMP013ProcessingFILTER_15.FILTER_15_FCY)
        {
          string newValue = value;
          if (IsValidFILTER_15_FCY(newValue))
            _TIMP013ProcessingFILTER_15.FILTER_15_FCY = newValue;  
        }
        if (_SendNotification)
          OnPropertyChanged("FILTER_15_FCY"); 
      }
    }

    /// <summary>
    /// The gain : String of 7 characters (-0-9.999) dB. Precision: 3 decimals.
    /// Range:String of 7 characters (-0-9.999) dB. Precision: 3 decimals.
    /// </summary>  
    public string                          FILTER_15_GAIN
    {
      get { return _TIMP013ProcessingFILTER_15.FILTER_15_GAIN; }
      set 
      { 
        // Accepts only non-null strings of at most 7 characters. The numeric text is not parsed or
        // range-checked.
        if (value != _TIMP013ProcessingFILTER_15.FILTER_15_GAIN)
        {
          string newValue = value;
          if (IsValidFILTER_15_GAIN(newValue))
            _TIMP013ProcessingFILTER_15.FILTER_15_GAIN = newValue;  
        }
        if (_SendNotification)
          OnPropertyChanged("FILTER_15_GAIN"); 
      }
    }

    /// <summary>
    /// The slope : String of 7 characters (-0-99.00) dB/Oct. Precision: 2 decimals.
    /// Range:String of 7 characters (-0-99.00) dB/Oct. Precision: 2 decimals.
    /// </summary>  
    public string                          FILTER_15_SLOPE
    {
      get { return _TIMP013ProcessingFILTER_15.FILTER_15_SLOPE; }
      set 
      { 
        // Accepts only non-null strings of at most 7 characters. The content itself is not
        // checked.
        if (value != _TIMP013ProcessingFILTER_15.FILTER_15_SLOPE)
        {
          string newValue = value;
          if (IsValidFILTER_15_SLOPE(newValue))
            _TIMP013ProcessingFILTER_15.FILTER_15_SLOPE = newValue;  
        }
        if (_SendNotification)
          OnPropertyChanged("FILTER_15_SLOPE"); 
      }
    }

    /// <summary>
    /// The sft : String of 3 characters (0-100.7) %. Precision: 1 decimal.
    /// Range:String of 3 characters (0-100.7) %. Precision: 1 decimal.
    /// </summary>  
    public string                          FILTER_15_SFT
    {
      get { return _TIMP013ProcessingFILTER_15.FILTER_15_SFT; }
      set 
      { 
        // Accepts only non-null strings of at most 3 characters, so "100.7" (5 characters) would
        // be rejected and the old value kept.
        if (value != _TIMP013ProcessingFILTER_15.FILTER_15_SFT)
        {
          string newValue = value;
          if (IsValidFILTER_15_SFT(newValue))
            _TIMP013ProcessingFILTER_15.FILTER_15_SFT = newValue;  
        }
        if (_SendNotification)
          OnPropertyChanged("FILTER_15_SFT"); 
      }
    }

    /// <summary>
    /// The bw : String of 7 characters(-0-99.00) Oct. Precision: 2 decimals.
    /// Range:String of 7 characters(-0-99.00) Oct. Precision: 2 decimals.
    /// </summary>  
    public string                          FILTER_15_BW
    {
      get { return _TIMP013ProcessingFILTER_15.FILTER_15_BW; }
      set 
      { 
        // Accepts only non-null strings of at most 7 characters. Longer input is ignored without
        // error.
        if (value != _TIMP013ProcessingFILTER_15.FILTER_15_BW)
        {
          string newValue = value;
          if (IsValidFILTER_15_BW(newValue))
            _TIMP013ProcessingFILTER_15.FILTER_15_BW = newValue;  
        }
        if (_SendNotification)
          OnPropertyChanged("FILTER_15_BW"); 
      }
    }

    /// <summary>
    /// The enable : DISABLE=0,ENABLE=1,DEFAULT=2
    /// Range:0 - 2:  DISABLE=0,ENABLE=1,DEFAULT=2
    /// </summary>  
    public byte                            FILTER_15_ENABLE
    {
      get { return _TIMP013ProcessingFILTER_15.FILTER_15_ENABLE; }
      set 
      { 
        if (value != _TIMP013ProcessingFILTER_15.FILTER_15_ENABLE)
        {
          byte newValue = value;
          // Values above 2 become 2 (DEFAULT). For example, 5 is stored as 2.
          if (newValue > 2)
          {
            newValue = 2; 
          }
          if (newValue < 0)
          {
            newValue = 0; 
          }
          if (IsValidFILTER_15_ENABLE(newValue))
            _TIMP013ProcessingFILTER_15.FILTER_15_ENABLE = newValue;  
        }
        if (_SendNotification)
          OnPropertyChanged("FILTER_15_ENABLE"); 
      }
    }

    /// <summary>
    /// The summary of ID
    /// Range:1 - 255: 
    /// </summary>  
    public uint ID
    {
      get { return _TIMP013ProcessingFILTER_15.ID; }
      set 
      { 
        if (value != _TIMP013ProcessingFILTER_15.ID)
        {
          uint newValue = value;
          // The clamp limit is 4294967040, which is 0xFFFFFF00. Values from 4294967041 up to
          // uint.MaxValue are stored as 4294967040.
          if (newValue > 4294967040)
          {
            newValue = 4294967040; 
          }
          if (newValue < 0)
          {
            newValue = 0; 
          }
          if (IsValidID(newValue))
            _TIMP013ProcessingFILTER_15.ID = newValue;  
        }
        if (_SendNotification)
          OnPropertyChanged("ID"); 
      }
    }

    /// <summary>
    /// The summary of RmrLabel
    /// Range:max. of 255 characters string: 
    /// </summary>  
    public string RmrLabel
    {
      get { return _TIMP013ProcessingFILTER_15.RmrLabel; }
      set 
      { 
        // Labels longer than 255 characters, or null, are ignored and the previous label stays.
        if (value != _TIMP013ProcessingFILTER_15.RmrLabel)
        {
          string newValue = value;
          if (IsValidRmrLabel(newValue))
            _TIMP013ProcessingFILTER_15.RmrLabel = newValue;  
        }
        if (_SendNotification)
          OnPropertyChanged("RmrLabel"); 
      }
    }

    /// <summary>
    /// The summary of RmrType
    /// Range:max. of 255 characters string: 
    /// </summary>  
    public string RmrType
    {
      get { return _TIMP013ProcessingFILTER_15.RmrType; }
      set 
      { 
        // Types longer than 255 characters, or null, are ignored and the previous type stays.
        if (value != _TIMP013ProcessingFILTER_15.RmrType)
        {
          string newValue = value;
          if (IsValidRmrType(newValue))
            _TIMP013ProcessingFILTER_15.RmrType = newValue;  
        }
        if (_SendNotification)
          OnPropertyChanged("RmrType"); 
      }
    }

    /// <summary>
    /// The EPA MACRO command parameter number of FILTER_15_TYPE
    /// </summary>  
    public static uint             FILTER_15_TYPE_ParameterNumber { get { return 1; } }
    /// <summary>
    /// The EPA MACRO command parameter number of FILTER_15_FCY
    /// </summary>  
    public static uint             FILTER_15_FCY_ParameterNumber { get { return 2; } }
    /// <summary>
    /// The EPA MACRO command parameter number of FILTER_15_GAIN
    /// </summary>  
    public static uint             FILTER_15_GAIN_ParameterNumber { get { return 3; } }
    /// <summary>
    /// The EPA MACRO command parameter number of FILTER_15_SLOPE
    /// </summary>  
    public static uint             FILTER_15_SLOPE_ParameterNumber { get { return 4; } }
    /// <summary>
    /// The EPA MACRO command parameter number of FILTER_15_SFT
    /// </summary>  
    public static uint             FILTER_15_SFT_ParameterNumber { get { return 5; } }
    /// <summary>
    /// The EPA MACRO command parameter number of FILTER_15_BW
    /// </summary>  
    public static uint             FILTER_15_BW_ParameterNumber { get { return 6; } }
    /// <summary>
    /// The EPA MACRO command parameter number of FILTER_15_ENABLE
    /// </summary>  
    public static uint             FILTER_15_ENABLE_ParameterNumber { get { return 7; } }
    /// <summary>
    /// The EPA MACRO command parameter number of ID
    /// </summary>  
    public static uint             ID_ParameterNumber { get { return 0; } }
    /// <summary>
    /// The EPA MACRO command parameter number of RmrLabel
    /// </summary>  
    public static uint             RmrLabel_ParameterNumber { get { return 0; } }
    /// <summary>
    /// The EPA MACRO command parameter number of RmrType
    /// </summary>  
    public static uint             RmrType_ParameterNumber { get { return 0; } }

    /// <summary>
    /// The EPA max parameter size.
    /// </summary>  
    public static uint             FILTER_15_TYPE_MaxParameterSize { get { return 3; } }
    /// <summary>
    /// The EPA max parameter size.
    /// </summary>  
    public static uint             FILTER_15_FCY_MaxParameterSize { get { return 10; } }
    /// <summary>
    /// The EPA max parameter size.
    /// </summary>  
    public static uint             FILTER_15_GAIN_MaxParameterSize { get { return 7; } }
    /// <summary>
    /// The EPA max parameter size.
    /// </summary>  
    public static uint             FILTER_15_SLOPE_MaxParameterSize { get { return 7; } }
    /// <summary>
    /// The EPA max parameter size.
    /// </summary>  
    public static uint             FILTER_15_SFT_MaxParameterSize { get { return 3; } }
    /// <summary>
    /// The EPA max parameter size.
    /// </summary>  
    public static uint             FILTER_15_BW_MaxParameterSize { get { return 7; } }
    /// <summary>
    /// The EPA max parameter size.
    /// </summary>  
    public static uint             FILTER_15_ENABLE_MaxParameterSize { get { return 6; } }
    /// <summary>
    /// The EPA max parameter size.
    /// </summary>  
    public static uint             ID_MaxParameterSize { get { return 0; } }
    /// <summary>
    /// The EPA max parameter size.
    /// </summary>  
    public static uint             RmrLabel_MaxParameterSize { get { return 0; } }
    /// <summary>
    /// The EPA max parameter size.
    /// </summary>  
    public static uint             RmrType_MaxParameterSize { get { return 0; } }

    /// <summary>
    /// The EPA property ID of FILTER_15_TYPE
    /// </summary>  
    public static uint             FILTER_15_TYPE_PropertyID { get { return 738; } }
    /// <summary>
    /// The EPA property ID of FILTER_15_FCY
    /// </summary>  
    public static uint             FILTER_15_FCY_PropertyID { get { return 739; } }
    /// <summary>
    /// The EPA property ID of FILTER_15_GAIN
    /// </summary>  
    public static uint             FILTER_15_GAIN_PropertyID { get { return 740; } }
    /// <summary>
    /// The EPA property ID of FILTER_15_SLOPE
    /// </summary>  
    public static uint             FILTER_15_SLOPE_PropertyID { get { return 741; } }
    /// <summary>
    /// The EPA property ID of FILTER_15_SFT
    /// </summary>  
    public static uint             FILTER_15_SFT_PropertyID { get { return 742; } }
    /// <summary>
    /// The EPA property ID of FILTER_15_BW
    /// </summary>  
    public static uint             FILTER_15_BW_PropertyID { get { return 743; } }
    /// <summary>
    /// The EPA property ID of FILTER_15_ENABLE
    /// </summary>  
    public static uint             FILTER_15_ENABLE_PropertyID { get { return 744; } }
    /// <summary>
    /// The EPA property ID of ID
    /// </summary>  
    public static uint             ID_PropertyID { get { return 0x1568; } }
    /// <summary>
    /// The EPA property ID of RmrLabel
    /// </summary>  
    public static uint             RmrLabel_PropertyID { get { return 0x00010002; } }
    /// <summary>
    /// The EPA property ID of RmrType
    /// </summary>  
    public static uint             RmrType_PropertyID { get { return 0x00010003; } }

    /// <summary>
    /// Set the values to default.
    /// </summary>  
    public virtual void SetDefaultValues()
    {
      // Zero is a valid TYPE (LP) and a valid ENABLE (DISABLE). Each assignment raises its own
      // change event while notification is on.
      FILTER_15_TYPE = 0;
      FILTER_15_FCY = "";
      FILTER_15_GAIN = "";
      FILTER_15_SLOPE = "";
      FILTER_15_SFT = "";
      FILTER_15_BW = "";
      FILTER_15_ENABLE = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }
    /// <summary>
    /// Set the values based on the given parameter.
    /// </summary>  
    public void SetValues(CTIMP013ProcessingFILTER_15 timp013processingfilter_15)
    {
      // Assignment goes field by field through the setters, so listeners can observe a partly
      // copied state between events.
      FILTER_15_TYPE = timp013processingfilter_15.FILTER_15_TYPE;
      FILTER_15_FCY = timp013processingfilter_15.FILTER_15_FCY;
      FILTER_15_GAIN = timp013processingfilter_15.FILTER_15_GAIN;
      FILTER_15_SLOPE = timp013processingfilter_15.FILTER_15_SLOPE;
      FILTER_15_SFT = timp013processingfilter_15.FILTER_15_SFT;
      FILTER_15_BW = timp013processingfilter_15.FILTER_15_BW;
      FILTER_15_ENABLE = timp013processingfilter_15.FILTER_15_ENABLE;
      ID = timp013processingfilter_15.ID;
      RmrLabel = timp013processingfilter_15.RmrLabel;
      RmrType = timp013processingfilter_15.RmrType;
    }
		#endregion

		#region Utility
		/// <summary>
		/// Compares the stored values, using ordinal equality for the strings. GetHashCode below
		/// does not take these fields into account.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP013ProcessingFILTER_15
				&& _TIMP013ProcessingFILTER_15.FILTER_15_TYPE == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_TYPE
				&& _TIMP013ProcessingFILTER_15.FILTER_15_FCY == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_FCY
				&& _TIMP013ProcessingFILTER_15.FILTER_15_GAIN == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_GAIN
				&& _TIMP013ProcessingFILTER_15.FILTER_15_SLOPE == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_SLOPE
				&& _TIMP013ProcessingFILTER_15.FILTER_15_SFT == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_SFT
				&& _TIMP013ProcessingFILTER_15.FILTER_15_BW == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_BW
				&& _TIMP013ProcessingFILTER_15.FILTER_15_ENABLE == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_ENABLE
				&& _TIMP013ProcessingFILTER_15.ID == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.ID
				&& _TIMP013ProcessingFILTER_15.RmrLabel == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.RmrLabel
				&& _TIMP013ProcessingFILTER_15.RmrType == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.RmrType
      ;
		}
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    /// <summary>
    /// Determine if the property values are valid or not.
    /// </summary>
    public virtual bool IsValid()
    {
      // The checks are joined with ||, so the result is true as soon as any one field passes its
      // check.
      bool isOk = IsValidFILTER_15_TYPE(_TIMP013ProcessingFILTER_15.FILTER_15_TYPE)
        || IsValidFILTER_15_FCY(_TIMP013ProcessingFILTER_15.FILTER_15_FCY)
        || IsValidFILTER_15_GAIN(_TIMP013ProcessingFILTER_15.FILTER_15_GAIN)
        || IsValidFILTER_15_SLOPE(_TIMP013ProcessingFILTER_15.FILTER_15_SLOPE)
        || IsValidFILTER_15_SFT(_TIMP013ProcessingFILTER_15.FILTER_15_SFT)
        || IsValidFILTER_15_BW(_TIMP013ProcessingFILTER_15.FILTER_15_BW)
        || IsValidFILTER_15_ENABLE(_TIMP013ProcessingFILTER_15.FILTER_15_ENABLE)
        || IsValidID(_TIMP013ProcessingFILTER_15.ID)
        || IsValidRmrLabel(_TIMP013ProcessingFILTER_15.RmrLabel)
        || IsValidRmrType(_TIMP013ProcessingFILTER_15.RmrType)
        ;
      return isOk;
    }
    /// <summary>
    /// The EPA MACRO command for the given ID.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // The prefix is the sub-block number 18 followed by ID. For example, ID 5 gives "18,5,".
      string configBeginning = string.Format("{0},{1},", (ushort)18, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }
    /// <summary>
    /// The EPA MACRO command for the given ID.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      string command = configBeginning;
      // Each line is prefix, sub-block 18, parameter number, value, then CRLF. For example, ID 5
      // and TYPE 3 give "18,5,18,1,3\r\n". The parameter numbers 1 to 7 here must stay in step
      // with the *_ParameterNumber properties.
      configString += string.Format("{0}{1},{2},{3}\r\n", command, (ushort)18, 1, FILTER_15_TYPE); 
      configString += string.Format("{0}{1},{2},{3}\r\n", command, (ushort)18, 2, FILTER_15_FCY); 
      configString += string.Format("{0}{1},{2},{3}\r\n", command, (ushort)18, 3, FILTER_15_GAIN); 
      configString += string.Format("{0}{1},{2},{3}\r\n", command, (ushort)18, 4, FILTER_15_SLOPE); 
      configString += string.Format("{0}{1},{2},{3}\r\n", command, (ushort)18, 5, FILTER_15_SFT); 
      configString += string.Format("{0}{1},{2},{3}\r\n", command, (ushort)18, 6, FILTER_15_BW); 
      // ENABLE is written as its numeric value, for example "1", not as a name.
      configString += string.Format("{0}{1},{2},{3}\r\n", command, (ushort)18, 7, FILTER_15_ENABLE); 
    }
    /// <summary>
    /// The EPA MACRO command for the given table.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Overwrites configString instead of appending to it, unlike GetEPAConfigString.
      configString = string.Format("{0},{1}", (ushort)18, ID);
    }
    
    /// <summary>
    /// The EPA MACRO command for the given prefix, SBN, and PN.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // Reset first, so an unmatched sub-block or parameter number returns an empty string, not
      // the caller's old text.
      macrostring = string.Empty;

      string command = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      // Only sub-block 18 belongs to this filter. Any other number leaves the result empty.
      if (subBlockNumber == 18)
      {
        switch (parameterNumber)
        {
          case 1:
            // The result is prefix, comma, value, with no SBN or PN. For example, prefix "P" with
            // TYPE 3 gives "P,3".
            macrostring = string.Format("{0},{1}", prefix, FILTER_15_TYPE);
            break;
          case 2:
            macrostring = string.Format("{0},{1}", prefix, FILTER_15_FCY);
            break;
          case 3:
            macrostring = string.Format("{0},{1}", prefix, FILTER_15_GAIN);
            break;
          case 4:
            macrostring = string.Format("{0},{1}", prefix, FILTER_15_SLOPE);
            break;
          case 5:
            macrostring = string.Format("{0},{1}", prefix, FILTER_15_SFT);
            break;
          case 6:
            macrostring = string.Format("{0},{1}", prefix, FILTER_15_BW);
            break;
          case 7:
            macrostring = string.Format("{0},{1}", prefix, FILTER_15_ENABLE);
            break;
          default:
            break;
        }
      }
    }
    /// <summary>
    /// The EPA MACRO payload length.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Sum of the fixed field widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. This must match the
      // offsets read in SetEPACommandPayload.
      uint payload = FILTER_15_TYPE_MaxParameterSize + FILTER_15_FCY_MaxParameterSize + FILTER_15_GAIN_MaxParameterSize + FILTER_15_SLOPE_MaxParameterSize + FILTER_15_SFT_MaxParameterSize + FILTER_15_BW_MaxParameterSize + FILTER_15_ENABLE_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}", payload);
    }
    /// <summary>
    /// Appends to the existing payload in a fixed order: TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      payload = payload + C1Packet.ConvertNumberToString(FILTER_15_TYPE, FILTER_15_TYPE_MaxParameterSize, FILTER_15_TYPE.ToString().Length);
      // The string fields are padded on the right with NUL characters to their fixed widths, so
      // the result matches the 43-character layout.
      payload = payload + FILTER_15_FCY.PadRight((int)FILTER_15_FCY_MaxParameterSize, '\0');
      payload = payload + FILTER_15_GAIN.PadRight((int)FILTER_15_GAIN_MaxParameterSize, '\0');
      payload = payload + FILTER_15_SLOPE.PadRight((int)FILTER_15_SLOPE_MaxParameterSize, '\0');
      payload = payload + FILTER_15_SFT.PadRight((int)FILTER_15_SFT_MaxParameterSize, '\0');
      payload = payload + FILTER_15_BW.PadRight((int)FILTER_15_BW_MaxParameterSize, '\0');
      payload = payload + C1Packet.ConvertNumberToString(FILTER_15_ENABLE, FILTER_15_ENABLE_MaxParameterSize, FILTER_15_ENABLE.ToString().Length);
    }
    public virtual void SetEPACommandPayload(string payload)
    {
      int index = 0;
      // The read advances index past the TYPE field, so the following substrings start where it
      // ends.
      FILTER_15_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_15_TYPE_MaxParameterSize));
      // FCY is 10 characters, with trailing or leading NUL padding removed. A payload shorter than
      // the running offset plus the field width makes Substring throw ArgumentOutOfRangeException.
      FILTER_15_FCY = payload.Substring(index, 10).Trim('\0');
      index += 10;
      // The offsets advance 10, 7, 7, 3 and 7 in the same order GetEPACommandPayload writes, so
      // the fields must not be reordered on one side only.
      FILTER_15_GAIN = payload.Substring(index, 7).Trim('\0');
      index += 7;
      FILTER_15_SLOPE = payload.Substring(index, 7).Trim('\0');
      index += 7;
      // SFT is only 3 characters wide, matching both its MaxParameterSize and its setter's length
      // limit.
      FILTER_15_SFT = payload.Substring(index, 3).Trim('\0');
      index += 3;
      FILTER_15_BW = payload.Substring(index, 7).Trim('\0');
      index += 7;
      // ENABLE is read last from the remaining width, and values above 2 are then clamped to 2 by
      // the setter.
      FILTER_15_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_15_ENABLE_MaxParameterSize));
    }
    /// <summary>
    /// Set if we need to send notification when properties are modified.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      // Defaults to true when called with no argument, so SetSendNotification() turns notification
      // back on.
      _SendNotification = send; 
    }
		#endregion

		#region Validation
    /// <summary>
    /// Determine if the property is valid or not.
    /// </summary>
    protected bool IsValidFILTER_15_TYPE(byte filter_15_type)
    {
      bool isOk = true; 
      // A byte is never negative, so only the upper bound of 11 matters. Any integer modulo 1 is
      // 0, so the second test never rejects anything.
      if (filter_15_type < 0 || filter_15_type > 11)
        isOk = false;
      else if (filter_15_type % 1 != 0 && filter_15_type != 11)
        isOk = false;
      return isOk;
    }
    /// <summary>
    /// Determine if the property is valid or not.
    /// </summary>
    protected bool IsValidFILTER_15_FCY(string filter_15_fcy)
    {
      bool isOk = true; 
      // Length is never negative. Only null and over-long strings (more than 10 characters) fail,
      // and the empty string passes.
      if ((filter_15_fcy == null) 
      || (filter_15_fcy.Length < 0) 
      || (filter_15_fcy.Length > 10))
        isOk = false;
      return isOk;
    }
    /// <summary>
    /// Determine if the property is valid or not.
    /// </summary>
    protected bool IsValidFILTER_15_GAIN(string filter_15_gain)
    {
      bool isOk = true; 
      if ((filter_15_gain == null) 
      || (filter_15_gain.Length < 0) 
      || (filter_15_gain.Length > 7))
        isOk = false;
      return isOk;
    }
    /// <summary>
    /// Determine if the property is valid or not.
    /// </summary>
    protected bool IsValidFILTER_15_SLOPE(string filter_15_slope)
    {
      bool isOk = true; 
      if ((filter_15_slope == null) 
      || (filter_15_slope.Length < 0) 
      || (filter_15_slope.Length > 7))
        isOk = false;
      return isOk;
    }
    /// <summary>
    /// Determine if the property is valid or not.
    /// </summary>
    protected bool IsValidFILTER_15_SFT(string filter_15_sft)
    {
      bool isOk = true; 
      if ((filter_15_sft == null) 
      || (filter_15_sft.Length < 0) 
      || (filter_15_sft.Length > 3))
        isOk = false;
      return isOk;
    }
    /// <summary>
    /// Determine if the property is valid or not.
    /// </summary>
    protected bool IsValidFILTER_15_BW(string filter_15_bw)
    {
      bool isOk = true; 
      if ((filter_15_bw == null) 
      || (filter_15_bw.Length < 0) 
      || (filter_15_bw.Length > 7))
        isOk = false;
      return isOk;
    }
    /// <summary>
    /// Determine if the property is valid or not.
    /// </summary>
    protected bool IsValidFILTER_15_ENABLE(byte filter_15_enable)
    {
      bool isOk = true; 
      // Only the bound of 2 can reject a value here. The modulo test always yields 0 for integers.
      if (filter_15_enable < 0 || filter_15_enable > 2)
        isOk = false;
      else if (filter_15_enable % 1 != 0 && filter_15_enable != 2)
        isOk = false;
      return isOk;
    }
    /// <summary>
    /// Determine if the property is valid or not.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool isOk = true; 
      // The upper bound of 4294967040 matches the clamp in the ID setter, so a clamped ID always
      // passes.
      if (id < 0 || id > 4294967040)
        isOk = false;
      else if (id % 1 != 0 && id != 4294967040)
        isOk = false;
      return isOk;
    }
    /// <summary>
    /// Determine if the property is valid or not.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool isOk = true; 
      if ((rmrlabel == null) 
      || (rmrlabel.Length < 0) 
      || (rmrlabel.Length > 255))
        isOk = false;
      return isOk;
    }
    /// <summary>
    /// Determine if the property is valid or not.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
      bool isOk = true; 
      if ((rmrtype == null) 
      || (rmrtype.Length < 0) 
      || (rmrtype.Length > 255))
        isOk = false;
      return isOk;
    }
		#endregion
 
		#region INotifyPropertyChanged Members
    public virtual event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {      
      // _SendNotification is checked here as well as in the setters, so derived classes that call
      // this directly are also silenced.
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
		#endregion 
	}
}
