/*
 * Keeps seven filter parameters, an ID and two label strings in one private struct, and exposes
 * them through properties that clamp, validate and then raise PropertyChanged. Static
 * ParameterNumber, MaxParameterSize and PropertyID properties supply per-field constants. The
 * sizes fix the fixed-width layout that GetEPACommandPayload writes and SetEPACommandPayload reads
 * back. The numbers 1 to 7 appear in the comma-separated lines of GetEPAConfigString and select a
 * field in GetEPAMacroString. SetDefaultValues, SetValues and SetEPACommandPayload all assign
 * through the setters, so they share the same clamping and validation, and SetSendNotification can
 * mute the events they raise.
 */
using System;
using System.Xml.Linq;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014MicrophoneFILTER_3 : INotifyPropertyChanged
    {
        #region Structures
        /// <summary>
        /// Sequential layout with Pack = 1 fixes the field order and leaves no padding between
        /// fields. The struct is held by value in _TIMP014MicrophoneFILTER_3, and each public
        /// property of the class wraps one of its fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014MicrophoneFILTER_3
        {           
           
            /// Parameter TIMP014MicrophoneFILTER_3_FILTER_3_TYPE - .
            public byte TIMP014MicrophoneFILTER_3_FILTER_3_TYPE;
            
            /// Parameter TIMP014MicrophoneFILTER_3_FILTER_3_FCY - .
            public string TIMP014MicrophoneFILTER_3_FILTER_3_FCY;
            
            /// Parameter TIMP014MicrophoneFILTER_3_FILTER_3_GAIN - .
            public string TIMP014MicrophoneFILTER_3_FILTER_3_GAIN;
            
            /// Parameter TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE - .
            public string TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE;
            
            /// Parameter TIMP014MicrophoneFILTER_3_FILTER_3_SFT - .
            public string TIMP014MicrophoneFILTER_3_FILTER_3_SFT;
            
            /// Parameter TIMP014MicrophoneFILTER_3_FILTER_3_BW - .
            public string TIMP014MicrophoneFILTER_3_FILTER_3_BW;
            
            /// Parameter TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE - CAUTION:for this parameter definition range should be from 0 to 2 to add NO_COMMAND while turning:for some layouts filter enable must be NO_COMMAND.
            public byte TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE;
            
            /// Item ID
            public uint ID;
            
            /// RMR label
            public string RmrLabel;
            
            /// RMR type
            public string RmrType;
        }
        
        #endregion
        
        #region Declarations
        /// <summary>
        /// Single backing store for every property. Setters write into it only after clamping and
        /// validation. Equals reads it directly, and the payload and config builders read it
        /// through the getters.
        /// </summary>
        private STIMP014MicrophoneFILTER_3 _TIMP014MicrophoneFILTER_3;
        
        protected List<XElement> _UnknownNodes = new List<XElement>();
        
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// Starts true. When false, setters still store values but raise no PropertyChanged. The
        /// flag is tested in each setter and again in OnPropertyChanged, so both places must agree
        /// for an event to fire.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
        
        #region Constructors
        /// <summary>
        /// String fields of a fresh struct are null. They are set to Empty here, so the inequality
        /// tests in the setters called by SetDefaultValues compare against a real string.
        /// </summary>
        public CTIMP014MicrophoneFILTER_3()
        {
            _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_FCY = System.String.Empty;
            _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_GAIN = System.String.Empty;
            _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE = System.String.Empty;
            _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_SFT = System.String.Empty;
            _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_BW = System.String.Empty;
            _TIMP014MicrophoneFILTER_3.RmrLabel = System.String.Empty;
            _TIMP014MicrophoneFILTER_3.RmrType = System.String.Empty;
            // Runs every setter with its default value. No handler can be attached while the
            // constructor runs, so no PropertyChanged event reaches anyone.
            SetDefaultValues();
        }
        
        /// <summary>
        /// Builds defaults through this() first, then overwrites each field through the setters.
        /// The copy therefore passes the same clamping and validation as any other assignment. A
        /// null argument fails with NullReferenceException when SetValues reads its first property.
        /// </summary>
        public CTIMP014MicrophoneFILTER_3(CTIMP014MicrophoneFILTER_3 timp014microphonefilter_3) : 
                this()
        {
            SetValues(timp014microphonefilter_3);
        }
        
        ~CTIMP014MicrophoneFILTER_3()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// A byte limited to 0 through 11. It is written first in the command payload at a width of
        /// 3, and as parameter 1 in the config and macro strings.
        /// </summary>
        public byte TIMP014MicrophoneFILTER_3_FILTER_3_TYPE
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_TYPE;
            }
            set
            {
                // When the new value equals the stored one the store is skipped. The notification
                // below still fires whenever _SendNotification is true, so listeners get an event
                // on every assignment, changed or not.
                if ((value != _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_TYPE))
                {
                    unchecked
                    {
                        byte valueCasted = value;
                        // Values above 11 are clamped rather than rejected: assigning 15 stores
                        // 11.
                        if ((valueCasted > 11))
                        {
                            valueCasted = 11;
                        }
                        if ((valueCasted < 0))
                        {
                            valueCasted = 0;
                        }
                        // A clamped value always lies in 0..11, which this validator accepts, so
                        // every assignment that reaches here is stored.
                        if (IsValidTIMP014MicrophoneFILTER_3_FILTER_3_TYPE(valueCasted))
                        {
                            _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_TYPE = valueCasted;
                        }
                    }
                }
                // Raised outside the inequality test, so unchanged and rejected assignments notify
                // too.
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP014MicrophoneFILTER_3_FILTER_3_TYPE");
                }
            }
        }
        
        /// <summary>
        /// Free-form text of up to 10 characters, written as parameter 2 and padded to 10 in the
        /// command payload.
        /// </summary>
        public string TIMP014MicrophoneFILTER_3_FILTER_3_FCY
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_FCY;
            }
            set
            {
                if ((value != _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_FCY))
                {
                    unchecked
                    {
                        string valueCasted = value;
                        // A null value, or one longer than 10 characters, fails this check and is
                        // dropped silently. The previous value stays, no exception is thrown, and
                        // PropertyChanged still fires below.
                        if (IsValidTIMP014MicrophoneFILTER_3_FILTER_3_FCY(valueCasted))
                        {
                            _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_FCY = valueCasted;
                        }
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP014MicrophoneFILTER_3_FILTER_3_FCY");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as FCY with a limit of 7 characters. A null or longer value is ignored,
        /// while the event still fires.
        /// </summary>
        public string TIMP014MicrophoneFILTER_3_FILTER_3_GAIN
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_GAIN;
            }
            set
            {
                if ((value != _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_GAIN))
                {
                    unchecked
                    {
                        string valueCasted = value;
                        if (IsValidTIMP014MicrophoneFILTER_3_FILTER_3_GAIN(valueCasted))
                        {
                            _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_GAIN = valueCasted;
                        }
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP014MicrophoneFILTER_3_FILTER_3_GAIN");
                }
            }
        }
        
        /// <summary>
        /// Same pattern with a limit of 7 characters. It is parameter 4 in the text formats.
        /// </summary>
        public string TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE;
            }
            set
            {
                if ((value != _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE))
                {
                    unchecked
                    {
                        string valueCasted = value;
                        if (IsValidTIMP014MicrophoneFILTER_3_FILTER_3_SLOPE(valueCasted))
                        {
                            _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE = valueCasted;
                        }
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE");
                }
            }
        }
        
        /// <summary>
        /// Same pattern with a limit of 3 characters, the shortest string field. It is parameter 5.
        /// </summary>
        public string TIMP014MicrophoneFILTER_3_FILTER_3_SFT
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_SFT;
            }
            set
            {
                if ((value != _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_SFT))
                {
                    unchecked
                    {
                        string valueCasted = value;
                        if (IsValidTIMP014MicrophoneFILTER_3_FILTER_3_SFT(valueCasted))
                        {
                            _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_SFT = valueCasted;
                        }
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP014MicrophoneFILTER_3_FILTER_3_SFT");
                }
            }
        }
        
        /// <summary>
        /// Same pattern with a limit of 7 characters. It is parameter 6 and the last string field
        /// in the payload.
        /// </summary>
        public string TIMP014MicrophoneFILTER_3_FILTER_3_BW
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_BW;
            }
            set
            {
                if ((value != _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_BW))
                {
                    unchecked
                    {
                        string valueCasted = value;
                        if (IsValidTIMP014MicrophoneFILTER_3_FILTER_3_BW(valueCasted))
                        {
                            _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_BW = valueCasted;
                        }
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP014MicrophoneFILTER_3_FILTER_3_BW");
                }
            }
        }
        
        /// <summary>
        /// A byte limited to 0 through 2. It is the last field in the command payload, written at a
        /// width of 6, and parameter 7 in the text formats.
        /// </summary>
        public byte TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE;
            }
            set
            {
                if ((value != _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE))
                {
                    unchecked
                    {
                        byte valueCasted = value;
                        // Values above 2 are clamped: assigning 200 stores 2.
                        if ((valueCasted > 2))
                        {
                            valueCasted = 2;
                        }
                        if ((valueCasted < 0))
                        {
                            valueCasted = 0;
                        }
                        if (IsValidTIMP014MicrophoneFILTER_3_FILTER_3_ENABLE(valueCasted))
                        {
                            _TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE = valueCasted;
                        }
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE");
                }
            }
        }
        
        /// <summary>
        /// The ID leads every line built by GetEPAConfigString and forms the group string. It is
        /// not part of the command payload.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.ID;
            }
            set
            {
                if ((value != _TIMP014MicrophoneFILTER_3.ID))
                {
                    unchecked
                    {
                        uint valueCasted = value;
                        // 4294967040 is UInt32.MaxValue minus 255, the same ceiling IsValidID
                        // uses. Assigning 4294967295 therefore stores 4294967040.
                        if ((valueCasted > 4294967040))
                        {
                            valueCasted = 4294967040;
                        }
                        if ((valueCasted < 0))
                        {
                            valueCasted = 0;
                        }
                        if (IsValidID(valueCasted))
                        {
                            _TIMP014MicrophoneFILTER_3.ID = valueCasted;
                        }
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Holds up to 255 characters. It appears in no payload, config or macro string, only in
        /// Equals and the validators.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.RmrLabel;
            }
            set
            {
                if ((value != _TIMP014MicrophoneFILTER_3.RmrLabel))
                {
                    unchecked
                    {
                        string valueCasted = value;
                        if (IsValidRmrLabel(valueCasted))
                        {
                            _TIMP014MicrophoneFILTER_3.RmrLabel = valueCasted;
                        }
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// Same rules as RmrLabel: null or more than 255 characters is ignored, while the event
        /// still fires.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP014MicrophoneFILTER_3.RmrType;
            }
            set
            {
                if ((value != _TIMP014MicrophoneFILTER_3.RmrType))
                {
                    unchecked
                    {
                        string valueCasted = value;
                        if (IsValidRmrType(valueCasted))
                        {
                            _TIMP014MicrophoneFILTER_3.RmrType = valueCasted;
                        }
                    }
                }
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// The ParameterNumber values 1 to 7 of the seven filter fields match the third number on
        /// each GetEPAConfigString line and the case labels in GetEPAMacroString. ID, RmrLabel and
        /// RmrType report 0.
        /// </summary>
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// MaxParameterSize is the fixed character width a field takes in the command payload. For
        /// the string fields it equals the limit their validators enforce: FCY 10, GAIN 7, SLOPE 7,
        /// SFT 3, BW 7.
        /// </summary>
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_TYPE_PropertyID
        {
            get
            {
                return 114;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_FCY_PropertyID
        {
            get
            {
                return 115;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_GAIN_PropertyID
        {
            get
            {
                return 116;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE_PropertyID
        {
            get
            {
                return 117;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_SFT_PropertyID
        {
            get
            {
                return 118;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_BW_PropertyID
        {
            get
            {
                return 119;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        
        public static uint TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return 120;
            }
        }
        
        /// <summary>
        /// ID reports a width of 0. It adds nothing to GetEPAPayloadLength and is not written by
        /// GetEPACommandPayload.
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
        #endregion

        #region Methods
        /// <summary>
        /// Virtual, so a subclass can change the defaults. Each value passes through its setter.
        /// Called after handlers are attached, it raises ten PropertyChanged events even when every
        /// value is already at its default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP014MicrophoneFILTER_3_FILTER_3_TYPE = 0;
            this.TIMP014MicrophoneFILTER_3_FILTER_3_FCY = "";
            this.TIMP014MicrophoneFILTER_3_FILTER_3_GAIN = "";
            this.TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE = "";
            this.TIMP014MicrophoneFILTER_3_FILTER_3_SFT = "";
            this.TIMP014MicrophoneFILTER_3_FILTER_3_BW = "";
            this.TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        
        /// <summary>
        /// Copies through the public getters and setters rather than copying the struct. Each field
        /// is clamped and validated again, and up to ten events fire if notifications are on.
        /// </summary>
        public void SetValues(CTIMP014MicrophoneFILTER_3 timp014microphonefilter_3)
        {
            this.TIMP014MicrophoneFILTER_3_FILTER_3_TYPE = timp014microphonefilter_3.TIMP014MicrophoneFILTER_3_FILTER_3_TYPE;
            this.TIMP014MicrophoneFILTER_3_FILTER_3_FCY = timp014microphonefilter_3.TIMP014MicrophoneFILTER_3_FILTER_3_FCY;
            this.TIMP014MicrophoneFILTER_3_FILTER_3_GAIN = timp014microphonefilter_3.TIMP014MicrophoneFILTER_3_FILTER_3_GAIN;
            this.TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE = timp014microphonefilter_3.TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE;
            this.TIMP014MicrophoneFILTER_3_FILTER_3_SFT = timp014microphonefilter_3.TIMP014MicrophoneFILTER_3_FILTER_3_SFT;
            this.TIMP014MicrophoneFILTER_3_FILTER_3_BW = timp014microphonefilter_3.TIMP014MicrophoneFILTER_3_FILTER_3_BW;
            this.TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE = timp014microphonefilter_3.TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE;
            this.ID = timp014microphonefilter_3.ID;
            this.RmrLabel = timp014microphonefilter_3.RmrLabel;
            this.RmrType = timp014microphonefilter_3.RmrType;
        }

        /// <summary>
        /// Compares all ten struct fields by value, with string == comparing characters ordinally.
        /// A null argument or any other type returns false. The _UnknownNodes and
        /// _UnknownAttributes lists are not compared.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CTIMP014MicrophoneFILTER_3) &&
                   (_TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_TYPE == ((CTIMP014MicrophoneFILTER_3)(other))._TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_TYPE) &&
                   (_TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_FCY == ((CTIMP014MicrophoneFILTER_3)(other))._TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_FCY) &&
                   (_TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_GAIN == ((CTIMP014MicrophoneFILTER_3)(other))._TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_GAIN) &&
                   (_TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE == ((CTIMP014MicrophoneFILTER_3)(other))._TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE) &&
                   (_TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_SFT == ((CTIMP014MicrophoneFILTER_3)(other))._TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_SFT) &&                   
                   (_TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_BW == ((CTIMP014MicrophoneFILTER_3)(other))._TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_BW) &&
                   (_TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE == ((CTIMP014MicrophoneFILTER_3)(other))._TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE) &&
                   (_TIMP014MicrophoneFILTER_3.ID == ((CTIMP014MicrophoneFILTER_3)(other))._TIMP014MicrophoneFILTER_3.ID) &&
                   (_TIMP014MicrophoneFILTER_3.RmrLabel == ((CTIMP014MicrophoneFILTER_3)(other))._TIMP014MicrophoneFILTER_3.RmrLabel) && 
                   (_TIMP014MicrophoneFILTER_3.RmrType == ((CTIMP014MicrophoneFILTER_3)(other))._TIMP014MicrophoneFILTER_3.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return (IsValidTIMP014MicrophoneFILTER_3_FILTER_3_TYPE(_TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_TYPE) || 
                    IsValidTIMP014MicrophoneFILTER_3_FILTER_3_FCY(_TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_FCY) || 
                    IsValidTIMP014MicrophoneFILTER_3_FILTER_3_GAIN(_TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_GAIN) || 
                    IsValidTIMP014MicrophoneFILTER_3_FILTER_3_SLOPE(_TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE) || 
                    IsValidTIMP014MicrophoneFILTER_3_FILTER_3_SFT(_TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_SFT) || 
                    IsValidTIMP014MicrophoneFILTER_3_FILTER_3_BW(_TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_BW) || 
                    IsValidTIMP014MicrophoneFILTER_3_FILTER_3_ENABLE(_TIMP014MicrophoneFILTER_3.TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE) || 
                    IsValidID(_TIMP014MicrophoneFILTER_3.ID) || 
                    IsValidRmrLabel(_TIMP014MicrophoneFILTER_3.RmrLabel) || 
                    IsValidRmrType(_TIMP014MicrophoneFILTER_3.RmrType));
        }

        /// <summary>
        /// Builds the prefix from 9 and the ID, then delegates. With ID 12 and TYPE 3, the first
        /// appended line is 9,12,9,1,3 followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)9, this.ID);            
            this.GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends seven CR LF terminated lines, one per filter field, in ParameterNumber order 1
        /// to 7. Each line holds the caller's prefix, 9, the parameter number and the value.
        /// Because it appends to configString, a caller can gather several blocks into one string.
        /// String fields are written as stored, so an empty FCY gives a line ending in a comma.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)1, this.TIMP014MicrophoneFILTER_3_FILTER_3_TYPE));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)2, this.TIMP014MicrophoneFILTER_3_FILTER_3_FCY));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)3, this.TIMP014MicrophoneFILTER_3_FILTER_3_GAIN));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)4, this.TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)5, this.TIMP014MicrophoneFILTER_3_FILTER_3_SFT));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)6, this.TIMP014MicrophoneFILTER_3_FILTER_3_BW));
            configString += (string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)7, this.TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE));
            
        }
        
        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending to it: ID 12
        /// yields 9,12 with no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {            
            configString = string.Format("{0},{1}", (ushort)9, this.ID);
        }
        
        /// <summary>
        /// macrostring is cleared first. A sub-block other than 9, or a parameter number outside 1
        /// to 7, therefore returns an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string parameterString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 9)
            {
            switch (parameterNumber)
                {
                    case 1: // ParameterNumber
                        // The result holds only the prefix and the value. With prefix P, parameter
                        // 2 and FCY 1000, it is P,1000, so the sub-block and parameter numbers do
                        // not appear.
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014MicrophoneFILTER_3_FILTER_3_TYPE);
                        break;
                    case 2: // ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014MicrophoneFILTER_3_FILTER_3_FCY);
                        break;
                    case 3: // ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014MicrophoneFILTER_3_FILTER_3_GAIN);
                        break;
                    case 4: // ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE);
                        break;
                    case 5: // ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014MicrophoneFILTER_3_FILTER_3_SFT);
                        break;
                    case 6: // ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014MicrophoneFILTER_3_FILTER_3_BW);
                        break;
                    case 7: // ParameterNumber
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the widths of the seven filter fields and ID: 3+10+7+7+3+7+6+0 = 43. The result is
        /// returned as the decimal string 43 and does not depend on the current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadSize = TIMP014MicrophoneFILTER_3_FILTER_3_TYPE_MaxParameterSize + 
                TIMP014MicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize + 
                TIMP014MicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize + 
                TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize + 
                TIMP014MicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize + 
                TIMP014MicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize + 
                TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE_MaxParameterSize + 
                ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
        }
        
        /// <summary>
        /// Numeric fields are written through C1Packet using their fixed widths, and the string
        /// fields are padded with NUL to their fixed widths. The field order must match SetEPACommandPayload, so
        /// that the fixed-width parse there lines up.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Passes the value, its width of 3 and the count of its decimal digits to C1Packet.
            // TYPE 11 gives a digit count of 2.
            payload += C1Packet.ConvertNumberToString(this.TIMP014MicrophoneFILTER_3_FILTER_3_TYPE, TIMP014MicrophoneFILTER_3_FILTER_3_TYPE_MaxParameterSize, this.TIMP014MicrophoneFILTER_3_FILTER_3_TYPE.ToString().Length);
            // PadRight never shortens a string. This field stays exactly 10 characters only
            // because the FCY setter refuses longer values. An empty FCY becomes ten NUL
            // characters.
            payload += this.TIMP014MicrophoneFILTER_3_FILTER_3_FCY.PadRight((int)TIMP014MicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
            payload += this.TIMP014MicrophoneFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP014MicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
            payload += this.TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
            payload += this.TIMP014MicrophoneFILTER_3_FILTER_3_SFT.PadRight((int)TIMP014MicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
            payload += this.TIMP014MicrophoneFILTER_3_FILTER_3_BW.PadRight((int)TIMP014MicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
            // ENABLE is clamped to 0..2, so its digit count is always 1, passed with a width of 6.
            payload += C1Packet.ConvertNumberToString(this.TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE, TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE_MaxParameterSize, this.TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE.ToString().Length);            
        }
        
        /// <summary>
        /// Expects the layout GetEPACommandPayload produces: TYPE, then FCY, GAIN, SLOPE, SFT and
        /// BW at widths 10, 7, 7, 3 and 7, then ENABLE. Every value goes through its setter, so
        /// numbers are clamped and one event per field fires while notifications are on. ID,
        /// RmrLabel and RmrType are left unchanged.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Offset is the running read position. It is passed by reference to C1Packet for the
            // numeric fields and advanced by hand after each string slice, so each slice starts
            // where the previous field ended.
            int Offset = 0;
            
            // Convert.ToByte throws when the parsed number does not fit in a byte. The setter's
            // clamp to 11 therefore only handles 12 through 255.
            this.TIMP014MicrophoneFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Offset, TIMP014MicrophoneFILTER_3_FILTER_3_TYPE_MaxParameterSize));
            // The FCY slice starts wherever the numeric read left Offset. Substring throws
            // ArgumentOutOfRangeException if the payload ends before the field does. Trim('\0')
            // strips NUL padding from both ends, so 100 followed by seven NULs yields 100.
            this.TIMP014MicrophoneFILTER_3_FILTER_3_FCY = String.Format("{0}", payload.Substring(Offset, (int)TIMP014MicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize)).Trim('\0');
            Offset += (int)TIMP014MicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize;
            this.TIMP014MicrophoneFILTER_3_FILTER_3_GAIN = String.Format("{0}", payload.Substring(Offset, (int)TIMP014MicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize)).Trim('\0');
            Offset += (int)TIMP014MicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize;
            this.TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE = String.Format("{0}", payload.Substring(Offset, (int)TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize)).Trim('\0');
            Offset += (int)TIMP014MicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
            this.TIMP014MicrophoneFILTER_3_FILTER_3_SFT = String.Format("{0}", payload.Substring(Offset, (int)TIMP014MicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize)).Trim('\0');
            Offset += (int)TIMP014MicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize;
            this.TIMP014MicrophoneFILTER_3_FILTER_3_BW = String.Format("{0}", payload.Substring(Offset, (int)TIMP014MicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize)).Trim('\0');
            Offset += (int)TIMP014MicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize;
            // Read last, from the Offset left after BW. A value from 3 to 255 is clamped to 2 by
            // the setter.
            this.TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Offset, TIMP014MicrophoneFILTER_3_FILTER_3_ENABLE_MaxParameterSize));

        }

        /// <summary>
        /// The default argument is true, so calling SetSendNotification() with no argument turns
        /// events back on. The call raises nothing itself and affects only later assignments.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 11. The TYPE setter clamps before calling this, so any value reaching
        /// here from the setter passes.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneFILTER_3_FILTER_3_TYPE(byte timp014microphonefilter_3_filter_3_type)
        {
            bool valid = true;

            if ((timp014microphonefilter_3_filter_3_type < (System.Byte.MinValue + 0)) || (timp014microphonefilter_3_filter_3_type > 11))
            {
                valid = false;
            }
            else if (((timp014microphonefilter_3_filter_3_type % 1) != 0) && (timp014microphonefilter_3_filter_3_type != 11))
            {
                valid = false;
            }

            return valid;
        }
        
        /// <summary>
        /// Rejects null and strings over 10 characters, and accepts the empty default. The limit
        /// equals FCY_MaxParameterSize, which keeps the padded payload field exactly 10 wide.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneFILTER_3_FILTER_3_FCY(string timp014microphonefilter_3_filter_3_fcy)
        {
            bool valid = true;

            if ((timp014microphonefilter_3_filter_3_fcy == null) ||
                (timp014microphonefilter_3_filter_3_fcy.Length < 0) ||
                (timp014microphonefilter_3_filter_3_fcy.Length > 10))
            {
                valid = false;
            }
            
            return valid;
        }
        
        /// <summary>
        /// Same rule with a limit of 7 characters, matching GAIN_MaxParameterSize.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneFILTER_3_FILTER_3_GAIN(string timp014microphonefilter_3_filter_3_gain)
        {
            bool valid = true;

            if ((timp014microphonefilter_3_filter_3_gain == null) ||
                (timp014microphonefilter_3_filter_3_gain.Length < 0) ||
                (timp014microphonefilter_3_filter_3_gain.Length > 7))
            {
                valid = false;
            }
            
            return valid;
        }
        
        /// <summary>
        /// Same rule with a limit of 7 characters, matching SLOPE_MaxParameterSize.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneFILTER_3_FILTER_3_SLOPE(string timp014microphonefilter_3_filter_3_slope)
        {
            bool valid = true;

            if ((timp014microphonefilter_3_filter_3_slope == null) ||
                (timp014microphonefilter_3_filter_3_slope.Length < 0) ||
                (timp014microphonefilter_3_filter_3_slope.Length > 7))
            {
                valid = false;
            }
            
            return valid;
        }
        
        /// <summary>
        /// Same rule with a limit of 3 characters, matching SFT_MaxParameterSize.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneFILTER_3_FILTER_3_SFT(string timp014microphonefilter_3_filter_3_sft)
        {
            bool valid = true;

            if ((timp014microphonefilter_3_filter_3_sft == null) ||
                (timp014microphonefilter_3_filter_3_sft.Length < 0) ||
                (timp014microphonefilter_3_filter_3_sft.Length > 3))
            {
                valid = false;
            }
            
            return valid;
        }
        
        /// <summary>
        /// Same rule with a limit of 7 characters, matching BW_MaxParameterSize.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneFILTER_3_FILTER_3_BW(string timp014microphonefilter_3_filter_3_bw)
        {
            bool valid = true;

            if ((timp014microphonefilter_3_filter_3_bw == null) ||
                (timp014microphonefilter_3_filter_3_bw.Length < 0) ||
                (timp014microphonefilter_3_filter_3_bw.Length > 7))
            {
                valid = false;
            }
            
            return valid;
        }
        
        /// <summary>
        /// Byte.MaxValue - 253 is 2, so the accepted range is 0 through 2. This is the same bound
        /// the ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneFILTER_3_FILTER_3_ENABLE(byte timp014microphonefilter_3_filter_3_enable)
        {
            bool valid = true;


            if ((timp014microphonefilter_3_filter_3_enable < (System.Byte.MinValue + 0)) || (timp014microphonefilter_3_filter_3_enable > (System.Byte.MaxValue - 253)))
            {
                valid = false;
            }
            else if (((timp014microphonefilter_3_filter_3_enable % 1) != 0) && (timp014microphonefilter_3_filter_3_enable != (System.Byte.MaxValue - 253)))
            {
                valid = false;
            }

            return valid;
        }
        
        /// <summary>
        /// UInt32.MaxValue - 255 is 4294967040. The ID setter clamps larger values down to that
        /// number before calling this.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if ((id < (System.UInt32.MinValue + 0)) || (id > (System.UInt32.MaxValue - 255)))
            {
                valid = false;
            }
            else if (((id % 1) != 0) && (id != (System.UInt32.MaxValue - 255)))
            {
                valid = false;
            }

            return valid;
        }
        
        /// <summary>
        /// Rejects null and strings over 255 characters, and accepts the empty default. RmrType
        /// uses the same rule.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if ((rmrlabel == null) ||
                (rmrlabel.Length < 0) ||
                (rmrlabel.Length > 255))
            {
                valid = false;
            }
            
            return valid;
        }
        
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if ((rmrtype == null) ||
                (rmrtype.Length < 0) ||
                (rmrtype.Length > 255))
            {
                valid = false;
            }
            
            return valid;
        }
        #endregion
    
        #region Events
        /// <summary>
        /// Virtual, so a subclass may override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached and notifications are on. Each setter passes its
        /// own property name, so bound listeners can tell which field changed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }
}
