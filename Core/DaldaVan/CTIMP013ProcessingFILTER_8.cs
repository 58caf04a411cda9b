/*
 * Holds one block of settings behind change-notifying properties: a numeric type code, five short
 * text fields, a numeric enable code, an ID and two label strings. Each property setter clamps and
 * validates its value before storing it in one private struct. SetValues, SetDefaultValues and
 * SetEPACommandPayload all write through those setters, so every path gets the same clamping,
 * validation and PropertyChanged events. The EPA methods turn the values into comma-separated
 * config lines, macro strings keyed by sub-block 11 and parameter numbers 1–7, and a fixed-width
 * payload whose slot widths come from the MaxParameterSize properties. SetEPACommandPayload reads
 * that payload back in the same field order, so the writer, the reader and the length sum must
 * change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
    /// <summary>
    /// PropertyChanged is raised from every setter, including when the value does not change,
    /// unless notifications are switched off with SetSendNotification.
    /// </summary>
    public class CTIMP013ProcessingFILTER_8 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property value. The layout attributes matter only if the struct
        /// is marshalled. Inside this class the fields are read and written directly only by the
        /// constructor, the getters, the setters, Equals and IsValid.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013ProcessingFILTER_8
        {
            public byte FILTER_8_TYPE; //Dropdown: value that is stored
            public string FILTER_8_FCY; //Dropdown: value that is displayed
            public string FILTER_8_GAIN; //Dropdown: value that is displayed
            public string FILTER_8_SLOPE; //Dropdown: value that is displayed
            public string FILTER_8_SFT; //Dropdown: value that is displayed
            public string FILTER_8_BW; //Dropdown: value that is displayed
            public byte FILTER_8_ENABLE; //Dropdown: Off, On
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        #region Class Attribute Members
        /// <summary>
        /// Value-type field, so setters change it in place. Equals compares its members one by one
        /// rather than comparing references.
        /// </summary>
        private STIMP013ProcessingFILTER_8 _TIMP013ProcessingFILTER_8;

        // Unknown nodes and attributes exist for forward compatibility

        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

        // Send notifications when a property changes (used by defaults and set values)

        protected bool _SendNotification = true;

        #endregion

        #region Class Constructors

        // Initialize the strings to empty and set up the defaults

        public CTIMP013ProcessingFILTER_8()
        {
            // Written straight to the struct so no setter or notification runs before
            // SetDefaultValues. The string fields would otherwise start as null.
            _TIMP013ProcessingFILTER_8.FILTER_8_FCY = string.Empty;
            _TIMP013ProcessingFILTER_8.FILTER_8_GAIN = string.Empty;
            _TIMP013ProcessingFILTER_8.FILTER_8_SLOPE = string.Empty;
            _TIMP013ProcessingFILTER_8.FILTER_8_SFT = string.Empty;
            _TIMP013ProcessingFILTER_8.FILTER_8_BW = string.Empty;
            _TIMP013ProcessingFILTER_8.RmrLabel = string.Empty;
            _TIMP013ProcessingFILTER_8.RmrType = string.Empty;

            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // class's own constructor body has run.
            SetDefaultValues();

        }

        // This is the copy constructor: set up the defaults, then use the values from the parameter to set the values for this instance

        public CTIMP013ProcessingFILTER_8(CTIMP013ProcessingFILTER_8 timp013processingfilter_8)
            : this()
        {
            // The defaults are applied first by this(), then each value is copied through the
            // setters. A null argument throws when its first property is read.
            SetValues(timp013processingfilter_8);
        }

        //Destructor
        ~CTIMP013ProcessingFILTER_8()
        {
        }

        #endregion

        #region Class Properties


        /// <summary>
        /// Setting the same value skips the store but still raises PropertyChanged when
        /// notifications are on.
        /// </summary>
        public byte FILTER_8_TYPE {
            get { return _TIMP013ProcessingFILTER_8.FILTER_8_TYPE; }  // WARNING: no range checking
            set {
                if (value != _TIMP013ProcessingFILTER_8.FILTER_8_TYPE)
                {
                    byte filter_8_type = value;

                    // Clamps to the top of the 0–11 range before validation, so setting 15 stores
                    // 11 rather than being rejected.
                    if (filter_8_type > 11)
                        filter_8_type = 11;

                    if (filter_8_type < 0)
                        filter_8_type = 0;

                    // Invalid: do not change anything

                    if (IsValidFILTER_8_TYPE(filter_8_type))
                        _TIMP013ProcessingFILTER_8.FILTER_8_TYPE = filter_8_type;
                }

                // Runs whether or not the value was stored, so listeners are also told about
                // rejected or unchanged assignments.
                if (_SendNotification)
                    OnPropertyChanged("FILTER_8_TYPE");
            }
        }


        /// <summary>
        /// Text of up to 10 characters, which matches the width of its payload slot. A null or
        /// longer value is rejected and the old text is kept.
        /// </summary>
        public string FILTER_8_FCY {
            get { return _TIMP013ProcessingFILTER_8.FILTER_8_FCY; }  // WARNING: no range checking
            set {
                if (value != _TIMP013ProcessingFILTER_8.FILTER_8_FCY)
                {
                    string filter_8_fcy = value;

                    // Invalid: do not change anything

                    if (IsValidFILTER_8_FCY(filter_8_fcy))
                        _TIMP013ProcessingFILTER_8.FILTER_8_FCY = filter_8_fcy;
                }

                if (_SendNotification)
                    OnPropertyChanged("FILTER_8_FCY");
            }
        }


        /// <summary>
        /// Text of up to 7 characters. A null or longer value leaves the stored text unchanged, but
        /// the change event still fires.
        /// </summary>
        public string FILTER_8_GAIN {
            get { return _TIMP013ProcessingFILTER_8.FILTER_8_GAIN; }  // WARNING: no range checking
            set {
                if (value != _TIMP013ProcessingFILTER_8.FILTER_8_GAIN)
                {
                    string filter_8_gain = value;

                    // Invalid: do not change anything

                    if (IsValidFILTER_8_GAIN(filter_8_gain))
                        _TIMP013ProcessingFILTER_8.FILTER_8_GAIN = filter_8_gain;
                }

                if (_SendNotification)
                    OnPropertyChanged("FILTER_8_GAIN");
            }
        }


        /// <summary>
        /// Text of up to 7 characters. A value that is rejected leaves the previous text in place.
        /// </summary>
        public string FILTER_8_SLOPE {
            get { return _TIMP013ProcessingFILTER_8.FILTER_8_SLOPE; }  // WARNING: no range checking
            set {
                if (value != _TIMP013ProcessingFILTER_8.FILTER_8_SLOPE)
                {
                    string filter_8_slope = value;

                    // Invalid: do not change anything

                    if (IsValidFILTER_8_SLOPE(filter_8_slope))
                        _TIMP013ProcessingFILTER_8.FILTER_8_SLOPE = filter_8_slope;
                }

                if (_SendNotification)
                    OnPropertyChanged("FILTER_8_SLOPE");
            }
        }


        /// <summary>
        /// Text of up to 3 characters, the narrowest text slot in the payload.
        /// </summary>
        public string FILTER_8_SFT {
            get { return _TIMP013ProcessingFILTER_8.FILTER_8_SFT; }  // WARNING: no range checking
            set {
                if (value != _TIMP013ProcessingFILTER_8.FILTER_8_SFT)
                {
                    string filter_8_sft = value;

                    // Invalid: do not change anything

                    if (IsValidFILTER_8_SFT(filter_8_sft))
                        _TIMP013ProcessingFILTER_8.FILTER_8_SFT = filter_8_sft;
                }

                if (_SendNotification)
                    OnPropertyChanged("FILTER_8_SFT");
            }
        }


        /// <summary>
        /// Text of up to 7 characters. Strings are not clamped or truncated, only accepted or
        /// rejected whole.
        /// </summary>
        public string FILTER_8_BW {
            get { return _TIMP013ProcessingFILTER_8.FILTER_8_BW; }  // WARNING: no range checking
            set {
                if (value != _TIMP013ProcessingFILTER_8.FILTER_8_BW)
                {
                    string filter_8_bw = value;

                    // Invalid: do not change anything

                    if (IsValidFILTER_8_BW(filter_8_bw))
                        _TIMP013ProcessingFILTER_8.FILTER_8_BW = filter_8_bw;
                }

                if (_SendNotification)
                    OnPropertyChanged("FILTER_8_BW");
            }
        }


        /// <summary>
        /// Enable code in the range 0–2. Larger values are clamped, so setting 9 stores 2.
        /// </summary>
        public byte FILTER_8_ENABLE {
            get { return _TIMP013ProcessingFILTER_8.FILTER_8_ENABLE; }  // WARNING: no range checking
            set {
                if (value != _TIMP013ProcessingFILTER_8.FILTER_8_ENABLE)
                {
                    byte filter_8_enable = value;

                    if (filter_8_enable > 2)
                        filter_8_enable = 2;

                    if (filter_8_enable < 0)
                        filter_8_enable = 0;

                    // Invalid: do not change anything

                    if (IsValidFILTER_8_ENABLE(filter_8_enable))
                        _TIMP013ProcessingFILTER_8.FILTER_8_ENABLE = filter_8_enable;
                }

                if (_SendNotification)
                    OnPropertyChanged("FILTER_8_ENABLE");
            }
        }


        /// <summary>
        /// ID is not part of the payload. It appears only as the second field of the config and
        /// group config strings.
        /// </summary>
        public uint ID {
            get { return _TIMP013ProcessingFILTER_8.ID; }  // WARNING: no range checking
            set {
                if (value != _TIMP013ProcessingFILTER_8.ID)
                {
                    uint id = value;

                    // Values above 4294967040 are clamped down to that number rather than being
                    // rejected.
                    if (id > 4294967040)
                        id = 4294967040;

                    if (id < 0)
                        id = 0;

                    // Invalid: do not change anything

                    if (IsValidID(id))
                        _TIMP013ProcessingFILTER_8.ID = id;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }


        /// <summary>
        /// Label of up to 255 characters. It is compared in Equals but is not written by any of the
        /// EPA string methods.
        /// </summary>
        public string RmrLabel {
            get { return _TIMP013ProcessingFILTER_8.RmrLabel; }  // WARNING: no range checking
            set {
                if (value != _TIMP013ProcessingFILTER_8.RmrLabel)
                {
                    string rmrlabel = value;

                    // Invalid: do not change anything

                    if (IsValidRmrLabel(rmrlabel))
                        _TIMP013ProcessingFILTER_8.RmrLabel = rmrlabel;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }


        /// <summary>
        /// Type text of up to 255 characters. Like RmrLabel, it takes no part in the config, macro
        /// or payload output.
        /// </summary>
        public string RmrType {
            get { return _TIMP013ProcessingFILTER_8.RmrType; }  // WARNING: no range checking
            set {
                if (value != _TIMP013ProcessingFILTER_8.RmrType)
                {
                    string rmrtype = value;

                    // Invalid: do not change anything

                    if (IsValidRmrType(rmrtype))
                        _TIMP013ProcessingFILTER_8.RmrType = rmrtype;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        #endregion

        #region Class Static Properties

        /// <summary>
        /// The parameter numbers 1–7 are the same numbers that GetEPAConfigString writes and that
        /// GetEPAMacroString switches on.
        /// </summary>
        public static uint FILTER_8_TYPE_ParameterNumber {
            get { return 1; }
        }

        /// <summary>
        /// The MaxParameterSize values set both the payload slot width and, for the text fields,
        /// the longest length the validators accept.
        /// </summary>
        public static uint FILTER_8_TYPE_MaxParameterSize {
            get { return 3; }
        }

        public static uint FILTER_8_TYPE_PropertyID {
            get { return 689; }
        }


        /// <summary>
        /// FCY is parameter 2, with a 10-character slot.
        /// </summary>
        public static uint FILTER_8_FCY_ParameterNumber {
            get { return 2; }
        }

        public static uint FILTER_8_FCY_MaxParameterSize {
            get { return 10; }
        }

        public static uint FILTER_8_FCY_PropertyID {
            get { return 690; }
        }


        /// <summary>
        /// GAIN is parameter 3, with a 7-character slot.
        /// </summary>
        public static uint FILTER_8_GAIN_ParameterNumber {
            get { return 3; }
        }

        public static uint FILTER_8_GAIN_MaxParameterSize {
            get { return 7; }
        }

        public static uint FILTER_8_GAIN_PropertyID {
            get { return 691; }
        }


        /// <summary>
        /// SLOPE is parameter 4, with a 7-character slot.
        /// </summary>
        public static uint FILTER_8_SLOPE_ParameterNumber {
            get { return 4; }
        }

        public static uint FILTER_8_SLOPE_MaxParameterSize {
            get { return 7; }
        }

        public static uint FILTER_8_SLOPE_PropertyID {
            get { return 692; }
        }


        /// <summary>
        /// SFT is parameter 5, with a 3-character slot.
        /// </summary>
        public static uint FILTER_8_SFT_ParameterNumber {
            get { return 5; }
        }

        public static uint FILTER_8_SFT_MaxParameterSize {
            get { return 3; }
        }

        public static uint FILTER_8_SFT_PropertyID {
            get { return 693; }
        }


        /// <summary>
        /// BW is parameter 6, with a 7-character slot.
        /// </summary>
        public static uint FILTER_8_BW_ParameterNumber {
            get { return 6; }
        }

        public static uint FILTER_8_BW_MaxParameterSize {
            get { return 7; }
        }

        public static uint FILTER_8_BW_PropertyID {
            get { return 694; }
        }


        /// <summary>
        /// ENABLE is parameter 7. Its slot is 6 characters wide even though the value never exceeds
        /// 2.
        /// </summary>
        public static uint FILTER_8_ENABLE_ParameterNumber {
            get { return 7; }
        }

        public static uint FILTER_8_ENABLE_MaxParameterSize {
            get { return 6; }
        }

        public static uint FILTER_8_ENABLE_PropertyID {
            get { return 695; }
        }


        /// <summary>
        /// A parameter number of 0 and a size of 0 keep ID out of the numbered parameters. It still
        /// adds 0 to the payload length sum.
        /// </summary>
        public static uint ID_ParameterNumber {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize {
            get { return 0; }
        }

        public static uint ID_PropertyID {
            get { return 5480; }
        }


        /// <summary>
        /// RmrLabel and RmrType also have size 0 and are left out of the payload length sum
        /// entirely.
        /// </summary>
        public static uint RmrLabel_ParameterNumber {
            get { return 0; }
        }

        public static uint RmrLabel_MaxParameterSize {
            get { return 0; }
        }

        public static uint RmrLabel_PropertyID {
            get { return 65538; }
        }


        public static uint RmrType_ParameterNumber {
            get { return 0; }
        }

        public static uint RmrType_MaxParameterSize {
            get { return 0; }
        }

        public static uint RmrType_PropertyID {
            get { return 65539; }
        }

        #endregion

        #region Class Methods

        // Set up the default values

        public virtual void SetDefaultValues()
        {

            // Each default goes through its setter, so PropertyChanged fires for every property if
            // a handler is already attached and notifications are on.
            FILTER_8_TYPE = (0);
            FILTER_8_FCY = (@"");
            FILTER_8_GAIN = (@"");
            FILTER_8_SLOPE = (@"");
            FILTER_8_SFT = (@"");
            FILTER_8_BW = (@"");
            FILTER_8_ENABLE = (0);
            ID = (0);
            RmrLabel = (@"");
            RmrType = (@"");

        }


        // Set the values from another instance

        public void SetValues(CTIMP013ProcessingFILTER_8 timp013processingfilter_8)
        {
            // Copies through the setters, so the source's values are validated again and events
            // fire here. Copying from the instance itself changes nothing but still notifies.
            FILTER_8_TYPE = timp013processingfilter_8.FILTER_8_TYPE;
            FILTER_8_FCY = timp013processingfilter_8.FILTER_8_FCY;
            FILTER_8_GAIN = timp013processingfilter_8.FILTER_8_GAIN;
            FILTER_8_SLOPE = timp013processingfilter_8.FILTER_8_SLOPE;
            FILTER_8_SFT = timp013processingfilter_8.FILTER_8_SFT;
            FILTER_8_BW = timp013processingfilter_8.FILTER_8_BW;
            FILTER_8_ENABLE = timp013processingfilter_8.FILTER_8_ENABLE;
            ID = timp013processingfilter_8.ID;
            RmrLabel = timp013processingfilter_8.RmrLabel;
            RmrType = timp013processingfilter_8.RmrType;

        }

        /// <summary>
        /// Strings are compared with ==, which compares their text, so two separate instances with
        /// equal values are equal. A null or a different type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            // If the other instance is the same type compare the values

            return (other is CTIMP013ProcessingFILTER_8)
                && _TIMP013ProcessingFILTER_8.FILTER_8_TYPE == (((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_TYPE)
                && _TIMP013ProcessingFILTER_8.FILTER_8_FCY == (((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_FCY)
                && _TIMP013ProcessingFILTER_8.FILTER_8_GAIN == (((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_GAIN)
                && _TIMP013ProcessingFILTER_8.FILTER_8_SLOPE == (((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_SLOPE)
                && _TIMP013ProcessingFILTER_8.FILTER_8_SFT == (((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_SFT)
                && _TIMP013ProcessingFILTER_8.FILTER_8_BW == (((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_BW)
                && _TIMP013ProcessingFILTER_8.FILTER_8_ENABLE == (((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.FILTER_8_ENABLE)
                && _TIMP013ProcessingFILTER_8.ID == (((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.ID)
                && _TIMP013ProcessingFILTER_8.RmrLabel == (((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.RmrLabel)
                && _TIMP013ProcessingFILTER_8.RmrType == (((CTIMP013ProcessingFILTER_8)other)._TIMP013ProcessingFILTER_8.RmrType);
        
        }

        public override int GetHashCode()
        {
            // Uses the base object hash, which is not derived from the values that Equals
            // compares.
            return base.GetHashCode();
        }

        /// <summary>
        /// Any single valid property makes the whole instance valid. Because the empty strings set
        /// at construction pass their length checks, a new instance returns true.
        /// </summary>
        public virtual bool IsValid()
        {
            // The instance is valid if any of the property values is valid

            return IsValidFILTER_8_TYPE(_TIMP013ProcessingFILTER_8.FILTER_8_TYPE)
                || IsValidFILTER_8_FCY(_TIMP013ProcessingFILTER_8.FILTER_8_FCY)
                || IsValidFILTER_8_GAIN(_TIMP013ProcessingFILTER_8.FILTER_8_GAIN)
                || IsValidFILTER_8_SLOPE(_TIMP013ProcessingFILTER_8.FILTER_8_SLOPE)
                || IsValidFILTER_8_SFT(_TIMP013ProcessingFILTER_8.FILTER_8_SFT)
                || IsValidFILTER_8_BW(_TIMP013ProcessingFILTER_8.FILTER_8_BW)
                || IsValidFILTER_8_ENABLE(_TIMP013ProcessingFILTER_8.FILTER_8_ENABLE)
                || IsValidID(_TIMP013ProcessingFILTER_8.ID)
                || IsValidRmrLabel(_TIMP013ProcessingFILTER_8.RmrLabel)
                || IsValidRmrType(_TIMP013ProcessingFILTER_8.RmrType);
        
        }

        /// <summary>
        /// Builds the prefix "11,ID,", then appends one line per parameter. With ID 5 and
        /// FILTER_8_TYPE 3, the first line is "11,5,11,1,3" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;

            configBeginning = string.Format("{0},{1},", (ushort)11, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString rather than replacing it, so the caller controls what comes
        /// first. Only parameters 1–7 are written, one CRLF-terminated line each, in
        /// parameter-number order.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)1, FILTER_8_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)2, FILTER_8_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)3, FILTER_8_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)4, FILTER_8_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)5, FILTER_8_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)6, FILTER_8_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)7, FILTER_8_ENABLE);
        
        }

        /// <summary>
        /// Overwrites configString, unlike GetEPAConfigString. With ID 5 the result is "11,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)11, ID);
        }

        /// <summary>
        /// Produces "prefix,value" for one parameter. For example, prefix "P", sub-block 11,
        /// parameter 2 and FCY "1k" give "P,1k". The sub-block and parameter numbers do not appear
        /// in the result.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string pat;

            // Cleared first, so any other sub-block number or a parameter outside 1–7 leaves an
            // empty string.
            macrostring = string.Empty;

            pat = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 11)
            {
                switch (parameterNumber)
                {

                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_8_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_8_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_8_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_8_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_8_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_8_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_8_ENABLE);
                        break;
                }
            }
        
        }

        /// <summary>
        /// The sum of all field widths: 3+10+7+7+3+7+6+0 = 43. This must agree with the number of
        /// characters that GetEPACommandPayload and SetEPACommandPayload use.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			// Adds up only the slots that GetEPACommandPayload writes plus ID's zero-width slot.
			// RmrLabel and RmrType take no part.
			uint payload = FILTER_8_TYPE_MaxParameterSize 
			+ FILTER_8_FCY_MaxParameterSize 
			+ FILTER_8_GAIN_MaxParameterSize 
			+ FILTER_8_SLOPE_MaxParameterSize 
			+ FILTER_8_SFT_MaxParameterSize 
			+ FILTER_8_BW_MaxParameterSize 
			+ FILTER_8_ENABLE_MaxParameterSize 
			+ ID_MaxParameterSize 
;
            // Returned as decimal text, for example "43".
            payloadLength = string.Format("{0}", payload);
        }

        /// <summary>
        /// Appends the fields in the order of their parameter numbers. SetEPACommandPayload
        /// reads them back in exactly this order, so the two methods must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            string paramString;

            // Numeric fields go through C1Packet.ConvertNumberToString with the value, its slot
            // width and the length of its decimal text. SetEPACommandPayload reads them back with
            // C1Packet.ConvertStringToNumber over the same width.
            paramString = C1Packet.ConvertNumberToString(FILTER_8_TYPE, FILTER_8_TYPE_MaxParameterSize, FILTER_8_TYPE.ToString().Length);
            payload += paramString;
            
            // String fields are padded to their full MaxParameterSize slot with NUL characters,
            // as the reader expects.
            payload += FILTER_8_FCY.PadRight((int)FILTER_8_FCY_MaxParameterSize, '\0');
            
            // PadRight only lengthens a string and never cuts it. The setters keep each text field
            // no longer than its slot, so every slot stays exactly its MaxParameterSize wide.
            payload += FILTER_8_GAIN.PadRight((int)FILTER_8_GAIN_MaxParameterSize, '\0');
            
            payload += FILTER_8_SLOPE.PadRight((int)FILTER_8_SLOPE_MaxParameterSize, '\0');
            
            payload += FILTER_8_SFT.PadRight((int)FILTER_8_SFT_MaxParameterSize, '\0');
            
            payload += FILTER_8_BW.PadRight((int)FILTER_8_BW_MaxParameterSize, '\0');
            
            // ENABLE is the last slot. ID, RmrLabel and RmrType are not written.
            paramString = C1Packet.ConvertNumberToString(FILTER_8_ENABLE, FILTER_8_ENABLE_MaxParameterSize, FILTER_8_ENABLE.ToString().Length);
            payload += paramString;
            
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            // ConvertStringToNumber advances index by reference, while each text field below moves
            // index forward by its own slot width. The result is converted to byte before the
            // setter clamps it.
            FILTER_8_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_8_TYPE_MaxParameterSize));

            // Trim('\0') removes the NUL padding from both ends, so "1k" followed by 8 NULs reads
            // back as "1k". A payload too short for any slot makes Substring throw.
            FILTER_8_FCY = payload.Substring(index, (int)FILTER_8_FCY_MaxParameterSize).Trim('\0');
            index += (int)FILTER_8_FCY_MaxParameterSize;

            FILTER_8_GAIN = payload.Substring(index, (int)FILTER_8_GAIN_MaxParameterSize).Trim('\0');
            index += (int)FILTER_8_GAIN_MaxParameterSize;

            FILTER_8_SLOPE = payload.Substring(index, (int)FILTER_8_SLOPE_MaxParameterSize).Trim('\0');
            index += (int)FILTER_8_SLOPE_MaxParameterSize;

            FILTER_8_SFT = payload.Substring(index, (int)FILTER_8_SFT_MaxParameterSize).Trim('\0');
            index += (int)FILTER_8_SFT_MaxParameterSize;

            FILTER_8_BW = payload.Substring(index, (int)FILTER_8_BW_MaxParameterSize).Trim('\0');
            index += (int)FILTER_8_BW_MaxParameterSize;

            // Every value passes through its setter, so out-of-range numbers are clamped and
            // PropertyChanged fires for each field unless notifications were turned off
            // beforehand.
            FILTER_8_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, FILTER_8_ENABLE_MaxParameterSize));

        }

        /// <summary>
        /// Turning this off silences every setter. Both the setters and OnPropertyChanged check the
        /// flag, so no event is raised until it is set back to true.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Notification Methods

        // Notification of property changes

        public virtual event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached, which is the case while the constructor runs
        /// SetDefaultValues.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Protected Class Validator Methods


        /// <summary>
        /// Accepts 0 through 11. The setter has already clamped larger values, so a value coming
        /// from the setter is never rejected here.
        /// </summary>
        protected bool IsValidFILTER_8_TYPE(byte filter_8_type)
        {
            bool Valid = true;

            if (filter_8_type < 0 || filter_8_type > 11)
            {
                Valid = false;
            }

            if (filter_8_type % 1 != 0 && filter_8_type != 11)
            {
                Valid = false;
            }

            return Valid;
        }

        /// <summary>
        /// Null is rejected and the empty string is accepted. Any length from 0 to 10 passes.
        /// </summary>
        protected bool IsValidFILTER_8_FCY(string filter_8_fcy)
        {
            bool Valid = true;

            if (filter_8_fcy == null || filter_8_fcy.Length < 0 || filter_8_fcy.Length > 10)
            {
                Valid = false;
            }

            return Valid;
        }

        /// <summary>
        /// Accepts null-free text of 0–7 characters.
        /// </summary>
        protected bool IsValidFILTER_8_GAIN(string filter_8_gain)
        {
            bool Valid = true;

            if (filter_8_gain == null || filter_8_gain.Length < 0 || filter_8_gain.Length > 7)
            {
                Valid = false;
            }

            return Valid;
        }

        /// <summary>
        /// Accepts null-free text of 0–7 characters.
        /// </summary>
        protected bool IsValidFILTER_8_SLOPE(string filter_8_slope)
        {
            bool Valid = true;

            if (filter_8_slope == null || filter_8_slope.Length < 0 || filter_8_slope.Length > 7)
            {
                Valid = false;
            }

            return Valid;
        }

        /// <summary>
        /// Accepts null-free text of 0–3 characters.
        /// </summary>
        protected bool IsValidFILTER_8_SFT(string filter_8_sft)
        {
            bool Valid = true;

            if (filter_8_sft == null || filter_8_sft.Length < 0 || filter_8_sft.Length > 3)
            {
                Valid = false;
            }

            return Valid;
        }

        /// <summary>
        /// Accepts null-free text of 0–7 characters.
        /// </summary>
        protected bool IsValidFILTER_8_BW(string filter_8_bw)
        {
            bool Valid = true;

            if (filter_8_bw == null || filter_8_bw.Length < 0 || filter_8_bw.Length > 7)
            {
                Valid = false;
            }

            return Valid;
        }

        /// <summary>
        /// Accepts 0, 1 or 2.
        /// </summary>
        protected bool IsValidFILTER_8_ENABLE(byte filter_8_enable)
        {
            bool Valid = true;

            if (filter_8_enable < 0 || filter_8_enable > 2)
            {
                Valid = false;
            }

            if (filter_8_enable % 1 != 0 && filter_8_enable != 2)
            {
                Valid = false;
            }

            return Valid;
        }

        /// <summary>
        /// Accepts any value up to 4294967040, which is the same limit the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool Valid = true;

            if (id < 0 || id > 4294967040)
            {
                Valid = false;
            }

            if (id % 1 != 0 && id != 4294967040)
            {
                Valid = false;
            }

            return Valid;
        }

        /// <summary>
        /// Null is rejected. Any text of 0–255 characters passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool Valid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                Valid = false;
            }

            return Valid;
        }

        /// <summary>
        /// Null is rejected. Any text of 0–255 characters passes.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool Valid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                Valid = false;
            }

            return Valid;
        }

        #endregion
    }
}
