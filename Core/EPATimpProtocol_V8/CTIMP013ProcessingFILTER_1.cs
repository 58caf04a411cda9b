using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;


namespace EPATimpProtocol_V8 
{	
    /// <summary>
    /// Defines the application data sent by an EPA compliant EPA_CAP_TIMP013_ProcessingFILTER_1 submodule
    /// See the EPA Protocol document for information about each property. You can also see property documentation
    /// by looking at the "Remarks" section of the Property in the class
    /// </summary>
    public class CTIMP013ProcessingFILTER_1:INotifyPropertyChanged
    {
#region constructor
		public CTIMP013ProcessingFILTER_1()
        {
			// The string fields of the storage struct start out null. They are set to empty here
			// so that every text field holds a non-null string before any setter, comparison or
			// formatting reads it.
			_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_FCY = string.Empty;
			_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_GAIN = string.Empty;
			_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_SLOPE = string.Empty;
			_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_SFT = string.Empty;
			_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_BW = string.Empty;
			_TIMP013ProcessingFILTER_1.RmrLabel = string.Empty;
			_TIMP013ProcessingFILTER_1.RmrType = string.Empty;
			// The defaults run through the setters. A fresh instance has no subscribers yet, so
			// the notifications raised here reach nobody.
			SetDefaultValues();
        } // end of constructor		

		/// <summary>
        /// Constructor that copies each parameter from the given instance
        /// </summary>
        /// <param name="timp013processingfilter_1">Reference to an instance of CTIMP013ProcessingFILTER_1</param>
        public CTIMP013ProcessingFILTER_1(CTIMP013ProcessingFILTER_1  timp013processingfilter_1):this()
        {
            // this() has already applied the defaults. Each source value is then assigned through
            // a setter, so it is clamped and validated again. A null source throws
            // NullReferenceException.
            SetValues(timp013processingfilter_1);
        } // end of constructor	

		/// <summary>
		/// Destructor. This is explicitly defined to help with debugging
		/// </summary>
        ~CTIMP013ProcessingFILTER_1()
        {
        } // end of destructor

#endregion		// constructors


#region properties

		/// <summary>
        /// 0x280	Filter type M_EPAFilter_s::F_FilterType	uint8	0	e264_M_FilterType
        /// </summary>
        public byte TIMP013ProcessingFILTER_1_FILTER_1_TYPE 
		{ 
			get { return _TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_TYPE; }
			set
			{
				// An equal value skips clamping and validation and leaves storage untouched, but
				// the notification below still fires.
				if (value != _TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_TYPE)
                {
                    byte v = value;
                    // Values above 11 are capped at 11 before validation. Assigning 200 stores 11.
                    if (v > 11) v = 11;
                    if (v < 0) v = 0;
					// If validation fails, the previous value stays in place and no exception is
					// thrown.
					if (IsValidTIMP013ProcessingFILTER_1_FILTER_1_TYPE(v))
					{
						_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_TYPE = v;
					} 
                }
				// A notification is raised on every assignment while notifications are on, even
				// when the value equals the stored one or fails validation. A bound view therefore
				// re-reads the property and shows the value actually kept.
				if (_SendNotification)
				{
                    OnPropertyChanged("TIMP013ProcessingFILTER_1_FILTER_1_TYPE");
 				}
			} 
		} // end of TIMP013ProcessingFILTER_1_FILTER_1_TYPE

		/// <summary>
        /// 0x281	Filter frequency M_EPAFilter_s::F_FilterFCY	fstr2	""
        /// </summary>
        public string TIMP013ProcessingFILTER_1_FILTER_1_FCY 
		{ 
			get { return _TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_FCY; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_FCY)
                {
                    string v = value;
					// A null or a string longer than 10 characters fails validation, so the old
					// value is kept. An empty string is accepted.
					if (IsValidTIMP013ProcessingFILTER_1_FILTER_1_FCY(v))
					{
						_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_FCY = v;
					} 
                }
				if (_SendNotification)
				{
                    OnPropertyChanged("TIMP013ProcessingFILTER_1_FILTER_1_FCY");
 				}
			} 
		} // end of TIMP013ProcessingFILTER_1_FILTER_1_FCY

