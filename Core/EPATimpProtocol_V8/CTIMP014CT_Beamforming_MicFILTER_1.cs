/*
 * Holds the settings of one filter stage as a change-notifying model and converts them to and from
 * several text formats. Values live in a private packed struct. Every numeric property setter
 * clamps its input, each setter runs the matching validator and stores only accepted values, then
 * raises PropertyChanged unless notifications are switched off. The constructors seed string
 * fields and apply defaults or copied values through those same setters. GetEPAConfigString,
 * GetEPAMacroString and GetEPAPayloadLength read the properties out, while GetEPACommandPayload
 * and SetEPACommandPayload write and read a fixed-width payload whose field order and widths must
 * match each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014CT_Beamforming_MicFILTER_1 : INotifyPropertyChanged
    {
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true and is read both by every setter and by OnPropertyChanged, so turning it off
        /// silences all change events from this object.
        /// </summary>
        protected bool _SendNotification = true;
        #region TIMP014CT_Beamforming_MicFILTER_1
        /// <summary>
        /// Sequential layout with Pack = 1 fixes field order and removes padding if the struct is
        /// ever marshalled. The string members are still references. This struct is the single
        /// store behind all public properties.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP014CT_Beamforming_MicFILTER_1
        {
            public byte TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE;
            public System.String TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY;
            public System.String TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN;
            public System.String TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE;
            public System.String TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT;
            public System.String TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW;
            public byte TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE;
            public uint ID;
            public System.String RmrLabel;
            public System.String RmrType;
        }

        /// <summary>
        /// Value-type field embedded in the object. Its string members start as null until the
        /// constructor assigns string.Empty to each of them.
        /// </summary>
        CTIMP014CT_Beamforming_MicFILTER_1.STIMP014CT_Beamforming_MicFILTER_1 _TIMP014CT_Beamforming_MicFILTER_1;

        #region ParameterNumbers

        /// <summary>
        /// For each field, ParameterNumber is the index used in config lines and in the macro
        /// lookup. MaxParameterSize is its fixed width in the command payload. For the string
        /// fields, it also equals the length limit their validators enforce.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_ParameterNumber { get { return 1; } }
        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize { get { return 3; } }
        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_PropertyID { get { return 3167; } }

        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY_ParameterNumber { get { return 2; } }
        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY_PropertyID { get { return 3168; } }

        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_ParameterNumber { get { return 3; } }
        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize { get { return 7; } }
        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_PropertyID { get { return 3169; } }

        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_ParameterNumber { get { return 4; } }
        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_PropertyID { get { return 3170; } }

        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT_ParameterNumber { get { return 5; } }
        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize { get { return 3; } }
        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT_PropertyID { get { return 3171; } }

        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW_ParameterNumber { get { return 6; } }
        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize { get { return 7; } }
        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW_PropertyID { get { return 3172; } }

        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_ParameterNumber { get { return 7; } }
        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_PropertyID { get { return 3173; } }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and width 0, so they add nothing to the
        /// payload length and have no slot in the command payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        #endregion ParameterNumbers


        #region PropertyAccess
        /// <summary>
        /// The setter clamps anything above 11 down to 11 before validating, so 15 is stored as 11.
        /// Assigning the value already held skips the store, but PropertyChanged is still raised on
        /// every assignment while notifications are on.
        /// </summary>
        public byte TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE
        {
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE;
            }

            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE)
                {
                    byte newValue = value;
                    if (newValue > 11)
                    {
                        newValue = 11;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    // After the clamp, any byte lies in 0–11, so this check passes for every value
                    // that reached it.
                    if (IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE = newValue;
                    }
                }

                // Sits outside the change test, so reassigning the current value or a rejected
                // value still raises the event.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE");
                }
            }
        }
        /// <summary>
        /// A null value or one longer than 10 characters fails validation and leaves the previous
        /// string in place; it is not truncated. For example, an 11-character string is dropped,
        /// yet the change event still fires.
        /// </summary>
        public string TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY
        {
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY;
            }

            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY)
                {
                    string newValue = value;

                    if (IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY");
                }
            }
        }
        /// <summary>
        /// Accepts at most 7 characters, matching its payload width; longer or null input is
        /// ignored and the old value kept.
        /// </summary>
        public string TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN
        {
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN;
            }

            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN)
                {
                    string newValue = value;

                    if (IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN");
                }
            }
        }
        /// <summary>
        /// Same 7-character limit as GAIN; null or longer input is ignored without changing the
        /// stored value.
        /// </summary>
        public string TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE
        {
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE;
            }

            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE)
                {
                    string newValue = value;

                    if (IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE");
                }
            }
        }
        /// <summary>
        /// Limited to 3 characters, the narrowest string slot in the payload; longer or null input
        /// is ignored.
        /// </summary>
        public string TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT
        {
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT;
            }

            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT)
                {
                    string newValue = value;

                    if (IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT");
                }
            }
        }
        /// <summary>
        /// Limited to 7 characters like GAIN and SLOPE; longer or null input leaves the stored
        /// value unchanged.
        /// </summary>
        public string TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW
        {
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW;
            }

            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW)
                {
                    string newValue = value;

                    if (IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW");
                }
            }
        }
        /// <summary>
        /// Values above 2 are clamped to 2 before validation, so 5 is stored as 2. As with TYPE,
        /// the event fires on every assignment.
        /// </summary>
        public byte TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE
        {
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE;
            }

            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE)
                {
                    byte newValue = value;
                    if (newValue > 2)
                    {
                        newValue = 2;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE");
                }
            }
        }
        /// <summary>
        /// Values above 4294967040 are clamped to it; for example uint.MaxValue (4294967295)
        /// becomes 4294967040. ID is not part of the command payload, but it forms the prefix of
        /// config lines and the whole group config string.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_1.ID;
            }

            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_1.ID)
                {
                    uint newValue = value;
                    if (newValue > 4294967040)
                    {
                        newValue = 4294967040;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidID(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_1.ID = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Accepts up to 255 characters; longer or null input is ignored. None of the EPA string
        /// builders in this class emit this value.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_1.RmrLabel;
            }

            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_1.RmrLabel)
                {
                    string newValue = value;

                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_1.RmrLabel = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Same 255-character rule as RmrLabel, and likewise absent from every EPA string built
        /// here.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP014CT_Beamforming_MicFILTER_1.RmrType;
            }

            set
            {
                if (value != _TIMP014CT_Beamforming_MicFILTER_1.RmrType)
                {
                    string newValue = value;

                    if (IsValidRmrType(newValue))
                    {
                        _TIMP014CT_Beamforming_MicFILTER_1.RmrType = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion PropertyAccess

        #endregion TIMP014CT_Beamforming_MicFILTER_1

        /// <summary>
        /// String members are seeded with string.Empty before SetDefaultValues runs, because the
        /// struct starts with null strings. Getters, Equals and the PadRight calls in
        /// GetEPACommandPayload therefore see non-null strings from the start. SetDefaultValues
        /// then raises one PropertyChanged per property, but no handler can be attached yet.
        /// </summary>
        public CTIMP014CT_Beamforming_MicFILTER_1()
        {
            _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY = string.Empty;
            _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN = string.Empty;
            _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE = string.Empty;
            _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT = string.Empty;
            _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW = string.Empty;
            _TIMP014CT_Beamforming_MicFILTER_1.RmrLabel = string.Empty;
            _TIMP014CT_Beamforming_MicFILTER_1.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so every field is non-null and defaulted, then
        /// copies through the setters. Source values are therefore re-clamped and re-validated. A
        /// null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014CT_Beamforming_MicFILTER_1(CTIMP014CT_Beamforming_MicFILTER_1 timp014ct_beamforming_micfilter_1)
            : this()
        {
            SetValues(timp014ct_beamforming_micfilter_1);
        }

        ~CTIMP014CT_Beamforming_MicFILTER_1()
        {
        }

        /// <summary>
        /// Assigns through the public setters rather than the struct, so each value is validated
        /// and raises PropertyChanged when notifications are on. The constructor calls this virtual
        /// method, so an override in a derived class also changes what a new object starts with.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE = 0;
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY = "";
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN = "";
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE = "";
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT = "";
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW = "";
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";

        }

        /// <summary>
        /// Copies every stored field, including ID, RmrLabel and RmrType, one property at a time
        /// through the setters. This raises up to ten change events unless
        /// SetSendNotification(false) was called first.
        /// </summary>
        public void SetValues(CTIMP014CT_Beamforming_MicFILTER_1 timp014ct_beamforming_micfilter_1)
        {
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE = timp014ct_beamforming_micfilter_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE;
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY = timp014ct_beamforming_micfilter_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY;
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN = timp014ct_beamforming_micfilter_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN;
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE = timp014ct_beamforming_micfilter_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE;
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT = timp014ct_beamforming_micfilter_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT;
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW = timp014ct_beamforming_micfilter_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW;
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE = timp014ct_beamforming_micfilter_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE;
            ID = timp014ct_beamforming_micfilter_1.ID;
            RmrLabel = timp014ct_beamforming_micfilter_1.RmrLabel;
            RmrType = timp014ct_beamforming_micfilter_1.RmrType;

        }

        /// <summary>
        /// Compares the stored struct fields of both objects one by one. Strings compare by content
        /// through string ==, so two separately built objects holding the same values are equal.
        /// Null or any object that is not this class or a subclass gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP014CT_Beamforming_MicFILTER_1 &&
                _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE == ((CTIMP014CT_Beamforming_MicFILTER_1)other)._TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE &&
                _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY == ((CTIMP014CT_Beamforming_MicFILTER_1)other)._TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY &&
                _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN == ((CTIMP014CT_Beamforming_MicFILTER_1)other)._TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN &&
                _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE == ((CTIMP014CT_Beamforming_MicFILTER_1)other)._TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE &&
                _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT == ((CTIMP014CT_Beamforming_MicFILTER_1)other)._TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT &&
                _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW == ((CTIMP014CT_Beamforming_MicFILTER_1)other)._TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW &&
                _TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE == ((CTIMP014CT_Beamforming_MicFILTER_1)other)._TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE &&
                _TIMP014CT_Beamforming_MicFILTER_1.ID == ((CTIMP014CT_Beamforming_MicFILTER_1)other)._TIMP014CT_Beamforming_MicFILTER_1.ID &&
                _TIMP014CT_Beamforming_MicFILTER_1.RmrLabel == ((CTIMP014CT_Beamforming_MicFILTER_1)other)._TIMP014CT_Beamforming_MicFILTER_1.RmrLabel &&
                _TIMP014CT_Beamforming_MicFILTER_1.RmrType == ((CTIMP014CT_Beamforming_MicFILTER_1)other)._TIMP014CT_Beamforming_MicFILTER_1.RmrType;

        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE(_TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE) ||
                IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY(_TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY) ||
                IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN(_TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN) ||
                IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE(_TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE) ||
                IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT(_TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT) ||
                IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW(_TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW) ||
                IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE(_TIMP014CT_Beamforming_MicFILTER_1.TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE) ||
                IsValidID(_TIMP014CT_Beamforming_MicFILTER_1.ID) ||
                IsValidRmrLabel(_TIMP014CT_Beamforming_MicFILTER_1.RmrLabel) ||
                IsValidRmrType(_TIMP014CT_Beamforming_MicFILTER_1.RmrType);
        }

        /// <summary>
        /// Builds the default prefix from a zero and the ID, then delegates. With ID 5, every
        /// emitted line starts with "0,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = $"{(ushort)0},{ID},";
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString and never replaces it, so a null configString acts as empty. It
        /// adds one CRLF-terminated line per parameter in order 1 to 7, each being prefix, "0,",
        /// the parameter number, a comma and the value. With prefix "0,5," and TYPE 3, the first
        /// line is "0,5,0,1,3\r\n". The literal numbers here must stay in step with the
        /// ParameterNumber properties.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += $"{configBeginning}{(ushort)0},{(ushort)1},{TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE}\r\n";
            configString += $"{configBeginning}{(ushort)0},{(ushort)2},{TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY}\r\n";
            configString += $"{configBeginning}{(ushort)0},{(ushort)3},{TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN}\r\n";
            configString += $"{configBeginning}{(ushort)0},{(ushort)4},{TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE}\r\n";
            configString += $"{configBeginning}{(ushort)0},{(ushort)5},{TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT}\r\n";
            configString += $"{configBeginning}{(ushort)0},{(ushort)6},{TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW}\r\n";
            configString += $"{configBeginning}{(ushort)0},{(ushort)7},{TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE}\r\n";
        }

        /// <summary>
        /// Overwrites rather than appends. With ID 5, the result is exactly "0,5", with no trailing
        /// comma or newline.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = $"{(ushort)0},{ID}";
        }

        /// <summary>
        /// Clears the result first, so a sub-block other than 0 or a parameter number outside 1–7
        /// yields an empty string. For sub-block 0, the result is the prefix, a comma and the
        /// current value. For example, prefix "P", parameter 3 and GAIN "-6" give "P,-6"; the
        /// sub-block and parameter numbers do not appear in the output.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string qualifiedMacroString = $"{prefix},{subBlockNumber},{parameterNumber},";
            switch (subBlockNumber)
            {
                #region BlockMigration

                case 0:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = $"{prefix},{TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE}";
                            break;
                        case 2:
                            macrostring = $"{prefix},{TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY}";
                            break;
                        case 3:
                            macrostring = $"{prefix},{TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN}";
                            break;
                        case 4:
                            macrostring = $"{prefix},{TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE}";
                            break;
                        case 5:
                            macrostring = $"{prefix},{TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT}";
                            break;
                        case 6:
                            macrostring = $"{prefix},{TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW}";
                            break;
                        case 7:
                            macrostring = $"{prefix},{TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE}";
                            break;
                    }
                    break;

                #endregion

                default: return;
            }
        }

        /// <summary>
        /// Sums the MaxParameterSize of the seven payload fields plus ID: 3+10+7+7+3+7+6+0 = 43,
        /// returned as the decimal string "43". Any change to a field width must be reflected both
        /// here and in the two payload methods.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length =
                TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize +
                TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize +
                TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize +
                TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize +
                TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize +
                TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize +
                TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize +
                ID_MaxParameterSize;
            payloadLength = $"{length}";
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The field order here must match SetEPACommandPayload, which reads slices in this
            // same order. TYPE and ENABLE go through C1Packet with their MaxParameterSize. The
            // string fields are padded with NUL characters to their MaxParameterSize, so the
            // payload can be read back by fixed offsets.
            payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE, TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE.ToString().Length);
            // PadRight only pads and never cuts, so the slot stays exactly 10 wide only because
            // the setter rejects longer FCY values. For example, "1000" becomes "1000" followed by
            // six NUL characters.
            payload += TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY.PadRight((int)TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
            payload += TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
            payload += TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
            payload += TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT.PadRight((int)TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
            payload += TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW.PadRight((int)TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE, TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads, from the start of payload, the layout written by GetEPACommandPayload.
        /// C1Packet.ConvertStringToNumber advances position through its ref argument, while the
        /// string slices advance it by hand by their widths. Each value goes through its setter, so
        /// it is clamped, validated and announced like any other assignment. A payload too short
        /// for the layout makes Substring throw ArgumentOutOfRangeException, and fields already
        /// assigned keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
            // Convert.ToByte throws OverflowException for a number outside 0–255. Numbers from 12
            // to 255 pass that step and are then clamped to 11 by the setter.
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize));
            // Trim('\0') strips the NUL padding from both ends, so a slice of "1000" plus six NULs
            // yields "1000". Spaces and other whitespace are kept.
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY = payload.Substring(position, (int)TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize).Trim('\0');
            position += (int)TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY_MaxParameterSize;
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN = payload.Substring(position, (int)TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize).Trim('\0');
            position += (int)TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize;
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE = payload.Substring(position, (int)TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize).Trim('\0');
            position += (int)TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize;
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT = payload.Substring(position, (int)TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize).Trim('\0');
            position += (int)TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT_MaxParameterSize;
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW = payload.Substring(position, (int)TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize).Trim('\0');
            position += (int)TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW_MaxParameterSize;
            // As with TYPE, a number above 255 makes Convert.ToByte throw, and numbers 3 to 255
            // are clamped to 2 by the setter. Any characters after this field are ignored.
            TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Turning notifications back on does not replay events that were skipped while they were
        /// off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 11, the same bounds the TYPE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_TYPE(byte timp014ct_beamforming_micfilter_1_filter_1_type)
        {
            bool isValid = true;

            if ((timp014ct_beamforming_micfilter_1_filter_1_type < 0) || (timp014ct_beamforming_micfilter_1_filter_1_type > 11))
            {
                isValid = false;
            }
            else if ((timp014ct_beamforming_micfilter_1_filter_1_type % 1 != 0) &&
                (11 != timp014ct_beamforming_micfilter_1_filter_1_type))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Rejects null and strings longer than 10 characters. The empty string passes, which is
        /// how the defaults are accepted.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_FCY(string timp014ct_beamforming_micfilter_1_filter_1_fcy)
        {
            bool isValid = true;

            if ((null == timp014ct_beamforming_micfilter_1_filter_1_fcy) ||
                (timp014ct_beamforming_micfilter_1_filter_1_fcy.Length < 0) ||
                (timp014ct_beamforming_micfilter_1_filter_1_fcy.Length > 10))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same null and length rule with a limit of 7, equal to the GAIN payload width.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_GAIN(string timp014ct_beamforming_micfilter_1_filter_1_gain)
        {
            bool isValid = true;

            if ((null == timp014ct_beamforming_micfilter_1_filter_1_gain) ||
                (timp014ct_beamforming_micfilter_1_filter_1_gain.Length < 0) ||
                (timp014ct_beamforming_micfilter_1_filter_1_gain.Length > 7))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Null is rejected, and the 7-character limit equals the SLOPE payload width.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SLOPE(string timp014ct_beamforming_micfilter_1_filter_1_slope)
        {
            bool isValid = true;

            if ((null == timp014ct_beamforming_micfilter_1_filter_1_slope) ||
                (timp014ct_beamforming_micfilter_1_filter_1_slope.Length < 0) ||
                (timp014ct_beamforming_micfilter_1_filter_1_slope.Length > 7))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// A limit of 3 characters, equal to the SFT payload width; null is rejected.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_SFT(string timp014ct_beamforming_micfilter_1_filter_1_sft)
        {
            bool isValid = true;

            if ((null == timp014ct_beamforming_micfilter_1_filter_1_sft) ||
                (timp014ct_beamforming_micfilter_1_filter_1_sft.Length < 0) ||
                (timp014ct_beamforming_micfilter_1_filter_1_sft.Length > 3))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// A limit of 7 characters, equal to the BW payload width; null is rejected.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_BW(string timp014ct_beamforming_micfilter_1_filter_1_bw)
        {
            bool isValid = true;

            if ((null == timp014ct_beamforming_micfilter_1_filter_1_bw) ||
                (timp014ct_beamforming_micfilter_1_filter_1_bw.Length < 0) ||
                (timp014ct_beamforming_micfilter_1_filter_1_bw.Length > 7))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 through 2, the same bounds the ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP014CT_Beamforming_MicFILTER_1_FILTER_1_ENABLE(byte timp014ct_beamforming_micfilter_1_filter_1_enable)
        {
            bool isValid = true;

            if ((timp014ct_beamforming_micfilter_1_filter_1_enable < 0) || (timp014ct_beamforming_micfilter_1_filter_1_enable > 2))
            {
                isValid = false;
            }
            else if ((timp014ct_beamforming_micfilter_1_filter_1_enable % 1 != 0) &&
                (2 != timp014ct_beamforming_micfilter_1_filter_1_enable))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040, matching the clamp in the ID setter.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if ((id < 0) || (id > 4294967040))
            {
                isValid = false;
            }
            else if ((id % 1 != 0) &&
                (4294967040 != id))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Rejects null and strings over 255 characters; the empty default passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if ((null == rmrlabel) ||
                (rmrlabel.Length < 0) ||
                (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Same 255-character and null rule as RmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if ((null == rmrtype) ||
                (rmrtype.Length < 0) ||
                (rmrtype.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }


        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so even a direct call from a derived class is silenced
        /// while notifications are off. Handlers run synchronously on the thread that made the
        /// assignment.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
