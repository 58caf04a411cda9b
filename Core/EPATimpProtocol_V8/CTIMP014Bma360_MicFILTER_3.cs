/*
 * Stores one block of settings: two small numeric selectors, five fixed-width strings, a 32-bit ID
 * and two free-text labels. All values sit in one private struct, and every write goes through a
 * property setter. The setter clamps numbers, drops strings that are null or too long, and stores
 * what passes. It then raises PropertyChanged unless notifications are off. The constructors,
 * SetDefaultValues, SetValues and SetEPACommandPayload all assign through these setters, so they
 * share the same checks and events. The Get… methods only read the values, using the static
 * parameter numbers and maximum sizes to fix field order and width in the text they build.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Class for Custom Microphone Filter 3 Settings
    /// </summary>
    public  class CTIMP014Bma360_MicFILTER_3 : System.ComponentModel.INotifyPropertyChanged 
    {
        #region Instance Variables

        /// <summary>
        /// Holds every stored value of the object. Getters and Equals read this struct directly,
        /// and setters write to it only after the range or length check passes. It is a value-type
        /// field, so each instance has its own copy and nothing else shares it.
        /// </summary>
        private STIMP014Bma360_MicFILTER_3 _TIMP014Bma360_MicFILTER_3;
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Both places test this flag. Each setter checks it before calling OnPropertyChanged, and
        /// OnPropertyChanged checks it again, so setting it false turns off every PropertyChanged
        /// event this object raises.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor to create default Custom Microphone Filter 3 Settings object.
        /// </summary>
        public CTIMP014Bma360_MicFILTER_3()
        {
            // The strings start as empty rather than null, so the struct never holds a null
            // string. When SetDefaultValues then assigns "", the value already matches, so no
            // store happens and only the notifications fire.
            _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_FCY = string.Empty;
            _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN = string.Empty;
            _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE = string.Empty;
            _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_SFT = string.Empty;
            _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_BW = string.Empty;
            _TIMP014Bma360_MicFILTER_3.RmrLabel = string.Empty;
            _TIMP014Bma360_MicFILTER_3.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived class's override runs here, before the
            // body of the derived constructor.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor to create copy of Custom Microphone Filter 3 Settings object.
        /// </summary>
        public CTIMP014Bma360_MicFILTER_3(CTIMP014Bma360_MicFILTER_3 timp014bma360_micfilter_3)
            : this()
        {
            // this() has already applied the defaults. Each copied value then passes through the
            // setters again, so it is clamped and validated like any other write. A null argument
            // throws NullReferenceException at the first property read in SetValues.
            SetValues(timp014bma360_micfilter_3);
        }

        /// <summary>
        /// Destructor the CTIMP014Bma360_MicFILTER_3.
        /// </summary>
        ~CTIMP014Bma360_MicFILTER_3()
        {
        }

        /// <summary>
        /// Every property setter follows this pattern. A value equal to the stored one is not
        /// stored again. A different value is clamped to 0–11, checked and stored. PropertyChanged
        /// is raised in every case while notifications are on, even when nothing changed. For
        /// example, setting 200 stores 11.
        /// </summary>
        public byte TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE
        {
            get
            {
                return (_TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE);
            }
            set
            {
                if (value != _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE)
                {
                    byte timp014bma360_micfilter_3_filter_3_type = value;
                    //Range Check
                    if (timp014bma360_micfilter_3_filter_3_type > 11)
                        timp014bma360_micfilter_3_filter_3_type = 11;
                    if (timp014bma360_micfilter_3_filter_3_type < 0)
                        timp014bma360_micfilter_3_filter_3_type = 0;

                    // After the clamp above the value is always within 0–11, so this check passes
                    // for every byte that reaches it.
                    if (IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_TYPE(timp014bma360_micfilter_3_filter_3_type))
                    {
                        _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE = timp014bma360_micfilter_3_filter_3_type;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE");
            }
        }

        /// <summary>
        /// Uses the same string pattern as the other text fields. Null, or a string longer than 10
        /// characters, fails the check and is dropped without error, leaving the old value. For
        /// example, "12345678901" is ignored. This cap is what lets GetEPACommandPayload pad the
        /// field to exactly 10.
        /// </summary>
        public string TIMP014Bma360_MicFILTER_3_FILTER_3_FCY
        {
            get
            {
                return (_TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_FCY);
            }
            set
            {
                if (value != _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_FCY)
                {
                    string timp014bma360_micfilter_3_filter_3_fcy = value;

                    if (IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_FCY(timp014bma360_micfilter_3_filter_3_fcy))
                    {
                        _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_FCY = timp014bma360_micfilter_3_filter_3_fcy;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicFILTER_3_FILTER_3_FCY");
            }
        }

        /// <summary>
        /// Capped at 7 characters. This matches the 7-wide GAIN slot that GetEPACommandPayload pads
        /// to and SetEPACommandPayload reads back.
        /// </summary>
        public string TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN
        {
            get
            {
                return (_TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN);
            }
            set
            {
                if (value != _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN)
                {
                    string timp014bma360_micfilter_3_filter_3_gain = value;

                    if (IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_GAIN(timp014bma360_micfilter_3_filter_3_gain))
                    {
                        _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN = timp014bma360_micfilter_3_filter_3_gain;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN");
            }
        }

        /// <summary>
        /// Capped at 7 characters, the width of the SLOPE slot in the payload. Longer input leaves
        /// the stored value unchanged.
        /// </summary>
        public string TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE
        {
            get
            {
                return (_TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE);
            }
            set
            {
                if (value != _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE)
                {
                    string timp014bma360_micfilter_3_filter_3_slope = value;

                    if (IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE(timp014bma360_micfilter_3_filter_3_slope))
                    {
                        _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE = timp014bma360_micfilter_3_filter_3_slope;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE");
            }
        }

        /// <summary>
        /// Capped at 3 characters, the width of the SFT slot in the payload. For example, "1234" is
        /// rejected and the old value stays.
        /// </summary>
        public string TIMP014Bma360_MicFILTER_3_FILTER_3_SFT
        {
            get
            {
                return (_TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_SFT);
            }
            set
            {
                if (value != _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_SFT)
                {
                    string timp014bma360_micfilter_3_filter_3_sft = value;

                    if (IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_SFT(timp014bma360_micfilter_3_filter_3_sft))
                    {
                        _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_SFT = timp014bma360_micfilter_3_filter_3_sft;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicFILTER_3_FILTER_3_SFT");
            }
        }

        /// <summary>
        /// Capped at 7 characters, the width of the BW slot in the payload. It is the last string
        /// field before ENABLE.
        /// </summary>
        public string TIMP014Bma360_MicFILTER_3_FILTER_3_BW
        {
            get
            {
                return (_TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_BW);
            }
            set
            {
                if (value != _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_BW)
                {
                    string timp014bma360_micfilter_3_filter_3_bw = value;

                    if (IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_BW(timp014bma360_micfilter_3_filter_3_bw))
                    {
                        _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_BW = timp014bma360_micfilter_3_filter_3_bw;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicFILTER_3_FILTER_3_BW");
            }
        }

        /// <summary>
        /// Clamped to 0–2 before validation, so setting 5 stores 2 and the validity check that
        /// follows always passes.
        /// </summary>
        public byte TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE
        {
            get
            {
                return (_TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE);
            }
            set
            {
                if (value != _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE)
                {
                    byte timp014bma360_micfilter_3_filter_3_enable = value;
                    //Range Check
                    if (timp014bma360_micfilter_3_filter_3_enable > 2)
                        timp014bma360_micfilter_3_filter_3_enable = 2;
                    if (timp014bma360_micfilter_3_filter_3_enable < 0)
                        timp014bma360_micfilter_3_filter_3_enable = 0;

                    if (IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE(timp014bma360_micfilter_3_filter_3_enable))
                    {
                        _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE = timp014bma360_micfilter_3_filter_3_enable;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE");
            }
        }

        /// <summary>
        /// Values above 0xFFFFFF00 are clamped to it, so uint.MaxValue stores 0xFFFFFF00. ID is not
        /// part of the payload. It appears only as the second item of the config prefix and in the
        /// group string.
        /// </summary>
        public uint ID
        {
            get
            {
                return (_TIMP014Bma360_MicFILTER_3.ID);
            }
            set
            {
                if (value != _TIMP014Bma360_MicFILTER_3.ID)
                {
                    uint id = value;
                    //Range Check
                    if (id > 0xFFFFFF00)
                        id = 0xFFFFFF00;
                    if (id < 0)
                        id = 0;

                    if (IsValidID(id))
                    {
                        _TIMP014Bma360_MicFILTER_3.ID = id;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Accepts any non-null string of up to 255 characters. Besides defaults, copying and
        /// Equals, the label is used by no method in this class and appears in no output string.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return (_TIMP014Bma360_MicFILTER_3.RmrLabel);
            }
            set
            {
                if (value != _TIMP014Bma360_MicFILTER_3.RmrLabel)
                {
                    string rmrlabel = value;

                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP014Bma360_MicFILTER_3.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Follows the same 255-character, non-null rule as RmrLabel, and likewise appears in no
        /// command string or payload.
        /// </summary>
        public string RmrType
        {
            get
            {
                return (_TIMP014Bma360_MicFILTER_3.RmrType);
            }
            set
            {
                if (value != _TIMP014Bma360_MicFILTER_3.RmrType)
                {
                    string rmrtype = value;

                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP014Bma360_MicFILTER_3.RmrType = rmrtype;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }


        #endregion

        #region Properties
        /// <summary>
        /// The ParameterNumber values 1 through 7 match the parameter numbers hard-coded in
        /// GetEPAConfigString and the case labels in GetEPAMacroString. Change both places
        /// together.
        /// </summary>
        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// The MaxParameterSize values set the payload layout. GetEPAPayloadLength sums them, and
        /// the two numeric fields are encoded and decoded with them.
        /// </summary>
        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE_PropertyID
        {
            get
            {
                return 3727;
            }
        }

        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// The value 10 must agree with the FCY setter's length cap and with the literal width 10
        /// used in SetEPACommandPayload.
        /// </summary>
        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_FCY_PropertyID
        {
            get
            {
                return 3728;
            }
        }

        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// The value 7 is used as the GAIN pad width and is repeated as a literal in
        /// SetEPACommandPayload.
        /// </summary>
        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN_PropertyID
        {
            get
            {
                return 3729;
            }
        }

        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE_PropertyID
        {
            get
            {
                return 3730;
            }
        }

        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// The value 3 must agree with the SFT length cap and with the literal width 3 read in
        /// SetEPACommandPayload.
        /// </summary>
        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_SFT_PropertyID
        {
            get
            {
                return 3731;
            }
        }

        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_BW_PropertyID
        {
            get
            {
                return 3732;
            }
        }

        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// ENABLE takes 6 in the payload, although the stored value is at most 2. The same 6 is
        /// passed when decoding.
        /// </summary>
        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE_PropertyID
        {
            get
            {
                return 3733;
            }
        }

        /// <summary>
        /// ID and the two Rmr strings have parameter number 0 and size 0. They therefore add
        /// nothing to GetEPAPayloadLength and have no line of their own in the config string.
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
        /// Sets the CTIMP014Bma360_MicFILTER_3 object with default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            //Set the Properties to default values.
            TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE = 0;
            // Each assignment runs the full setter. With notifications on, this method raises ten
            // PropertyChanged events even when every value is already at its default.
            TIMP014Bma360_MicFILTER_3_FILTER_3_FCY = "";
            TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN = "";
            TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE = "";
            TIMP014Bma360_MicFILTER_3_FILTER_3_SFT = "";
            TIMP014Bma360_MicFILTER_3_FILTER_3_BW = "";
            TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE = 0;
            // The value 0 is inside the ID range, so the clamp leaves it unchanged.
            ID = 0;
            RmrLabel = "";
            RmrType = "";

        }

        /// <summary>
        /// Sets the CTIMP014Bma360_MicFILTER_3 object with the values from another CTIMP014Bma360_MicFILTER_3 object.
        /// </summary>
        public void SetValues(CTIMP014Bma360_MicFILTER_3 timp014bma360_micfilter_3)
        {
            // Copies through the setters rather than the struct, so each value passes the range
            // and length checks and raises its own event. Call SetSendNotification(false) first to
            // copy without ten notifications.
            TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE = timp014bma360_micfilter_3.TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE;
            TIMP014Bma360_MicFILTER_3_FILTER_3_FCY = timp014bma360_micfilter_3.TIMP014Bma360_MicFILTER_3_FILTER_3_FCY;
            TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN = timp014bma360_micfilter_3.TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN;
            TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE = timp014bma360_micfilter_3.TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE;
            TIMP014Bma360_MicFILTER_3_FILTER_3_SFT = timp014bma360_micfilter_3.TIMP014Bma360_MicFILTER_3_FILTER_3_SFT;
            TIMP014Bma360_MicFILTER_3_FILTER_3_BW = timp014bma360_micfilter_3.TIMP014Bma360_MicFILTER_3_FILTER_3_BW;
            TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE = timp014bma360_micfilter_3.TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE;
            ID = timp014bma360_micfilter_3.ID;
            RmrLabel = timp014bma360_micfilter_3.RmrLabel;
            RmrType = timp014bma360_micfilter_3.RmrType;

        }

        /// <summary>
        /// Compares this Custom Microphone Filter 3 Settings object to another for value equality.
        /// </summary>
        public override bool Equals(object other)
        {
            // Null or an object of another type fails this test and returns false. A derived type
            // passes and is compared only on these ten fields.
            if (!(other is CTIMP014Bma360_MicFILTER_3))
                return false;
            // The == operator on strings is ordinal and case-sensitive, so "" and null count as
            // different, as do "A" and "a".
            return (_TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE == ((CTIMP014Bma360_MicFILTER_3)other)._TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE &&
                    _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_FCY == ((CTIMP014Bma360_MicFILTER_3)other)._TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_FCY &&
                    _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN == ((CTIMP014Bma360_MicFILTER_3)other)._TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN &&
                    _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE == ((CTIMP014Bma360_MicFILTER_3)other)._TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE &&
                    _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_SFT == ((CTIMP014Bma360_MicFILTER_3)other)._TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_SFT &&
                    _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_BW == ((CTIMP014Bma360_MicFILTER_3)other)._TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_BW &&
                    _TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE == ((CTIMP014Bma360_MicFILTER_3)other)._TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE &&
                    _TIMP014Bma360_MicFILTER_3.ID == ((CTIMP014Bma360_MicFILTER_3)other)._TIMP014Bma360_MicFILTER_3.ID &&
                    _TIMP014Bma360_MicFILTER_3.RmrLabel == ((CTIMP014Bma360_MicFILTER_3)other)._TIMP014Bma360_MicFILTER_3.RmrLabel &&
                    _TIMP014Bma360_MicFILTER_3.RmrType == ((CTIMP014Bma360_MicFILTER_3)other)._TIMP014Bma360_MicFILTER_3.RmrType);
        }
        /// <summary>
        /// Hash function for the Custom Microphone Filter 3 Settings object.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks state of Custom Microphone Filter 3 Settings object.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_TYPE(_TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE) ||
                    IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_FCY(_TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_FCY) ||
                    IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_GAIN(_TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN) ||
                    IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE(_TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE) ||
                    IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_SFT(_TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_SFT) ||
                    IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_BW(_TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_BW) ||
                    IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE(_TIMP014Bma360_MicFILTER_3.TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE) ||
                    IsValidID(_TIMP014Bma360_MicFILTER_3.ID) ||
                    IsValidRmrLabel(_TIMP014Bma360_MicFILTER_3.RmrLabel) ||
                    IsValidRmrType(_TIMP014Bma360_MicFILTER_3.RmrType);

        }
        /// <summary>
        /// Returns an Custom Microphone Filter 3 Settings command string.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix from block 14 and then the ID; for example, ID 5 gives "14,5,".
            // The result is appended to configString, not assigned.
            string configBeginning = string.Format("{0},{1},", (UInt16)14, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Returns an Custom Microphone Filter 3 Settings command string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line for each of parameters 1 to 7 to whatever
            // configString already holds. With prefix "14,5," and TYPE 3, the first line is
            // "14,5,14,1,3". An empty string field produces a line ending in a bare comma.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)1, TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE.ToString());
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)2, TIMP014Bma360_MicFILTER_3_FILTER_3_FCY.ToString());
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)3, TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN.ToString());
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)4, TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE.ToString());
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)5, TIMP014Bma360_MicFILTER_3_FILTER_3_SFT.ToString());
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)6, TIMP014Bma360_MicFILTER_3_FILTER_3_BW.ToString());
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)14, (UInt16)7, TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE.ToString());

        }
        /// <summary>
        /// Returns an Custom Microphone Filter 3 Settings command string.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending to it; for example, ID 5 gives "14,5".
            configString = string.Format("{0},{1}", (UInt16)14, ID);
        }
        /// <summary>
        /// Returns an Custom Microphone Filter 3 Settings macro command string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 14 or a parameter number outside 1–7
            // returns an empty string.
            macrostring = string.Empty;

            string configEnd = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 14)
            {
                switch (parameterNumber)
                {

                    case 1: //TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE
                            // The output holds only the prefix and the value. subBlockNumber and
                            // parameterNumber only choose the case. For example, prefix "P",
                            // sub-block 14, parameter 1 and TYPE 3 give "P,3".
                            macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE.ToString());
                            break;
                    case 2: //TIMP014Bma360_MicFILTER_3_FILTER_3_FCY
                            macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicFILTER_3_FILTER_3_FCY.ToString());
                            break;
                    case 3: //TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN
                            macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN.ToString());
                            break;
                    case 4: //TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE
                            macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE.ToString());
                            break;
                    case 5: //TIMP014Bma360_MicFILTER_3_FILTER_3_SFT
                            macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicFILTER_3_FILTER_3_SFT.ToString());
                            break;
                    case 6: //TIMP014Bma360_MicFILTER_3_FILTER_3_BW
                            macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicFILTER_3_FILTER_3_BW.ToString());
                            break;
                    case 7: //TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE
                            macrostring = string.Format("{0},{1}", prefix, TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE.ToString());
                            break;

                    default:
                            break;
                }
            }

        }

        /// <summary>
        /// Returns the current payload size.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = 0;
            // A fixed total taken from the maximum sizes, not from the current values:
            // 3+10+7+7+3+7+6+0 = 43, returned as the string "43".
            length = TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize + TIMP014Bma360_MicFILTER_3_FILTER_3_FCY_MaxParameterSize + TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize + TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize + TIMP014Bma360_MicFILTER_3_FILTER_3_SFT_MaxParameterSize + TIMP014Bma360_MicFILTER_3_FILTER_3_BW_MaxParameterSize + TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Creates an Custom Microphone Filter 3 Settings payload string.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // TYPE is written first. C1Packet.ConvertNumberToString receives maximum size 3 and
            // the value's decimal digit count: 1 for a TYPE of 3, 2 for 11. The result is appended
            // to payload, so the caller sets its starting content.
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE, TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE.ToString().Length);
            // String fields are padded with '\0' to the fixed widths of 10, 7, 7, 3 and 7 that
            // SetEPACommandPayload reads, so a payload reads back the same.
            payload += TIMP014Bma360_MicFILTER_3_FILTER_3_FCY.ToString().PadRight((int)TIMP014Bma360_MicFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
            // PadRight never shortens a string. These slots keep their width only because each
            // setter caps the string at the same length as its MaxParameterSize.
            payload += TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN.ToString().PadRight((int)TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
            payload += TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE.ToString().PadRight((int)TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
            payload += TIMP014Bma360_MicFILTER_3_FILTER_3_SFT.ToString().PadRight((int)TIMP014Bma360_MicFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
            payload += TIMP014Bma360_MicFILTER_3_FILTER_3_BW.ToString().PadRight((int)TIMP014Bma360_MicFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
            // ENABLE is written last, with maximum size 6, to match the final read in
            // SetEPACommandPayload. ID and the Rmr strings are not written.
            payload += C1Packet.ConvertNumberToString(TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE, TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE.ToString().Length);

        }

        /// <summary>
        /// Sets an Custom Microphone Filter 3 Settings object from an payload string.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Fields must be read in the order GetEPACommandPayload writes them: TYPE, FCY, GAIN,
            // SLOPE, SFT, BW, ENABLE.
            int index = 0;

            // index is passed by ref, so the FCY read below starts wherever ConvertStringToNumber
            // leaves it. The decoded byte goes through the setter, so any value above 11 is
            // clamped to 11.
            TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than 10 characters remain.
            // Trim('\0') removes padding from both ends, so "1000" followed by six '\0' reads back
            // as "1000".
            TIMP014Bma360_MicFILTER_3_FILTER_3_FCY = payload.Substring(index, 10).Trim('\0');
            // The literal step must equal FCY_MaxParameterSize. Otherwise every later field is
            // read from the wrong offset.
            index += 10;
            TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN = payload.Substring(index, 7).Trim('\0');
            index += 7;
            TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE = payload.Substring(index, 7).Trim('\0');
            index += 7;
            // The SFT slot is 3 wide. After the trim the string is at most 3 characters, so the
            // setter's length check always accepts it.
            TIMP014Bma360_MicFILTER_3_FILTER_3_SFT = payload.Substring(index, 3).Trim('\0');
            index += 3;
            TIMP014Bma360_MicFILTER_3_FILTER_3_BW = payload.Substring(index, 7).Trim('\0');
            index += 7;
            // ENABLE is decoded with its maximum size 6 and clamped to 2 by the setter. Anything
            // in the payload after this field is not read.
            TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Controls whether or not Property Changed notification is sent.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // The default argument true turns events back on. While the flag is false,
            // OnPropertyChanged stays silent for every caller, including derived classes.
            _SendNotification = send;
        }
        #endregion

        #region Utilities

        /// <summary>
        /// Checks state of TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE property.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_TYPE(byte timp014bma360_micfilter_3_filter_3_type)
        {
            // Returns true for 0 through 11 and false for 12 and above. This lets the check be
            // used on a raw byte before any clamping.
            bool valid = true;

            if (timp014bma360_micfilter_3_filter_3_type < 0 || timp014bma360_micfilter_3_filter_3_type > 11)
            {
                valid = false;
            }
            else if (timp014bma360_micfilter_3_filter_3_type % 1 != 0 && timp014bma360_micfilter_3_filter_3_type != 11)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks state of TIMP014Bma360_MicFILTER_3_FILTER_3_FCY property.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_FCY(string timp014bma360_micfilter_3_filter_3_fcy)
        {
            // Rejects null and strings longer than 10 characters. An empty string is valid, and it
            // is what the defaults store.
            bool valid = true;

            if (timp014bma360_micfilter_3_filter_3_fcy == null || timp014bma360_micfilter_3_filter_3_fcy.Length < 0 || timp014bma360_micfilter_3_filter_3_fcy.Length > 10)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks state of TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN property.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_GAIN(string timp014bma360_micfilter_3_filter_3_gain)
        {
            bool valid = true;

            // Applies the same rule with a 7-character limit, so "1234567" passes and "12345678"
            // fails.
            if (timp014bma360_micfilter_3_filter_3_gain == null || timp014bma360_micfilter_3_filter_3_gain.Length < 0 || timp014bma360_micfilter_3_filter_3_gain.Length > 7)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks state of TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE property.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE(string timp014bma360_micfilter_3_filter_3_slope)
        {
            bool valid = true;

            if (timp014bma360_micfilter_3_filter_3_slope == null || timp014bma360_micfilter_3_filter_3_slope.Length < 0 || timp014bma360_micfilter_3_filter_3_slope.Length > 7)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks state of TIMP014Bma360_MicFILTER_3_FILTER_3_SFT property.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_SFT(string timp014bma360_micfilter_3_filter_3_sft)
        {
            bool valid = true;

            // Applies a 3-character limit, matching the SFT payload slot.
            if (timp014bma360_micfilter_3_filter_3_sft == null || timp014bma360_micfilter_3_filter_3_sft.Length < 0 || timp014bma360_micfilter_3_filter_3_sft.Length > 3)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks state of TIMP014Bma360_MicFILTER_3_FILTER_3_BW property.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_BW(string timp014bma360_micfilter_3_filter_3_bw)
        {
            bool valid = true;

            if (timp014bma360_micfilter_3_filter_3_bw == null || timp014bma360_micfilter_3_filter_3_bw.Length < 0 || timp014bma360_micfilter_3_filter_3_bw.Length > 7)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks state of TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE property.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE(byte timp014bma360_micfilter_3_filter_3_enable)
        {
            bool valid = true;

            // Valid range is 0–2; 3 returns false.
            if (timp014bma360_micfilter_3_filter_3_enable < 0 || timp014bma360_micfilter_3_filter_3_enable > 2)
            {
                valid = false;
            }
            else if (timp014bma360_micfilter_3_filter_3_enable % 1 != 0 && timp014bma360_micfilter_3_filter_3_enable != 2)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks state of ID property.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            // Valid up to and including 0xFFFFFF00; 0xFFFFFF01 returns false.
            if (id < 0 || id > 0xFFFFFF00)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 0xFFFFFF00)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks state of RmrLabel property.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // Allows up to 255 characters. Null is rejected, so a null label can never be stored
            // through the setter.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks state of RmrType property.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Event that notifies when a Custom Microphone Filter 3 Settings object property changes value.
        /// </summary>
        [field: NonSerialized()]
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Function to raise Property Changed notifications when a Custom Microphone Filter 3 Settings object property changes value.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only when a handler is attached and notifications are on. Each name passed in
            // is a string literal in a setter, so renaming a property means updating that literal
            // for bindings to keep matching.
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion

        #region Structures

        /// <summary>
        /// A sequential layout with 1-byte packing and an automatic character set. It holds every
        /// field that the getters, Equals and the string builders read.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014Bma360_MicFILTER_3
        {
            public byte TIMP014Bma360_MicFILTER_3_FILTER_3_TYPE;
            public string TIMP014Bma360_MicFILTER_3_FILTER_3_FCY;
            public string TIMP014Bma360_MicFILTER_3_FILTER_3_GAIN;
            public string TIMP014Bma360_MicFILTER_3_FILTER_3_SLOPE;
            public string TIMP014Bma360_MicFILTER_3_FILTER_3_SFT;
            public string TIMP014Bma360_MicFILTER_3_FILTER_3_BW;
            public byte TIMP014Bma360_MicFILTER_3_FILTER_3_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        #endregion
    }
}