		/// <summary>
        /// 0x282	F = Filter Gain M_EPAFilter_s::F_FilterGain	fstr1	""
        /// </summary>
        public string TIMP013ProcessingFILTER_1_FILTER_1_GAIN 
		{ 
			get { return _TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_GAIN; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_GAIN)
                {
                    string v = value;
					// A null or a string longer than 7 characters is rejected and the old value
					// kept. An empty string is accepted.
					if (IsValidTIMP013ProcessingFILTER_1_FILTER_1_GAIN(v))
					{
						_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_GAIN = v;
					} 
                }
				if (_SendNotification)
				{
                    OnPropertyChanged("TIMP013ProcessingFILTER_1_FILTER_1_GAIN");
 				}
			} 
		} // end of TIMP013ProcessingFILTER_1_FILTER_1_GAIN

		/// <summary>
        /// 0x283	Filter Slope (dB/octave) M_EPAFilter_s::F_FilterSlope	fstr1	""
        /// </summary>
        public string TIMP013ProcessingFILTER_1_FILTER_1_SLOPE 
		{ 
			get { return _TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_SLOPE; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_SLOPE)
                {
                    string v = value;
					// A null or a string longer than 7 characters is rejected and the old value
					// kept. An empty string is accepted.
					if (IsValidTIMP013ProcessingFILTER_1_FILTER_1_SLOPE(v))
					{
						_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_SLOPE = v;
					} 
                }
				if (_SendNotification)
				{
                    OnPropertyChanged("TIMP013ProcessingFILTER_1_FILTER_1_SLOPE");
 				}
			} 
		} // end of TIMP013ProcessingFILTER_1_FILTER_1_SLOPE

		/// <summary>
        /// 0x284	needed only for TILT1 M_EPAFilter_s::F_FilterSlopeFreqTilt	fstr1	""
        /// </summary>
        public string TIMP013ProcessingFILTER_1_FILTER_1_SFT 
		{ 
			get { return _TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_SFT; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_SFT)
                {
                    string v = value;
					// A null or a string longer than 3 characters is rejected and the old value
					// kept. An empty string is accepted.
					if (IsValidTIMP013ProcessingFILTER_1_FILTER_1_SFT(v))
					{
						_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_SFT = v;
					} 
                }
				if (_SendNotification)
				{
                    OnPropertyChanged("TIMP013ProcessingFILTER_1_FILTER_1_SFT");
 				}
			} 
		} // end of TIMP013ProcessingFILTER_1_FILTER_1_SFT

		/// <summary>
        /// 0x285	Filter B.W. M_EPAFilter_s::F_FilterBW	fstr1	""
        /// </summary>
        public string TIMP013ProcessingFILTER_1_FILTER_1_BW 
		{ 
			get { return _TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_BW; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_BW)
                {
                    string v = value;
					// A null or a string longer than 7 characters is rejected and the old value
					// kept. An empty string is accepted.
					if (IsValidTIMP013ProcessingFILTER_1_FILTER_1_BW(v))
					{
						_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_BW = v;
					} 
                }
				if (_SendNotification)
				{
                    OnPropertyChanged("TIMP013ProcessingFILTER_1_FILTER_1_BW");
 				}
			} 
		} // end of TIMP013ProcessingFILTER_1_FILTER_1_BW

		/// <summary>
        /// 0x286	0 = All, 1 = Left, 2 = Right M_EPAFilter_s::F_FilterEnable	uint8	0	e264_M_FilterEnable
        /// </summary>
        public byte TIMP013ProcessingFILTER_1_FILTER_1_ENABLE 
		{ 
			get { return _TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_ENABLE; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_ENABLE)
                {
                    byte v = value;
                    // Values above 2 are capped at 2, so assigning 5 stores 2, which reads as
                    // Right by this property's summary.
                    if (v > 2) v = 2;
                    if (v < 0) v = 0;
					if (IsValidTIMP013ProcessingFILTER_1_FILTER_1_ENABLE(v))
					{
						_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_ENABLE = v;
					} 
                }
				if (_SendNotification)
				{
                    OnPropertyChanged("TIMP013ProcessingFILTER_1_FILTER_1_ENABLE");
 				}
			} 
		} // end of TIMP013ProcessingFILTER_1_FILTER_1_ENABLE

		/// <summary>
        /// ID 	0 	4294967040 	0 
        /// </summary>
        public uint ID 
		{ 
			get { return _TIMP013ProcessingFILTER_1.ID; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_1.ID)
                {
                    uint v = value;
                    // IDs above 4294967040 are capped to it. Assigning 4294967295 stores
                    // 4294967040.
                    if (v > 4294967040) v = 4294967040;
                    if (v < 0) v = 0;
					if (IsValidID(v))
					{
						_TIMP013ProcessingFILTER_1.ID = v;
					} 
                }
				if (_SendNotification)
				{
                    OnPropertyChanged("ID");
 				}
			} 
		} // end of ID

		/// <summary>
        /// Label 	0x10002 	""
        /// </summary>
        public string RmrLabel 
		{ 
			get { return _TIMP013ProcessingFILTER_1.RmrLabel; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_1.RmrLabel)
                {
                    string v = value;
					// A null or a string longer than 255 characters is rejected and the old label
					// kept.
					if (IsValidRmrLabel(v))
					{
						_TIMP013ProcessingFILTER_1.RmrLabel = v;
					} 
                }
				if (_SendNotification)
				{
                    OnPropertyChanged("RmrLabel");
 				}
			} 
		} // end of RmrLabel

		/// <summary>
        /// Type 	0x10003 	""
        /// </summary>
        public string RmrType 
		{ 
			get { return _TIMP013ProcessingFILTER_1.RmrType; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_1.RmrType)
                {
                    string v = value;
					// A null or a string longer than 255 characters is rejected and the old type
					// kept.
					if (IsValidRmrType(v))
					{
						_TIMP013ProcessingFILTER_1.RmrType = v;
					} 
                }
				if (_SendNotification)
				{
                    OnPropertyChanged("RmrType");
 				}
			} 
		} // end of RmrType
#endregion // end of properties	

