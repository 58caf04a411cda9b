/*
 * Holds one filter block's seven protocol parameters, plus an ID and two label strings, and
 * converts them to and from several comma-separated text forms and a fixed-width payload. Each
 * public setter clamps or length-checks its value, stores it in one private struct, and then calls
 * OnPropertyChanged while _SendNotification is true. GetEPAConfigString, GetEPAMacroString and
 * GetEPACommandPayload read values through the getters. SetEPACommandPayload writes them back
 * through the setters in the same parameter order, so a payload built here parses back field by
 * field. The static ParameterNumber and MaxParameterSize properties supply the numbers and slot
 * widths used by these formatters and by the payload length.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using PelreTix;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Callers go through the public properties only. The private struct behind them is read
    /// directly by the getters, by Equals and by the validity check, and it is written only through
    /// the setter paths.
    /// </summary>
    public class CTIMP018Output_LineFILTER_3 : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Structure definition
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018Output_LineFILTER_3
        {
            /// <summary>
            /// Parameter 1 is stored as a byte. The setter clamps anything above 11 down to 11, so
            /// the stored value stays within 0 to 11.
            /// </summary>
            public Byte TIMP018Output_LineFILTER_3_FILTER_3_TYPE;
            /// <summary>
            /// Parameters 2 to 6 are text. Their setters reject null and any string longer than its
            /// slot width: 10, 7, 7, 3 and 7 characters. These are the same widths used for NUL
            /// padding and for parsing in the command payload.
            /// </summary>
            public String TIMP018Output_LineFILTER_3_FILTER_3_FCY;
            public String TIMP018Output_LineFILTER_3_FILTER_3_GAIN;
            public String TIMP018Output_LineFILTER_3_FILTER_3_SLOPE;
            public String TIMP018Output_LineFILTER_3_FILTER_3_SFT;
            public String TIMP018Output_LineFILTER_3_FILTER_3_BW;
            /// <summary>
            /// Parameter 7 is a byte. The setter clamps values above 2 down to 2, so only 0, 1 or 2
            /// is stored.
            /// </summary>
            public Byte TIMP018Output_LineFILTER_3_FILTER_3_ENABLE;
            /// <summary>
            /// ID, RmrLabel and RmrType are not part of the command payload. ID appears only as the
            /// prefix of the config and group strings. The two labels take part only in copying,
            /// equality and the validity check.
            /// </summary>
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }

        /// <summary>
        /// Variable entry
        /// </summary>
        private STIMP018Output_LineFILTER_3 _TIMP018Output_LineFILTER_3;

        /// <summary>
        /// Parameter number: 1
        /// Parameter type/name: Enum/TIMP_LINEFILTER
        /// Description: 
        /// </summary>
        public Byte TIMP018Output_LineFILTER_3_FILTER_3_TYPE
        {
            get
            {
                return _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_TYPE;
            }

            set
            {
                // Assigning the value already stored skips clamping and storing, but the
                // notification below still runs. Example: setting 20 when 4 is stored clamps to
                // 11, which passes the range check and is stored.
                if (value != _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_TYPE)
                {
					    byte newvalue = value;
					// Bytes above 11 are clamped rather than rejected, so out-of-range input
					// becomes 11 instead of leaving the old value in place.
					if(newvalue>11)
					{
						newvalue=11;
					}
					if(newvalue<0)
					{
						newvalue=0;
					}
                    if (IsValidTIMP018Output_LineFILTER_3_FILTER_3_TYPE(newvalue) == true)
                    {
                        // Only values that pass the check reach the struct. A value that fails
                        // leaves the previous value unchanged and raises no error.
                        _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_TYPE = newvalue;
                    }
                }

                // This runs even when the value was unchanged or refused, so listeners can receive
                // a notice for a property that kept its value. OnPropertyChanged checks the flag
                // again and also needs a subscriber.
                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP018Output_LineFILTER_3_FILTER_3_TYPE");
                }
            }
        }

        /// <summary>
        /// Parameter number: 2
        /// Parameter type/name: String/FCY()
        /// Description: 
        /// </summary>
        public String TIMP018Output_LineFILTER_3_FILTER_3_FCY
        {
            get
            {
                return _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_FCY;
            }

            set
            {
                // Strings compare by content here. A null value differs from the stored string,
                // reaches the check and fails it, so null never replaces the stored text and the
                // getter never returns null.
                if (value != _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_FCY)
                {
                    String newvalue = value;
                    // Accepts 0 to 10 characters. An 11-character string is dropped silently and
                    // the old text kept, which keeps the payload slot exactly 10 wide.
                    if (IsValidTIMP018Output_LineFILTER_3_FILTER_3_FCY(newvalue) == true)
                    {
                        _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_FCY = newvalue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP018Output_LineFILTER_3_FILTER_3_FCY");
                }
            }
        }

        /// <summary>
        /// Parameter number: 3
        /// Parameter type/name: String/GAIN()
        /// Description: 
        /// </summary>
        public String TIMP018Output_LineFILTER_3_FILTER_3_GAIN
        {
            get
            {
                return _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_GAIN;
            }

            set
            {
                if (value != _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_GAIN)
                {
                    String newvalue = value;
                    // Accepts up to 7 characters, matching GAIN's 7-character slot in the payload.
                    // For example, "12345678" is ignored.
                    if (IsValidTIMP018Output_LineFILTER_3_FILTER_3_GAIN(newvalue) == true)
                    {
                        _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_GAIN = newvalue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP018Output_LineFILTER_3_FILTER_3_GAIN");
                }
            }
        }

        /// <summary>
        /// Parameter number: 4
        /// Parameter type/name: String/SLOPE()
        /// Description: 
        /// </summary>
        public String TIMP018Output_LineFILTER_3_FILTER_3_SLOPE
        {
            get
            {
                return _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_SLOPE;
            }

            set
            {
                if (value != _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_SLOPE)
                {
                    String newvalue = value;
                    // SLOPE has the same 7-character limit as GAIN, tied to its 7-character
                    // payload slot.
                    if (IsValidTIMP018Output_LineFILTER_3_FILTER_3_SLOPE(newvalue) == true)
                    {
                        _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_SLOPE = newvalue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP018Output_LineFILTER_3_FILTER_3_SLOPE");
                }
            }
        }

        /// <summary>
        /// Parameter number: 5
        /// Parameter type/name: String/SFT()
        /// Description: 
        /// </summary>
        public String TIMP018Output_LineFILTER_3_FILTER_3_SFT
        {
            get
            {
                return _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_SFT;
            }

            set
            {
                if (value != _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_SFT)
                {
                    String newvalue = value;
                    // SFT has the narrowest slot: at most 3 characters. "1234" is ignored and the
                    // previous text kept.
                    if (IsValidTIMP018Output_LineFILTER_3_FILTER_3_SFT(newvalue) == true)
                    {
                        _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_SFT = newvalue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP018Output_LineFILTER_3_FILTER_3_SFT");
                }
            }
        }

        /// <summary>
        /// Parameter number: 6
        /// Parameter type/name: String/BW()
        /// Description: 
        /// </summary>
        public String TIMP018Output_LineFILTER_3_FILTER_3_BW
        {
            get
            {
                return _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_BW;
            }

            set
            {
                if (value != _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_BW)
                {
                    String newvalue = value;
                    // BW is limited to 7 characters, like GAIN and SLOPE, to fit its payload slot.
                    if (IsValidTIMP018Output_LineFILTER_3_FILTER_3_BW(newvalue) == true)
                    {
                        _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_BW = newvalue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP018Output_LineFILTER_3_FILTER_3_BW");
                }
            }
        }

        /// <summary>
        /// Parameter number: 7
        /// Parameter type/name: Enum/TIMP_LINEFILTER_ENABLE
        /// Description: 
        /// </summary>
        public Byte TIMP018Output_LineFILTER_3_FILTER_3_ENABLE
        {
            get
            {
                return _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_ENABLE;
            }

            set
            {
                if (value != _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_ENABLE)
                {
					    byte newvalue = value;
					// Values above 2 clamp to 2, leaving 0, 1 or 2 stored. Setting 5 stores 2.
					if(newvalue>2)
					{
						newvalue=2;
					}
					if(newvalue<0)
					{
						newvalue=0;
					}
                    if (IsValidTIMP018Output_LineFILTER_3_FILTER_3_ENABLE(newvalue) == true)
                    {
                        _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_ENABLE = newvalue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP018Output_LineFILTER_3_FILTER_3_ENABLE");
                }
            }
        }

        /// <summary>
        /// Parameter number: 
        /// Parameter type/name: UInt32/ID
        /// Description: 
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP018Output_LineFILTER_3.ID;
            }

            set
            {
                if (value != _TIMP018Output_LineFILTER_3.ID)
                {
					    uint newvalue = value;
					// IDs above 4294967040 are clamped to that bound instead of rejected. Setting
					// 4294967295 stores 4294967040.
					if(newvalue>4294967040)
					{
						newvalue=4294967040;
					}
					if(newvalue<0)
					{
						newvalue=0;
					}
                    // After the clamp the value lies within the validator's range, so a new ID is
                    // stored here.
                    if (IsValidID(newvalue) == true)
                    {
                        _TIMP018Output_LineFILTER_3.ID = newvalue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Parameter number: 
        /// Parameter type/name: String/RmrLabel
        /// Description: 
        /// </summary>
        public String RmrLabel
        {
            get
            {
                return _TIMP018Output_LineFILTER_3.RmrLabel;
            }

            set
            {
                if (value != _TIMP018Output_LineFILTER_3.RmrLabel)
                {
                    String newvalue = value;
                    // RmrLabel and RmrType accept up to 255 characters and reject null. A refused
                    // string keeps the old label but still triggers the notification below.
                    if (IsValidRmrLabel(newvalue) == true)
                    {
                        _TIMP018Output_LineFILTER_3.RmrLabel = newvalue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Parameter number: 
        /// Parameter type/name: String/RmrType
        /// Description: 
        /// </summary>
        public String RmrType
        {
            get
            {
                return _TIMP018Output_LineFILTER_3.RmrType;
            }

            set
            {
                if (value != _TIMP018Output_LineFILTER_3.RmrType)
                {
                    String newvalue = value;
                    if (IsValidRmrType(newvalue) == true)
                    {
                        _TIMP018Output_LineFILTER_3.RmrType = newvalue;
                    }
                }

                if (this._SendNotification == true)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        
        /// <summary>
        /// List of uknown nodes in the xml string
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// List of unknown attributes in the xml string
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Set this variable to false to not send notifications
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Parameter number: 1
        /// Max parameter size: 3
        /// PropertyID: 526
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                // Parameter numbers 1 to 7 are the numbers written into each config line by
                // GetEPAConfigString and matched in the GetEPAMacroString switch. Keep all three
                // in step when renumbering.
                return 1;
            }
        }

        /// <summary>
        /// Parameter number: 1
        /// Max parameter size: 3
        /// PropertyID: 526
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                // Passed to C1Packet as the slot size of parameter 1, both when writing and when
                // parsing the payload. It also adds 3 to the payload length.
                return 3;
            }
        }

        /// <summary>
        /// Parameter number: 1
        /// Max parameter size: 3
        /// PropertyID: 526
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_TYPE_PropertyID
        {
            get
            {
                return 526;
            }
        }

        /// <summary>
        /// Parameter number: 2
        /// Max parameter size: 10
        /// PropertyID: 527
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Parameter number: 2
        /// Max parameter size: 10
        /// PropertyID: 527
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                // Equals the PadRight width and the Substring width used for FCY. The payload
                // methods hard-code 10, so a change here must be repeated there or the payload and
                // the parser drift apart.
                return 10;
            }
        }

        /// <summary>
        /// Parameter number: 2
        /// Max parameter size: 10
        /// PropertyID: 527
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_FCY_PropertyID
        {
            get
            {
                return 527;
            }
        }

        /// <summary>
        /// Parameter number: 3
        /// Max parameter size: 7
        /// PropertyID: 528
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Parameter number: 3
        /// Max parameter size: 7
        /// PropertyID: 528
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                // GAIN's padding and parsing also hard-code 7 instead of reading this property.
                return 7;
            }
        }

        /// <summary>
        /// Parameter number: 3
        /// Max parameter size: 7
        /// PropertyID: 528
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_GAIN_PropertyID
        {
            get
            {
                return 528;
            }
        }

        /// <summary>
        /// Parameter number: 4
        /// Max parameter size: 7
        /// PropertyID: 529
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Parameter number: 4
        /// Max parameter size: 7
        /// PropertyID: 529
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Parameter number: 4
        /// Max parameter size: 7
        /// PropertyID: 529
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_SLOPE_PropertyID
        {
            get
            {
                return 529;
            }
        }

        /// <summary>
        /// Parameter number: 5
        /// Max parameter size: 3
        /// PropertyID: 530
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Parameter number: 5
        /// Max parameter size: 3
        /// PropertyID: 530
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_SFT_MaxParameterSize
        {
            get
            {
                // Matches the width 3 hard-coded for SFT in both payload methods and in its setter
                // check.
                return 3;
            }
        }

        /// <summary>
        /// Parameter number: 5
        /// Max parameter size: 3
        /// PropertyID: 530
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_SFT_PropertyID
        {
            get
            {
                return 530;
            }
        }

        /// <summary>
        /// Parameter number: 6
        /// Max parameter size: 7
        /// PropertyID: 531
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Parameter number: 6
        /// Max parameter size: 7
        /// PropertyID: 531
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Parameter number: 6
        /// Max parameter size: 7
        /// PropertyID: 531
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_BW_PropertyID
        {
            get
            {
                return 531;
            }
        }

        /// <summary>
        /// Parameter number: 7
        /// Max parameter size: 6
        /// PropertyID: 532
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Parameter number: 7
        /// Max parameter size: 6
        /// PropertyID: 532
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                // Slot size passed to C1Packet for parameter 7. It adds 6 to the payload length.
                return 6;
            }
        }

        /// <summary>
        /// Parameter number: 7
        /// Max parameter size: 6
        /// PropertyID: 532
        /// </summary>
        public static UInt32 TIMP018Output_LineFILTER_3_FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return 532;
            }
        }

        /// <summary>
        /// Parameter number: 0
        /// Max parameter size: 0
        /// PropertyID: 5480
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                // ID, RmrLabel and RmrType all report parameter number 0 and size 0. Of the three,
                // only ID's size is added to the payload length, where it contributes nothing.
                return 0;
            }
        }

        /// <summary>
        /// Parameter number: 0
        /// Max parameter size: 0
        /// PropertyID: 5480
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Parameter number: 0
        /// Max parameter size: 0
        /// PropertyID: 5480
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        /// <summary>
        /// Parameter number: 0
        /// Max parameter size: 0
        /// PropertyID: 65538
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Parameter number: 0
        /// Max parameter size: 0
        /// PropertyID: 65538
        /// </summary>
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Parameter number: 0
        /// Max parameter size: 0
        /// PropertyID: 65538
        /// </summary>
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        /// <summary>
        /// Parameter number: 0
        /// Max parameter size: 0
        /// PropertyID: 65539
        /// </summary>
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Parameter number: 0
        /// Max parameter size: 0
        /// PropertyID: 65539
        /// </summary>
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Parameter number: 0
        /// Max parameter size: 0
        /// PropertyID: 65539
        /// </summary>
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        /// <summary>
        /// Set the default values on this block
        /// </summary>
        public virtual void SetDefaultValues()
        {
            
            // Assigns through the setters, so each default passes validation and calls
            // OnPropertyChanged while notifications are enabled. Empty strings fit every length
            // limit, and 0 is in range for both bytes and the ID.
            TIMP018Output_LineFILTER_3_FILTER_3_TYPE = 0;
            TIMP018Output_LineFILTER_3_FILTER_3_FCY = "";
            TIMP018Output_LineFILTER_3_FILTER_3_GAIN = "";
            TIMP018Output_LineFILTER_3_FILTER_3_SLOPE = "";
            TIMP018Output_LineFILTER_3_FILTER_3_SFT = "";
            TIMP018Output_LineFILTER_3_FILTER_3_BW = "";
            TIMP018Output_LineFILTER_3_FILTER_3_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            
		}

        public CTIMP018Output_LineFILTER_3()
        {
            // The struct starts with null strings. Setting them to empty first means the getters
            // return "" rather than null even before SetDefaultValues runs, and even if an
            // override of it skips some fields.
            _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_FCY = string.Empty;
            _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_GAIN = string.Empty;
            _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_SLOPE = string.Empty;
            _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_SFT = string.Empty;
            _TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_BW = string.Empty;
            _TIMP018Output_LineFILTER_3.RmrLabel = string.Empty;
            _TIMP018Output_LineFILTER_3.RmrType = string.Empty;
            // PropertyChanged has no handler during construction, so the notices raised here reach
            // nobody. Because the method is virtual, an override in a derived class runs here
            // before that class's own constructor body.
            SetDefaultValues();
        }

        public CTIMP018Output_LineFILTER_3(CTIMP018Output_LineFILTER_3 timp018output_linefilter_3)
            : this()
        {
            // Copies through the public setters after the defaults are in place. A null source
            // throws NullReferenceException on its first property read.
            this.SetValues(timp018output_linefilter_3);
        }

        ~CTIMP018Output_LineFILTER_3()
        {
        }

        /// <summary>
        /// Copy the values of a CTIMP018Output_LineFILTER_3 block to this instance
        /// </summary>
        /// <param name="timp018output_linefilter_3"></param>
        public void SetValues(CTIMP018Output_LineFILTER_3 timp018output_linefilter_3)
        {
            
			// Each value goes through this instance's setter, so clamping, length checks and
			// notifications all apply. Values read from another instance are already within the
			// limits and so copy unchanged.
			this.TIMP018Output_LineFILTER_3_FILTER_3_TYPE = timp018output_linefilter_3.TIMP018Output_LineFILTER_3_FILTER_3_TYPE;
			this.TIMP018Output_LineFILTER_3_FILTER_3_FCY = timp018output_linefilter_3.TIMP018Output_LineFILTER_3_FILTER_3_FCY;
			this.TIMP018Output_LineFILTER_3_FILTER_3_GAIN = timp018output_linefilter_3.TIMP018Output_LineFILTER_3_FILTER_3_GAIN;
			this.TIMP018Output_LineFILTER_3_FILTER_3_SLOPE = timp018output_linefilter_3.TIMP018Output_LineFILTER_3_FILTER_3_SLOPE;
			this.TIMP018Output_LineFILTER_3_FILTER_3_SFT = timp018output_linefilter_3.TIMP018Output_LineFILTER_3_FILTER_3_SFT;
			this.TIMP018Output_LineFILTER_3_FILTER_3_BW = timp018output_linefilter_3.TIMP018Output_LineFILTER_3_FILTER_3_BW;
			this.TIMP018Output_LineFILTER_3_FILTER_3_ENABLE = timp018output_linefilter_3.TIMP018Output_LineFILTER_3_FILTER_3_ENABLE;
			this.ID = timp018output_linefilter_3.ID;
			this.RmrLabel = timp018output_linefilter_3.RmrLabel;
			this.RmrType = timp018output_linefilter_3.RmrType;
		}

        /// <summary>
        /// Compare the values of a CTIMP018Output_LineFILTER_3 block with this instance
        /// </summary>
        /// <param name="other"></param>
        public override bool Equals(object other)
        {
            // An instance of any subclass also passes this type test. Only the ten stored fields
            // are compared below, not the unknown-node lists or the notification flag.
            if (!(other is CTIMP018Output_LineFILTER_3))
            {
                return false;
            }

            // Reads the struct fields directly rather than the properties. Strings compare by
            // content, so two blocks holding equal text and numbers are equal.
            if (
                (_TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_TYPE != ((CTIMP018Output_LineFILTER_3)other)._TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_TYPE) ||
                (_TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_FCY != ((CTIMP018Output_LineFILTER_3)other)._TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_FCY) ||
                (_TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_GAIN != ((CTIMP018Output_LineFILTER_3)other)._TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_GAIN) ||
                (_TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_SLOPE != ((CTIMP018Output_LineFILTER_3)other)._TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_SLOPE) ||
                (_TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_SFT != ((CTIMP018Output_LineFILTER_3)other)._TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_SFT) ||
                (_TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_BW != ((CTIMP018Output_LineFILTER_3)other)._TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_BW) ||
                (_TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_ENABLE != ((CTIMP018Output_LineFILTER_3)other)._TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_ENABLE) ||
                (_TIMP018Output_LineFILTER_3.ID != ((CTIMP018Output_LineFILTER_3)other)._TIMP018Output_LineFILTER_3.ID) ||
                (_TIMP018Output_LineFILTER_3.RmrLabel != ((CTIMP018Output_LineFILTER_3)other)._TIMP018Output_LineFILTER_3.RmrLabel) ||
                (_TIMP018Output_LineFILTER_3.RmrType != ((CTIMP018Output_LineFILTER_3)other)._TIMP018Output_LineFILTER_3.RmrType)
                )
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns></returns>
        public override Int32 GetHashCode()
        {
            return (base.GetHashCode());
        }

        /// <summary>
        /// Check if the values of this Block is valid
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            if(IsValidTIMP018Output_LineFILTER_3_FILTER_3_TYPE(_TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_TYPE) == false
				&&
				IsValidTIMP018Output_LineFILTER_3_FILTER_3_FCY(_TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_FCY) == false
				&&
				IsValidTIMP018Output_LineFILTER_3_FILTER_3_GAIN(_TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_GAIN) == false
				&&
				IsValidTIMP018Output_LineFILTER_3_FILTER_3_SLOPE(_TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_SLOPE) == false
				&&
				IsValidTIMP018Output_LineFILTER_3_FILTER_3_SFT(_TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_SFT) == false
				&&
				IsValidTIMP018Output_LineFILTER_3_FILTER_3_BW(_TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_BW) == false
				&&
				IsValidTIMP018Output_LineFILTER_3_FILTER_3_ENABLE(_TIMP018Output_LineFILTER_3.TIMP018Output_LineFILTER_3_FILTER_3_ENABLE) == false
				&&
				IsValidID(_TIMP018Output_LineFILTER_3.ID) == false
				&&
				IsValidRmrLabel(_TIMP018Output_LineFILTER_3.RmrLabel) == false
				&&
				IsValidRmrType(_TIMP018Output_LineFILTER_3.RmrType) == false
				)
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Get the EPA configuration string for this block
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is block number 4 and the ID. For example, ID 12 gives "4,12,".
            var baseString = string.Format("{0},{1},", (ushort)4, ID);
            GetEPAConfigString(baseString, ref configString);
        }

        /// <summary>
        /// Converts a block instance to its string representation with a given prefix
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, block number 4, the parameter number, the value and CRLF.
            // With prefix "4,12," and TYPE 3, the first line is "4,12,4,1,3" followed by CRLF.
            // Lines are appended, so whatever configString already holds is kept ahead of them.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, TIMP018Output_LineFILTER_3_FILTER_3_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, TIMP018Output_LineFILTER_3_FILTER_3_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, TIMP018Output_LineFILTER_3_FILTER_3_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4, TIMP018Output_LineFILTER_3_FILTER_3_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)5, TIMP018Output_LineFILTER_3_FILTER_3_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)6, TIMP018Output_LineFILTER_3_FILTER_3_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)7, TIMP018Output_LineFILTER_3_FILTER_3_ENABLE);
            return;
            
        }

        /// <summary>
        /// Get the EPA group configuration string for this block
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending. ID 12 gives "4,12", with no trailing
            // comma or line break.
            configString = string.Format("{0},{1}", (ushort)4, ID); 
        }

        /// <summary>
        /// Returns a EPA macro string for a specific parameter number in this instance
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a subBlockNumber other than 4 or an unknown parameter number
            // returns an empty string.
            macrostring = "";
            var prefixString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only block number 4 is handled, the same number written into the config strings.
            if (subBlockNumber == 4) //Top level block
            {
                switch (parameterNumber)
                {
                    case 1:
                        // The result is the prefix, a comma and the value. For example, prefix "P"
                        // with TYPE 3 gives "P,3".
                        macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_3_FILTER_3_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_3_FILTER_3_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_3_FILTER_3_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_3_FILTER_3_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_3_FILTER_3_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_3_FILTER_3_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineFILTER_3_FILTER_3_ENABLE);
                        break;
                    // Parameter numbers outside 1 to 7 leave the result empty.
                    default:
                        return;
                }

                return;
            }
        }

        /// <summary>
        /// Get the EPA payload length necessary to send all the parameters to the device
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds up the slot sizes: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. RmrLabel and RmrType
            // are not counted.
            var len = TIMP018Output_LineFILTER_3_FILTER_3_TYPE_MaxParameterSize + TIMP018Output_LineFILTER_3_FILTER_3_FCY_MaxParameterSize + TIMP018Output_LineFILTER_3_FILTER_3_GAIN_MaxParameterSize + TIMP018Output_LineFILTER_3_FILTER_3_SLOPE_MaxParameterSize + TIMP018Output_LineFILTER_3_FILTER_3_SFT_MaxParameterSize + TIMP018Output_LineFILTER_3_FILTER_3_BW_MaxParameterSize + TIMP018Output_LineFILTER_3_FILTER_3_ENABLE_MaxParameterSize + ID_MaxParameterSize ;
            // Returned as decimal text, here "43", replacing any earlier content of payloadLength.
            payloadLength = string.Format("{0}", len); 
        }

        /// <summary>
        /// Returns a EPA payload string with all the parameter values
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {

            // Numeric fields are formatted by C1Packet with their maximum size and the length of
            // their decimal text. String fields are then appended in parameter order, without
            // separators.
            payload = payload + C1Packet.ConvertNumberToString(TIMP018Output_LineFILTER_3_FILTER_3_TYPE, TIMP018Output_LineFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP018Output_LineFILTER_3_FILTER_3_TYPE.ToString().Length);
            // String values are padded with NUL characters to their full slot width, matching
            // the fixed widths read by the parser below.
            payload = payload + TIMP018Output_LineFILTER_3_FILTER_3_FCY.PadRight(10, (char)0);
            // PadRight only adds NUL characters and never shortens, so each slot is exactly its
            // width only because the setters cap the length. GAIN "1.5" becomes "1.5" followed by
            // four NUL characters.
            payload = payload + TIMP018Output_LineFILTER_3_FILTER_3_GAIN.PadRight(7, (char)0);
            payload = payload + TIMP018Output_LineFILTER_3_FILTER_3_SLOPE.PadRight(7, (char)0);
            // SFT occupies 3 characters. An empty SFT becomes three NUL characters, which the
            // parser trims back to "".
            payload = payload + TIMP018Output_LineFILTER_3_FILTER_3_SFT.PadRight(3, (char)0);
            payload = payload + TIMP018Output_LineFILTER_3_FILTER_3_BW.PadRight(7, (char)0);
            // ENABLE comes after the five text slots, which take 10 + 7 + 7 + 3 + 7 = 34
            // characters in all. The result is appended to whatever payload already holds.
            payload = payload + C1Packet.ConvertNumberToString(TIMP018Output_LineFILTER_3_FILTER_3_ENABLE, TIMP018Output_LineFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP018Output_LineFILTER_3_FILTER_3_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Configure all the parameter values to match the ones in the payload
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // index is the read position shared by every step. C1Packet.ConvertStringToNumber
            // receives it by reference and the string steps add their own widths, so fields must
            // be read in exactly the order GetEPACommandPayload writes them.
            int index = 0;

            // Goes through the setter, so a parsed value above 11 is stored as 11.
            TIMP018Output_LineFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018Output_LineFILTER_3_FILTER_3_TYPE_MaxParameterSize));
            // Trim removes NUL padding from both ends, turning a slot with no text into "".
            // Substring throws ArgumentOutOfRangeException when the payload is shorter than the
            // field being read.
            TIMP018Output_LineFILTER_3_FILTER_3_FCY = ((payload.Substring(index, 10))).Trim((char)0); index += 10;
            TIMP018Output_LineFILTER_3_FILTER_3_GAIN = ((payload.Substring(index, 7))).Trim((char)0); index += 7;
            TIMP018Output_LineFILTER_3_FILTER_3_SLOPE = ((payload.Substring(index, 7))).Trim((char)0); index += 7;
            // SFT is read as 3 characters, matching its 3-character padding. A different width
            // here would shift BW and ENABLE.
            TIMP018Output_LineFILTER_3_FILTER_3_SFT = ((payload.Substring(index, 3))).Trim((char)0); index += 3;
            TIMP018Output_LineFILTER_3_FILTER_3_BW = ((payload.Substring(index, 7))).Trim((char)0); index += 7;
            // Reads ENABLE from the position reached after the 34 text characters. A parsed value
            // above 2 is stored as 2 by the setter.
            TIMP018Output_LineFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018Output_LineFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Allow to send property changed notifications
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Passing false stops notifications from every setter but still lets the values be
            // stored. Calling with no argument turns notifications back on.
            _SendNotification = send;
        }
        

        
        
        /// <summary>
        /// Check if a given value from this type is valid for TIMP018Output_LineFILTER_3_FILTER_3_TYPE
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_3_FILTER_3_TYPE(
        Byte timp018output_linefilter_3_filter_3_type        )
        {
            bool result = true;
            
            
            // Accepts 0 through 11. Values coming from the setter are already clamped to at most
            // 11, so they pass.
            if ((timp018output_linefilter_3_filter_3_type < 0) || (timp018output_linefilter_3_filter_3_type > 11))
            {
                result = false;
            }
            
            if ((timp018output_linefilter_3_filter_3_type % 1 != 0)&&(timp018output_linefilter_3_filter_3_type != 11))
            {
                result = false;
            }
            
            
            return result;
        }

        /// <summary>
        /// Check if a given value from this type is valid for TIMP018Output_LineFILTER_3_FILTER_3_FCY
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_3_FILTER_3_FCY(
        String timp018output_linefilter_3_filter_3_fcy        )
        {
            bool result = true;
            
            
            // The null test comes first, so Length is never read on null. The empty string passes,
            // and 11 or more characters fails.
            if (timp018output_linefilter_3_filter_3_fcy == null || timp018output_linefilter_3_filter_3_fcy.Length < 0 || timp018output_linefilter_3_filter_3_fcy.Length > 10)
            {
                result = false;
            }
            
            
            return result;
        }

        /// <summary>
        /// Check if a given value from this type is valid for TIMP018Output_LineFILTER_3_FILTER_3_GAIN
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_3_FILTER_3_GAIN(
        String timp018output_linefilter_3_filter_3_gain        )
        {
            bool result = true;
            
            
            // Same rule as FCY, but with a 7-character limit.
            if (timp018output_linefilter_3_filter_3_gain == null || timp018output_linefilter_3_filter_3_gain.Length < 0 || timp018output_linefilter_3_filter_3_gain.Length > 7)
            {
                result = false;
            }
            
            
            return result;
        }

        /// <summary>
        /// Check if a given value from this type is valid for TIMP018Output_LineFILTER_3_FILTER_3_SLOPE
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_3_FILTER_3_SLOPE(
        String timp018output_linefilter_3_filter_3_slope        )
        {
            bool result = true;
            
            
            if (timp018output_linefilter_3_filter_3_slope == null || timp018output_linefilter_3_filter_3_slope.Length < 0 || timp018output_linefilter_3_filter_3_slope.Length > 7)
            {
                result = false;
            }
            
            
            return result;
        }

        /// <summary>
        /// Check if a given value from this type is valid for TIMP018Output_LineFILTER_3_FILTER_3_SFT
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_3_FILTER_3_SFT(
        String timp018output_linefilter_3_filter_3_sft        )
        {
            bool result = true;
            
            
            // A 3-character limit, the smallest of the text slots.
            if (timp018output_linefilter_3_filter_3_sft == null || timp018output_linefilter_3_filter_3_sft.Length < 0 || timp018output_linefilter_3_filter_3_sft.Length > 3)
            {
                result = false;
            }
            
            
            return result;
        }

        /// <summary>
        /// Check if a given value from this type is valid for TIMP018Output_LineFILTER_3_FILTER_3_BW
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_3_FILTER_3_BW(
        String timp018output_linefilter_3_filter_3_bw        )
        {
            bool result = true;
            
            
            // A 7-character limit, matching BW's payload slot.
            if (timp018output_linefilter_3_filter_3_bw == null || timp018output_linefilter_3_filter_3_bw.Length < 0 || timp018output_linefilter_3_filter_3_bw.Length > 7)
            {
                result = false;
            }
            
            
            return result;
        }

        /// <summary>
        /// Check if a given value from this type is valid for TIMP018Output_LineFILTER_3_FILTER_3_ENABLE
        /// </summary>
        protected bool IsValidTIMP018Output_LineFILTER_3_FILTER_3_ENABLE(
        Byte timp018output_linefilter_3_filter_3_enable        )
        {
            bool result = true;
            
            
            // Accepts 0, 1 and 2, the range the setter clamps into.
            if ((timp018output_linefilter_3_filter_3_enable < 0) || (timp018output_linefilter_3_filter_3_enable > 2))
            {
                result = false;
            }
            
            if ((timp018output_linefilter_3_filter_3_enable % 1 != 0)&&(timp018output_linefilter_3_filter_3_enable != 2))
            {
                result = false;
            }
            
            
            return result;
        }

        /// <summary>
        /// Check if a given value from this type is valid for ID
        /// </summary>
        protected bool IsValidID(
        UInt32 id        )
        {
            bool result = true;
            
            
            // The upper bound is the same 4294967040 used by the ID setter's clamp, so a clamped
            // ID is accepted.
            if ((id < 0) || (id > 4294967040))
            {
                result = false;
            }
            
            if ((id % 1 != 0)&&(id != 4294967040))
            {
                result = false;
            }
            
            
            return result;
        }

        /// <summary>
        /// Check if a given value from this type is valid for RmrLabel
        /// </summary>
        protected bool IsValidRmrLabel(
        String rmrlabel        )
        {
            bool result = true;
            
            
            // 255 characters is the longest label accepted. Empty passes and null fails.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                result = false;
            }
            
            
            return result;
        }

        /// <summary>
        /// Check if a given value from this type is valid for RmrType
        /// </summary>
        protected bool IsValidRmrType(
        String rmrtype        )
        {
            bool result = true;
            
            
            // RmrType uses the same 255-character limit as RmrLabel.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                result = false;
            }
            
            
            return result;
        }

        
        
        /// <summary>
        /// Handlers receive the public property name, such as "ID" or "RmrLabel", as the
        /// PropertyName.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// On PropertyChanged notification
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Needs both a subscriber and the flag. The setters also check the flag before
            // calling, so clearing it stops the event through either check.
            if ((PropertyChanged != null)&&(this._SendNotification == true))
            {
                // The event args carry only the name, not the old or new value, so handlers must
                // read the property to see what it now holds.
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

    }

}
