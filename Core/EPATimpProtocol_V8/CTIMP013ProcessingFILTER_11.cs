/*
 * Holds the ten values of one filter block (a type code, five text parameters, an enable flag, an
 * ID and two label strings) and converts them to and from the text forms used elsewhere in the
 * program. After construction, every value change goes through a property setter, which clamps or
 * validates the value and then raises PropertyChanged unless SetSendNotification has switched
 * notifications off. The static ParameterNumber and MaxParameterSize values link the fields to the
 * numbered lines of the config and macro strings and to the fixed-width slots of the command
 * payload. GetEPACommandPayload and SetEPACommandPayload write and read the same slot order, so
 * the two must change together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013ProcessingFILTER_11: INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all ten values; only this class's own members touch it, and Equals
        /// compares it field by field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013ProcessingFILTER_11
        {
            public byte FILTER_11_TYPE;
            public string FILTER_11_FCY;
            public string FILTER_11_GAIN;
            public string FILTER_11_SLOPE;
            public string FILTER_11_SFT;
            public string FILTER_11_BW;
            public byte FILTER_11_ENABLE;
            /// <summary>
            /// ID is not one of the numbered parameters; it appears only in the prefixes of the
            /// config and group config strings.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// The single copy of the state: every getter reads from it and every setter stores into it
        /// only after its checks pass.
        /// </summary>
        private STIMP013ProcessingFILTER_11 _TIMP013ProcessingFILTER_11;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, both the setters and OnPropertyChanged skip raising PropertyChanged; it
        /// starts true and changes only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings are set to empty directly before SetDefaultValues runs, so each setter
        /// compares against an empty string rather than null; no handler can be attached yet, so
        /// the setters' notifications reach no one.
        /// </summary>
        public CTIMP013ProcessingFILTER_11()
        {
            _TIMP013ProcessingFILTER_11.FILTER_11_FCY = String.Empty;
            _TIMP013ProcessingFILTER_11.FILTER_11_GAIN = String.Empty;
            _TIMP013ProcessingFILTER_11.FILTER_11_SLOPE = String.Empty;
            _TIMP013ProcessingFILTER_11.FILTER_11_SFT = String.Empty;
            _TIMP013ProcessingFILTER_11.FILTER_11_BW = String.Empty;
            _TIMP013ProcessingFILTER_11.RmrLabel = String.Empty;
            _TIMP013ProcessingFILTER_11.RmrType = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies each value through the public setters,
        /// so copied values pass the same clamping and validation as any other write. A null
        /// argument fails inside SetValues with a NullReferenceException.
        /// </summary>
        public CTIMP013ProcessingFILTER_11(CTIMP013ProcessingFILTER_11 timp013processingfilter_11): this()
        {
            SetValues(timp013processingfilter_11);
        }

        //destructor
        ~CTIMP013ProcessingFILTER_11()
        {
        }
        public byte FILTER_11_TYPE
        {
            get
            {
                return _TIMP013ProcessingFILTER_11.FILTER_11_TYPE;
            }
            set
            {
                // Out-of-range values are clamped rather than rejected: setting 200 stores 11. An
                // equal value skips the store, but the notification below is still raised.
                if (value != _TIMP013ProcessingFILTER_11.FILTER_11_TYPE)
                {
                    Byte newValue = value;
                    if (newValue > 11)
                        newValue = 11;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidFILTER_11_TYPE(newValue))
                        _TIMP013ProcessingFILTER_11.FILTER_11_TYPE = newValue;
                }

                // Raised on every set call, including when the value was equal or was rejected, so
                // a listener cannot take the event as proof that something changed.
                if (_SendNotification == true)
                OnPropertyChanged("FILTER_11_TYPE");
            }
        }
        public string FILTER_11_FCY
        {
            get
            {
                return _TIMP013ProcessingFILTER_11.FILTER_11_FCY;
            }
            set
            {
                // A string that fails IsValidFILTER_11_FCY (null or longer than 10 characters) is
                // dropped and the previous value stays; for example, an 11-character string leaves
                // FCY unchanged while the event below still fires.
                if(value != _TIMP013ProcessingFILTER_11.FILTER_11_FCY)
                {
                    string newValue = value;
                    if (IsValidFILTER_11_FCY(newValue))
                        _TIMP013ProcessingFILTER_11.FILTER_11_FCY = newValue;
                }

                if (_SendNotification == true)
                OnPropertyChanged("FILTER_11_FCY");
            }
        }
        public string FILTER_11_GAIN
        {
            get
            {
                return _TIMP013ProcessingFILTER_11.FILTER_11_GAIN;
            }
            set
            {
                // Same rule with a 7-character limit; nothing is truncated, and too-long input is
                // ignored.
                if(value != _TIMP013ProcessingFILTER_11.FILTER_11_GAIN)
                {
                    string newValue = value;
                    if (IsValidFILTER_11_GAIN(newValue))
                        _TIMP013ProcessingFILTER_11.FILTER_11_GAIN = newValue;
                }

                if (_SendNotification == true)
                OnPropertyChanged("FILTER_11_GAIN");
            }
        }
        public string FILTER_11_SLOPE
        {
            get
            {
                return _TIMP013ProcessingFILTER_11.FILTER_11_SLOPE;
            }
            set
            {
                // Same rule as GAIN, with a 7-character limit.
                if(value != _TIMP013ProcessingFILTER_11.FILTER_11_SLOPE)
                {
                    string newValue = value;
                    if (IsValidFILTER_11_SLOPE(newValue))
                        _TIMP013ProcessingFILTER_11.FILTER_11_SLOPE = newValue;
                }

                if (_SendNotification == true)
                OnPropertyChanged("FILTER_11_SLOPE");
            }
        }
        public string FILTER_11_SFT
        {
            get
            {
                return _TIMP013ProcessingFILTER_11.FILTER_11_SFT;
            }
            set
            {
                // Same rule with a 3-character limit, the narrowest text slot in the payload.
                if(value != _TIMP013ProcessingFILTER_11.FILTER_11_SFT)
                {
                    string newValue = value;
                    if (IsValidFILTER_11_SFT(newValue))
                        _TIMP013ProcessingFILTER_11.FILTER_11_SFT = newValue;
                }

                if (_SendNotification == true)
                OnPropertyChanged("FILTER_11_SFT");
            }
        }
        public string FILTER_11_BW
        {
            get
            {
                return _TIMP013ProcessingFILTER_11.FILTER_11_BW;
            }
            set
            {
                // Same rule with a 7-character limit.
                if(value != _TIMP013ProcessingFILTER_11.FILTER_11_BW)
                {
                    string newValue = value;
                    if (IsValidFILTER_11_BW(newValue))
                        _TIMP013ProcessingFILTER_11.FILTER_11_BW = newValue;
                }

                if (_SendNotification == true)
                OnPropertyChanged("FILTER_11_BW");
            }
        }
        public byte FILTER_11_ENABLE
        {
            get
            {
                return _TIMP013ProcessingFILTER_11.FILTER_11_ENABLE;
            }
            set
            {
                // Clamped to at most 2, so setting 5 stores 2.
                if (value != _TIMP013ProcessingFILTER_11.FILTER_11_ENABLE)
                {
                    Byte newValue = value;
                    if (newValue > 2)
                        newValue = 2;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidFILTER_11_ENABLE(newValue))
                        _TIMP013ProcessingFILTER_11.FILTER_11_ENABLE = newValue;
                }

                if (_SendNotification == true)
                OnPropertyChanged("FILTER_11_ENABLE");
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP013ProcessingFILTER_11.ID;
            }
            set
            {
                // Values above 4294967040 are clamped to it, so 4294967295 stores 4294967040.
                if(value != _TIMP013ProcessingFILTER_11.ID)
                {
                    uint newValue = value;
                    if (newValue > 4294967040)
                        newValue = 4294967040;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidID(newValue))
                        _TIMP013ProcessingFILTER_11.ID = newValue;
                }

                if (_SendNotification == true)
                OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP013ProcessingFILTER_11.RmrLabel;
            }
            set
            {
                // Limited to 255 characters; null or longer values are dropped silently, and the
                // event still fires.
                if(value != _TIMP013ProcessingFILTER_11.RmrLabel)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                        _TIMP013ProcessingFILTER_11.RmrLabel = newValue;
                }

                if (_SendNotification == true)
                OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP013ProcessingFILTER_11.RmrType;
            }
            set
            {
                // Same 255-character rule as RmrLabel.
                if(value != _TIMP013ProcessingFILTER_11.RmrType)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                        _TIMP013ProcessingFILTER_11.RmrType = newValue;
                }

                if (_SendNotification == true)
                OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// ParameterNumber values 1 to 7 match the parameter index written by GetEPAConfigString
        /// and the cases in GetEPAMacroString, and MaxParameterSize gives each field's slot width
        /// in the command payload. ID, RmrLabel and RmrType have number and size 0, so they take no
        /// payload slot and are not emitted as numbered parameters.
        /// </summary>
        public static uint FILTER_11_TYPE_ParameterNumber { get { return 1; } }
        public static uint FILTER_11_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_11_TYPE_PropertyID { get { return 710; } }
        public static uint FILTER_11_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_11_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_11_FCY_PropertyID { get { return 711; } }
        public static uint FILTER_11_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_11_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_11_GAIN_PropertyID { get { return 712; } }
        public static uint FILTER_11_SLOPE_ParameterNumber { get { return 4; } }
        public static uint FILTER_11_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint FILTER_11_SLOPE_PropertyID { get { return 713; } }
        public static uint FILTER_11_SFT_ParameterNumber { get { return 5; } }
        public static uint FILTER_11_SFT_MaxParameterSize { get { return 3; } }
        public static uint FILTER_11_SFT_PropertyID { get { return 714; } }
        public static uint FILTER_11_BW_ParameterNumber { get { return 6; } }
        public static uint FILTER_11_BW_MaxParameterSize { get { return 7; } }
        public static uint FILTER_11_BW_PropertyID { get { return 715; } }
        public static uint FILTER_11_ENABLE_ParameterNumber { get { return 7; } }
        public static uint FILTER_11_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_11_ENABLE_PropertyID { get { return 716; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }
        
        /// <summary>
        /// Resets through the setters, so each reset raises PropertyChanged while notifications are
        /// on; because the method is virtual, a subclass override is what the constructor runs.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_11_TYPE = 0;
            this.FILTER_11_FCY = "";
            this.FILTER_11_GAIN = "";
            this.FILTER_11_SLOPE = "";
            this.FILTER_11_SFT = "";
            this.FILTER_11_BW = "";
            this.FILTER_11_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        /// <summary>
        /// Copies field by field through the setters in declaration order, and each assignment
        /// raises its own PropertyChanged while notifications are on. The source is read through
        /// its getters, so an instance of any subclass works as the argument.
        /// </summary>
        public void SetValues(CTIMP013ProcessingFILTER_11 timp013processingfilter_11)
        {
            this.FILTER_11_TYPE = timp013processingfilter_11.FILTER_11_TYPE;
            this.FILTER_11_FCY = timp013processingfilter_11.FILTER_11_FCY;
            this.FILTER_11_GAIN = timp013processingfilter_11.FILTER_11_GAIN;
            this.FILTER_11_SLOPE = timp013processingfilter_11.FILTER_11_SLOPE;
            this.FILTER_11_SFT = timp013processingfilter_11.FILTER_11_SFT;
            this.FILTER_11_BW = timp013processingfilter_11.FILTER_11_BW;
            this.FILTER_11_ENABLE = timp013processingfilter_11.FILTER_11_ENABLE;
            this.ID = timp013processingfilter_11.ID;
            this.RmrLabel = timp013processingfilter_11.RmrLabel;
            this.RmrType = timp013processingfilter_11.RmrType;
        }

        /// <summary>
        /// Two instances are equal when the other is this type or a subclass of it and all ten
        /// stored values match; the strings compare by content, and a null argument gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013ProcessingFILTER_11) &&
                   (_TIMP013ProcessingFILTER_11.FILTER_11_TYPE == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.FILTER_11_TYPE) &&
                   (_TIMP013ProcessingFILTER_11.FILTER_11_FCY == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.FILTER_11_FCY) &&
                   (_TIMP013ProcessingFILTER_11.FILTER_11_GAIN == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.FILTER_11_GAIN) &&
                   (_TIMP013ProcessingFILTER_11.FILTER_11_SLOPE == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.FILTER_11_SLOPE) &&
                   (_TIMP013ProcessingFILTER_11.FILTER_11_SFT == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.FILTER_11_SFT) &&
                   (_TIMP013ProcessingFILTER_11.FILTER_11_BW == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.FILTER_11_BW) &&
                   (_TIMP013ProcessingFILTER_11.FILTER_11_ENABLE == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.FILTER_11_ENABLE) &&
                   (_TIMP013ProcessingFILTER_11.ID == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.ID) &&
                   (_TIMP013ProcessingFILTER_11.RmrLabel == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.RmrLabel) &&
                   (_TIMP013ProcessingFILTER_11.RmrType == ((CTIMP013ProcessingFILTER_11)other)._TIMP013ProcessingFILTER_11.RmrType);
        }
        //
        // Summary:
        //     Serves as the default hash function.
        //
        // Returns:
        //     A hash code for the current System.Object.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Checks the fields in order and returns true at the first one that passes; it returns
        /// false only if every check fails.
        /// </summary>
        public virtual bool IsValid()
        {
            if(IsValidFILTER_11_TYPE(_TIMP013ProcessingFILTER_11.FILTER_11_TYPE))
                return true;
            if(IsValidFILTER_11_FCY(_TIMP013ProcessingFILTER_11.FILTER_11_FCY))
                return true;
            if(IsValidFILTER_11_GAIN(_TIMP013ProcessingFILTER_11.FILTER_11_GAIN))
                return true;
            if(IsValidFILTER_11_SLOPE(_TIMP013ProcessingFILTER_11.FILTER_11_SLOPE))
                return true;
            if(IsValidFILTER_11_SFT(_TIMP013ProcessingFILTER_11.FILTER_11_SFT))
                return true;
            if(IsValidFILTER_11_BW(_TIMP013ProcessingFILTER_11.FILTER_11_BW))
                return true;
            if(IsValidFILTER_11_ENABLE(_TIMP013ProcessingFILTER_11.FILTER_11_ENABLE))
                return true;
            if(IsValidID(_TIMP013ProcessingFILTER_11.ID))
                return true;
            if(IsValidRmrLabel(_TIMP013ProcessingFILTER_11.RmrLabel))
                return true;
            if(IsValidRmrType(_TIMP013ProcessingFILTER_11.RmrType))
                return true;
            return false;
        }

        /// <summary>
        /// Builds the prefix "14,&lt;ID&gt;," and hands it to the overload; for ID 3 the prefix is
        /// "14,3,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string configBeginning = string.Format("{0},{1},", (UInt16)14, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends seven CRLF-terminated lines, one for each parameter 1 to 7, to whatever
        /// configString already holds. With prefix "14,3," and FILTER_11_TYPE 5, the first line is
        /// "14,3,14,1,5". Text values are written as they are, so an empty FCY gives the line
        /// "14,3,14,2," ending in a comma.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14,(UInt16)1,FILTER_11_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14,(UInt16)2,FILTER_11_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14,(UInt16)3,FILTER_11_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14,(UInt16)4,FILTER_11_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14,(UInt16)5,FILTER_11_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14,(UInt16)6,FILTER_11_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14,(UInt16)7,FILTER_11_ENABLE);
        }
        /// <summary>
        /// Unlike the config string methods, this overwrites configString instead of appending; ID
        /// 3 gives "14,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            configString = string.Format("{0},{1}", (UInt16)14, ID);
        }

        /// <summary>
        /// Clears the output first, so an unknown sub-block or parameter number returns an empty
        /// string. For sub-block 14, parameter 3, prefix "P" and GAIN "6", the result is "P,6"; the
        /// sub-block and parameter numbers do not appear in it.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 14)
            {
                // A parameter number with no matching
                // case falls through and leaves the result empty.
                switch(parameterNumber)
                {
                    case 1:
                        // Each case emits only the prefix and one current value, with no trailing
                        // line break, unlike the config lines.
                        macrostring = string.Format("{0},{1}", prefix, FILTER_11_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_11_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_11_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_11_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_11_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_11_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILTER_11_ENABLE);
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the constant widths, not the current values: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 =
            // 43, so the result is "43". The five text slots make up 34 of that, and the two
            // numeric slots make up 3 and 6.
            UInt32 dataLength = FILTER_11_TYPE_MaxParameterSize +
                                FILTER_11_FCY_MaxParameterSize+FILTER_11_GAIN_MaxParameterSize+FILTER_11_SLOPE_MaxParameterSize+FILTER_11_SFT_MaxParameterSize+FILTER_11_BW_MaxParameterSize+
                                FILTER_11_ENABLE_MaxParameterSize +
                                ID_MaxParameterSize;
            payloadLength = string.Format("{0}", dataLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Numeric fields go through the packet helper with their maximum width; the text
            // fields below are padded with '\0' to their maximum width. The reader takes the text fields at
            // fixed widths of 10, 7, 7, 3 and 7.
            payload = payload + C1Packet.ConvertNumberToString(FILTER_11_TYPE, FILTER_11_TYPE_MaxParameterSize, FILTER_11_TYPE.ToString().Length);
            // PadRight never shortens, but the setter caps FCY at 10 characters, so this slot is
            // always exactly 10 long; "1000" becomes "1000" followed by six '\0'.
            payload = payload + FILTER_11_FCY.PadRight((int)FILTER_11_FCY_MaxParameterSize, '\0');
            payload = payload + FILTER_11_GAIN.PadRight((int)FILTER_11_GAIN_MaxParameterSize, '\0');
            payload = payload + FILTER_11_SLOPE.PadRight((int)FILTER_11_SLOPE_MaxParameterSize, '\0');
            payload = payload + FILTER_11_SFT.PadRight((int)FILTER_11_SFT_MaxParameterSize, '\0');
            payload = payload + FILTER_11_BW.PadRight((int)FILTER_11_BW_MaxParameterSize, '\0');
            // ENABLE goes last, after BW, and SetEPACommandPayload reads it from the same position
            // with the same width of 6.
            payload = payload + C1Packet.ConvertNumberToString(FILTER_11_ENABLE, FILTER_11_ENABLE_MaxParameterSize, FILTER_11_ENABLE.ToString().Length);
        }
        /// <summary>
        /// Reads the fields in exactly the order GetEPACommandPayload writes them, using one
        /// cursor. The numeric helper receives the cursor by ref, and each text field is cut from
        /// where it leaves the cursor. The hard-coded widths must stay equal to the
        /// MaxParameterSize constants, or every later field shifts. A payload that is too short
        /// makes Substring throw ArgumentOutOfRangeException, and fields assigned before that point
        /// keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadloc = 0;
            FILTER_11_TYPE  = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadloc, FILTER_11_TYPE_MaxParameterSize ));
            // Trim removes the '\0' padding from both ends, so "1000" followed by six '\0' reads
            // back as "1000". The result then passes through the setter, where 10 characters or
            // fewer always fit.
            FILTER_11_FCY = payload.Substring( payloadloc, 10 ).Trim('\0');
            payloadloc = payloadloc + 10;
            FILTER_11_GAIN = payload.Substring( payloadloc, 7 ).Trim('\0');
            payloadloc = payloadloc + 7;
            FILTER_11_SLOPE = payload.Substring( payloadloc, 7 ).Trim('\0');
            payloadloc = payloadloc + 7;
            FILTER_11_SFT = payload.Substring( payloadloc, 3 ).Trim('\0');
            payloadloc = payloadloc + 3;
            FILTER_11_BW = payload.Substring( payloadloc, 7 ).Trim('\0');
            payloadloc = payloadloc + 7;
            // Every field here is assigned through its setter, so each one read also raises
            // PropertyChanged while notifications are on.
            FILTER_11_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadloc, FILTER_11_ENABLE_MaxParameterSize ));
        }

        /// <summary>
        /// Turning this off silences every setter, including those called from SetValues,
        /// SetDefaultValues and SetEPACommandPayload. Nothing is raised when it is turned back on,
        /// so changes made while it was off are never reported.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
            /// <summary>
            /// A byte is accepted when it is at most 11; because the setter clamps first, any value
            /// assigned through the property passes.
            /// </summary>
            protected bool IsValidFILTER_11_TYPE(Byte filter_11_type)
            {
                bool valid = true;
                if(filter_11_type < 0 || filter_11_type > 11)
                {
                    valid = false;
                }
				else if( filter_11_type%1 != 0 && filter_11_type != 11 )
				{
					valid = false;
				}
                return valid;
            }
            /// <summary>
            /// Accepts any non-null string of up to 10 characters, including the empty string set
            /// by the defaults.
            /// </summary>
            protected bool IsValidFILTER_11_FCY(string filter_11_fcy)
            {
                bool valid = true;
                if( filter_11_fcy == null || filter_11_fcy.Length < 0 || filter_11_fcy.Length > 10 )
                {
                    valid = false;
                }
                return valid;
            }
            /// <summary>
            /// Accepts any non-null string of up to 7 characters.
            /// </summary>
            protected bool IsValidFILTER_11_GAIN(string filter_11_gain)
            {
                bool valid = true;
                if( filter_11_gain == null || filter_11_gain.Length < 0 || filter_11_gain.Length > 7 )
                {
                    valid = false;
                }
                return valid;
            }
            /// <summary>
            /// Accepts any non-null string of up to 7 characters.
            /// </summary>
            protected bool IsValidFILTER_11_SLOPE(string filter_11_slope)
            {
                bool valid = true;
                if( filter_11_slope == null || filter_11_slope.Length < 0 || filter_11_slope.Length > 7 )
                {
                    valid = false;
                }
                return valid;
            }
            /// <summary>
            /// Accepts any non-null string of up to 3 characters.
            /// </summary>
            protected bool IsValidFILTER_11_SFT(string filter_11_sft)
            {
                bool valid = true;
                if( filter_11_sft == null || filter_11_sft.Length < 0 || filter_11_sft.Length > 3 )
                {
                    valid = false;
                }
                return valid;
            }
            /// <summary>
            /// Accepts any non-null string of up to 7 characters.
            /// </summary>
            protected bool IsValidFILTER_11_BW(string filter_11_bw)
            {
                bool valid = true;
                if( filter_11_bw == null || filter_11_bw.Length < 0 || filter_11_bw.Length > 7 )
                {
                    valid = false;
                }
                return valid;
            }
            /// <summary>
            /// Accepts 0, 1 or 2, the range the ENABLE setter clamps to.
            /// </summary>
            protected bool IsValidFILTER_11_ENABLE(Byte filter_11_enable)
            {
                bool valid = true;
                if(filter_11_enable < 0 || filter_11_enable > 2)
                {
                    valid = false;
                }
				else if( filter_11_enable%1 != 0 && filter_11_enable != 2 )
				{
					valid = false;
				}
                return valid;
            }
            /// <summary>
            /// Accepts any uint up to 4294967040, the same bound the ID setter clamps to.
            /// </summary>
            protected bool IsValidID(uint id)
            {
                bool valid = true;
                if(id < 0 || id > 4294967040)
                {
                    valid = false;
                }
				else if( id%1 != 0 && id != 4294967040 )
				{
					valid = false;
				}
                return valid;
            }
            /// <summary>
            /// Accepts any non-null string of up to 255 characters.
            /// </summary>
            protected bool IsValidRmrLabel(string rmrlabel)
            {
                bool valid = true;
                if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
                {
                    valid = false;
                }
                return valid;
            }
            /// <summary>
            /// Accepts any non-null string of up to 255 characters, the same rule as RmrLabel.
            /// </summary>
            protected bool IsValidRmrType(string rmrtype)
            {
                bool valid = true;
                if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
                {
                    valid = false;
                }
                return valid;
            }

        #region INotifyPropertyChanged members
        /// <summary>
        /// Declared virtual, so a subclass can override the event; OnPropertyChanged invokes
        /// whatever handlers are attached.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so a subclass that calls this directly is also silenced
        /// while notifications are off; with no subscribers it does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
            #endregion
    }
}