#region metadata
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_TYPE
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_TYPE_ParameterNumber { get { return 1; } }
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_TYPE
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize { get { return 3;} }
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_TYPE
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_TYPE_PropertyID { get { return 0x280;} } 
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_FCY
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_FCY_ParameterNumber { get { return 2; } }
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_FCY
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize { get { return 10;} }
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_FCY
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_FCY_PropertyID { get { return 0x281;} } 
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_GAIN
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_GAIN_ParameterNumber { get { return 3; } }
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_GAIN
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize { get { return 7;} }
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_GAIN
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_GAIN_PropertyID { get { return 0x282;} } 
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_SLOPE
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_SLOPE_ParameterNumber { get { return 4; } }
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_SLOPE
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize { get { return 7;} }
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_SLOPE
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_SLOPE_PropertyID { get { return 0x283;} } 
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_SFT
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_SFT_ParameterNumber { get { return 5; } }
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_SFT
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize { get { return 3;} }
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_SFT
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_SFT_PropertyID { get { return 0x284;} } 
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_BW
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_BW_ParameterNumber { get { return 6; } }
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_BW
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize { get { return 7;} }
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_BW
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_BW_PropertyID { get { return 0x285;} } 
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_ENABLE
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_ENABLE_ParameterNumber { get { return 7; } }
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_ENABLE
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize { get { return 6;} }
/// <summary>
/// Metadata for TIMP013ProcessingFILTER_1_FILTER_1_ENABLE
/// </summary>
public static uint TIMP013ProcessingFILTER_1_FILTER_1_ENABLE_PropertyID { get { return 0x286;} } 
/// <summary>
/// Metadata for ID
/// </summary>
public static uint ID_ParameterNumber { get { return 0; } }
/// <summary>
/// Metadata for ID
/// </summary>
public static uint ID_MaxParameterSize { get { return 0;} }
/// <summary>
/// Metadata for ID
/// </summary>
public static uint ID_PropertyID { get { return 0x1568;} } 
/// <summary>
/// Metadata for RmrLabel
/// </summary>
public static uint RmrLabel_ParameterNumber { get { return 0; } }
/// <summary>
/// Metadata for RmrLabel
/// </summary>
public static uint RmrLabel_MaxParameterSize { get { return 0;} }
/// <summary>
/// Metadata for RmrLabel
/// </summary>
public static uint RmrLabel_PropertyID { get { return 0x10002;} } 
/// <summary>
/// Metadata for RmrType
/// </summary>
public static uint RmrType_ParameterNumber { get { return 0; } }
/// <summary>
/// Metadata for RmrType
/// </summary>
public static uint RmrType_MaxParameterSize { get { return 0;} }
/// <summary>
/// Metadata for RmrType
/// </summary>
public static uint RmrType_PropertyID { get { return 0x10003;} } 
/// <summary>
/// Encodes the data structure pointed to by the parameter to a string in a format defined by an EPA compliant EPA_CAP_TIMP013_ProcessingFILTER_1 submodule
/// Use this function when it is necessary to send configuration data using USB transport layers that require
/// "bulk" data transfer.  Some embedded systems can be "bulk data challenged" so this function is helpful for them
/// The model in use's "GetEPAConfigString" should be used when it is important to have a "ready to send" formatted string
/// </summary>
/// <param name="configString">The string the configuration lines are appended to</param>
public virtual void GetEPAConfigString(ref string configString)
   {
		// get the ID
		string idstring = string.Format("{0},{1},", (ushort)4, ID);
		// The ID goes into a prefix that ends in a comma, so every line carries it. For ID 7 the
		// prefix is "4,7,", and each line appended below starts with it.
		GetEPAConfigString(idstring, ref configString);
	} // end of GetEPAConfigString

/// <summary>
/// enCodes the configuration data structure pointed to by the parameter to a string in a format defined by an EPA compliant EPA_CAP_TIMP013_ProcessingFILTER_1 submodule
/// </summary>
/// <param name="configBeginning">The string to prefix each line with</param>
/// <param name="configString">The string the configuration lines are appended to</param>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		// Each line has the form prefix, then 4, then the parameter number, then the value, then
		// CR LF. With the prefix "4,7," and a type of 3, the first line is "4,7,4,1,3\r\n". Seven
		// lines are appended in parameter-number order 1 to 7. ID, RmrLabel and RmrType are never
		// written as lines of their own.
		configString += string.Format("{0}{1},{2},{3}\x0D\x0A", 
		configBeginning, (ushort)4, TIMP013ProcessingFILTER_1_FILTER_1_TYPE_ParameterNumber ,TIMP013ProcessingFILTER_1_FILTER_1_TYPE);
		configString += string.Format("{0}{1},{2},{3}\x0D\x0A", 
		configBeginning, (ushort)4, TIMP013ProcessingFILTER_1_FILTER_1_FCY_ParameterNumber ,TIMP013ProcessingFILTER_1_FILTER_1_FCY);
		configString += string.Format("{0}{1},{2},{3}\x0D\x0A", 
		configBeginning, (ushort)4, TIMP013ProcessingFILTER_1_FILTER_1_GAIN_ParameterNumber ,TIMP013ProcessingFILTER_1_FILTER_1_GAIN);
		configString += string.Format("{0}{1},{2},{3}\x0D\x0A", 
		configBeginning, (ushort)4, TIMP013ProcessingFILTER_1_FILTER_1_SLOPE_ParameterNumber ,TIMP013ProcessingFILTER_1_FILTER_1_SLOPE);
		configString += string.Format("{0}{1},{2},{3}\x0D\x0A", 
		configBeginning, (ushort)4, TIMP013ProcessingFILTER_1_FILTER_1_SFT_ParameterNumber ,TIMP013ProcessingFILTER_1_FILTER_1_SFT);
		configString += string.Format("{0}{1},{2},{3}\x0D\x0A", 
		configBeginning, (ushort)4, TIMP013ProcessingFILTER_1_FILTER_1_BW_ParameterNumber ,TIMP013ProcessingFILTER_1_FILTER_1_BW);
		configString += string.Format("{0}{1},{2},{3}\x0D\x0A", 
		configBeginning, (ushort)4, TIMP013ProcessingFILTER_1_FILTER_1_ENABLE_ParameterNumber ,TIMP013ProcessingFILTER_1_FILTER_1_ENABLE);
	}

