/*
 * Holds one set of eight values (three gains, a mute setting, a label, an ID and two Rmr strings)
 * in one private struct, and exposes each through a property. Each setter clamps numbers to their
 * range, checks them, stores only values that pass, and then raises PropertyChanged. The same
 * values are written out as CRLF-ended config lines, a group string, macro strings and a
 * fixed-width command payload built with C1Packet. SetEPACommandPayload reads such a payload back
 * in the same field order. Parameter numbers 1, 2, 5, 6 and 7 tie the five level fields to their
 * config and macro entries, and the MaxParameterSize constants fix their payload widths. Defaults,
 * copies and parsed payloads all go through the setters, so the same rules apply on every write
 * path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// The class is both a bindable data holder, through INotifyPropertyChanged, and the code that
    /// formats and parses its protocol strings. A maintainer changing a range must keep the setter
    /// clamps, the validators and the payload widths in step.
    /// </summary>
    public class CTIMP017Bluetooth_Exp_TxLEVEL : INotifyPropertyChanged
    {
        #region constructors

        // default constructor.
        public CTIMP017Bluetooth_Exp_TxLEVEL()
        {
            // initialize strings to empty.
            _TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = string.Empty;
            // These string fields, together with the label set just above, start as null in a
            // fresh struct. Setting them to empty here means no stored string is null before
            // SetDefaultValues runs.
            _TIMP017Bluetooth_Exp_TxLEVEL.RmrLabel = string.Empty;
            _TIMP017Bluetooth_Exp_TxLEVEL.RmrType = string.Empty;

            // set parameters to default values.
            this.SetDefaultValues();

            return;
        }

        // constructor with values.
        public CTIMP017Bluetooth_Exp_TxLEVEL(CTIMP017Bluetooth_Exp_TxLEVEL timp017bluetooth_exp_txlevel)
            : this()
        {
            // set parameters to parameter values.
            this.SetValues(timp017bluetooth_exp_txlevel);

            return;
        }

        // destructor.
        ~CTIMP017Bluetooth_Exp_TxLEVEL()
        {
        }

        #endregion

        #region structures

        /// <summary>
        /// Sequential layout with one-byte packing fixes field order for marshalling. Within this
        /// class the struct is plain storage, and all eight property values are read and written
        /// through the single field that holds it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017Bluetooth_Exp_TxLEVEL
        {
            public decimal TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN;          // data type decimal.
            public byte TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE;          // data type byte.
            public decimal TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN;          // data type decimal.
            public decimal TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN;          // data type decimal.
            public string TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL;          // data type string.
            public uint ID;          // data type uint.
            public string RmrLabel;          // data type string.
            public string RmrType;          // data type string.
        }

        #endregion

        #region variables

        /// <summary>
        /// This is the only store of property state; Equals reads these fields directly, bypassing
        /// the getters.
        /// </summary>
        private STIMP017Bluetooth_Exp_TxLEVEL _TIMP017Bluetooth_Exp_TxLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // notify when setting properties.
        protected bool _SendNotification = true;

        #endregion

        #region members

        // accessors.
        public decimal TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN
        {
            get
            {
                return _TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN;
            }
            set
            {
                // The clamp-and-store path is skipped when the new value equals the stored one by
                // decimal equality, so 20.0 and 20 count as the same. The notification below still
                // fires in that case.
                if (value != _TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN)
                {
                    decimal _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = value;

                    // if value is more than max (20dB); set it to max.
                    if (_TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN > (decimal)20.000)
                    {
                        // Clamping comes before validation, so an out-of-range input is not
                        // rejected but pulled in; for example 25 becomes 20, which passes and is
                        // stored.
                        _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = (decimal)20.000;
                    }
                    // if value is less than min (-65dB); set it to min.
                    if (_TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN < (decimal)-65.000)
                    {
                        // Likewise -80 becomes -65, which is a whole multiple of the half step and
                        // is stored.
                        _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = (decimal)-65.000;
                    }

                    // After clamping, a value can still fail the half-step check. For example 7.25
                    // stays 7.25, fails, and the previous gain is kept with no error raised,
                    // though PropertyChanged still fires.
                    if (this.IsValidTIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN(_TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN))
                    {
                        this._TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN;
                    }
                }

                // set notification.
                if (this._SendNotification)
                {
                    // This is raised even when the value was unchanged or rejected, so listeners
                    // must read the property back rather than assume the new value was stored.
                    OnPropertyChanged("TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN");
                }
            }
        }
        public byte TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE
        {
            get
            {
                return _TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE;
            }
            set
            {
                // A byte cannot be negative and anything above 2 is cut to 2 (200 becomes 2), so
                // every input ends in 0 to 2 and passes its validator.
                if (value != _TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE)
                {
                    byte _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = value;

                    // if value is more than max (2); set it to max.
                    if (_TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE > 2)
                    {
                        _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = 2;
                    }
                    // if value is less than min (0); set it to min.
                    if (_TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE < 0)
                    {
                        _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = 0;
                    }

                    if (this.IsValidTIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE(_TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE))
                    {
                        this._TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE;
                    }
                }

                // set notification.
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE");
                }
            }
        }
        public decimal TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                // Max gain uses the same -65 to 20 range and half-step rule as the gain. It is
                // clamped and checked on its own, with no comparison to the min gain or to the
                // gain.
                if (value != _TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = value;

                    // if value is more than max (20dB); set it to max.
                    if (_TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN > (decimal)20.000)
                    {
                        _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = (decimal)20.000;
                    }
                    // if value is less than min (-65dB); set it to min.
                    if (_TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN < (decimal)-65.000)
                    {
                        _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = (decimal)-65.000;
                    }

                    if (this.IsValidTIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN(_TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN))
                    {
                        this._TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN;
                    }
                }

                // set notification.
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }
        public decimal TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                // Min gain follows the same range and step rules as max gain and is likewise
                // checked without reference to the other gain fields.
                if (value != _TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = value;

                    // if value is more than max (20dB); set it to max.
                    if (_TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN > (decimal)20.000)
                    {
                        _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = (decimal)20.000;
                    }
                    // if value is less than min (-65dB); set it to min.
                    if (_TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN < (decimal)-65.000)
                    {
                        _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = (decimal)-65.000;
                    }

                    if (this.IsValidTIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN(_TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN))
                    {
                        this._TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN;
                    }
                }

                // set notification.
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }
        public string TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL
        {
            get
            {
                return _TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL;
            }
            set
            {
                // Text is not clamped: a null or over-129-character label fails validation and
                // leaves the stored label as it was. This keeps the label within its 129-character
                // payload field.
                if (value != _TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL)
                {
                    String _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = value;

                    if (this.IsValidTIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL(_TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL))
                    {
                        this._TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = _TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL;
                    }
                }

                // set notification.
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL");
                }
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP017Bluetooth_Exp_TxLEVEL.ID;
            }
            set
            {
                // IDs above 4294967040 are cut to that value, so 4294967295 becomes 4294967040,
                // which then passes IsValidID and is stored.
                if (value != _TIMP017Bluetooth_Exp_TxLEVEL.ID)
                {
                    uint _ID = value;

                    // if value is more than max (4294967040); set it to max.
                    if (_ID > 4294967040)
                    {
                        _ID = 4294967040;
                    }
                    // if value is less than min (0); set it to min.
                    if (_ID < 0)
                    {
                        _ID = 0;
                    }

                    if (this.IsValidID(_ID))
                    {
                        this._TIMP017Bluetooth_Exp_TxLEVEL.ID = _ID;
                    }
                }

                // set notification.
                if (this._SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP017Bluetooth_Exp_TxLEVEL.RmrLabel;
            }
            set
            {
                // A null label or one longer than 255 characters is ignored, and the old value
                // stays.
                if (value != _TIMP017Bluetooth_Exp_TxLEVEL.RmrLabel)
                {
                    String _RmrLabel = value;

                    if (this.IsValidRmrLabel(_RmrLabel))
                    {
                        this._TIMP017Bluetooth_Exp_TxLEVEL.RmrLabel = _RmrLabel;
                    }
                }

                // set notification.
                if (this._SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP017Bluetooth_Exp_TxLEVEL.RmrType;
            }
            set
            {
                // The same 255-character limit and null rejection apply as for RmrLabel.
                if (value != _TIMP017Bluetooth_Exp_TxLEVEL.RmrType)
                {
                    String _RmrType = value;

                    if (this.IsValidRmrType(_RmrType))
                    {
                        this._TIMP017Bluetooth_Exp_TxLEVEL.RmrType = _RmrType;
                    }
                }

                // set notification.
                if (this._SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter numbers here match those written by GetEPAConfigString and switched on in
        /// GetEPAMacroString. MaxParameterSize gives each field's width in the command payload, and
        /// the sum of these sizes is what GetEPAPayloadLength reports.
        /// </summary>
        public static uint TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_ParameterNumber => 1;
        public static uint TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize => 7;
        public static uint TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_PropertyID => 2917;
        public static uint TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_ParameterNumber => 2;
        public static uint TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize => 3;
        public static uint TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_PropertyID => 2918;
        public static uint TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber => 5;
        public static uint TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize => 6;
        public static uint TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_PropertyID => 2919;
        public static uint TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber => 6;
        public static uint TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize => 6;
        public static uint TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_PropertyID => 2920;
        public static uint TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_ParameterNumber => 7;
        public static uint TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize => 129;
        public static uint TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_PropertyID => 2921;
        /// <summary>
        /// ID, RmrLabel and RmrType have zero parameter number and size, so they take no room in
        /// the command payload; the ID appears only in config and group prefixes.
        /// </summary>
        public static uint ID_ParameterNumber => 0;
        public static uint ID_MaxParameterSize => 0;
        public static uint ID_PropertyID => 5480;
        public static uint RmrLabel_ParameterNumber => 0;
        public static uint RmrLabel_MaxParameterSize => 0;
        public static uint RmrLabel_PropertyID => 65538;
        public static uint RmrType_ParameterNumber => 0;
        public static uint RmrType_MaxParameterSize => 0;
        public static uint RmrType_PropertyID => 65539;

        // functions.
        public virtual void SetDefaultValues()
        {
            // Every default lies inside its range and on its step (0, 0, 20, -65, empty, 0), so
            // each one passes its setter. Because the setters run, PropertyChanged fires for each
            // field when someone has subscribed and notification is on.
            this.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = 0.0M;
            this.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = 0;
            this.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = 20.0M;
            this.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = -65.0M;
            this.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";

            return;
        }
        /// <summary>
        /// Values are copied through the setters rather than the struct, so each source value is
        /// checked again and notifications fire. A null source throws a NullReferenceException on
        /// the first read.
        /// </summary>
        public void SetValues(CTIMP017Bluetooth_Exp_TxLEVEL timp017bluetooth_exp_txlevel)
        {
            this.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = timp017bluetooth_exp_txlevel.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN;
            this.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = timp017bluetooth_exp_txlevel.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE;
            this.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = timp017bluetooth_exp_txlevel.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN;
            this.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = timp017bluetooth_exp_txlevel.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN;
            this.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = timp017bluetooth_exp_txlevel.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL;
            this.ID = timp017bluetooth_exp_txlevel.ID;
            this.RmrLabel = timp017bluetooth_exp_txlevel.RmrLabel;
            this.RmrType = timp017bluetooth_exp_txlevel.RmrType;

            return;
        }

        // other required methods for class.
        public override bool Equals(object other)
        {
            // Two objects are equal when all eight stored fields match. Decimals compare by value,
            // so 20.0 equals 20, and strings compare by content; subscribers and the notification
            // flag are ignored.
            return other is CTIMP017Bluetooth_Exp_TxLEVEL &&
                this._TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN == ((CTIMP017Bluetooth_Exp_TxLEVEL)other)._TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN &&
                this._TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE == ((CTIMP017Bluetooth_Exp_TxLEVEL)other)._TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE &&
                this._TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN == ((CTIMP017Bluetooth_Exp_TxLEVEL)other)._TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN &&
                this._TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN == ((CTIMP017Bluetooth_Exp_TxLEVEL)other)._TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN &&
                this._TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL == ((CTIMP017Bluetooth_Exp_TxLEVEL)other)._TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL &&
                this._TIMP017Bluetooth_Exp_TxLEVEL.ID == ((CTIMP017Bluetooth_Exp_TxLEVEL)other)._TIMP017Bluetooth_Exp_TxLEVEL.ID &&
                this._TIMP017Bluetooth_Exp_TxLEVEL.RmrLabel == ((CTIMP017Bluetooth_Exp_TxLEVEL)other)._TIMP017Bluetooth_Exp_TxLEVEL.RmrLabel &&
                this._TIMP017Bluetooth_Exp_TxLEVEL.RmrType == ((CTIMP017Bluetooth_Exp_TxLEVEL)other)._TIMP017Bluetooth_Exp_TxLEVEL.RmrType;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            bool isValid =
                this.IsValidTIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN(_TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN) ||
                this.IsValidTIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE(_TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE) ||
                this.IsValidTIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN(_TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN) ||
                this.IsValidTIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN(_TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN) ||
                this.IsValidTIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL(_TIMP017Bluetooth_Exp_TxLEVEL.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL) ||
                this.IsValidID(_TIMP017Bluetooth_Exp_TxLEVEL.ID) ||
                this.IsValidRmrLabel(_TIMP017Bluetooth_Exp_TxLEVEL.RmrLabel) ||
                this.IsValidRmrType(_TIMP017Bluetooth_Exp_TxLEVEL.RmrType);

            return isValid;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the block number 1 followed by the ID, so ID 3 gives "1,3,".
            string configBeginning = string.Format("{0},{1},",
                1,
                this.ID);

            GetEPAConfigString(configBeginning, ref configString);

            return;
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This appends and never resets, so the caller must pass an initialized string. Each
            // field adds one line of prefix, block 1, parameter number and value; with prefix
            // "1,3," and mute 1, the mute line reads "1,3,1,2,1". Decimals keep their stored
            // scale, so a max gain set as 20.0M prints as 20.0 where the culture uses a period.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 1, this.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, this.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 5, this.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 6, this.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, this.TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL);

            return;
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the detailed config, this overwrites the string rather than appending; ID 3
            // gives "1,3".
            configString = string.Format("{0},{1}", 1, this.ID);

            return;
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so it is empty for any request that no case below
            // handles.
            macrostring = string.Empty;
            string tempMacrostring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only block 1 with parameter 1, 2, 5, 6 or 7 yields text, formed as prefix, a comma
            // and the value. For example, prefix "M" with parameter 2 and mute 1 gives "M,1"; any
            // other block or parameter leaves the result empty.
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL);
                        break;
                }
            }
            // by default, macrostring is empty.
            return;
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // This adds the fixed widths 7 + 3 + 6 + 6 + 129 + 0 = 151 and returns "151", whatever
            // the current values are.
            UInt32 value = TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize +
                TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize +
                TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", value);

            return;
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each number is written into a field as wide as its MaxParameterSize (gain 7, mute 3,
            // max gain 6, min gain 6). The field layout is decided inside C1Packet, and the text
            // length of the value is passed along with it. The label is added last, padded with
            // NUL characters to its fixed field width.
            payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN,
                TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize,
                                TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN.ToString().Length);
            // Fields are appended in the order gain, mute, max gain, min gain, label, and
            // SetEPACommandPayload must read them in that same order. The method appends to the
            // caller's string rather than replacing it.
            payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE,
                TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize,
                                TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN,
                TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize,
                                TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN,
                TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize,
                                TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The setter caps the label at 129 characters, so padding always brings it to exactly
            // 129 here.
            payload += TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL.PadRight((int)TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');

            return;
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // bytesRead is the running offset shared by every read. It is passed by reference to
            // each conversion in the same order the fields are written by GetEPACommandPayload.
            int bytesRead = 0;

            // Each parsed value goes through its setter, so an out-of-range gain is clamped and an
            // off-step one is dropped, leaving the previous value.
            TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload,
                ref bytesRead,
                TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws an OverflowException when the parsed number lies outside 0 to
            // 255, before the setter can clamp it to 2.
            TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,
                ref bytesRead,
                TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload,
                ref bytesRead,
                TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload,
                ref bytesRead,
                TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws an ArgumentOutOfRangeException if fewer than 129 characters remain.
            // Trim('\0') strips NUL padding from both ends, so an all-NUL field reads back as an
            // empty label.
            TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = payload.Substring(bytesRead, (int)TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
            bytesRead += (int)TIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize;

            return;
        }
        public virtual void SetSendNotification(bool send = true)
        {
            // With false, the setters store values silently. OnPropertyChanged also checks this
            // flag, so events stay off until it is set back to true.
            this._SendNotification = send;

            return;
        }

        // verify methods.
        protected bool IsValidTIMP017Bluetooth_Exp_TxLEVEL_LEVEL_GAIN(decimal timp017bluetooth_exp_txlevel_level_gain)
        {
            // Values are compared in thousandths as Int64. Convert.ToInt64 of a decimal rounds to
            // the nearest whole number, so 7.5004 becomes 7500 and is accepted.
            bool isValid = true;

            // if timp017bluetooth_exp_txlevel_level_gain is less than min (-65) or greater than max (20).
            if (Convert.ToInt64((timp017bluetooth_exp_txlevel_level_gain) * 1000) < Convert.ToInt64(-65.000 * 1000) ||
                Convert.ToInt64((timp017bluetooth_exp_txlevel_level_gain) * 1000) > Convert.ToInt64(20.000 * 1000))
            {
                // For example -65.5 gives -65500, which is below -65000, so it is invalid.
                isValid = false;
            }
            // if timp017bluetooth_exp_txlevel_level_gain is not multiple of size (0.5dB) but not max or min.
            else if ((Convert.ToInt64((timp017bluetooth_exp_txlevel_level_gain) * 1000) % Convert.ToInt64(0.500 * 1000) != 0) && timp017bluetooth_exp_txlevel_level_gain != 20.000M)
            {
                // The step test needs a zero remainder: 7.5 gives 7500 and passes, 7.25 gives 7250
                // with remainder 250 and fails, and -0.25 gives -250 with remainder -250 and
                // fails.
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidTIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MUTE(byte timp017bluetooth_exp_txlevel_level_mute)
        {
            // The values 0, 1 and 2 are accepted; anything above 2 is rejected.
            bool isValid = true;

            // if timp017bluetooth_exp_txlevel_level_mute is less than min (0) or greater than max (2).
            if (timp017bluetooth_exp_txlevel_level_mute < 0 ||
                timp017bluetooth_exp_txlevel_level_mute > 2)
            {
                isValid = false;
            }
            // if timp017bluetooth_exp_txlevel_level_mute is not multiple of size (1) but not max or min.
            else if ((timp017bluetooth_exp_txlevel_level_mute % 1 != 0) && timp017bluetooth_exp_txlevel_level_mute != 2)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidTIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN(decimal timp017bluetooth_exp_txlevel_level_max_gain)
        {
            // Max gain is checked in thousandths with the same -65 to 20 range and half-step rule
            // as the gain, including the rounding of extra decimals.
            bool isValid = true;

            // if timp017bluetooth_exp_txlevel_level_max_gain is less than min (-65) or greater than max (20).
            if (Convert.ToInt64((timp017bluetooth_exp_txlevel_level_max_gain) * 1000) < Convert.ToInt64(-65.000 * 1000) ||
                Convert.ToInt64((timp017bluetooth_exp_txlevel_level_max_gain) * 1000) > Convert.ToInt64(20.000 * 1000))
            {
                isValid = false;
            }
            // if timp017bluetooth_exp_txlevel_level_max_gain is not multiple of size (0.5dB) but not max or min.
            else if ((Convert.ToInt64((timp017bluetooth_exp_txlevel_level_max_gain) * 1000) % Convert.ToInt64(0.500 * 1000) != 0) && timp017bluetooth_exp_txlevel_level_max_gain != 20.000M)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidTIMP017Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN(decimal timp017bluetooth_exp_txlevel_level_min_gain)
        {
            // Min gain uses the identical range and half-step test as max gain, so -65 and 20 both
            // pass.
            bool isValid = true;

            // if timp017bluetooth_exp_txlevel_level_min_gain is less than min (-65) or greater than max (20).
            if (Convert.ToInt64((timp017bluetooth_exp_txlevel_level_min_gain) * 1000) < Convert.ToInt64(-65.000 * 1000) ||
                Convert.ToInt64((timp017bluetooth_exp_txlevel_level_min_gain) * 1000) > Convert.ToInt64(20.000 * 1000))
            {
                isValid = false;
            }
            // if timp017bluetooth_exp_txlevel_level_min_gain is not multiple of size (0.5dB) but not max or min.
            else if ((Convert.ToInt64((timp017bluetooth_exp_txlevel_level_min_gain) * 1000) % Convert.ToInt64(0.500 * 1000) != 0) && timp017bluetooth_exp_txlevel_level_min_gain != 20.000M)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidTIMP017Bluetooth_Exp_TxLEVEL_LEVEL_LABEL(String timp017bluetooth_exp_txlevel_level_label)
        {
            // An empty label is accepted; only null or more than 129 characters fail.
            bool isValid = true;

            // if timp017bluetooth_exp_txlevel_level_label is null, has less than minLength (0) characters or greater than maxLength (129).
            if (timp017bluetooth_exp_txlevel_level_label == null || timp017bluetooth_exp_txlevel_level_label.Length < 0 || timp017bluetooth_exp_txlevel_level_label.Length > 129)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidID(uint id)
        {
            // IDs from 0 through 4294967040 are accepted.
            bool isValid = true;

            // if id is less than min (0) or greater than max (4294967040).
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            // if id is not multiple of size (1) but not max or min.
            else if ((id % 1 != 0) && id != 4294967040)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            // An empty string is accepted; only null or more than 255 characters fail.
            bool isValid = true;

            // if rmrlabel is null, has less than minLength (0) characters or greater than maxLength (255).
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidRmrType(String rmrtype)
        {
            // This uses the same rule as RmrLabel: empty is accepted, null or more than 255
            // characters fail.
            bool isValid = true;

            // if rmrtype is null, has less than minLength (0) characters or greater than maxLength (255).
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        #endregion

        #region notification

        /// <summary>
        /// Each setter passes its own property name, so subscribers can tell which value was
        /// written, even when it was rejected.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when there is at least one subscriber and notification is
            // enabled.
            if (this.PropertyChanged != null && this._SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

            return;
        }

        #endregion notification
    }

}
