/*
 * Holds one settings record of seven parameters (a type byte, five length-limited strings and an
 * enable byte), plus an ID and two label strings, and converts it to and from several text
 * formats. All values live in one private struct. Every write goes through a property setter that
 * clamps the byte and ID values, keeps the old value when a check fails, and raises
 * PropertyChanged unless notifications are switched off. The static ParameterNumber and
 * MaxParameterSize members fix each field's position and slot width. GetEPACommandPayload and
 * SetEPACommandPayload must use the same order and widths so that a payload written by one can be
 * read back by the other. The config, group and macro methods render the same values as
 * comma-separated text tagged with sub-block number 13.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{

    /// <summary>
    /// Instances are mutable and raise change notifications on every setter call, and Equals
    /// compares the ten stored fields by value rather than by reference.
    /// </summary>
    public class CTIMP017Bma360_MicFILTER_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// The single store for every property; the setters assign into this struct field in place,
        /// while Equals, IsValid and the getters read its fields directly without going through the
        /// setters.
        /// </summary>
        private STIMP017Bma360_MicFILTER_2 _TIMP017Bma360_MicFILTER_2;

        /// <summary>
        /// Protected lists for XML elements and attributes, created empty so derived code can add
        /// to them without a null check.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the setters and OnPropertyChanged raise no PropertyChanged events; it starts
        /// true and is changed only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings are set to empty directly on the struct before the virtual SetDefaultValues
        /// runs, so they are non-null even if a derived override leaves some untouched; the byte
        /// and ID fields start at 0 as the struct's default.
        /// </summary>
        public CTIMP017Bma360_MicFILTER_2()
        {

            // TIMP017Bma360_MicFILTER_2 structure STIMP017Bma360_MicFILTER_2
            _TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_FCY = string.Empty;
            _TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN = string.Empty;
            _TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE = string.Empty;
            _TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_SFT = string.Empty;
            _TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_BW = string.Empty;
            _TIMP017Bma360_MicFILTER_2.RmrLabel = string.Empty;
            _TIMP017Bma360_MicFILTER_2.RmrType = string.Empty;
            // Runs through the setters, so each default is validated and raises a PropertyChanged;
            // no handler can be attached yet, so these events reach no one during construction.
            SetDefaultValues();
        }
        /// <summary>
        /// Defaults are applied first by this(), then the source values are copied over them; a
        /// null source makes SetValues throw NullReferenceException.
        /// </summary>
        public CTIMP017Bma360_MicFILTER_2(CTIMP017Bma360_MicFILTER_2 timp017bma360_micfilter_2) : this()
        {
            SetValues(timp017bma360_micfilter_2);
        }
        ~CTIMP017Bma360_MicFILTER_2()
        {
        }

        /// <summary>
        /// Sequential layout, Pack = 1 and CharSet.Auto only affect how the struct would be
        /// marshaled to native code; the managed code here uses its fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017Bma360_MicFILTER_2
        {
            public byte TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE;
            public string TIMP017Bma360_MicFILTER_2_FILTER_2_FCY;
            public string TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN;
            public string TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE;
            public string TIMP017Bma360_MicFILTER_2_FILTER_2_SFT;
            public string TIMP017Bma360_MicFILTER_2_FILTER_2_BW;
            public byte TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Setter pattern shared by all properties: only a value that differs from the stored one
        /// is processed; it is clamped to the field's range and stored only if its IsValid check
        /// passes, otherwise the old value stays without any error. The PropertyChanged call sits
        /// outside the if, so it fires even when the value was equal or rejected.
        /// </summary>
        public byte TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE
        {
            get { return _TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE; }
            set
            {
                if (value != this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE)
                {
                    byte tmp = value;
                    // Values above 11 become 11, so assigning 20 stores 11, which then passes the
                    // range check below.
                    if (tmp > 11) tmp = 11;
                    if (tmp < 0) tmp = 0;
                    if (IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_TYPE(tmp))
                    {
                        this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE = tmp;
                    }
                }

                // Raised on every assignment while notifications are on, so a caller setting the
                // same value twice still gets two events.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE");
                }
            }
        }
        public string TIMP017Bma360_MicFILTER_2_FILTER_2_FCY
        {
            get { return _TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_FCY; }
            set
            {
                // String != compares by value, so assigning an equal string skips validation and
                // storage but still notifies.
                if (value != this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_FCY)
                {
                    string tmp = value;
                    // Null or a string longer than 10 characters fails the check; an 11-character
                    // value is dropped and the previous one kept, with no exception.
                    if (IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_FCY(tmp))
                    {
                        this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_FCY = tmp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicFILTER_2_FILTER_2_FCY");
                }
            }
        }
        public string TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN
        {
            get { return _TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN; }
            set
            {
                if (value != this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN)
                {
                    string tmp = value;
                    // The limit is 7 characters, matching the 7-character slot this field takes in
                    // the command payload.
                    if (IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_GAIN(tmp))
                    {
                        this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN = tmp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN");
                }
            }
        }
        public string TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE
        {
            get { return _TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE; }
            set
            {
                if (value != this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE)
                {
                    string tmp = value;
                    if (IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE(tmp))
                    {
                        this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE = tmp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE");
                }
            }
        }
        public string TIMP017Bma360_MicFILTER_2_FILTER_2_SFT
        {
            get { return _TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_SFT; }
            set
            {
                if (value != this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_SFT)
                {
                    string tmp = value;
                    // The limit is 3 characters, the narrowest string slot in the payload.
                    if (IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_SFT(tmp))
                    {
                        this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_SFT = tmp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicFILTER_2_FILTER_2_SFT");
                }
            }
        }
        public string TIMP017Bma360_MicFILTER_2_FILTER_2_BW
        {
            get { return _TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_BW; }
            set
            {
                if (value != this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_BW)
                {
                    string tmp = value;
                    if (IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_BW(tmp))
                    {
                        this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_BW = tmp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicFILTER_2_FILTER_2_BW");
                }
            }
        }
        public byte TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE
        {
            get { return _TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE; }
            set
            {
                if (value != this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE)
                {
                    byte tmp = value;
                    // Values above 2 become 2, so assigning 5 stores 2; the valid range is 0 to 2.
                    if (tmp > 2) tmp = 2;
                    if (tmp < 0) tmp = 0;
                    if (IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE(tmp))
                    {
                        this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE = tmp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE");
                }
            }
        }
        /// <summary>
        /// ID is written only into the prefix of the config and group strings, never into the
        /// command payload.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP017Bma360_MicFILTER_2.ID; }
            set
            {
                if (value != this._TIMP017Bma360_MicFILTER_2.ID)
                {
                    uint tmp = value;
                    // Values above 4294967040 are cut to that maximum, so 4294967295 is stored as
                    // 4294967040.
                    if (tmp > 4294967040) tmp = 4294967040;
                    if (tmp < 0) tmp = 0;
                    if (IsValidID(tmp))
                    {
                        this._TIMP017Bma360_MicFILTER_2.ID = tmp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get { return _TIMP017Bma360_MicFILTER_2.RmrLabel; }
            set
            {
                if (value != this._TIMP017Bma360_MicFILTER_2.RmrLabel)
                {
                    string tmp = value;
                    // RmrLabel and RmrType accept up to 255 characters and are not written to any
                    // payload, config or macro string by this class.
                    if (IsValidRmrLabel(tmp))
                    {
                        this._TIMP017Bma360_MicFILTER_2.RmrLabel = tmp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public string RmrType
        {
            get { return _TIMP017Bma360_MicFILTER_2.RmrType; }
            set
            {
                if (value != this._TIMP017Bma360_MicFILTER_2.RmrType)
                {
                    string tmp = value;
                    if (IsValidRmrType(tmp))
                    {
                        this._TIMP017Bma360_MicFILTER_2.RmrType = tmp;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// The ParameterNumber values 1 to 7 are the same numbers hard-coded in GetEPAConfigString
        /// and in the GetEPAMacroString switch, so changing one needs the others changed too.
        /// </summary>
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// MaxParameterSize is the slot width in the command payload; for the string fields it
        /// equals the setter length limit and the literal Substring length used in
        /// SetEPACommandPayload.
        /// </summary>
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE_PropertyID
        {
            get { return 3892; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_FCY_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_FCY_PropertyID
        {
            get { return 3893; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN_PropertyID
        {
            get { return 3894; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE_PropertyID
        {
            get { return 3895; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_SFT_ParameterNumber
        {
            get { return 5; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_SFT_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_SFT_PropertyID
        {
            get { return 3896; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_BW_ParameterNumber
        {
            get { return 6; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_BW_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_BW_PropertyID
        {
            get { return 3897; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE_PropertyID
        {
            get { return 3898; }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0 and size 0, which keeps them out of
        /// the payload; ID still adds 0 to the payload length sum.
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
        /// Assigns through the setters, so the defaults pass the same clamping and validation, and
        /// each raises PropertyChanged while notifications are on; it is virtual so derived classes
        /// can supply other defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE = 0;
            TIMP017Bma360_MicFILTER_2_FILTER_2_FCY = "";
            TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN = "";
            TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE = "";
            TIMP017Bma360_MicFILTER_2_FILTER_2_SFT = "";
            TIMP017Bma360_MicFILTER_2_FILTER_2_BW = "";
            TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Copies all ten values, including ID and the two labels, through this object's setters
        /// rather than into the struct, so each value is checked again and raises its own
        /// PropertyChanged; the source is only read.
        /// </summary>
        public void SetValues(CTIMP017Bma360_MicFILTER_2 timp017bma360_micfilter_2)
        {
            TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE = timp017bma360_micfilter_2.TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE;
            TIMP017Bma360_MicFILTER_2_FILTER_2_FCY = timp017bma360_micfilter_2.TIMP017Bma360_MicFILTER_2_FILTER_2_FCY;
            TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN = timp017bma360_micfilter_2.TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN;
            TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE = timp017bma360_micfilter_2.TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE;
            TIMP017Bma360_MicFILTER_2_FILTER_2_SFT = timp017bma360_micfilter_2.TIMP017Bma360_MicFILTER_2_FILTER_2_SFT;
            TIMP017Bma360_MicFILTER_2_FILTER_2_BW = timp017bma360_micfilter_2.TIMP017Bma360_MicFILTER_2_FILTER_2_BW;
            TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE = timp017bma360_micfilter_2.TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE;
            ID = timp017bma360_micfilter_2.ID;
            RmrLabel = timp017bma360_micfilter_2.RmrLabel;
            RmrType = timp017bma360_micfilter_2.RmrType;
        }

        /// <summary>
        /// Returns false for null or any other type through the is test; otherwise it compares all
        /// ten struct fields, with ordinal equality for the strings and plain value equality for
        /// the bytes and the ID.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP017Bma360_MicFILTER_2
                && this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE == ((CTIMP017Bma360_MicFILTER_2)other)._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE
                && this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_FCY == ((CTIMP017Bma360_MicFILTER_2)other)._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_FCY
                && this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN == ((CTIMP017Bma360_MicFILTER_2)other)._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN
                && this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE == ((CTIMP017Bma360_MicFILTER_2)other)._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE
                && this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_SFT == ((CTIMP017Bma360_MicFILTER_2)other)._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_SFT
                && this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_BW == ((CTIMP017Bma360_MicFILTER_2)other)._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_BW
                && this._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE == ((CTIMP017Bma360_MicFILTER_2)other)._TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE
                && this._TIMP017Bma360_MicFILTER_2.ID == ((CTIMP017Bma360_MicFILTER_2)other)._TIMP017Bma360_MicFILTER_2.ID
                && this._TIMP017Bma360_MicFILTER_2.RmrLabel == ((CTIMP017Bma360_MicFILTER_2)other)._TIMP017Bma360_MicFILTER_2.RmrLabel
                && this._TIMP017Bma360_MicFILTER_2.RmrType == ((CTIMP017Bma360_MicFILTER_2)other)._TIMP017Bma360_MicFILTER_2.RmrType);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The checks are joined with ||, so evaluation stops at the first field that passes, and
        /// the result is true when at least one stored value is within its limits; the leading
        /// false only gives the chain a uniform start.
        /// </summary>
        public virtual bool IsValid()
        {
            return (false
                || IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_TYPE(_TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE)
                || IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_FCY(_TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_FCY)
                || IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_GAIN(_TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN)
                || IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE(_TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE)
                || IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_SFT(_TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_SFT)
                || IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_BW(_TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_BW)
                || IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE(_TIMP017Bma360_MicFILTER_2.TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE)
                || IsValidID(_TIMP017Bma360_MicFILTER_2.ID)
                || IsValidRmrLabel(_TIMP017Bma360_MicFILTER_2.RmrLabel)
                || IsValidRmrType(_TIMP017Bma360_MicFILTER_2.RmrType)
            );
        }

        // To Get EPA Config String
        public virtual void GetEPAConfigString(ref string configString)
        {
            //
            // First arguments are SubBlockType and
            // property identificator
            //
            string configBeginning =
                string.Format("{0},{1},", (ushort)13, ID);

            // The prefix is "13,<ID>,", so ID 5 gives "13,5,", which the overload below places at
            // the start of each of its seven lines.
            GetEPAConfigString(configBeginning, ref configString);

            return;
        }

        // To Get EPA Config String
        public virtual void GetEPAConfigString(string configBeginning,
            ref string configString)
        {
            //
            // First arguments are SubBlockType and
            // property identificator
            //
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,
                (ushort)13, (ushort)1, TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE);
            // Each line is the prefix, sub-block 13, the parameter number and the value, ending in
            // CRLF. With prefix "13,5," and FCY "1000" this appends "13,5,13,2,1000\r\n". Lines
            // are appended, so callers must clear configString for a fresh result. An empty value
            // leaves the line ending in a comma.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,
                (ushort)13, (ushort)2, TIMP017Bma360_MicFILTER_2_FILTER_2_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,
                (ushort)13, (ushort)3, TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,
                (ushort)13, (ushort)4, TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,
                (ushort)13, (ushort)5, TIMP017Bma360_MicFILTER_2_FILTER_2_SFT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,
                (ushort)13, (ushort)6, TIMP017Bma360_MicFILTER_2_FILTER_2_BW);
            // ENABLE is the seventh and last line; ID, RmrLabel and RmrType are not emitted as
            // lines.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,
                (ushort)13, (ushort)7, TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE);

            return;
        }

        // To Get EPA Config Group String
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            //
            // First argument is SubBlockType and second is
            // property identificator
            //
            configString = string.Format("{0},{1}",
                (ushort)13, ID);
            // Unlike the config methods, this overwrites configString rather than appending to it.
            // The result is just "13,<ID>" with no trailing comma or line break, for example
            // "13,5".
            return;
        }

        // To Get EPA Command Macros String
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber,
            ref string macrostring)
        {
            // Cleared first, so a sub-block other than 13, or a parameter number outside 1 to 7,
            // returns an empty string.
            macrostring = string.Empty;

            string configBeginning =
                string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 13:
                    switch (parameterNumber)
                    {
                        case 1:
                            // The result is only the prefix and the value, so prefix "M" with TYPE
                            // 3 gives "M,3"; the sub-block and parameter numbers select the field
                            // but are not written.
                            macrostring = string.Format("{0},{1}", prefix,
                                TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix,
                                TIMP017Bma360_MicFILTER_2_FILTER_2_FCY);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix,
                                TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN);
                            break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix,
                                TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix,
                                TIMP017Bma360_MicFILTER_2_FILTER_2_SFT);
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix,
                                TIMP017Bma360_MicFILTER_2_FILTER_2_BW);
                            break;
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix,
                                TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE);
                            break;
                    }
                    break;
            }
        }

        // To Get EPA Payload length
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the fixed slot widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as the
            // text "43" whatever the current values are.
            uint val =
                TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize +
                TIMP017Bma360_MicFILTER_2_FILTER_2_FCY_MaxParameterSize +
                TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize +
                TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize +
                TIMP017Bma360_MicFILTER_2_FILTER_2_SFT_MaxParameterSize +
                TIMP017Bma360_MicFILTER_2_FILTER_2_BW_MaxParameterSize +
                TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", val);
        }

        // To Get EPA Payload String
        public virtual void GetEPACommandPayload(ref string payload)
        {
            //Building payload fragment corresponding to TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE
            payload +=
            C1Packet.ConvertNumberToString(TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE, TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE.ToString().Length);
                //Building payload fragment corresponding to TIMP017Bma360_MicFILTER_2_FILTER_2_FCY
                payload +=
                string.Format("{0}", TIMP017Bma360_MicFILTER_2_FILTER_2_FCY).PadRight((int)TIMP017Bma360_MicFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
                //Building payload fragment corresponding to TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN
                payload +=
                string.Format("{0}", TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN).PadRight((int)TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
                //Building payload fragment corresponding to TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE
                payload +=
                string.Format("{0}", TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE).PadRight((int)TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
                //Building payload fragment corresponding to TIMP017Bma360_MicFILTER_2_FILTER_2_SFT
                payload +=
                string.Format("{0}", TIMP017Bma360_MicFILTER_2_FILTER_2_SFT).PadRight((int)TIMP017Bma360_MicFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
                //Building payload fragment corresponding to TIMP017Bma360_MicFILTER_2_FILTER_2_BW
                payload +=
                string.Format("{0}", TIMP017Bma360_MicFILTER_2_FILTER_2_BW).PadRight((int)TIMP017Bma360_MicFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
                //Building payload fragment corresponding to TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE
                payload +=
            C1Packet.ConvertNumberToString(TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE, TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE.ToString().Length);
        }

        // To Set EPA Payload String
        public virtual void SetEPACommandPayload(string payload)
        {
            // Read position in the payload. Fields are taken in the same order and widths that
            // GetEPACommandPayload writes them: TYPE, FCY 10, GAIN 7, SLOPE 7, SFT 3, BW 7,
            // ENABLE. ConvertStringToNumber receives index by ref, so the first string read starts
            // where the number read left it.
            int index = 0;

            //Setting attribute TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE
            TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE = System.Convert.ToByte(
    C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bma360_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize));
            //Setting attribute TIMP017Bma360_MicFILTER_2_FILTER_2_FCY
            TIMP017Bma360_MicFILTER_2_FILTER_2_FCY =
            (payload.Substring(index, 10)).Trim(new char[] { '\0' });
            // Trim removes the '\0' padding from both ends, so "1000" padded to 10 characters
            // comes back as "1000". Substring throws ArgumentOutOfRangeException if the payload is
            // shorter than index plus the width, and the fields read before that point stay
            // assigned.
            index += 10;
            //Setting attribute TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN
            TIMP017Bma360_MicFILTER_2_FILTER_2_GAIN =
            (payload.Substring(index, 7)).Trim(new char[] { '\0' });
            index += 7;
            //Setting attribute TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE
            TIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE =
            (payload.Substring(index, 7)).Trim(new char[] { '\0' });
            index += 7;
            //Setting attribute TIMP017Bma360_MicFILTER_2_FILTER_2_SFT
            TIMP017Bma360_MicFILTER_2_FILTER_2_SFT =
            (payload.Substring(index, 3)).Trim(new char[] { '\0' });
            index += 3;
            //Setting attribute TIMP017Bma360_MicFILTER_2_FILTER_2_BW
            TIMP017Bma360_MicFILTER_2_FILTER_2_BW =
            (payload.Substring(index, 7)).Trim(new char[] { '\0' });
            // Values are assigned through the setters, so a decoded TYPE above 11 or ENABLE above
            // 2 is clamped. Convert.ToByte throws OverflowException if the decoded number does not
            // fit in a byte.
            index += 7;
            //Setting attribute TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE
            TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE = System.Convert.ToByte(
    C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Raised by OnPropertyChanged with the property's name; handlers run synchronously inside
        /// the setter that triggered them.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Calling it with no argument turns notifications back on. Turning them off before bulk
        /// calls such as SetValues or SetEPACommandPayload suppresses the per-field events, and no
        /// catch-up event is raised when they are turned on again.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Checks for subscribers and _SendNotification again, so derived classes that call it
        /// directly also respect the switch.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                if (_SendNotification)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Accepts 0 to 11, the same range the TYPE setter clamps to, so every clamped byte passes.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_TYPE(byte timp017bma360_micfilter_2_filter_2_type)
        {
            bool valid = true;
            if ((timp017bma360_micfilter_2_filter_2_type < 0) || (timp017bma360_micfilter_2_filter_2_type > 11))
            {
                valid = false;
            }
            else if (!((timp017bma360_micfilter_2_filter_2_type % 1) == 0 || (timp017bma360_micfilter_2_filter_2_type == 11)))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Requires a non-null string of at most 10 characters; the empty string used by the
        /// defaults passes.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_FCY(string timp017bma360_micfilter_2_filter_2_fcy)
        {
            bool valid = true;
            if ((null == timp017bma360_micfilter_2_filter_2_fcy) || ((timp017bma360_micfilter_2_filter_2_fcy.Length < 0) || (timp017bma360_micfilter_2_filter_2_fcy.Length > 10)))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_GAIN(string timp017bma360_micfilter_2_filter_2_gain)
        {
            bool valid = true;
            if ((null == timp017bma360_micfilter_2_filter_2_gain) || ((timp017bma360_micfilter_2_filter_2_gain.Length < 0) || (timp017bma360_micfilter_2_filter_2_gain.Length > 7)))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_SLOPE(string timp017bma360_micfilter_2_filter_2_slope)
        {
            bool valid = true;
            if ((null == timp017bma360_micfilter_2_filter_2_slope) || ((timp017bma360_micfilter_2_filter_2_slope.Length < 0) || (timp017bma360_micfilter_2_filter_2_slope.Length > 7)))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_SFT(string timp017bma360_micfilter_2_filter_2_sft)
        {
            bool valid = true;
            if ((null == timp017bma360_micfilter_2_filter_2_sft) || ((timp017bma360_micfilter_2_filter_2_sft.Length < 0) || (timp017bma360_micfilter_2_filter_2_sft.Length > 3)))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_BW(string timp017bma360_micfilter_2_filter_2_bw)
        {
            bool valid = true;
            if ((null == timp017bma360_micfilter_2_filter_2_bw) || ((timp017bma360_micfilter_2_filter_2_bw.Length < 0) || (timp017bma360_micfilter_2_filter_2_bw.Length > 7)))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 to 2, the same bound the ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicFILTER_2_FILTER_2_ENABLE(byte timp017bma360_micfilter_2_filter_2_enable)
        {
            bool valid = true;
            if ((timp017bma360_micfilter_2_filter_2_enable < 0) || (timp017bma360_micfilter_2_filter_2_enable > 2))
            {
                valid = false;
            }
            else if (!((timp017bma360_micfilter_2_filter_2_enable % 1) == 0 || (timp017bma360_micfilter_2_filter_2_enable == 2)))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts values up to 4294967040, the same ceiling the ID setter clamps to, so a clamped
        /// value always passes.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if (!((id % 1) == 0 || (id == 4294967040)))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Null fails and lengths 0 to 255 pass; IsValidRmrType below applies the same rule.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if ((null == rmrlabel) || ((rmrlabel.Length < 0) || (rmrlabel.Length > 255)))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if ((null == rmrtype) || ((rmrtype.Length < 0) || (rmrtype.Length > 255)))
            {
                valid = false;
            }
            return valid;
        }

    }
}