/// <summary>
/// This function populates a string that begins the configuration string that must be sent for the EPA_CAP_TIMP013_ProcessingFILTER_1
/// It is designed to be easily expanded if the embedded EPA firmware is designed to accept multiple subblock elements
/// in its block configuration packet
/// The string returned in this nature should not be used directly in a block configuration call, but returned 
/// to a higher level which combines all the submodule strings inside the higher level class.  As an example, look at how 
/// you would use this function and its results in the caller for the CEPAIO class:
///  a)  following the pattern in this function, add a new optional "string" parameter that you want this function to create 
///			and return to the caller
///      example:
///					... EPAOutputSETBlockGROUP( ... ref string signalasconfigresponsestring) 
///  b)  Declare a new string, called signalasconfigresponsestring, within CEPAIO::EPAGetGroupString
///  c)  Assign the output parameter of this function with signalasconfigresponsestring, and send that to the caller of this function
///      example:
///					EPA_CAP_SIGNALAS.EPAOutputSETBlockGROUP( (ushort)configbufferbytelength,  sequence,  idstring, 
///															signalasconfigresponsestring, ref signalasconfigresponsestring);
///  d)  Save the signalasconfigresponsestring string in CEPAIO::EPAGetGroupString for use in the GET_GROUP_MACRO string
/// </summary>
/// <param name="configString">the string to write to</param>
	public virtual void GetEPAGroupConfigString(ref string configString)
   {
		// construct the ID string
		configString = string.Format("{0},{1}", (ushort)4, ID);
	} // end of GetEPAGroupConfigString

/// <summary>
/// This function generates a string that contains a macrostring that is suitable for an eventQ EPA button
/// It can be easily expanded due to its string based approach
/// </summary>
/// <param name="prefix">The block type of this submodule - always PAO1, HAP1DSP, LAP1DSP or similar type string</param>
/// <param name="subBlockNumber"></param>
/// <param name="parameterNumber"></param>
/// <param name="macrostring">string containing the macro sequence of characters that are the macro </param>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		// The string is cleared first, so an unmatched number never returns the caller's earlier
		// contents.
		macrostring = string.Empty;
		string setpreamble = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		switch (subBlockNumber)
		{
			// Only sub-block 4 produces a macro. Any other sub-block number, or a parameter number
			// outside 1 to 7, leaves macrostring empty because it was cleared at the top.
			case 4:
				switch (parameterNumber)
				{
					// The result is the prefix, a comma and the current value, for example "X,3"
					// when the prefix is "X" and the type is 3. The sub-block and parameter
					// numbers are not part of it.
					case 0x1: macrostring =  string.Format("{0},{1}", prefix,TIMP013ProcessingFILTER_1_FILTER_1_TYPE); break;
					case 0x2: macrostring =  string.Format("{0},{1}", prefix,TIMP013ProcessingFILTER_1_FILTER_1_FCY); break;
					case 0x3: macrostring =  string.Format("{0},{1}", prefix,TIMP013ProcessingFILTER_1_FILTER_1_GAIN); break;
					case 0x4: macrostring =  string.Format("{0},{1}", prefix,TIMP013ProcessingFILTER_1_FILTER_1_SLOPE); break;
					case 0x5: macrostring =  string.Format("{0},{1}", prefix,TIMP013ProcessingFILTER_1_FILTER_1_SFT); break;
					case 0x6: macrostring =  string.Format("{0},{1}", prefix,TIMP013ProcessingFILTER_1_FILTER_1_BW); break;
					case 0x7: macrostring =  string.Format("{0},{1}", prefix,TIMP013ProcessingFILTER_1_FILTER_1_ENABLE); break;
				} // end of parameterNumber for SubblockNumber
				break;
		} // end of switch statement
	} // end of GetEPAMacroString

	// method for collecting payload length values from metadata in a submodule
	// the return value is the length of the formated string

/// <summary>
/// There are usually objects in chains of subblocks that do a few operations and send the resulting string to the caller
/// This function collecteds the payload length from the metadata and sets the reference to the value collected
/// </summary>
/// <param name="payloadLength">receives the total length of the message body of this subblock</param>
/// 
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// Get all the payload parameter length macros using properties from metadata file
		uint payloadlength = 
		TIMP013ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize + // meta data for parameter TIMP013ProcessingFILTER_1_FILTER_1_TYPE
		TIMP013ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize + // meta data for parameter TIMP013ProcessingFILTER_1_FILTER_1_FCY
		TIMP013ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize + // meta data for parameter TIMP013ProcessingFILTER_1_FILTER_1_GAIN
		TIMP013ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize + // meta data for parameter TIMP013ProcessingFILTER_1_FILTER_1_SLOPE
		TIMP013ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize + // meta data for parameter TIMP013ProcessingFILTER_1_FILTER_1_SFT
		TIMP013ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize + // meta data for parameter TIMP013ProcessingFILTER_1_FILTER_1_BW
		TIMP013ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize + // meta data for parameter TIMP013ProcessingFILTER_1_FILTER_1_ENABLE
		ID_MaxParameterSize ; // meta data for parameter ID
		// The sizes add up to 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength becomes "43".
		// ID adds 0, and RmrLabel and RmrType are not counted.
		string cs = string.Format("{0}",payloadlength);
		payloadLength = cs;
	} // end of GetEPAPayloadLength
	
