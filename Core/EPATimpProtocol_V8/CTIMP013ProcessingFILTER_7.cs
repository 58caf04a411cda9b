// CTIMP013ProcessingFILTER_7.cs

using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds one filter's settings in a private struct and exposes each through a property that
    /// clamps or checks the value and raises PropertyChanged. Every field also has static members
    /// for its parameter number, wire width and property id.
    /// </summary>
    public class CTIMP013ProcessingFILTER_7 : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP013ProcessingFILTER_7
        {
            public byte FILTER_7_TYPE;
            public string FILTER_7_FCY;
            public string FILTER_7_GAIN;
            public string FILTER_7_SLOPE;
            public string FILTER_7_SFT;
            public string FILTER_7_BW;
            public byte FILTER_7_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Every property reads and writes this struct. String fields start as null in the struct
        /// until the constructor sets them.
        /// </summary>
        STIMP013ProcessingFILTER_7 _TIMP013ProcessingFILTER_7;

        public CTIMP013ProcessingFILTER_7()
        {
            // The string fields are set to empty here so that no field is ever null, even before
            // SetDefaultValues runs through the setters.
            _TIMP013ProcessingFILTER_7.FILTER_7_FCY = string.Empty;
            _TIMP013ProcessingFILTER_7.FILTER_7_GAIN = string.Empty;
            _TIMP013ProcessingFILTER_7.FILTER_7_SLOPE = string.Empty;
            _TIMP013ProcessingFILTER_7.FILTER_7_SFT = string.Empty;
            _TIMP013ProcessingFILTER_7.FILTER_7_BW = string.Empty;
            _TIMP013ProcessingFILTER_7.RmrLabel = string.Empty;
            _TIMP013ProcessingFILTER_7.RmrType = string.Empty;

            // Defaults go through the public setters, so PropertyChanged fires for each field
            // while the object is still being built.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies each value through the setters, so
        /// the copy is clamped and checked like any other assignment. A null argument throws when
        /// SetValues reads its first property.
        /// </summary>
        public CTIMP013ProcessingFILTER_7(CTIMP013ProcessingFILTER_7 timp013processingfilter_7) : this()
        {
            SetValues(timp013processingfilter_7);
        }

        ~CTIMP013ProcessingFILTER_7()
        {
        }

        /**** START: FILTER_7_TYPE ****/
        /// <summary>
        /// Gets or sets the FILTER_7_TYPE.</summary>
        /// <value>The FILTER_7_TYPE for this instance.</value>
        public byte FILTER_7_TYPE
        {
            get { return _TIMP013ProcessingFILTER_7.FILTER_7_TYPE; }
            set
            {
                // The setter body runs only when the value differs. The notification below still
                // fires for an equal or rejected value, so listeners can get PropertyChanged with
                // nothing changed.
                if (value != _TIMP013ProcessingFILTER_7.FILTER_7_TYPE)
                {
                    // Values above 11 are clamped to 11 rather than rejected. For example, 200 is
                    // stored as 11.
                    byte upperLimitByte = value;

                    if (upperLimitByte > 11)
                    {
                        upperLimitByte = 11;
                    }   
               
                    // A byte is never negative, so this lower bound has no effect.
                    if (upperLimitByte < 0)
                    {
                        upperLimitByte = 0;
                    }
          
                    if (IsValidFILTER_7_TYPE(upperLimitByte))
                    {
                        _TIMP013ProcessingFILTER_7.FILTER_7_TYPE = upperLimitByte;
                    }
                }   

                // Fires on every assignment, changed or not, while notification is on.
                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_7_TYPE");
                }
            }
        }
        /**** END: FILTER_7_TYPE ****/

        /**** START: FILTER_7_FCY ****/
        /// <summary>
        /// Gets or sets the FILTER_7_FCY.</summary>
        /// <value>The FILTER_7_FCY for this instance.</value>
        public string FILTER_7_FCY
        {
            get { return _TIMP013ProcessingFILTER_7.FILTER_7_FCY; }
            set
            {
                // A null or over-long string fails the check below and is dropped silently. The
                // old value stays and a notification is still raised.
                if (value != _TIMP013ProcessingFILTER_7.FILTER_7_FCY)
                {
                    string tempString = value;

                    // Accepts 0 to 10 characters, which matches FILTER_7_FCY_MaxParameterSize.
                    if (IsValidFILTER_7_FCY(tempString))
                    {
                        _TIMP013ProcessingFILTER_7.FILTER_7_FCY = tempString;
                    }
                }   

                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_7_FCY");
                }
            }
        }
        /**** END: FILTER_7_FCY ****/

        /**** START: FILTER_7_GAIN ****/
        /// <summary>
        /// Gets or sets the FILTER_7_GAIN.</summary>
        /// <value>The FILTER_7_GAIN for this instance.</value>
        public string FILTER_7_GAIN
        {
            get { return _TIMP013ProcessingFILTER_7.FILTER_7_GAIN; }
            set
            {
                if (value != _TIMP013ProcessingFILTER_7.FILTER_7_GAIN)
                {
                    string tempString = value;

                    // Accepts 0 to 7 characters, which matches FILTER_7_GAIN_MaxParameterSize.
                    if (IsValidFILTER_7_GAIN(tempString))
                    {
                        _TIMP013ProcessingFILTER_7.FILTER_7_GAIN = tempString;
                    }
                }   

                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_7_GAIN");
                }
            }
        }
        /**** END: FILTER_7_GAIN ****/
        
        /**** START: FILTER_7_SLOPE ****/
        /// <summary>
        /// Gets or sets the FILTER_7_SLOPE.</summary>
        /// <value>The FILTER_7_SLOPE for this instance.</value>
        public string FILTER_7_SLOPE
        {
            get { return _TIMP013ProcessingFILTER_7.FILTER_7_SLOPE; }
            set
            {
                if (value != _TIMP013ProcessingFILTER_7.FILTER_7_SLOPE)
                {
                    string tempString = value;
                
                    // Accepts 0 to 7 characters, which matches FILTER_7_SLOPE_MaxParameterSize.
                    if (IsValidFILTER_7_SLOPE(tempString))
                    {
                        _TIMP013ProcessingFILTER_7.FILTER_7_SLOPE = tempString;
                    }
                }   
                
                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_7_SLOPE");
                }
            }
        }
        /**** END: FILTER_7_SLOPE ****/
        
              /**** START: FILTER_7_SFT ****/
        /// <summary>
        /// Gets or sets the FILTER_7_SFT.</summary>
        /// <value>The FILTER_7_SFT for this instance.</value>
        public string FILTER_7_SFT
        {
            get { return _TIMP013ProcessingFILTER_7.FILTER_7_SFT; }
            set
            {
                if (value != _TIMP013ProcessingFILTER_7.FILTER_7_SFT)
                {
                    string tempString = value;
                
                    // Accepts 0 to 3 characters, which matches FILTER_7_SFT_MaxParameterSize.
                    if (IsValidFILTER_7_SFT(tempString))
                    {
                        _TIMP013ProcessingFILTER_7.FILTER_7_SFT = tempString;
                    }
                }   
                
                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_7_SFT");
                }
            }
        }
        /**** END: FILTER_7_SFT ****/
        
        /**** START: FILTER_7_BW ****/
        /// <summary>
        /// Gets or sets the FILTER_7_BW.</summary>
        /// <value>The FILTER_7_BW for this instance.</value>
        public string FILTER_7_BW
        {
            get { return _TIMP013ProcessingFILTER_7.FILTER_7_BW; }
            set
            {
                if (value != _TIMP013ProcessingFILTER_7.FILTER_7_BW)
                {
                    string tempString = value;
                
                    // Accepts 0 to 7 characters, which matches FILTER_7_BW_MaxParameterSize.
                    if (IsValidFILTER_7_BW(tempString))
                    {
                        _TIMP013ProcessingFILTER_7.FILTER_7_BW = tempString;
                    }
                }   
                
                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_7_BW");
                }
            }
        }
        /**** END: FILTER_7_BW ****/
        
        /**** START: FILTER_7_ENABLE ****/
        /// <summary>
        /// Gets or sets the FILTER_7_ENABLE.</summary>
        /// <value>The FILTER_7_ENABLE for this instance.</value>
        public byte FILTER_7_ENABLE
        {
            get { return _TIMP013ProcessingFILTER_7.FILTER_7_ENABLE; }
            set
            {
                if (value != _TIMP013ProcessingFILTER_7.FILTER_7_ENABLE)
                {
                    // Values above 2 are clamped to 2. For example, 9 is stored as 2.
                    byte upperLimitByte = value;

                    if (upperLimitByte > 2)
                    {
                        upperLimitByte = 2;
                    }   
               
                    if (upperLimitByte < 0)
                    {
                        upperLimitByte = 0;
                    }
          
                    if (IsValidFILTER_7_ENABLE(upperLimitByte))
                    {
                        _TIMP013ProcessingFILTER_7.FILTER_7_ENABLE = upperLimitByte;
                    }
                }   

                if (_SendNotification)
                {
                    OnPropertyChanged("FILTER_7_ENABLE");
                }
            }
        }
        /**** END: FILTER_7_ENABLE ****/

        /**** START: ID ****/
        /// <summary>
        /// Gets or sets the ID.</summary>
        /// <value>The ID for this instance.</value>
        public uint ID
        {
            get { return _TIMP013ProcessingFILTER_7.ID; }
            set
            {
                if (value != _TIMP013ProcessingFILTER_7.ID)
                {
                    // Ids above 4294967040 (0xFFFFFF00) are clamped to that value instead of being
                    // refused.
                    uint upperLimitId = value;

                    if (upperLimitId > 4294967040U)
                    {
                        upperLimitId = 4294967040U;
                    }   
               
                    if (upperLimitId < 0U)
                    {
                        upperLimitId = 0U;
                    }
          
                    if (IsValidID(upperLimitId))
                    {
                        _TIMP013ProcessingFILTER_7.ID = upperLimitId;
                    }
                }   

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /**** END: ID ****/

        /**** START: RmrLabel ****/
        /// <summary>
        /// Gets or sets the RmrLabel.</summary>
        /// <value>The RmrLabel for this instance.</value>
        public string RmrLabel
        {
            get { return _TIMP013ProcessingFILTER_7.RmrLabel; }
            set
            {
                if (value != _TIMP013ProcessingFILTER_7.RmrLabel)
                {
                    string tempString = value;

                    // Labels may be up to 255 characters. Longer or null values are dropped, and
                    // the old label is kept.
                    if (IsValidRmrLabel(tempString))
                    {
                        _TIMP013ProcessingFILTER_7.RmrLabel = tempString;
                    }
                }   

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /**** END: RmrLabel ****/

        /**** START: RmrType ****/
        /// <summary>
        /// Gets or sets the RmrType.</summary>
        /// <value>The RmrType for this instance.</value>
        public string RmrType
        {
            get { return _TIMP013ProcessingFILTER_7.RmrType; }
            set
            {
                if (value != _TIMP013ProcessingFILTER_7.RmrType)
                {
                    string tempString = value;

                    // Types may be up to 255 characters. Longer or null values are dropped, and
                    // the old type is kept.
                    if (IsValidRmrType(tempString))
                    {
                        _TIMP013ProcessingFILTER_7.RmrType = tempString;
                    }
                }   

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /**** END: RmrType ****/

        /**** START: FILTER_7_TYPE static members****/
        /// <summary>
        /// Gets parameter number .</summary>
        public static uint FILTER_7_TYPE_ParameterNumber { get { return 1; } }

        /// <summary>
        /// Gets parameter size.</summary>
        public static uint FILTER_7_TYPE_MaxParameterSize { get { return 3; } }

        /// <summary>
        /// Gets Property Id.</summary>
        public static uint FILTER_7_TYPE_PropertyID { get { return 682U; } }

        /**** END: FILTER_7_TYPE static members ****/
        
        /**** START: FILTER_7_FCY static members****/
        /// <summary>
        /// Gets parameter number .</summary>
        public static uint FILTER_7_FCY_ParameterNumber { get { return 2; } }

        /// <summary>
        /// Gets parameter size.</summary>
        public static uint FILTER_7_FCY_MaxParameterSize { get { return 10; } }

        /// <summary>
        /// Gets Property Id.</summary>
        public static uint FILTER_7_FCY_PropertyID { get { return 683U; } }

        /**** END: FILTER_7_FCY static members ****/

        /**** START: FILTER_7_GAIN static members****/
        /// <summary>
        /// Gets parameter number .</summary>
        public static uint FILTER_7_GAIN_ParameterNumber { get { return 3; } }

        /// <summary>
        /// Gets parameter size.</summary>
        public static uint FILTER_7_GAIN_MaxParameterSize { get { return 7; } }

        /// <summary>
        /// Gets Property Id.</summary>
        public static uint FILTER_7_GAIN_PropertyID { get { return 684U; } }

        /**** END: FILTER_7_GAIN static members ****/

        /**** START: FILTER_7_SLOPE static members****/
        /// <summary>
        /// Gets parameter number .</summary>
        public static uint FILTER_7_SLOPE_ParameterNumber { get { return 4; } }

        /// <summary>
        /// Gets parameter size.</summary>
        public static uint FILTER_7_SLOPE_MaxParameterSize { get { return 7; } }

        /// <summary>
        /// Gets Property Id.</summary>
        public static uint FILTER_7_SLOPE_PropertyID { get { return 685U; } }

        /**** END: FILTER_7_SLOPE static members ****/
        /**** START: FILTER_7_SFT static members****/
        /// <summary>
        /// Gets parameter number .</summary>
        public static uint FILTER_7_SFT_ParameterNumber { get { return 5; } }

        /// <summary>
        /// Gets parameter size.</summary>
        public static uint FILTER_7_SFT_MaxParameterSize { get { return 3; } }

        /// <summary>
        /// Gets Property Id.</summary>
        public static uint FILTER_7_SFT_PropertyID { get { return 686U; } }

        /**** END: FILTER_7_SFT static members ****/
        /**** START: FILTER_7_BW static members****/
        /// <summary>
        /// Gets parameter number .</summary>
        public static uint FILTER_7_BW_ParameterNumber { get { return 6; } }

        /// <summary>
        /// Gets parameter size.</summary>
        public static uint FILTER_7_BW_MaxParameterSize { get { return 7; } }

        /// <summary>
        /// Gets Property Id.</summary>
        public static uint FILTER_7_BW_PropertyID { get { return 687U; } }

        /**** END: FILTER_7_BW static members ****/

        /**** START: FILTER_7_ENABLE static members****/
        /// <summary>
        /// Gets parameter number .</summary>
        public static uint FILTER_7_ENABLE_ParameterNumber { get { return 7; } }

        /// <summary>
        /// Gets parameter size.</summary>
        public static uint FILTER_7_ENABLE_MaxParameterSize { get { return 6; } }

        /// <summary>
        /// Gets Property Id.</summary>
        public static uint FILTER_7_ENABLE_PropertyID { get { return 688U; } }

        /**** END: FILTER_7_ENABLE static members ****/

        /**** START: ID static members***/
        /// <summary>
        /// Gets parameter number .</summary>
        public static uint ID_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Gets parameter size.</summary>
        public static uint ID_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Gets Property Id.</summary>
        public static uint ID_PropertyID { get { return 5480U; } }

        /**** END: ID static members ****/

        /**** START: RmrLabel static members***/
        /// <summary>
        /// Gets parameter number .</summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Gets parameter size.</summary>
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Gets Property Id.</summary>
        public static uint RmrLabel_PropertyID { get { return 65538U; } }

        /**** END: RmrLabel static members ****/

        /**** START: RmrType static members***/
        /// <summary>
        /// Gets parameter number .</summary>
        public static uint RmrType_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Gets parameter size.</summary>
        public static uint RmrType_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Gets Property Id.</summary>
        public static uint RmrType_PropertyID { get { return 65539U; } }

        /**** END: RmrType static members ****/

        /// <summary>
        /// Sets the defaults values, including unreserved values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter and raises a notification when notification
            // is on.
            FILTER_7_TYPE = 0;
            FILTER_7_FCY = "";
            FILTER_7_GAIN = "";
            FILTER_7_SLOPE = "";
            FILTER_7_SFT = "";
            FILTER_7_BW = "";
            FILTER_7_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// Sets all properties.</summary>
        /// <param name="timp013processingfilter_7">
        /// A <see cref="CTIMP013ProcessingFILTER_7"/>instance.</param>
        public void SetValues(CTIMP013ProcessingFILTER_7 timp013processingfilter_7)
        {
            // Values are copied field by field through the setters, in the same order the struct
            // declares them. A null source throws on this first line.
            FILTER_7_TYPE = timp013processingfilter_7.FILTER_7_TYPE;
            FILTER_7_FCY = timp013processingfilter_7.FILTER_7_FCY;
            FILTER_7_GAIN = timp013processingfilter_7.FILTER_7_GAIN;
            FILTER_7_SLOPE = timp013processingfilter_7.FILTER_7_SLOPE;
            FILTER_7_SFT = timp013processingfilter_7.FILTER_7_SFT;
            FILTER_7_BW = timp013processingfilter_7.FILTER_7_BW;
            FILTER_7_ENABLE = timp013processingfilter_7.FILTER_7_ENABLE;
            ID = timp013processingfilter_7.ID;
            RmrLabel = timp013processingfilter_7.RmrLabel;
            RmrType = timp013processingfilter_7.RmrType;
        }
        
        /// <summary>
        /// Whether this instance equals another instance's values.</summary>
        /// <param name="other">
        /// A <see cref="CTIMP013ProcessingFILTER_7"/>instance to test.</param>
        /// <returns>
        /// True if the values are equal, false otherwise.</returns>
        public override bool Equals(object other)
        {
            // Any object that is not this class, or is null, compares unequal.
            CTIMP013ProcessingFILTER_7 test = other as CTIMP013ProcessingFILTER_7;
            if (test == null) return false;
            
            // Strings are compared with ==, which is ordinal and case-sensitive. An empty string
            // and null differ.
            return
               _TIMP013ProcessingFILTER_7.FILTER_7_TYPE == test._TIMP013ProcessingFILTER_7.FILTER_7_TYPE
            && _TIMP013ProcessingFILTER_7.FILTER_7_FCY == test._TIMP013ProcessingFILTER_7.FILTER_7_FCY
            && _TIMP013ProcessingFILTER_7.FILTER_7_GAIN == test._TIMP013ProcessingFILTER_7.FILTER_7_GAIN
            && _TIMP013ProcessingFILTER_7.FILTER_7_SLOPE == test._TIMP013ProcessingFILTER_7.FILTER_7_SLOPE
            && _TIMP013ProcessingFILTER_7.FILTER_7_SFT == test._TIMP013ProcessingFILTER_7.FILTER_7_SFT
            && _TIMP013ProcessingFILTER_7.FILTER_7_BW == test._TIMP013ProcessingFILTER_7.FILTER_7_BW
            && _TIMP013ProcessingFILTER_7.FILTER_7_ENABLE == test._TIMP013ProcessingFILTER_7.FILTER_7_ENABLE
            && _TIMP013ProcessingFILTER_7.ID == test._TIMP013ProcessingFILTER_7.ID
            && _TIMP013ProcessingFILTER_7.RmrLabel == test._TIMP013ProcessingFILTER_7.RmrLabel
            && _TIMP013ProcessingFILTER_7.RmrType == test._TIMP013ProcessingFILTER_7.RmrType;
        }
        
        /// <summary>
        /// Returns the hash code for this instance.</summary>
        /// <returns>
        /// A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // The hash is per instance, so two objects that are Equal usually hash differently.
            // Used as dictionary keys, they behave by reference.
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Whether this instance is valid.</summary>
        /// <returns>
        /// True if this instance is valid, false otherwise.</returns>
        public virtual bool IsValid()
        {
            // The checks are joined with ||, so the result is true as soon as any one field
            // passes.
            return
               IsValidFILTER_7_TYPE(_TIMP013ProcessingFILTER_7.FILTER_7_TYPE)
            || IsValidFILTER_7_FCY(_TIMP013ProcessingFILTER_7.FILTER_7_FCY)
            || IsValidFILTER_7_GAIN(_TIMP013ProcessingFILTER_7.FILTER_7_GAIN)
            || IsValidFILTER_7_SLOPE(_TIMP013ProcessingFILTER_7.FILTER_7_SLOPE)
            || IsValidFILTER_7_SFT(_TIMP013ProcessingFILTER_7.FILTER_7_SFT)
            || IsValidFILTER_7_BW(_TIMP013ProcessingFILTER_7.FILTER_7_BW)
            || IsValidFILTER_7_ENABLE(_TIMP013ProcessingFILTER_7.FILTER_7_ENABLE)
            || IsValidID(_TIMP013ProcessingFILTER_7.ID)
            || IsValidRmrLabel(_TIMP013ProcessingFILTER_7.RmrLabel)
            || IsValidRmrType(_TIMP013ProcessingFILTER_7.RmrType);
        }

        /// <summary>
        /// Gets the EPA TIMP configuration command string.
        /// </summary>
        /// <param name="configString">The out config string.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the sub-block number 10 and the ID, each followed by a comma. With ID
            // 5 it becomes "10,5,".
            string configBeginning = string.Format("{0},{1},", (ushort)10, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Gets the EPA TIMP Filter config command string.
        /// </summary>
        /// <param name="configBeginning">The config begining.</param>
        /// <param name="configString">The out config string.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        { 
            // The result is appended, not replaced, so callers can collect several blocks in one
            // string. Each line has the form prefix, 10, parameter number, value, then CRLF. With
            // prefix "10,5," and type 3 the line is "10,5,10,1,3".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)1, FILTER_7_TYPE);
            // The parameter numbers 1 to 7 written here must stay in step with the
            // *_ParameterNumber members and with the cases in GetEPAMacroString.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)2, FILTER_7_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)3, FILTER_7_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)4, FILTER_7_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)5, FILTER_7_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)6, FILTER_7_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)7, FILTER_7_ENABLE);
        }

        /// <summary>
        /// Gets the EPA TIMP Filter group config string.
        /// </summary>
        /// <param name="configString">The out config string.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces the passed string instead of appending to
            // it. With ID 5 the result is "10,5".
            configString = string.Format("{0},{1}", (ushort)10, ID);
        }

        /// <summary>
        /// Gets the EPA TIMP Filter macro string.
        /// </summary>
        /// <param name="prefix">The ID prefix.</param>
        /// <param name="subBlockNumber">The sub block number.</param>
        /// <param name="parameterNumber">The parameter number.</param>
        /// <param name="macrostring">The out macro string.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is cleared first. It stays empty for any sub-block other than 10 and for
            // parameter numbers outside 1 to 7.
            macrostring = string.Empty;
            string subBlockParameterString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 10U)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // The macro holds only the prefix and the value. The sub-block and
                        // parameter numbers do not appear in it.
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_7_ENABLE);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the EPA TIMP payload length.
        /// </summary>
        /// <param name="payloadLength">The payload length string.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This sums the fixed widths: 3+10+7+7+3+7+6 plus 0 for ID gives 43. It has to match
            // the number of characters SetEPACommandPayload reads.
            uint length = 0;
            length += FILTER_7_TYPE_MaxParameterSize;
            length += FILTER_7_FCY_MaxParameterSize;
            length += FILTER_7_GAIN_MaxParameterSize;
            length += FILTER_7_SLOPE_MaxParameterSize;
            length += FILTER_7_SFT_MaxParameterSize;
            length += FILTER_7_BW_MaxParameterSize;
            length += FILTER_7_ENABLE_MaxParameterSize;
            length += ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }
        
        /// <summary>
        /// Gets the command payload string.
        /// </summary>
        /// <param name="payload">The payload string.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // TYPE and ENABLE are written by C1Packet.ConvertNumberToString using their maximum
            // widths of 3 and 6. The current digit count is passed as the third argument.
            payload += C1Packet.ConvertNumberToString(FILTER_7_TYPE, FILTER_7_TYPE_MaxParameterSize, FILTER_7_TYPE.ToString().Length);
            // The string fields are padded with NUL to their maximum widths. The order must match
            // the order SetEPACommandPayload reads.
            payload += FILTER_7_FCY.PadRight((int)FILTER_7_FCY_MaxParameterSize, '\0');
            payload += FILTER_7_GAIN.PadRight((int)FILTER_7_GAIN_MaxParameterSize, '\0');
            payload += FILTER_7_SLOPE.PadRight((int)FILTER_7_SLOPE_MaxParameterSize, '\0');
            payload += FILTER_7_SFT.PadRight((int)FILTER_7_SFT_MaxParameterSize, '\0');
            payload += FILTER_7_BW.PadRight((int)FILTER_7_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(FILTER_7_ENABLE, FILTER_7_ENABLE_MaxParameterSize, FILTER_7_ENABLE.ToString().Length);
        }
        
        /// <summary>
        /// Sets all the properties with the provided payload string.
        ///  <param name="payload">The payload string.</param>
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)   
        {
            // This reads fields in the same order GetEPACommandPayload writes them. pos is the
            // running character offset.
            int pos = 0;
            // C1Packet.ConvertStringToNumber moves pos forward through its ref parameter.
            // Convert.ToByte throws OverflowException for numbers above 255. Smaller values that
            // are out of range are then clamped by the setter.
            FILTER_7_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_7_TYPE_MaxParameterSize));
            // Each string field takes a fixed-width slice, and trailing or leading NUL padding is
            // trimmed off. If the payload is shorter than the slice needs, Substring throws
            // ArgumentOutOfRangeException and the fields read so far stay updated.
            FILTER_7_FCY = payload.Substring(pos, (int)FILTER_7_FCY_MaxParameterSize).Trim('\0');
            // Unlike the numeric fields, string fields advance pos by hand by their full maximum
            // width.
            pos += (int)FILTER_7_FCY_MaxParameterSize;
            FILTER_7_GAIN = payload.Substring(pos, (int)FILTER_7_GAIN_MaxParameterSize).Trim('\0');
            pos += (int)FILTER_7_GAIN_MaxParameterSize;
            FILTER_7_SLOPE = payload.Substring(pos, (int)FILTER_7_SLOPE_MaxParameterSize).Trim('\0');
            pos += (int)FILTER_7_SLOPE_MaxParameterSize;
            FILTER_7_SFT = payload.Substring(pos, (int)FILTER_7_SFT_MaxParameterSize).Trim('\0');
            pos += (int)FILTER_7_SFT_MaxParameterSize;
            FILTER_7_BW = payload.Substring(pos, (int)FILTER_7_BW_MaxParameterSize).Trim('\0');
            pos += (int)FILTER_7_BW_MaxParameterSize;
            // After the 10+7+7+3+7 string characters, ENABLE is read from the next 6 characters.
            FILTER_7_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_7_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Sets the SendNotification flag that turns on/off property change notification.
        /// </summary>
        /// <param name="send">True or false to use notification.</param>
        public virtual void SetSendNotification(bool send=true)
        {
            // While this is false, the setters still store values but raise no PropertyChanged.
            this._SendNotification = send;
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();  
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>(); 
        /// <summary>
        /// This starts as true, so notifications are on from construction, including during
        /// SetDefaultValues.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Determines whether the filter_7_type is valid.</summary>
        /// <param name="filter_7_type">The value of type byte.</param>
        /// <returns>
        /// True if this instance's FILTER_7_TYPE is valid.</returns>
        protected bool IsValidFILTER_7_TYPE(byte filter_7_type)
        {
            bool result = true;
       
            // The range is 0 to 11. The setter clamps before calling this, so values from the
            // setter always pass.
            if ((filter_7_type < 0) || (filter_7_type > 11)) // 0 - 11
            {
                result = false;
            }
            else if ((filter_7_type % 1 != 0) && (filter_7_type != 11))
            {
                result = false;
            }
            
            return result;
        }

        /// <summary>
        /// Determines whether the filter_7_fcy is valid.</summary>
        /// <param name="filter_7_fcy">The value of type string.</param>
        /// <returns>
        /// True if this instance's FILTER_7_FCY is valid.</returns>
        protected bool IsValidFILTER_7_FCY(string filter_7_fcy)
        {
            bool result = true;
        
            // Null is rejected. An empty string is accepted as the default.
            if (filter_7_fcy == null || filter_7_fcy.Length < 0 || filter_7_fcy.Length > 10)
            {
                result = false; 
            }

            return result;
        }

        protected bool IsValidFILTER_7_GAIN(string filter_7_gain)
        {
            bool result = true;
        
            if (filter_7_gain == null || filter_7_gain.Length < 0 || filter_7_gain.Length > 7)
            {
                result = false; 
            }

            return result;
        }

        /// <summary>
        /// Determines whether the filter_7_slope is valid.</summary>
        /// <param name="filter_7_slope">The value of type string.</param>
        /// <returns>
        /// True if this instance is valid.</returns>
        protected bool IsValidFILTER_7_SLOPE(string filter_7_slope)
        {
            bool result = true;
        
            if (filter_7_slope == null || filter_7_slope.Length < 0 || filter_7_slope.Length > 7)
            {
                result = false; 
            }
        
            return result;
        }
        /// <summary>
        /// Determines whether the filter_7_sft is valid.</summary>
        /// <param name="filter_7_sft">The value of type string.</param>
        /// <returns>
        /// True if this instance is valid.</returns>
        protected bool IsValidFILTER_7_SFT(string filter_7_sft)
        {
            bool result = true;
        
            if (filter_7_sft == null || filter_7_sft.Length < 0 || filter_7_sft.Length > 3)
            {
                result = false; 
            }
        
            return result;
        }

        /// <summary>
        /// Determines whether the filter_7_bw is valid.</summary>
        /// <param name="filter_7_bw">The value of type string.</param>
        /// <returns>
        /// True if this instance is valid.</returns>
        protected bool IsValidFILTER_7_BW(string filter_7_bw)
        {
            bool result = true;
        
            if (filter_7_bw == null || filter_7_bw.Length < 0 || filter_7_bw.Length > 7)
            {
                result = false; 
            }

            return result;
        }

        protected bool IsValidFILTER_7_ENABLE(byte filter_7_enable)
        {
            bool result = true;
       
            // The range is 0 to 2, the same upper bound the ENABLE setter clamps to.
            if ((filter_7_enable < 0) || (filter_7_enable > 2)) // 0 - 2
            {
                result = false;
            }
            else if ((filter_7_enable % 1 != 0) && (filter_7_enable != 2))
            {
                result = false;
            }
            
            return result;
        }

        protected bool IsValidID(uint id)
        {
            bool result = true;
       
            // The upper bound 4294967040 is the same value the ID setter clamps to.
            if ((id < 0) || (id > 4294967040U)) // 0U - 4294967040U
            {
                result = false;
            }
            else if ((id % 1U != 0U) && (id != 4294967040U))
            {
                result = false;
            }
            
            return result;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;
        
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                result = false; 
            }

            return result;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;
        
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                result = false; 
            }

            return result;
        }

        /// <summary>
    /// Instance of property changed event handler.</summary>
    /// <seealso cref="System.ComponentModel.PropertyChangedEventHandler"/>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Provides a protected virtual <see
        /// cref="OnPropertyChanged(System.String)"/> method</summary>
        /// <param name="name">
        /// Name of the instance where the property changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here as well as in the setters, so an override or subclass call
            // cannot raise the event while notification is off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
