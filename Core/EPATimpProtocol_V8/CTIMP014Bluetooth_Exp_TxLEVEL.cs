/*
 * Holds a set of gain, mute, gain-limit and label settings, plus an ID and two free strings. Each
 * value sits behind a change-notifying property. Each setter clamps numbers into range, runs the
 * matching IsValid check, stores the value in the private struct only when that check passes, and
 * then raises PropertyChanged whenever notifications are on, even if nothing changed. The static
 * ParameterNumber and MaxParameterSize values tie each of the five settings to its number in
 * comma-separated config and macro lines, and to its fixed width in the command payload.
 * GetEPACommandPayload and SetEPACommandPayload write and read those five fields in the same
 * order, so their sequences must change together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Subscribers to PropertyChanged get the property's own name as the event argument, so a
    /// renamed property must also have its string literal updated.
    /// </summary>
    public class CTIMP014Bluetooth_Exp_TxLEVEL : INotifyPropertyChanged
    {
        public CTIMP014Bluetooth_Exp_TxLEVEL()
        {
            // The three strings are set directly on the struct before any setter runs, so the
            // getters return empty strings rather than null even if a subclass overrides
            // SetDefaultValues and skips them.
            _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP014Bluetooth_Exp_TxLEVEL.RmrLabel = string.Empty;
            _TIMP014Bluetooth_Exp_TxLEVEL.RmrType = string.Empty;
            // Defaults go through the public setters, but no handler can be attached yet, so no
            // event is delivered here. Because the method is virtual, a subclass override runs
            // before the subclass constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Copies by first applying the defaults and then reassigning every property through its
        /// setter. The values are therefore clamped and validated again, and the source must not be
        /// null.
        /// </summary>
        public CTIMP014Bluetooth_Exp_TxLEVEL(CTIMP014Bluetooth_Exp_TxLEVEL timp014bluetooth_exp_txlevel) : this()
        {
            SetValues(timp014bluetooth_exp_txlevel);
        }
        ~CTIMP014Bluetooth_Exp_TxLEVEL() {}

        /// <summary>
        /// Private backing storage for all eight properties. It is read only by the getters,
        /// Equals, IsValid and the payload and config builders, and written only by the setters and
        /// the constructor.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014Bluetooth_Exp_TxLEVEL
        {
            public decimal TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN;
            public byte TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE;
            public decimal TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN;
            public string TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP014Bluetooth_Exp_TxLEVEL _TIMP014Bluetooth_Exp_TxLEVEL;

        protected List<XElement> _UnknownNodes = new List <XElement> ();
        protected List<XAttribute> _UnknownAttributes = new List <XAttribute> ();
        /// <summary>
        /// Starts true. Both the setters and OnPropertyChanged check it, so turning it off silences
        /// every property event.
        /// </summary>
        protected bool _SendNotification = true;

        public decimal TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN
        {
            get { return _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN; }
            set
            {
                // An equal value skips clamping and storing, yet the notification below still
                // fires.
                if (value != _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN)
                {
                    decimal _maxValue = value;
                    // Out-of-range input is clamped, not rejected. For example, 25 becomes 20 and
                    // -70 becomes -65. A clamped value then still has to pass the half-step check:
                    // 7.3 fails it, so the old gain is kept while the event is still raised.
                    if (_maxValue > new decimal(20000, 0, 0, false, 3)) //20
                    {
                        _maxValue = new decimal(20000, 0, 0, false, 3); //20
                    }
                    if (_maxValue < new decimal(65000, 0, 0, true, 3)) //-65
                    {
                        _maxValue = new decimal(65000, 0, 0, true, 3); //-65
                    }
                    // A value that fails validation is dropped silently, and no exception reaches
                    // the caller.
                    if (IsValidTIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN(_maxValue))
                    {
                        _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = _maxValue;
                    }
                }
                // This fires whether or not the stored value changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN");
                }
            }
        }

        public byte TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE
        {
            get { return _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE; }
            set
            {
                if (value != _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE)
                {
                    byte _maxValue = value;
                    // Values above 2 become 2, so assigning 5 stores 2. Zero is already the
                    // smallest possible byte.
                    if (_maxValue > 2)
                    {
                        _maxValue = 2;
                    }
                    if (_maxValue < 0)
                    {
                        _maxValue = 0;
                    }
                    if (IsValidTIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE(_maxValue))
                    {
                        _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = _maxValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE");
                }
            }
        }

        public decimal TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN; }
            set
            {
                // Uses the same clamp range and half-step rule as the gain.
                if (value != _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal _maxValue = value;
                    if (_maxValue > new decimal(20000, 0, 0, false, 3)) //20
                    {
                        _maxValue = new decimal(20000, 0, 0, false, 3); //20
                    }
                    if (_maxValue < new decimal(65000, 0, 0, true, 3)) //-65
                    {
                        _maxValue = new decimal(65000, 0, 0, true, 3); //-65
                    }
                    if (IsValidTIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN(_maxValue))
                    {
                        _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = _maxValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        public decimal TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN; }
            set
            {
                // Uses the same clamp range and half-step rule as the gain.
                if (value != _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal _maxValue = value;
                    if (_maxValue > new decimal(20000, 0, 0, false, 3)) //20
                    {
                        _maxValue = new decimal(20000, 0, 0, false, 3); //20
                    }
                    if (_maxValue < new decimal(65000, 0, 0, true, 3)) //-65
                    {
                        _maxValue = new decimal(65000, 0, 0, true, 3); //-65
                    }
                    if (IsValidTIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN(_maxValue))
                    {
                        _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = _maxValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        public string TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL
        {
            get { return _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL; }
            set
            {
                // Strings are never truncated. A null label or one longer than 129 characters
                // fails validation and leaves the old label in place.
                if (value != _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL)
                {
                    string _maxValue = value;
                    if (IsValidTIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL(_maxValue))
                    {
                        _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = _maxValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL");
                }
            }
        }

        public UInt32 ID
        {
            get { return _TIMP014Bluetooth_Exp_TxLEVEL.ID; }
            set
            {
                if (value != _TIMP014Bluetooth_Exp_TxLEVEL.ID)
                {
                    UInt32 _maxValue = value;
                    // Values above 0xFFFFFF00 are clamped to it, so 0xFFFFFFFF is stored as
                    // 0xFFFFFF00. Every value up to that limit is accepted.
                    if (_maxValue > 0xFFFFFF00) //4294967040
                    {
                        _maxValue = 0xFFFFFF00; //4294967040
                    }
                    if (_maxValue < 0x0) //0
                    {
                        _maxValue = 0x0; //0
                    }
                    if (IsValidID(_maxValue))
                    {
                        _TIMP014Bluetooth_Exp_TxLEVEL.ID = _maxValue;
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
            get { return _TIMP014Bluetooth_Exp_TxLEVEL.RmrLabel; }
            set
            {
                // Accepts any non-null string of up to 255 characters and keeps the old value
                // otherwise. RmrType follows the same rule.
                if (value != _TIMP014Bluetooth_Exp_TxLEVEL.RmrLabel)
                {
                    string _maxValue = value;
                    if (IsValidRmrLabel(_maxValue))
                    {
                        _TIMP014Bluetooth_Exp_TxLEVEL.RmrLabel = _maxValue;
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
            get { return _TIMP014Bluetooth_Exp_TxLEVEL.RmrType; }
            set
            {
                if (value != _TIMP014Bluetooth_Exp_TxLEVEL.RmrType)
                {
                    string _maxValue = value;
                    if (IsValidRmrType(_maxValue))
                    {
                        _TIMP014Bluetooth_Exp_TxLEVEL.RmrType = _maxValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }



        /// <summary>
        /// The ParameterNumber values 1, 2, 5, 6 and 7 are the numbers written into config lines
        /// and matched in GetEPAMacroString. No field uses 3 or 4.
        /// </summary>
        public static uint TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_ParameterNumber 
        { 
            get 
            {
                return 0x0001;
            }
        }
        /// <summary>
        /// MaxParameterSize is the field width passed to C1Packet when encoding and decoding, and
        /// it is summed by GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                return 0x0007;
            }
        }
        /// <summary>
        /// The five settings have consecutive property IDs, from 0x0B5D through 0x0B61.
        /// </summary>
        public static uint TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_PropertyID 
        { 
            get 
            {
                return 0x0B5D;
            }
        }

        public static uint TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_ParameterNumber 
        { 
            get 
            {
                return 0x0002;
            }
        }
        public static uint TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 0x0003;
            }
        }
        public static uint TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_PropertyID 
        { 
            get 
            {
                return 0x0B5E;
            }
        }

        public static uint TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber 
        { 
            get 
            {
                return 0x0005;
            }
        }
        public static uint TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 0x0006;
            }
        }
        public static uint TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_PropertyID 
        { 
            get 
            {
                return 0x0B5F;
            }
        }

        public static uint TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber 
        { 
            get 
            {
                return 0x0006;
            }
        }
        public static uint TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 0x0006;
            }
        }
        public static uint TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_PropertyID 
        { 
            get 
            {
                return 0x0B60;
            }
        }

        public static uint TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_ParameterNumber 
        { 
            get 
            {
                return 0x0007;
            }
        }
        /// <summary>
        /// 0x81 is 129, the same as the label length limit and the width that SetEPACommandPayload
        /// cuts from the payload.
        /// </summary>
        public static uint TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                return 0x0081;
            }
        }
        public static uint TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_PropertyID 
        { 
            get 
            {
                return 0x0B61;
            }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType all have parameter number 0 and width 0. They appear in neither
        /// the payload nor the per-parameter config lines, and ID's zero width adds nothing to the
        /// payload length.
        /// </summary>
        public static uint ID_ParameterNumber 
        { 
            get 
            {
                return 0x0000;
            }
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0x0000;
            }
        }
        public static uint ID_PropertyID 
        { 
            get 
            {
                // Evaluates to 0x1568.
                return 0x00 * 0x100 + 0x1568;
            }
        }
        public static uint RmrLabel_ParameterNumber 
        { 
            get 
            {
                return 0x0000;
            }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0x0000;
            }
        }
        public static uint RmrLabel_PropertyID 
        { 
            get 
            {
                // Evaluates to 0x10002, since 0x01 * 0x10000 is 0x10000.
                return 0x00*0x100 + 0x01*0x10000 + 0x0002;
            }
        }
        public static uint RmrType_ParameterNumber 
        { 
            get 
            {
                return 0x0000;
            }
        }
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0x0000;
            }
        }
        public static uint RmrType_PropertyID 
        { 
            get 
            {
                // Evaluates to 0x10003.
                return 0x00*0x100 + 0x01*0x10000 + 0x0003;
            }
        }

        /// <summary>
        /// Every default passes its own validator. The gain limits of 20.0 and -65.0 are exactly
        /// the clamp bounds and are multiples of 0.5.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The gain's default of 0 equals the struct's initial zero, so only a notification
            // results.
            TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = new decimal(0, 0, 0, false, 1); //0
            TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = 0x00;
            TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = new decimal(200, 0, 0, false, 1); //20
            TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = new decimal(650, 0, 0, true, 1); //-65
            TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = "";
            ID = 0x0; //0
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Assigns through the setters, so each copied field raises its own event while
        /// notifications are on. Turn them off with SetSendNotification(false) to copy silently; no
        /// events are replayed when they are turned back on.
        /// </summary>
        public void SetValues(CTIMP014Bluetooth_Exp_TxLEVEL timp014bluetooth_exp_txlevel)
        {
            TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = timp014bluetooth_exp_txlevel.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN;
            TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = timp014bluetooth_exp_txlevel.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE;
            TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = timp014bluetooth_exp_txlevel.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN;
            TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = timp014bluetooth_exp_txlevel.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN;
            TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = timp014bluetooth_exp_txlevel.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL;
            ID = timp014bluetooth_exp_txlevel.ID;
            RmrLabel = timp014bluetooth_exp_txlevel.RmrLabel;
            RmrType = timp014bluetooth_exp_txlevel.RmrType;
        }

        /// <summary>
        /// Compares all eight stored fields, including ID and the two free strings. Because the
        /// check uses `is`, an instance of a subclass can compare equal to a base instance.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP014Bluetooth_Exp_TxLEVEL &&
                _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN == ((CTIMP014Bluetooth_Exp_TxLEVEL)other)._TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN &&
                _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE == ((CTIMP014Bluetooth_Exp_TxLEVEL)other)._TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE &&
                _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN == ((CTIMP014Bluetooth_Exp_TxLEVEL)other)._TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN &&
                _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN == ((CTIMP014Bluetooth_Exp_TxLEVEL)other)._TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN &&
                _TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL == ((CTIMP014Bluetooth_Exp_TxLEVEL)other)._TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL &&
                _TIMP014Bluetooth_Exp_TxLEVEL.ID == ((CTIMP014Bluetooth_Exp_TxLEVEL)other)._TIMP014Bluetooth_Exp_TxLEVEL.ID &&
                _TIMP014Bluetooth_Exp_TxLEVEL.RmrLabel == ((CTIMP014Bluetooth_Exp_TxLEVEL)other)._TIMP014Bluetooth_Exp_TxLEVEL.RmrLabel &&
                _TIMP014Bluetooth_Exp_TxLEVEL.RmrType == ((CTIMP014Bluetooth_Exp_TxLEVEL)other)._TIMP014Bluetooth_Exp_TxLEVEL.RmrType;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
		        return 
				    IsValidTIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN(_TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN) ||
				    IsValidTIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE(_TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE) ||
				    IsValidTIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN(_TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN) ||
				    IsValidTIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN(_TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN) ||
				    IsValidTIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL(_TIMP014Bluetooth_Exp_TxLEVEL.TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL) ||
				    IsValidID(_TIMP014Bluetooth_Exp_TxLEVEL.ID) ||
				    IsValidRmrLabel(_TIMP014Bluetooth_Exp_TxLEVEL.RmrLabel) ||
				    IsValidRmrType(_TIMP014Bluetooth_Exp_TxLEVEL.RmrType);
        }

        /// <summary>
        /// Builds the prefix "1,&lt;ID&gt;," and appends one line per setting. For example, with ID
        /// 5 the default gain line is "1,5,1,1,0.0" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string _objectType = "1,";
            string _parameterNumber = string.Format("{0},", ID);
            string _configBeginning = _objectType + _parameterNumber;
            GetEPAConfigString(_configBeginning, ref configString);
        }
        /// <summary>
        /// Appends to configString rather than replacing it. Each line has the form prefix, 1,
        /// parameter number, value. The literal 1 matches the only subBlockNumber that
        /// GetEPAMacroString answers. Decimals are formatted with the current culture, and the
        /// label is inserted as is.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_ParameterNumber, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_ParameterNumber, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_ParameterNumber, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString and writes no trailing comma, for
        /// example "1,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            string _objectType = "1,";
            string _parameterNumber = string.Format("{0}", ID);
            configString = string.Format("{0}{1}", _objectType, _parameterNumber);
        }

        /// <summary>
        /// Clears the output first. Any sub-block other than 1, and any parameter number without a
        /// case below (such as 3, 4 or 0), therefore returns an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if(subBlockNumber == 1)
            {
                switch(parameterNumber)
                {
                    case 0x0001:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN);
                        break;
                    case 0x0002:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE);
                        break;
                    case 0x0005:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 0x0006:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 0x0007:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL);
                        break;
                }
            }
        }

        /// <summary>
        /// The widths sum to 7 + 3 + 6 + 6 + 129 + 0, which is 151, returned as the string "151".
        /// The sum does not depend on the current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint _payloadLength = TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize +
                TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize +
                TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize +
                ID_MaxParameterSize;
                payloadLength = string.Format("{0}", _payloadLength);
        }

		        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The fields are appended in parameter-number order: gain, mute, max gain, then min
            // gain. Each call passes its fixed width and the length of the value's default string
            // form to C1Packet.
            payload += C1Packet.ConvertNumberToString(TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is padded with NUL characters to the 129-character field the reader
            // expects.
            payload += TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL.PadRight((int)TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the fields in the same order GetEPACommandPayload writes them. Each
        /// ConvertStringToNumber call moves _currentPosition forward by reference. Every decoded
        /// value goes through its setter, so out-of-range numbers are clamped, off-step gains are
        /// dropped and events fire.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int _currentPosition = 0;
            TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref _currentPosition, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a number outside 0..255, instead of
            // clamping it the way the setter does.
            TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref _currentPosition, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref _currentPosition, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref _currentPosition, TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain
            // after the numbers. Trim removes NUL padding from both ends of the label.
            TIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = (payload.Substring(_currentPosition, 129).Trim('\0'));
            _currentPosition += 129;
        }
        /// <summary>
        /// Calling this with no argument turns notifications back on. Events skipped while they
        /// were off are not replayed.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
			_SendNotification = send;
        }

        protected bool IsValidTIMP014Bluetooth_Exp_TxLEVEL_LEVEL_GAIN(decimal timp014bluetooth_exp_txlevel_level_gain)
        {
            bool _valid = true;

            // The value is scaled by 1000 and rounded to a whole Int64, then compared with -65000
            // and 20000 and tested against a step of 500. For example, 3.5 gives 3500, which is a
            // multiple of 500 and so is valid. 3.25 gives 3250, which fails the step test. Exactly
            // 20 is exempt from the step test, and digits past the third decimal place are rounded
            // away before it.
            if ((Convert.ToInt64(timp014bluetooth_exp_txlevel_level_gain * 1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3))) || (Convert.ToInt64(timp014bluetooth_exp_txlevel_level_gain * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)))) //-65000000, 20000000
            {
                _valid = false;
            }
            else if (Convert.ToInt64(timp014bluetooth_exp_txlevel_level_gain * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0 && timp014bluetooth_exp_txlevel_level_gain != new decimal(20000, 0, 0, false, 3)) //500000
            {
                _valid = false;
            }
            return _valid;
        }
        protected bool IsValidTIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MUTE(byte timp014bluetooth_exp_txlevel_level_mute)
        {
            bool _valid = true;

            // Only values above 2 fail here, so 0, 1 and 2 all pass.
            if (timp014bluetooth_exp_txlevel_level_mute < 0 || timp014bluetooth_exp_txlevel_level_mute > 2) //0, 2
            {
                _valid = false;
            }
            else if (timp014bluetooth_exp_txlevel_level_mute % 1 != 0 && timp014bluetooth_exp_txlevel_level_mute != 2) //1
            {
                _valid = false;
            }
            return _valid;
        }
        protected bool IsValidTIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN(decimal timp014bluetooth_exp_txlevel_level_max_gain)
        {
            bool _valid = true;

            // Uses the same scaling, bounds and half-step rule as the gain check.
            if ((Convert.ToInt64(timp014bluetooth_exp_txlevel_level_max_gain * 1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3))) || (Convert.ToInt64(timp014bluetooth_exp_txlevel_level_max_gain * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)))) //-65000000, 20000000
            {
                _valid = false;
            }
            else if (Convert.ToInt64(timp014bluetooth_exp_txlevel_level_max_gain * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0 && timp014bluetooth_exp_txlevel_level_max_gain != new decimal(20000, 0, 0, false, 3)) //500000
            {
                _valid = false;
            }
            return _valid;
        }
        protected bool IsValidTIMP014Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN(decimal timp014bluetooth_exp_txlevel_level_min_gain)
        {
            bool _valid = true;

            // Uses the same scaling, bounds and half-step rule as the gain check.
            if ((Convert.ToInt64(timp014bluetooth_exp_txlevel_level_min_gain * 1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3))) || (Convert.ToInt64(timp014bluetooth_exp_txlevel_level_min_gain * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)))) //-65000000, 20000000
            {
                _valid = false;
            }
            else if (Convert.ToInt64(timp014bluetooth_exp_txlevel_level_min_gain * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0 && timp014bluetooth_exp_txlevel_level_min_gain != new decimal(20000, 0, 0, false, 3)) //500000
            {
                _valid = false;
            }
            return _valid;
        }
        protected bool IsValidTIMP014Bluetooth_Exp_TxLEVEL_LEVEL_LABEL(string timp014bluetooth_exp_txlevel_level_label)
        {
            bool _valid = true;

            // Null fails, and so does any string longer than 129 characters. The empty string
            // passes.
            if (timp014bluetooth_exp_txlevel_level_label == null || timp014bluetooth_exp_txlevel_level_label.Length < 0 || timp014bluetooth_exp_txlevel_level_label.Length > 129) //0, 129
            {
                _valid = false;
            }
            return _valid;
        }
        protected bool IsValidID(uint id)
        {
            bool _valid = true;

            // Only values above 0xFFFFFF00 fail, so the setter's clamp always produces a value
            // that passes.
            if (id < 0x0 || id > 0xFFFFFF00) //0, 4294967040
            {
                _valid = false;
            }
            else if (id % 1 != 0 && id != 0xFFFFFF00) //1
            {
                _valid = false;
            }
            return _valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool _valid = true;

            // Null fails, and so does any string longer than 255 characters. The empty string
            // passes.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) //0, 255
            {
                _valid = false;
            }
            return _valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool _valid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) //0, 255
            {
                _valid = false;
            }
            return _valid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on. The flag is
        /// checked again here, so subclass calls are also silenced.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) 
        {
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