/// <summary>
/// Builds the command payload.  This is used for commands like sys reset that have no payload, or commands like edit sweep
/// that have a sizeable payload
/// </summary>
/// <param name="payload">The payload string to append to</param>

	public virtual void GetEPACommandPayload(ref string payload)
	{
		// add a command element to payload
		payload += C1Packet.ConvertNumberToString(TIMP013ProcessingFILTER_1_FILTER_1_TYPE, TIMP013ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP013ProcessingFILTER_1_FILTER_1_TYPE.ToString().Length);
		// add a command element to payload
		payload += TIMP013ProcessingFILTER_1_FILTER_1_FCY.PadRight((int)TIMP013ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
		// add a command element to payload
		payload += TIMP013ProcessingFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP013ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
		// add a command element to payload
		payload += TIMP013ProcessingFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP013ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
		// add a command element to payload
		payload += TIMP013ProcessingFILTER_1_FILTER_1_SFT.PadRight((int)TIMP013ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
		// add a command element to payload
		payload += TIMP013ProcessingFILTER_1_FILTER_1_BW.PadRight((int)TIMP013ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
		// add a command element to payload
		payload += C1Packet.ConvertNumberToString(TIMP013ProcessingFILTER_1_FILTER_1_ENABLE, TIMP013ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize, 
			TIMP013ProcessingFILTER_1_FILTER_1_ENABLE.ToString().Length);
	}

/// <summary>
/// This function converts a C string representing the payload section of an EPA packet from
/// the ICD definitions of parameter types to properties where each property type is the 
/// best fit for the data.  For example, if parameter1 is defined as a UINT8, it is packed as a three
/// byte ASCII coded number.  This function will convert those ASCII digits to a byte.
/// </summary>
/// <param name="payload">The payload section of the packet converted to a C string</param>
	public virtual void SetEPACommandPayload(string payload)
	{
		// point the start of the next parameter
		int startloc = 0;
		// parameter TIMP013ProcessingFILTER_1_FILTER_1_TYPE extract its value from payload
		TIMP013ProcessingFILTER_1_FILTER_1_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startloc, TIMP013ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize));
		// parameter TIMP013ProcessingFILTER_1_FILTER_1_FCY extract its value from payload
		TIMP013ProcessingFILTER_1_FILTER_1_FCY = payload.Substring (startloc, (int)TIMP013ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize).Trim('\0');
		// Text fields take exactly MaxParameterSize characters, so the payload must keep each one
		// at its full width. Here FCY takes 10 characters. Trim('\0') strips NUL padding from both
		// ends. If the payload is too short, Substring throws ArgumentOutOfRangeException, and the
		// fields read before that point stay assigned.
		startloc += (int)TIMP013ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize;
		// parameter TIMP013ProcessingFILTER_1_FILTER_1_GAIN extract its value from payload
		TIMP013ProcessingFILTER_1_FILTER_1_GAIN = payload.Substring (startloc, (int)TIMP013ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize).Trim('\0');
		// GAIN takes 7 characters. The assignments run through the property setters, so each field
		// is validated and raises a notification, just as a caller's assignment would.
		startloc += (int)TIMP013ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize;
		// parameter TIMP013ProcessingFILTER_1_FILTER_1_SLOPE extract its value from payload
		TIMP013ProcessingFILTER_1_FILTER_1_SLOPE = payload.Substring (startloc, (int)TIMP013ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize).Trim('\0');
		startloc += (int)TIMP013ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize;
		// parameter TIMP013ProcessingFILTER_1_FILTER_1_SFT extract its value from payload
		TIMP013ProcessingFILTER_1_FILTER_1_SFT = payload.Substring (startloc, (int)TIMP013ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize).Trim('\0');
		startloc += (int)TIMP013ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize;
		// parameter TIMP013ProcessingFILTER_1_FILTER_1_BW extract its value from payload
		TIMP013ProcessingFILTER_1_FILTER_1_BW = payload.Substring (startloc, (int)TIMP013ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize).Trim('\0');
		startloc += (int)TIMP013ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize;
		// parameter TIMP013ProcessingFILTER_1_FILTER_1_ENABLE extract its value from payload
		TIMP013ProcessingFILTER_1_FILTER_1_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startloc, TIMP013ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
		}

/// <summary>
/// Set the notification mode for a class instance.  When false, no notifications will be sent
/// regardless of the setting of SendNotifications for each property.
/// </summary>
/// <param name="send">Send notification if true</param>
	public virtual void SetSendNotification(bool send = true)
    {
        // Turning this off silences both the property setters and OnPropertyChanged. Values still
        // change; only the events are held back.
        _SendNotification = send;
    }

#endregion						// end of metadata
    	
#region methods

		/// <summary>
        /// Diagnostic method, returns true if another EPAGetString could possibly succeed,
        /// does not guarantee that EPAGetString actually will succeed.
        /// </summary>
        /// <returns>True if any of the stored values is valid.</returns>
        public virtual bool IsValid()
        {
			return (IsValidTIMP013ProcessingFILTER_1_FILTER_1_TYPE(_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_TYPE) ||
			IsValidTIMP013ProcessingFILTER_1_FILTER_1_FCY(_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_FCY) ||
			IsValidTIMP013ProcessingFILTER_1_FILTER_1_GAIN(_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_GAIN) ||
			IsValidTIMP013ProcessingFILTER_1_FILTER_1_SLOPE(_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_SLOPE) ||
			IsValidTIMP013ProcessingFILTER_1_FILTER_1_SFT(_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_SFT) ||
			IsValidTIMP013ProcessingFILTER_1_FILTER_1_BW(_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_BW) ||
			IsValidTIMP013ProcessingFILTER_1_FILTER_1_ENABLE(_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_ENABLE) ||
			IsValidID(_TIMP013ProcessingFILTER_1.ID) ||
			IsValidRmrLabel(_TIMP013ProcessingFILTER_1.RmrLabel) ||
			IsValidRmrType(_TIMP013ProcessingFILTER_1.RmrType));
        } // end of IsValid

        /// <summary>
        /// Copies the default values into each property
        /// </summary>
        public virtual void SetDefaultValues()
        {
			// Each default is assigned through its setter. A bound view therefore gets one
			// notification per property, even when the value was already the default.
			TIMP013ProcessingFILTER_1_FILTER_1_TYPE = 0;
			TIMP013ProcessingFILTER_1_FILTER_1_FCY = "";
			TIMP013ProcessingFILTER_1_FILTER_1_GAIN = "";
			TIMP013ProcessingFILTER_1_FILTER_1_SLOPE = "";
			TIMP013ProcessingFILTER_1_FILTER_1_SFT = "";
			TIMP013ProcessingFILTER_1_FILTER_1_BW = "";
			TIMP013ProcessingFILTER_1_FILTER_1_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
        } // end of SetDefaultValues

        /// <summary>
        /// Copies the parameter to each property
        /// </summary>
        ///<param name="timp013processingfilter_1">Source of the copy</param>
        public void SetValues(CTIMP013ProcessingFILTER_1 timp013processingfilter_1)
        {
			// The assignments go through the setters, so each one raises a notification while
			// notifications are on. A source value that fails this instance's validation leaves
			// the current value in place.
			TIMP013ProcessingFILTER_1_FILTER_1_TYPE = timp013processingfilter_1.TIMP013ProcessingFILTER_1_FILTER_1_TYPE;
			TIMP013ProcessingFILTER_1_FILTER_1_FCY = timp013processingfilter_1.TIMP013ProcessingFILTER_1_FILTER_1_FCY;
			TIMP013ProcessingFILTER_1_FILTER_1_GAIN = timp013processingfilter_1.TIMP013ProcessingFILTER_1_FILTER_1_GAIN;
			TIMP013ProcessingFILTER_1_FILTER_1_SLOPE = timp013processingfilter_1.TIMP013ProcessingFILTER_1_FILTER_1_SLOPE;
			TIMP013ProcessingFILTER_1_FILTER_1_SFT = timp013processingfilter_1.TIMP013ProcessingFILTER_1_FILTER_1_SFT;
			TIMP013ProcessingFILTER_1_FILTER_1_BW = timp013processingfilter_1.TIMP013ProcessingFILTER_1_FILTER_1_BW;
			TIMP013ProcessingFILTER_1_FILTER_1_ENABLE = timp013processingfilter_1.TIMP013ProcessingFILTER_1_FILTER_1_ENABLE;
			ID = timp013processingfilter_1.ID;
			RmrLabel = timp013processingfilter_1.RmrLabel;
			RmrType = timp013processingfilter_1.RmrType;
		} // end of SetValues

        public override bool Equals(object other)
        {
            // Equality compares the stored fields, including ID, RmrLabel and RmrType. Strings are
            // compared with ==, which is ordinal and case-sensitive. Null and objects of any other
            // type give false.
            return other is CTIMP013ProcessingFILTER_1 &&
			_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_TYPE == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_TYPE &&
			_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_FCY == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_FCY &&
			_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_GAIN == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_GAIN &&
			_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_SLOPE == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_SLOPE &&
			_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_SFT == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_SFT &&
			_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_BW == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_BW &&
			_TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_ENABLE == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.TIMP013ProcessingFILTER_1_FILTER_1_ENABLE &&
			_TIMP013ProcessingFILTER_1.ID == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.ID &&
			_TIMP013ProcessingFILTER_1.RmrLabel == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.RmrLabel &&
			_TIMP013ProcessingFILTER_1.RmrType == ((CTIMP013ProcessingFILTER_1)other)._TIMP013ProcessingFILTER_1.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion //methods

#region  property level validate
       /// <summary>
	   /// Verifies an instance of TIMP013ProcessingFILTER_1_FILTER_1_TYPE  is valid based on the
       /// parameter type being uint8, 
       /// the current Min 0, the current Max 11, or Enum Values (0x6) about to be set
       /// </summary>
	   /// <param name="timp013processingfilter_1_filter_1_type">The variable being validated</param>
       protected bool IsValidTIMP013ProcessingFILTER_1_FILTER_1_TYPE(byte timp013processingfilter_1_filter_1_type)
       {
            bool returnvalue = true ;
            // Accepts 0 to 11, the same range the setter caps to.
            if (timp013processingfilter_1_filter_1_type < 0 || timp013processingfilter_1_filter_1_type > 11) 
			{
				returnvalue = false;
			}
			// this is not ambiguous if having zero is good, so use that case first
			else if ((timp013processingfilter_1_filter_1_type % 1) != 0  && timp013processingfilter_1_filter_1_type != 11) 
			{
				returnvalue = false;
			}
            return returnvalue;;
       } // end of IsValidTIMP013ProcessingFILTER_1_FILTER_1_TYPE

              /// <summary>
	   /// Verifies an instance of TIMP013ProcessingFILTER_1_FILTER_1_FCY  is valid based on the
       /// parameter type being fstr2, 
       /// the current Max 10
       /// </summary>
	   /// <param name="timp013processingfilter_1_filter_1_fcy">The variable being validated</param>
       protected bool IsValidTIMP013ProcessingFILTER_1_FILTER_1_FCY(string timp013processingfilter_1_filter_1_fcy)
       {
            bool returnvalue = true ;
			// Null is rejected, an empty string passes, and more than 10 characters fails. This
			// matches FCY_MaxParameterSize.
			if (timp013processingfilter_1_filter_1_fcy == null || 
				timp013processingfilter_1_filter_1_fcy.Length < 0 ||  
				timp013processingfilter_1_filter_1_fcy.Length > 10 )
			{
				returnvalue = false;
			}		
            return returnvalue;
       } // end of IsValidTIMP013ProcessingFILTER_1_FILTER_1_FCY

              /// <summary>
	   /// Verifies an instance of TIMP013ProcessingFILTER_1_FILTER_1_GAIN  is valid based on the
       /// parameter type being fstr1, 
       /// the current Max 7
       /// </summary>
	   /// <param name="timp013processingfilter_1_filter_1_gain">The variable being validated</param>
       protected bool IsValidTIMP013ProcessingFILTER_1_FILTER_1_GAIN(string timp013processingfilter_1_filter_1_gain)
       {
            bool returnvalue = true ;
			// Null is rejected, an empty string passes, and more than 7 characters fails. This
			// matches GAIN_MaxParameterSize.
			if (timp013processingfilter_1_filter_1_gain == null || 
				timp013processingfilter_1_filter_1_gain.Length < 0 ||  
				timp013processingfilter_1_filter_1_gain.Length > 7 )
			{
				returnvalue = false;
			}		
            return returnvalue;
       } // end of IsValidTIMP013ProcessingFILTER_1_FILTER_1_GAIN

              /// <summary>
	   /// Verifies an instance of TIMP013ProcessingFILTER_1_FILTER_1_SLOPE  is valid based on the
       /// parameter type being fstr1, 
       /// the current Max 7
       /// </summary>
	   /// <param name="timp013processingfilter_1_filter_1_slope">The variable being validated</param>
       protected bool IsValidTIMP013ProcessingFILTER_1_FILTER_1_SLOPE(string timp013processingfilter_1_filter_1_slope)
       {
            bool returnvalue = true ;
			// Null is rejected, an empty string passes, and more than 7 characters fails. This
			// matches SLOPE_MaxParameterSize.
			if (timp013processingfilter_1_filter_1_slope == null || 
				timp013processingfilter_1_filter_1_slope.Length < 0 ||  
				timp013processingfilter_1_filter_1_slope.Length > 7 )
			{
				returnvalue = false;
			}		
            return returnvalue;
       } // end of IsValidTIMP013ProcessingFILTER_1_FILTER_1_SLOPE

              /// <summary>
	   /// Verifies an instance of TIMP013ProcessingFILTER_1_FILTER_1_SFT  is valid based on the
       /// parameter type being fstr1, 
       /// the current Max 3
       /// </summary>
	   /// <param name="timp013processingfilter_1_filter_1_sft">The variable being validated</param>
       protected bool IsValidTIMP013ProcessingFILTER_1_FILTER_1_SFT(string timp013processingfilter_1_filter_1_sft)
       {
            bool returnvalue = true ;
			// Null is rejected, an empty string passes, and more than 3 characters fails. This
			// matches SFT_MaxParameterSize.
			if (timp013processingfilter_1_filter_1_sft == null || 
				timp013processingfilter_1_filter_1_sft.Length < 0 ||  
				timp013processingfilter_1_filter_1_sft.Length > 3 )
			{
				returnvalue = false;
			}		
            return returnvalue;
       } // end of IsValidTIMP013ProcessingFILTER_1_FILTER_1_SFT

              /// <summary>
	   /// Verifies an instance of TIMP013ProcessingFILTER_1_FILTER_1_BW  is valid based on the
       /// parameter type being fstr1, 
       /// the current Max 7
       /// </summary>
	   /// <param name="timp013processingfilter_1_filter_1_bw">The variable being validated</param>
       protected bool IsValidTIMP013ProcessingFILTER_1_FILTER_1_BW(string timp013processingfilter_1_filter_1_bw)
       {
            bool returnvalue = true ;
			// Null is rejected, an empty string passes, and more than 7 characters fails. This
			// matches BW_MaxParameterSize.
			if (timp013processingfilter_1_filter_1_bw == null || 
				timp013processingfilter_1_filter_1_bw.Length < 0 ||  
				timp013processingfilter_1_filter_1_bw.Length > 7 )
			{
				returnvalue = false;
			}		
            return returnvalue;
       } // end of IsValidTIMP013ProcessingFILTER_1_FILTER_1_BW

              /// <summary>
	   /// Verifies an instance of TIMP013ProcessingFILTER_1_FILTER_1_ENABLE  is valid based on the
       /// parameter type being uint8, 
       /// the current Min 0, the current Max 2, or Enum Values (0x3) about to be set
       /// </summary>
	   /// <param name="timp013processingfilter_1_filter_1_enable">The variable being validated</param>
       protected bool IsValidTIMP013ProcessingFILTER_1_FILTER_1_ENABLE(byte timp013processingfilter_1_filter_1_enable)
       {
            bool returnvalue = true ;
            // Accepts 0 to 2, the same range the setter caps to.
            if (timp013processingfilter_1_filter_1_enable < 0 || timp013processingfilter_1_filter_1_enable > 2) 
			{
				returnvalue = false;
			}
			// this is not ambiguous if having zero is good, so use that case first
			else if ((timp013processingfilter_1_filter_1_enable % 1) != 0  && timp013processingfilter_1_filter_1_enable != 2) 
			{
				returnvalue = false;
			}
            return returnvalue;;
       } // end of IsValidTIMP013ProcessingFILTER_1_FILTER_1_ENABLE

              /// <summary>
	   /// Verifies an instance of ID  is valid based on the
       /// parameter type being uint32, 
       /// the current Min 0, the current Max 4294967040, or Enum Values () about to be set
       /// </summary>
	   /// <param name="id">The variable being validated</param>
       protected bool IsValidID(uint id)
       {
            bool returnvalue = true ;
            // Accepts up to 4294967040, the same limit the setter caps to.
            if (id < 0 || id > 4294967040) 
			{
				returnvalue = false;
			}
			// this is not ambiguous if having zero is good, so use that case first
			else if ((id % 1) != 0  && id != 4294967040) 
			{
				returnvalue = false;
			}
            return returnvalue;;
       } // end of IsValidID

              /// <summary>
	   /// Verifies an instance of RmrLabel  is valid based on the
       /// Max 255
       /// </summary>
	   /// <param name="rmrlabel">The variable being validated</param>
       protected bool IsValidRmrLabel(string rmrlabel)
       {
            bool returnvalue = true ;
			// Null is rejected, an empty string passes, and more than 255 characters fails.
			if (rmrlabel == null || 
				rmrlabel.Length < 0 ||  
				rmrlabel.Length > 255 )
			{
				returnvalue = false;
			}		
            return returnvalue;
       } // end of IsValidRmrLabel

              /// <summary>
	   /// Verifies an instance of RmrType  is valid based on the
       /// Max 255
       /// </summary>
	   /// <param name="rmrtype">The variable being validated</param>
       protected bool IsValidRmrType(string rmrtype)
       {
            bool returnvalue = true ;
			// Null is rejected, an empty string passes, and more than 255 characters fails.
			if (rmrtype == null || 
				rmrtype.Length < 0 ||  
				rmrtype.Length > 255 )
			{
				returnvalue = false;
			}		
            return returnvalue;
       } // end of IsValidRmrType
#endregion // end of properties validate

#region members		

        /// <summary>
        /// storage layout for all properties
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013ProcessingFILTER_1       
        {
            /// Type of filter.
            /// // 0x280	Filter type M_EPAFilter_s::F_FilterType	uint8	0	e264_M_FilterType
			public byte TIMP013ProcessingFILTER_1_FILTER_1_TYPE ;
            /// Frequency of filter.
            /// // 0x281	Filter frequency M_EPAFilter_s::F_FilterFCY	fstr2	""
			public string TIMP013ProcessingFILTER_1_FILTER_1_FCY ;
            /// Gain of filter.
            /// // 0x282	F = Filter Gain M_EPAFilter_s::F_FilterGain	fstr1	""
			public string TIMP013ProcessingFILTER_1_FILTER_1_GAIN ;
            /// Filter slope, db per octave
            /// // 0x283	Filter Slope (dB/octave) M_EPAFilter_s::F_FilterSlope	fstr1	""
			public string TIMP013ProcessingFILTER_1_FILTER_1_SLOPE ;
            /// needed only for TILT1
            /// // 0x284	needed only for TILT1 M_EPAFilter_s::F_FilterSlopeFreqTilt	fstr1	""
			public string TIMP013ProcessingFILTER_1_FILTER_1_SFT ;
            /// Filter bandwidth in Hz.
            /// // 0x285	Filter B.W. M_EPAFilter_s::F_FilterBW	fstr1	""
			public string TIMP013ProcessingFILTER_1_FILTER_1_BW ;
            /// EPAKEY_TIMP013_PROCESSING_FILTER1_FILTER1_ENABLE
            /// Enable both left and right ear processing, or processing using left data, or right data.
            /// // 0x286	0 = All, 1 = Left, 2 = Right M_EPAFilter_s::F_FilterEnable	uint8	0	e264_M_FilterEnable
			public byte TIMP013ProcessingFILTER_1_FILTER_1_ENABLE ;
            /// uint 
            /// ID 
            /// Min: 0
            /// Max: 4294967040
			public uint ID ;
            /// string 
            /// Label 
			public string RmrLabel ;
            /// string 
            /// Type 
			public string RmrType ;
        } // end of STIMP013ProcessingFILTER_1

        /// <summary>
        /// storage for all properties
        /// </summary>
        STIMP013ProcessingFILTER_1 _TIMP013ProcessingFILTER_1;
        /// <summary>
        /// For classes with submodule child objects, this will collect
        /// any elements that are not known to the parent - this is
        /// a way to support forward compatibility
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// For classes with submodule child objects, this will collect
        /// any attributes that are not known to the parent - this is
        /// a way to support forward compatibility
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// If this is false, the notification mode has been disabled
        /// </summary>
        protected bool _SendNotification = true;

		/// <summary>
	    /// Interface event and method for Event notification interface, all changes in properties result in notifications to elements bound to this class instance
		/// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked again here, so notifications stay off even when a derived class
            // calls this method directly.
            if (PropertyChanged != null && _SendNotification)
            {
                // The sender is this instance, and the name is the property name as written in the
                // setter. Binding depends on that text matching the property exactly.
                PropertyChanged(this, new PropertyChangedEventArgs(name));                
            }
        }
		
#endregion  // member variables
    };  // end of CTIMP013ProcessingFILTER_1
} // end of namespace EPATimpProtocol_V8
