using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Microphone Advanced AEC Parameters
    /// </summary>
    public class CTIMP014MicrophoneAEC : INotifyPropertyChanged
    {
        /// <summary>
        /// Layout of all stored values. The three byte fields hold mode codes, the two decimals
        /// hold level values, and the strings are display text. The public properties below read
        /// and write this single instance.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014MicrophoneAEC
        {
            ///<summary > 
            ///Subblock: AEC_ENABLE 
            ///Mandatory
            ///Turn the Acoustic Echo cancellation (AEC) module on or off and sets its mode of operation.  If set to NORMAL in all profiles this feature will remain on all the time.  If set to CONDITIONAL will allow you to have different setting between the Control and Image Capture Profiles.  This is typically used when you desire the AEC to be enabled when making a call and disabled when doing an image capture.
            ///</summary> 
            public byte TIMP014MicrophoneAEC_AEC_ENABLE;

            ///<summary > 
            ///Subblock: AEC_NLP 
            ///Mandatory
            ///Configures the NLP control voice quality.
            ///<list type="bullet">
            /// <item> OFF - No NLP processing is used by the AEC. This may result in the other party hearing a percieable level of their voice.</item>
            /// <item> LIGHT - Light amount of noise suppression.</item>
            /// <item> NORMAL - Normal amount of noise suppression.</item>
            /// <item> HEAVY - Heavy amount of noise suppression. This may result in some loss of voice quality. </item>
            ///</list>
            ///</summary> 
            public byte TIMP014MicrophoneAEC_AEC_NLP;

            ///<summary > 
            ///Subblock: AEC_PTT 
            ///Mandatory
            ///Configures the AEC's push-to-talk (PTT) operation.
            ///<list type="bullet">
            /// <item>  OFF - No Push to Talk. Full AEC operation. </item>
            /// <item>  PTT - Enables push to talk mode of operation when in Noise Mic or NR Mic mode. When these pulses are detected, operation switches to Talk Only mode, disabling the microphone until the pulses stop for a period of time.</item>
            /// <item> TDDECT - Set adaptation to slow when energy is near the stereo speakers</item>
            ///</list>
            ///</summary> 
            public byte TIMP014MicrophoneAEC_AEC_PTT;

            ///<summary > 
            ///Subblock: AEC_PTT_THR 
            ///Mandatory
            ///Configures the minimum active level of microphone audio that should trigger a push to talk (PTT) state.  The device will revert back into Full Duplex mode if the audio remains below this level for a period of time.
            ///</summary> 
            public decimal TIMP014MicrophoneAEC_AEC_PTT_THR;

            ///<summary > 
            ///Subblock: AEC_REFGAIN 
            ///Mandatory
            ///Set the gain factor of the received audio signal used to determine the echo cancellation that needs to be applied to the microphone signal.
            ///</summary> 
            public decimal TIMP014MicrophoneAEC_AEC_REFGAIN;

            ///<summary > 
            ///Subblock: ID 
            ///identifier
            ///ID contains the unique identifier of the instance
            ///</summary> 
            public uint ID;

            ///<summary > 
            ///Subblock: RMR_Label 
            ///label
            ///RMR_Label contains the customer RMR display name of the instance. This is recommended to be unique per instance.
            ///</summary> 
            public string RmrLabel;

            ///<summary > 
            ///Subblock: RMR_Type 
            ///type
            ///RMR_Type contains the customer RMR display Type/group  of the instance.
            ///</summary> 
            public string RmrType;

        }

        /// <summary>
        /// Every property setter validates before it writes to this struct, so the struct only
        /// changes through values that pass the IsValid checks.
        /// </summary>
        private STIMP014MicrophoneAEC _TIMP014MicrophoneAEC;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Raising of PropertyChanged depends on this flag. Both the setters and OnPropertyChanged
        /// check it, so clearing it silences every property.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Default contructor
        /// </summary>
        public CTIMP014MicrophoneAEC()
        {
            // The string fields start as null in a new struct. Setting them to empty first means
            // every later comparison and length check in the setters sees a real string.
            _TIMP014MicrophoneAEC.RmrLabel = string.Empty;
            _TIMP014MicrophoneAEC.RmrType = string.Empty;

            // This goes through the public setters, so values are clamped and validated the same
            // way as caller input. A new instance starts with the codes at 0, PTT_THR at -50,
            // REFGAIN at 0, ID at 0 and empty labels.
            SetDefaultValues();
        }

        /// <summary>
        /// Parameterized constructor
        /// </summary>
        public CTIMP014MicrophoneAEC(CTIMP014MicrophoneAEC timp014microphoneaec) : this()
        {
            // The defaults from this() are applied first and then overwritten. Each copied value
            // goes through the setters again, so it is clamped and validated a second time.
            SetValues(timp014microphoneaec);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP014MicrophoneAEC()
        {
        }

        /// <summary>
        /// Subblock: AEC_ENABLE 
        /// Mandatory
        /// Turn the Acoustic Echo cancellation (AEC) module on or off and sets its mode of operation.  If set to NORMAL in all profiles this feature will remain on all the time.  If set to CONDITIONAL will allow you to have different setting between the Control and Image Capture Profiles.  This is typically used when you desire the AEC to be enabled when making a call and disabled when doing an image capture.
        /// </summary>
        public byte TIMP014MicrophoneAEC_AEC_ENABLE
        {
            get { return _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_ENABLE; }
            set 
            { 
                // Validation runs only when the value differs from the stored one. PropertyChanged
                // fires on every assignment, even when the value is equal or rejected.
                if (value != _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_ENABLE)
                {
                    byte _TIMP014MicrophoneAEC_AEC_ENABLE = value;
                    // Values above 2 become 2, so 200 is stored as 2. A byte cannot be negative,
                    // so the lower clamp never changes anything.
                    if (_TIMP014MicrophoneAEC_AEC_ENABLE > 2)
                        _TIMP014MicrophoneAEC_AEC_ENABLE = 2;
                    if (_TIMP014MicrophoneAEC_AEC_ENABLE < 0)
                        _TIMP014MicrophoneAEC_AEC_ENABLE = 0;
                    if (IsValidTIMP014MicrophoneAEC_AEC_ENABLE(_TIMP014MicrophoneAEC_AEC_ENABLE))
                    {
                        _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_ENABLE = _TIMP014MicrophoneAEC_AEC_ENABLE;
                    }
                }
                // If the value was rejected, listeners are still notified. They should read the
                // property back instead of trusting the value they assigned.
                if (_SendNotification)
                    OnPropertyChanged("TIMP014MicrophoneAEC_AEC_ENABLE");
            }
        }

        /// <summary>
        /// Subblock: AEC_NLP 
        /// Mandatory
        /// Configures the NLP control voice quality.
        /// <list type="bullet">
        /// <item> OFF - No NLP processing is used by the AEC. This may result in the other party hearing a percieable level of their voice.</item>
        /// <item> LIGHT - Light amount of noise suppression.</item>
        /// <item> NORMAL - Normal amount of noise suppression.</item>
        /// <item> HEAVY - Heavy amount of noise suppression. This may result in some loss of voice quality. </item>
        ///</list>
        /// </summary>
        public byte TIMP014MicrophoneAEC_AEC_NLP
        {
            get { return _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_NLP; }
            set 
            { 
                if (value != _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_NLP)
                {
                    byte _TIMP014MicrophoneAEC_AEC_NLP = value;
                    // Values above 3 become 3, so 9 is stored as 3. The allowed range is 0 to 3.
                    if (_TIMP014MicrophoneAEC_AEC_NLP > 3)
                        _TIMP014MicrophoneAEC_AEC_NLP = 3;
                    if (_TIMP014MicrophoneAEC_AEC_NLP < 0)
                        _TIMP014MicrophoneAEC_AEC_NLP = 0;
                    if (IsValidTIMP014MicrophoneAEC_AEC_NLP(_TIMP014MicrophoneAEC_AEC_NLP))
                    {
                        _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_NLP = _TIMP014MicrophoneAEC_AEC_NLP;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014MicrophoneAEC_AEC_NLP");
            }
        }

        /// <summary>
        /// Subblock: AEC_PTT 
        /// Mandatory
        /// Configures the AEC's push-to-talk (PTT) operation.
        /// <list type="bullet">
        /// <item>  OFF - No Push to Talk. Full AEC operation. </item>
        /// <item>  PTT - Enables push to talk mode of operation when in Noise Mic or NR Mic mode. When these pulses are detected, operation switches to Talk Only mode, disabling the microphone until the pulses stop for a period of time.</item>
        /// <item> TDDECT - Set adaptation to slow when energy is near the stereo speakers</item>
        ///</list>
        /// </summary>
        public byte TIMP014MicrophoneAEC_AEC_PTT
        {
            get { return _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_PTT; }
            set 
            { 
                if (value != _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_PTT)
                {
                    byte _TIMP014MicrophoneAEC_AEC_PTT = value;
                    // Values above 2 become 2, so the allowed range is 0 to 2.
                    if (_TIMP014MicrophoneAEC_AEC_PTT > 2)
                        _TIMP014MicrophoneAEC_AEC_PTT = 2;
                    if (_TIMP014MicrophoneAEC_AEC_PTT < 0)
                        _TIMP014MicrophoneAEC_AEC_PTT = 0;
                    if (IsValidTIMP014MicrophoneAEC_AEC_PTT(_TIMP014MicrophoneAEC_AEC_PTT))
                    {
                        _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_PTT = _TIMP014MicrophoneAEC_AEC_PTT;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014MicrophoneAEC_AEC_PTT");
            }
        }

        /// <summary>
        /// Subblock: AEC_PTT_THR 
        /// Mandatory
        /// Configures the minimum active level of microphone audio that should trigger a push to talk (PTT) state.  The device will revert back into Full Duplex mode if the audio remains below this level for a period of time.
        /// </summary>
        public decimal TIMP014MicrophoneAEC_AEC_PTT_THR
        {
            get { return _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_PTT_THR; }
            set 
            { 
                // Input is clamped to the range -120 to 0 before validation.
                if (value != _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_PTT_THR)
                {
                    decimal _TIMP014MicrophoneAEC_AEC_PTT_THR = value;
                    // A positive threshold is clamped down to 0, and a value below -120 is raised
                    // to -120.
                    if (_TIMP014MicrophoneAEC_AEC_PTT_THR > 0)
                        _TIMP014MicrophoneAEC_AEC_PTT_THR = 0;
                    if (_TIMP014MicrophoneAEC_AEC_PTT_THR < -120)
                        _TIMP014MicrophoneAEC_AEC_PTT_THR = -120;
                    // Clamping does not snap the value to the 0.5 step. Input such as -50.3 stays
                    // out of step and fails the check, and the old value is kept.
                    if (IsValidTIMP014MicrophoneAEC_AEC_PTT_THR(_TIMP014MicrophoneAEC_AEC_PTT_THR))
                    {
                        _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_PTT_THR = _TIMP014MicrophoneAEC_AEC_PTT_THR;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014MicrophoneAEC_AEC_PTT_THR");
            }
        }

        /// <summary>
        /// Subblock: AEC_REFGAIN 
        /// Mandatory
        /// Set the gain factor of the received audio signal used to determine the echo cancellation that needs to be applied to the microphone signal.
        /// </summary>
        public decimal TIMP014MicrophoneAEC_AEC_REFGAIN
        {
            get { return _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_REFGAIN; }
            set 
            { 
                if (value != _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_REFGAIN)
                {
                    decimal _TIMP014MicrophoneAEC_AEC_REFGAIN = value;
                    // Input is clamped to the range -12 to +12. For example, 20 is stored as 12
                    // and -15 is stored as -12.
                    if (_TIMP014MicrophoneAEC_AEC_REFGAIN > 12)
                        _TIMP014MicrophoneAEC_AEC_REFGAIN = 12;
                    if (_TIMP014MicrophoneAEC_AEC_REFGAIN < -12)
                        _TIMP014MicrophoneAEC_AEC_REFGAIN = -12;
                    if (IsValidTIMP014MicrophoneAEC_AEC_REFGAIN(_TIMP014MicrophoneAEC_AEC_REFGAIN))
                    {
                        _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_REFGAIN = _TIMP014MicrophoneAEC_AEC_REFGAIN;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014MicrophoneAEC_AEC_REFGAIN");
            }
        }

        /// <summary>
        /// Subblock: ID 
        /// identifier
        ///
        /// ID contains the unique identifier of the instance
        /// </summary>
        public uint ID
        {
            get { return _TIMP014MicrophoneAEC.ID; }
            set 
            { 
                if (value != _TIMP014MicrophoneAEC.ID)
                {
                    uint _ID = value;
                    // ID is capped at 4294967040. That is 255 below uint.MaxValue, so the top 255
                    // values can never be stored.
                    if (_ID > 4294967040)
                        _ID = 4294967040;
                    if (_ID < 0)
                        _ID = 0;
                    if (IsValidID(_ID))
                    {
                        _TIMP014MicrophoneAEC.ID = _ID;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Subblock: RMR_Label 
        /// label
        ///
        /// RMR_Label contains the customer RMR display name of the instance. This is recommended to be unique per instance.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP014MicrophoneAEC.RmrLabel; }
            set 
            { 
                // There is no clamp for strings. A null value, or a string longer than 255
                // characters, is rejected and the old value is kept.
                if (value != _TIMP014MicrophoneAEC.RmrLabel)
                {
                    string _RmrLabel = value;
                    if (IsValidRmrLabel(_RmrLabel))
                    {
                        _TIMP014MicrophoneAEC.RmrLabel = _RmrLabel;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Subblock: RMR_Type 
        /// type
        ///
        /// RMR_Type contains the customer RMR display Type/group  of the instance.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP014MicrophoneAEC.RmrType; }
            set 
            { 
                if (value != _TIMP014MicrophoneAEC.RmrType)
                {
                    string _RmrType = value;
                    if (IsValidRmrType(_RmrType))
                    {
                        _TIMP014MicrophoneAEC.RmrType = _RmrType;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Each field has a parameter number, a maximum encoded size and a property ID. The
        /// parameter numbers 1 to 5 match the ones written in GetEPAConfigString and
        /// GetEPAMacroString, so they must change together with those methods.
        /// </summary>
        public static uint TIMP014MicrophoneAEC_AEC_ENABLE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// The MaxParameterSize values set the field widths in the command payload.
        /// GetEPACommandPayload, SetEPACommandPayload and GetEPAPayloadLength all depend on them.
        /// </summary>
        public static uint TIMP014MicrophoneAEC_AEC_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint TIMP014MicrophoneAEC_AEC_ENABLE_PropertyID
        {
            get { return 76; }
        }

        public static uint TIMP014MicrophoneAEC_AEC_NLP_ParameterNumber
        {
            get { return 2; }
        }

        public static uint TIMP014MicrophoneAEC_AEC_NLP_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint TIMP014MicrophoneAEC_AEC_NLP_PropertyID
        {
            get { return 77; }
        }

        public static uint TIMP014MicrophoneAEC_AEC_PTT_ParameterNumber
        {
            get { return 3; }
        }

        public static uint TIMP014MicrophoneAEC_AEC_PTT_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint TIMP014MicrophoneAEC_AEC_PTT_PropertyID
        {
            get { return 78; }
        }

        public static uint TIMP014MicrophoneAEC_AEC_PTT_THR_ParameterNumber
        {
            get { return 4; }
        }

        public static uint TIMP014MicrophoneAEC_AEC_PTT_THR_MaxParameterSize
        {
            get { return 8; }
        }

        public static uint TIMP014MicrophoneAEC_AEC_PTT_THR_PropertyID
        {
            get { return 79; }
        }

        public static uint TIMP014MicrophoneAEC_AEC_REFGAIN_ParameterNumber
        {
            get { return 5; }
        }

        public static uint TIMP014MicrophoneAEC_AEC_REFGAIN_MaxParameterSize
        {
            get { return 8; }
        }

        public static uint TIMP014MicrophoneAEC_AEC_REFGAIN_PropertyID
        {
            get { return 80; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they never take space in
        /// the command payload.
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
        /// SetDefaultValues
        /// Sets the mandatory subblocks of this instance to default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014MicrophoneAEC_AEC_ENABLE = 0x00;
            TIMP014MicrophoneAEC_AEC_NLP = 0x00;
            TIMP014MicrophoneAEC_AEC_PTT = 0x00;
            // -500 / 10 gives -50, which is a multiple of 0.5 and lies within -120 to 0, so it
            // passes validation.
            TIMP014MicrophoneAEC_AEC_PTT_THR = (decimal)-500 / 10;
            TIMP014MicrophoneAEC_AEC_REFGAIN = (decimal)0 / 10;
            ID = 0;
            RmrLabel = "";
            RmrType = "";}

        /// <summary>
        /// SetValues
        /// Sets values from another CTIMP014MicrophoneAEC instance
        /// </summary>
        /// <param name="timp014microphoneaec">CTIMP014MicrophoneAEC instance</param>
        public void SetValues(CTIMP014MicrophoneAEC timp014microphoneaec)
        {
            // The source is not checked for null, so passing null throws a NullReferenceException
            // on the first line. Each value goes through the setter, so listeners get one
            // notification per field.
            TIMP014MicrophoneAEC_AEC_ENABLE = timp014microphoneaec.TIMP014MicrophoneAEC_AEC_ENABLE;
            TIMP014MicrophoneAEC_AEC_NLP = timp014microphoneaec.TIMP014MicrophoneAEC_AEC_NLP;
            TIMP014MicrophoneAEC_AEC_PTT = timp014microphoneaec.TIMP014MicrophoneAEC_AEC_PTT;
            TIMP014MicrophoneAEC_AEC_PTT_THR = timp014microphoneaec.TIMP014MicrophoneAEC_AEC_PTT_THR;
            TIMP014MicrophoneAEC_AEC_REFGAIN = timp014microphoneaec.TIMP014MicrophoneAEC_AEC_REFGAIN;
            ID = timp014microphoneaec.ID;
            RmrLabel = timp014microphoneaec.RmrLabel;
            RmrType = timp014microphoneaec.RmrType;}

        /// <summary>
        /// Equals
        /// Determines whether the specified object CTIMP014MicrophoneAEC is equal to the current object CTIMP014MicrophoneAEC
        /// </summary>
        /// <param name="other">The object to compare with the current object</param>
        /// <returns>true if the specified object CTIMP014MicrophoneAEC is equal to the current object CTIMP014MicrophoneAEC, otherwise false</returns>
        public override bool Equals(Object other)
        {
            // Equality compares all eight stored fields. The strings are compared by value, so
            // instances with equal labels and types are equal.
            return other is CTIMP014MicrophoneAEC &&
                _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_ENABLE == ((CTIMP014MicrophoneAEC)other)._TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_ENABLE &&
                _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_NLP == ((CTIMP014MicrophoneAEC)other)._TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_NLP &&
                _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_PTT == ((CTIMP014MicrophoneAEC)other)._TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_PTT &&
                _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_PTT_THR == ((CTIMP014MicrophoneAEC)other)._TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_PTT_THR &&
                _TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_REFGAIN == ((CTIMP014MicrophoneAEC)other)._TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_REFGAIN &&
                _TIMP014MicrophoneAEC.ID == ((CTIMP014MicrophoneAEC)other)._TIMP014MicrophoneAEC.ID &&
                _TIMP014MicrophoneAEC.RmrLabel == ((CTIMP014MicrophoneAEC)other)._TIMP014MicrophoneAEC.RmrLabel &&
                _TIMP014MicrophoneAEC.RmrType == ((CTIMP014MicrophoneAEC)other)._TIMP014MicrophoneAEC.RmrType 
                ;
        }

        /// <summary>
        /// GetHashCode
        /// Gets hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// IsValid
        /// Determines if any of the current instance variables holds a valid value
        /// </summary>
        /// <returns>Returns true if any of the instance variables holds a valid value</returns>
        public virtual bool IsValid()
        {
            // This returns true if any single field is valid, not only when all are valid. Default
            // values are valid, so a new instance always returns true here.
            return
                IsValidTIMP014MicrophoneAEC_AEC_ENABLE(_TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_ENABLE) ||
                IsValidTIMP014MicrophoneAEC_AEC_NLP(_TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_NLP) ||
                IsValidTIMP014MicrophoneAEC_AEC_PTT(_TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_PTT) ||
                IsValidTIMP014MicrophoneAEC_AEC_PTT_THR(_TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_PTT_THR) ||
                IsValidTIMP014MicrophoneAEC_AEC_REFGAIN(_TIMP014MicrophoneAEC.TIMP014MicrophoneAEC_AEC_REFGAIN) ||
                IsValidID(_TIMP014MicrophoneAEC.ID) ||
                IsValidRmrLabel(_TIMP014MicrophoneAEC.RmrLabel) ||
                IsValidRmrType(_TIMP014MicrophoneAEC.RmrType) 
                ;
        }

        /// <summary>
        /// GetEPAConfigString
        /// Composes EPA Configuration String of the object CTIMP014MicrophoneAEC
        /// </summary>
        /// <param name="configString">EPA Configuration String</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the group number 2 followed by the ID. With ID 7 it is "2,7,".
            string configBeginning = string.Format("{0},{1},", (ushort)2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// GetEPAConfigString
        /// Composes EPA Configuration String of the object CTIMP014MicrophoneAEC
        /// </summary>
        /// <param name="configString">EPA Configuration String</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line has the form prefix, subblock 2, parameter number, then the value, ending
            // in CRLF. With ID 7 and default values, the first line is "2,7,2,1,0". The output is
            // appended to configString, not assigned, so callers can build up several blocks.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, TIMP014MicrophoneAEC_AEC_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)2, TIMP014MicrophoneAEC_AEC_NLP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)3, TIMP014MicrophoneAEC_AEC_PTT);
            // A decimal is written with the current culture's number format, so the decimal
            // separator can vary between machines.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)4, TIMP014MicrophoneAEC_AEC_PTT_THR);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)5, TIMP014MicrophoneAEC_AEC_REFGAIN);
        }

        /// <summary>
        /// GetEPAGroupConfigString
        /// Composes EPA group string of the object CTIMP014MicrophoneAEC
        /// </summary>
        /// <param name="groupString">EPA Configuration String</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString rather than appending to it. With ID 7 the result is
            // "2,7".
            configString = string.Format("{0},{1}", (ushort)2, ID);
        }

        /// <summary>
        /// GetEPAMacroString
        /// Composes the EPA macro string of a parameter in the object CTIMP014MicrophoneAEC
        /// </summary>
        /// <param name="prefix">Prefix for macro name, typically "&&" for )macro invocation</param>
        /// <param name="subBlockNumber">Subblock number</param>
        /// <param name="parameterNumber">Parameter number</param>
        /// <param name="macrostring">EPA macro string</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The result stays empty unless the subblock is 2 and the parameter is 1 to 5. Any
            // other combination returns an empty string.
            macrostring = string.Empty;
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 2:
                switch (parameterNumber)
                {
                    default:
                        break;
                    case 1:
                        // The output is the prefix, then a comma, then the current value. It does
                        // not include the subblock or parameter number. For example, prefix "&&"
                        // with ENABLE set to 1 gives "&&,1".
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneAEC_AEC_ENABLE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneAEC_AEC_NLP);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneAEC_AEC_PTT);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneAEC_AEC_PTT_THR);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneAEC_AEC_REFGAIN);
                        break;
                }
                break;
            }
        }

        /// <summary>
        /// GetEPAPayloadLength
        /// Gets maximum possible C1 packet payload length in ascii-hex format
        /// </summary>
        /// <param name="payloadLength">Payload length string</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is 3+6+6+8+8+0 = 31. It is returned as the decimal digits "31".
            uint length = TIMP014MicrophoneAEC_AEC_ENABLE_MaxParameterSize +
                TIMP014MicrophoneAEC_AEC_NLP_MaxParameterSize +
                TIMP014MicrophoneAEC_AEC_PTT_MaxParameterSize +
                TIMP014MicrophoneAEC_AEC_PTT_THR_MaxParameterSize +
                TIMP014MicrophoneAEC_AEC_REFGAIN_MaxParameterSize +
                ID_MaxParameterSize 
                ;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// GetEPACommandPayload
        /// Composes the EPA command payload of the current instance
        /// </summary>
        /// <param name="payload">EPA payload</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in parameter order, each in its MaxParameterSize slot.
            // SetEPACommandPayload reads them back in the same order and with the same sizes, so
            // the two methods must stay in step.
            payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneAEC_AEC_ENABLE, TIMP014MicrophoneAEC_AEC_ENABLE_MaxParameterSize, TIMP014MicrophoneAEC_AEC_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneAEC_AEC_NLP, TIMP014MicrophoneAEC_AEC_NLP_MaxParameterSize, TIMP014MicrophoneAEC_AEC_NLP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneAEC_AEC_PTT, TIMP014MicrophoneAEC_AEC_PTT_MaxParameterSize, TIMP014MicrophoneAEC_AEC_PTT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneAEC_AEC_PTT_THR, TIMP014MicrophoneAEC_AEC_PTT_THR_MaxParameterSize, TIMP014MicrophoneAEC_AEC_PTT_THR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneAEC_AEC_REFGAIN, TIMP014MicrophoneAEC_AEC_REFGAIN_MaxParameterSize, TIMP014MicrophoneAEC_AEC_REFGAIN.ToString().Length);
        }

        /// <summary>
        /// SetEPACommandPayload
        /// Sets current instance variables from EPA payload
        /// </summary>
        /// <param name="payload">Payload</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // elementIndex moves forward by each field's size. Changing the order or size of any
            // field shifts every field after it.
            int elementIndex = 0;

            // Convert.ToByte rounds a decimal to a whole number and throws OverflowException
            // outside 0 to 255. Values inside that range but above the field's limit are clamped
            // by the setter.
            TIMP014MicrophoneAEC_AEC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref elementIndex, TIMP014MicrophoneAEC_AEC_ENABLE_MaxParameterSize));
            TIMP014MicrophoneAEC_AEC_NLP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref elementIndex, TIMP014MicrophoneAEC_AEC_NLP_MaxParameterSize));
            TIMP014MicrophoneAEC_AEC_PTT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref elementIndex, TIMP014MicrophoneAEC_AEC_PTT_MaxParameterSize));
            // Decoded values pass through the setters. A value that is out of step, such as -50.3,
            // leaves the previous threshold in place without any error.
            TIMP014MicrophoneAEC_AEC_PTT_THR = C1Packet.ConvertStringToNumber(payload, ref elementIndex, TIMP014MicrophoneAEC_AEC_PTT_THR_MaxParameterSize);
            TIMP014MicrophoneAEC_AEC_REFGAIN = C1Packet.ConvertStringToNumber(payload, ref elementIndex, TIMP014MicrophoneAEC_AEC_REFGAIN_MaxParameterSize);
        }

        /// <summary>
        /// SetSendNotification
        /// Sets whether to enable or disable notifications when changing object parameters
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Disabling notifications allows bulk updates without events. Both the setters and
            // OnPropertyChanged check this flag.
            _SendNotification = send;
        }

        /// <summary>
        /// IsValidTIMP014MicrophoneAEC_AEC_ENABLE
        /// Checks whether the value is valid for subblock AEC_ENABLE
        /// Turn the Acoustic Echo cancellation (AEC) module on or off and sets its mode of operation.  If set to NORMAL in all profiles this feature will remain on all the time.  If set to CONDITIONAL will allow you to have different setting between the Control and Image Capture Profiles.  This is typically used when you desire the AEC to be enabled when making a call and disabled when doing an image capture.
        /// </summary>
        /// <param name="timp014microphoneaec_aec_enable">AEC_ENABLE value as uint</param>
        /// <returns></returns>
        protected bool IsValidTIMP014MicrophoneAEC_AEC_ENABLE(byte timp014microphoneaec_aec_enable)
        {
            bool isValid = true;
            // The valid range is 0 to 2. Every whole number is a multiple of 1, so the step test
            // below rejects nothing.
            if ((timp014microphoneaec_aec_enable < 0) || (timp014microphoneaec_aec_enable > 2))
            {
                isValid = false;
            }
            else if (timp014microphoneaec_aec_enable % 1 != 0 && timp014microphoneaec_aec_enable != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// IsValidTIMP014MicrophoneAEC_AEC_NLP
        /// Checks whether the value is valid for subblock AEC_NLP
        /// Configures the NLP control voice quality.
        /// </summary>
        /// <param name="timp014microphoneaec_aec_nlp">AEC_NLP value as uint</param>
        /// <returns></returns>
        protected bool IsValidTIMP014MicrophoneAEC_AEC_NLP(byte timp014microphoneaec_aec_nlp)
        {
            bool isValid = true;
            // The valid range is 0 to 3.
            if ((timp014microphoneaec_aec_nlp < 0) || (timp014microphoneaec_aec_nlp > 3))
            {
                isValid = false;
            }
            else if (timp014microphoneaec_aec_nlp % 1 != 0 && timp014microphoneaec_aec_nlp != 3)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// IsValidTIMP014MicrophoneAEC_AEC_PTT
        /// Checks whether the value is valid for subblock AEC_PTT
        /// Configures the AEC’s push-to-talk (PTT) operation.
        /// </summary>
        /// <param name="timp014microphoneaec_aec_ptt">AEC_PTT value as uint</param>
        /// <returns></returns>
        protected bool IsValidTIMP014MicrophoneAEC_AEC_PTT(byte timp014microphoneaec_aec_ptt)
        {
            bool isValid = true;
            // The valid range is 0 to 2.
            if ((timp014microphoneaec_aec_ptt < 0) || (timp014microphoneaec_aec_ptt > 2))
            {
                isValid = false;
            }
            else if (timp014microphoneaec_aec_ptt % 1 != 0 && timp014microphoneaec_aec_ptt != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// IsValidTIMP014MicrophoneAEC_AEC_PTT_THR
        /// Checks whether the value is valid for subblock AEC_PTT_THR
        /// Configures the minimum active level of microphone audio that should trigger a push to talk (PTT) state.  The device will revert back into Full Duplex mode if the audio remains below this level for a period of time.
        /// </summary>
        /// <param name="timp014microphoneaec_aec_ptt_thr">AEC_PTT_THR value as decimal</param>
        /// <returns></returns>
        protected bool IsValidTIMP014MicrophoneAEC_AEC_PTT_THR(decimal timp014microphoneaec_aec_ptt_thr)
        {
            bool isValid = true;
            // The value is scaled to thousandths and rounded to a whole number. For example, -50.5
            // becomes -50500. Values differing by less than 0.0005 compare as equal.
            if (Convert.ToInt64(timp014microphoneaec_aec_ptt_thr * 1000) < Convert.ToInt64((decimal)-120000.000) || Convert.ToInt64(timp014microphoneaec_aec_ptt_thr * 1000) > Convert.ToInt64((decimal)0.000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp014microphoneaec_aec_ptt_thr * 1000) % Convert.ToInt64((decimal)500.000) != 0 && timp014microphoneaec_aec_ptt_thr != (decimal)0.000)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// IsValidTIMP014MicrophoneAEC_AEC_REFGAIN
        /// Checks whether the value is valid for subblock AEC_REFGAIN
        /// Set the gain factor of the received audio signal used to determine the echo cancellation that needs to be applied to the microphone signal.
        /// </summary>
        /// <param name="timp014microphoneaec_aec_refgain">AEC_REFGAIN value as decimal</param>
        /// <returns></returns>
        protected bool IsValidTIMP014MicrophoneAEC_AEC_REFGAIN(decimal timp014microphoneaec_aec_refgain)
        {
            bool isValid = true;
            // The valid range is -12 to +12, inclusive.
            if ((timp014microphoneaec_aec_refgain < (decimal)-12.000) || (timp014microphoneaec_aec_refgain > (decimal)12.000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp014microphoneaec_aec_refgain - (decimal)-12) % 1 != 0 && timp014microphoneaec_aec_refgain != (decimal)12.000)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// IsValidID
        /// Checks whether the value is valid subblock ID
        /// ID contains the unique identifier of the instance
        /// </summary>
        /// <param name="id">ID value as uint</param>
        /// <returns></returns>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // The valid range is 0 to 4294967040, the same limit as the clamp in the ID setter.
            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// IsValidRmrLabel
        /// Checks whether the value is valid for subblock RMR_Label
        /// RMR_Label contains the customer RMR display name of the instance. This is recommended to be unique per instance.
        /// </summary>
        /// <param name="rmrlabel">RMR_Label value as string</param>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // A null string, or a string longer than 255 characters, is invalid. An empty string
            // is valid.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// IsValidRmrType
        /// Checks whether the value is valid for subblock RMR_Type
        /// RMR_Type contains the customer RMR display Type/group  of the instance.
        /// </summary>
        /// <param name="rmrtype">RMR_Type value as string</param>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // A null string, or a string longer than 255 characters, is invalid. An empty string
            // is valid.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }


        // INotifyPropertyChanged Members

        /// <summary>
        /// PropertyChanged
        /// EventHandler for property change events, fired when a property has changed
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OnPropertyChanged
        /// Activates the PropertyChanged events
        /// </summary>
        /// <param name="name">Name of the property</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked again here, so calls made directly from derived classes are also
            // silenced while notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
