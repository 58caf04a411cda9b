using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    #region CTIMP013MicrophoneAGC_ALC
    /// <summary>
    /// Mode settings for sub-block 5: one mode value from 0 to 2, plus instance ID and label/type
    /// strings. Setters clamp, validate and then notify, the same way as the gain control class.
    /// </summary>
    public class CTIMP013MicrophoneAGC_ALC : INotifyPropertyChanged
    {
        #region Constructor/Deconstructor
        /// <summary>
        /// The strings are set to empty first so that the struct never holds null before the
        /// defaults are applied.
        /// </summary>
        public CTIMP013MicrophoneAGC_ALC()
        {
            // Initialize the members of the structure to their default values
            _TIMP013MicrophoneAGC_ALC.RmrLabel = string.Empty;
            _TIMP013MicrophoneAGC_ALC.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Copies through the setters, so the source values are clamped and validated once more.
        /// </summary>
        public CTIMP013MicrophoneAGC_ALC(CTIMP013MicrophoneAGC_ALC timp013microphoneagc_alc) : this()
        {
            SetValues(timp013microphoneagc_alc);
        }
        ~CTIMP013MicrophoneAGC_ALC()
        {
        }
        #endregion

        #region Implementation
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        struct STIMP013MicrophoneAGC_ALC
        {
             /// <summary>
            /// The Automatic Gain Control/Automatic Level Control mode.<para />
            /// This read/write parameter determines whether Automatic Gain Control, Automatic Level Control 
            /// or off&#225;
            /// 
            /// Configures the AGC/ALC mode (Off , ALC then AGC, or AGC then ALC):     
            ///                 AGC_ALC_MODE => (0, 1, or 2) r/w
            /// 
            /// After power up, the microphone APC is off by default. This parameter specifies what type of 
            /// microphone APC function the unit runs. If AGC only is the APC function, when the APC input 
            /// exceeds the APC Threshold value, the unit sets the APC gain at the level you program in the 
            /// APC_GAIN parameter, and lowers the gain until the APC input level equals the value of the parameters, 
            /// APC_RESPONSE_TIME and APC_TARGET_LEVEL. The response rate of the AGC, 
            /// thus, for both increases and decreases in level, is the value of the APC_RESPONSE_TIME parameter. The AGC function adjusts the APC input level towards the 
            /// value of the APC_TARGET_LEVEL, although it may not reach it. For example, the
            /// APC may only increase gain up to the value of the APC_GAIN parameter, and so 
            /// may not reach its target output value. When the AGC APC function is on, the
            /// APC_Active parameter is set TRUE. 
            ///                 
            /// If ALC only is the APC function, when the APC input exceeds the APC Threshold value, the unit 
            /// set the APC gain at the level you program in the APC_GAIN parameter, and then 
            /// for the value of the APC_RESPONSE_TIME parameter, it lowers the gain until the APC 
            /// input level, decreased by the value of the APC_TARGET_LEVEL parameter, equals 20 dB below the APC_THRESHOLD level. After that time (after the APC_RESPONSE_TIME parameter value), the APC response is 2 seconds. The ALC function prevents 
            /// clipping of input signals that exceed the APC_Threshold level. When the ALC APC function is on, the
            /// APC_Active parameter is set TRUE. 
            /// </summary>
            public byte AGC_ALC_MODE;
             /// <summary>
            /// 0 to 4294967040<para />
            /// Instance Identifier.<para />
            /// 32-bit read-write Instance Identifier parameter, which can be used to assign a unique Instance ID value
            /// to all Blocks and Sub-Blocks that are output by SALTO. Unsigned numeric value.
            /// Refer to the I/O Protocol General Information chapter for complete details on the usage of the Instance ID.
            /// (default is 0)
            /// </summary>
            public UInt32 ID;
             /// <summary>
            /// Recommended maximum length: 255<para />
            /// The RMR Property label.<para />
            /// Empty string means reset label in XML.
            /// </summary>
            public string RmrLabel;
             /// <summary>
            /// Recommended maximum length: 255<para />
            /// RMR user defined element type string.<para />
            /// Four options are defined in the RMR specification (device, input, output, and signal) which may 
            /// be extended by the user.<para />
            /// Empty string means reset type in XML.
            /// </summary>
            public string RmrType;
        } // STIMP013MicrophoneAGC_ALC
        #endregion

        #region Properties
        /// <summary>
        /// Written only through the property setters.
        /// </summary>
        private STIMP013MicrophoneAGC_ALC _TIMP013MicrophoneAGC_ALC;
        public byte AGC_ALC_MODE
        {
            get
            {
                return _TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE;
            } // get
            set
            {
                // Equal values skip the store, but a notification is still raised.
                if (value != _TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE)
                {
                    byte v = value; // Validate range and multiple
                    // Values 3 to 255 become mode 2. A byte can never be below zero, so the lower
                    // clamp does nothing.
                    if ((v > 2))
                        v = 2;
                    if ((v < 0))
                        v = 0;
                    if (IsValidAGC_ALC_MODE(v))
                    {
                        _TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("AGC_ALC_MODE");
                }
            } // set
        } // property AGC_ALC_MODE
        public UInt32 ID
        {
            get
            {
                return _TIMP013MicrophoneAGC_ALC.ID;
            } // get
            set
            {
                if (value != _TIMP013MicrophoneAGC_ALC.ID)
                {
                    UInt32 v = value; // Validate range and multiple
                    // Clamps to 4294967040, which is 255 below UInt32.MaxValue.
                    if ((v > 4294967040))
                        v = 4294967040;
                    if ((v < 0))
                        v = 0;
                    if (IsValidID(v))
                    {
                        _TIMP013MicrophoneAGC_ALC.ID = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            } // set
        } // property ID
        public string RmrLabel
        {
            get
            {
                return _TIMP013MicrophoneAGC_ALC.RmrLabel;
            } // get
            set
            {
                // Null or more than 255 characters is ignored and the old value stays.
                if (value != _TIMP013MicrophoneAGC_ALC.RmrLabel)
                {
                    string v = value; // Validate range and multiple
                    if (IsValidRmrLabel(v))
                    {
                        _TIMP013MicrophoneAGC_ALC.RmrLabel = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            } // set
        } // property RmrLabel
        public string RmrType
        {
            get
            {
                return _TIMP013MicrophoneAGC_ALC.RmrType;
            } // get
            set
            {
                if (value != _TIMP013MicrophoneAGC_ALC.RmrType)
                {
                    string v = value; // Validate range and multiple
                    if (IsValidRmrType(v))
                    {
                        _TIMP013MicrophoneAGC_ALC.RmrType = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            } // set
        } // property RmrType

        // Metadata
        public static uint AGC_ALC_MODE_ParameterNumber
        {
            get
            {
                return 1;
            } // get
        }
        /// <summary>
        /// Three characters in the payload. With the zero ID size, GetEPAPayloadLength reports 3.
        /// </summary>
        public static uint AGC_ALC_MODE_MaxParameterSize
        {
            get
            {
                return 3;
            } // get
        }
        public static uint AGC_ALC_MODE_PropertyID
        {
            get
            {
                return 20;
            } // get
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            } // get
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            } // get
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            } // get
        }
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            } // get
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            } // get
        }
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            } // get
        }
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            } // get
        }
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            } // get
        }
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            } // get
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        #endregion

        #region Validation
        /// <summary>
        /// Every integer passes the step test, so only the 0..2 range counts.
        /// </summary>
        protected bool IsValidAGC_ALC_MODE(byte agc_alc_mode)
        {
            // Global range and multiple check
            bool b = true;
            if ((agc_alc_mode < 0) ||
                (agc_alc_mode > 2))
            {
                b = false; // Out of range
            }
            else if (((agc_alc_mode-0) % 1 != 0) &&
                (agc_alc_mode != 2))
            {
                b = false; // Not a multiple
            }
            return b;
        } // IsValidAGC_ALC_MODE
        protected bool IsValidID(UInt32 id)
        {
            // Global range and multiple check
            bool b = true;
            if ((id < 0) ||
                (id > 4294967040))
            {
                b = false; // Out of range
            }
            else if (((id-0) % 1 != 0) &&
                (id != 4294967040))
            {
                b = false; // Not a multiple
            }
            return b;
        } // IsValidID
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Global range and multiple check
            bool b = true;
            // Null is checked before Length so no exception is thrown; an empty string passes.
            if ((rmrlabel == null) ||
                ((rmrlabel.Length < 0) ||
                (rmrlabel.Length > 255)))
            {
                b = false; // Out of range
            }
            return b;
        } // IsValidRmrLabel
        protected bool IsValidRmrType(string rmrtype)
        {
            // Global range and multiple check
            bool b = true;
            if ((rmrtype == null) ||
                ((rmrtype.Length < 0) ||
                (rmrtype.Length > 255)))
            {
                b = false; // Out of range
            }
            return b;
        } // IsValidRmrType
        #endregion

        #region Member methods
        /// <summary>
        /// Mode 0 is the first of the modes listed as off, ALC then AGC, and AGC then ALC.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            AGC_ALC_MODE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        } // SetDefaultValues
        /// <summary>
        /// The argument must not be null.
        /// </summary>
        public void SetValues(CTIMP013MicrophoneAGC_ALC timp013microphoneagc_alc)
        {
            AGC_ALC_MODE = timp013microphoneagc_alc.AGC_ALC_MODE;
            ID = timp013microphoneagc_alc.ID;
            RmrLabel = timp013microphoneagc_alc.RmrLabel;
            RmrType = timp013microphoneagc_alc.RmrType;
        } // SetValues
        public override bool Equals(object other)
        {
            bool b = other is CTIMP013MicrophoneAGC_ALC;
            if (b)
            {
                b = (_TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE == (((CTIMP013MicrophoneAGC_ALC)other)._TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE)) &&
                    (_TIMP013MicrophoneAGC_ALC.ID == (((CTIMP013MicrophoneAGC_ALC)other)._TIMP013MicrophoneAGC_ALC.ID)) &&
                    (_TIMP013MicrophoneAGC_ALC.RmrLabel == (((CTIMP013MicrophoneAGC_ALC)other)._TIMP013MicrophoneAGC_ALC.RmrLabel)) &&
                    (_TIMP013MicrophoneAGC_ALC.RmrType == (((CTIMP013MicrophoneAGC_ALC)other)._TIMP013MicrophoneAGC_ALC.RmrType));
            }
            return b;
        }
        /// <summary>
        /// The hash is based on reference identity while Equals compares values.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Joined with ||, so one valid field makes the whole result true.
        /// </summary>
        public virtual bool IsValid()
        {
            return
                IsValidAGC_ALC_MODE(_TIMP013MicrophoneAGC_ALC.AGC_ALC_MODE) ||
                IsValidID(_TIMP013MicrophoneAGC_ALC.ID) ||
                IsValidRmrLabel(_TIMP013MicrophoneAGC_ALC.RmrLabel) ||
                IsValidRmrType(_TIMP013MicrophoneAGC_ALC.RmrType);
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the sub-block 5 followed by the ID, e.g. "5,0,", which gives the line
            // "5,0,5,1,0".
            string configBeginning = string.Format("{0},{1},", (UInt16)5, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16)5,
                (UInt16)1,
                AGC_ALC_MODE) ; // Microphone_AGC_ALC

        } // GetEPAConfigString
        /// <summary>
        /// Replaces configString instead of appending to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",
                (UInt16)5,
                ID);

        } // GetEPAGroupConfigString
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // Only sub-block 5 with parameter 1 produces text; anything else returns an empty
            // string.
            if (subBlockNumber != 5)
                return;
            switch (parameterNumber)
            {
                case 1: // AGC_ALC_MODE
                    macrostring = string.Format("{0},{1}", prefix, AGC_ALC_MODE);
                    break;
                default:
                    break;
            } // case
        } // GetEPAMacroString
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 maxLength = AGC_ALC_MODE_MaxParameterSize +
                    ID_MaxParameterSize;
            payloadLength = string.Format("{0}", maxLength);
        }
        /// <summary>
        /// Appends, so the caller supplies the starting string.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload
                     + C1Packet.ConvertNumberToString(AGC_ALC_MODE, AGC_ALC_MODE_MaxParameterSize, AGC_ALC_MODE.ToString().Length)
                     ;
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Convert.ToByte throws on values outside 0..255; values from 3 to 255 reach the
            // setter and are clamped to 2.
            AGC_ALC_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, AGC_ALC_MODE_MaxParameterSize));
        }
        /// <summary>
        /// Switching this off suppresses events without deferring them.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }
        #endregion

        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && _SendNotification)
            {
                if (_SendNotification == true)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion
    } // CTIMP013MicrophoneAGC_ALC
    #endregion TIMP013MicrophoneAGC_ALC

}
