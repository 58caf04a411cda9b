/*
 * Holds gain, mute state, maximum and minimum gain, a label, an ID and two free-text fields, and
 * converts them to and from text for config lines, macro strings and a fixed-width command
 * payload. Each public setter clamps numeric input, runs the matching validator and stores the
 * value only if it passes, then raises PropertyChanged unless notifications are off.
 * SetDefaultValues, SetValues and SetEPACommandPayload all write through these setters, so they
 * follow the same rules. The static parameter numbers and sizes set where each field sits in those
 * outputs. GetEPACommandPayload writes the four numbers in the same order and with the same field
 * sizes that SetEPACommandPayload reads them.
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
    /// Implements INotifyPropertyChanged, so bound views see each assignment unless
    /// SetSendNotification(false) has been called.
    /// </summary>
    public class CTIMP014USB_Exp_RxLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps all eight values in one struct so Equals can compare them field by field and the
        /// setters have a single place to read the current value from.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014USB_Exp_RxLEVEL
        {
            public decimal TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN;
            public byte TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE;
            public decimal TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN;
            public string TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Backing store for every public property; the setters only replace a field here after
        /// clamping and validation.
        /// </summary>
        private STIMP014USB_Exp_RxLEVEL _TIMP014USB_Exp_RxLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in each setter and again in OnPropertyChanged, so clearing it stops every
        /// PropertyChanged event this class raises.
        /// </summary>
        protected bool _SendNotification = true;


        /// <summary>
        /// Calls the virtual SetDefaultValues from the constructor, so an override runs before any
        /// derived constructor body has run.
        /// </summary>
        public CTIMP014USB_Exp_RxLEVEL()
            : base()
        {
            // The three strings would otherwise start as null in the struct; setting them to empty
            // first means the getters never return null, even if an override of SetDefaultValues
            // skips them.
            this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL = String.Empty;
            this._TIMP014USB_Exp_RxLEVEL.RmrLabel = String.Empty;
            this._TIMP014USB_Exp_RxLEVEL.RmrType = String.Empty;

            this.SetDefaultValues();
        }
        /// <summary>
        /// Copies through the public setters, so every value is clamped and validated again; a null
        /// argument throws when its first property is read.
        /// </summary>
        public CTIMP014USB_Exp_RxLEVEL(CTIMP014USB_Exp_RxLEVEL timp014usb_exp_rxlevel)
            : this()
        {
            this.SetValues(timp014usb_exp_rxlevel);
        }
        ~CTIMP014USB_Exp_RxLEVEL()
        { }


        #region Public Properties
        public decimal TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN
        {
            get
            {
                return this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN;
            }
            set
            {
                // An unchanged value skips clamping and validation but still raises the
                // notification below.
                if (value != this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN)
                {
                    decimal newValue = value;
                    // Clamps to the validator's range before checking: 25 becomes 20 and is
                    // stored, and -80 becomes -65. A value inside the range that is not on a 0.5
                    // step, such as 3.2, fails validation, and the old value is kept without any
                    // error.
                    if (newValue > 20.000M)
                        newValue = 20.000M;
                    if (newValue < -65.000M)
                        newValue = -65.000M;
                    if (this.IsValidTIMP014USB_Exp_RxLEVEL_LEVEL_GAIN(newValue))
                        this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN = newValue;
                }
                // Raised whether or not the value was stored, so a rejected assignment still tells
                // listeners to re-read the property.
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN");
            }
        }

        public byte TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE
        {
            get
            {
                return this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE;
            }
            set
            {
                if (value != this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE)
                {
                    byte newValue = value;
                    // Values above 2 become 2, so assigning 7 stores 2. The lower check can never
                    // be true for a byte.
                    if (newValue > 2)
                        newValue = 2;
                    if (newValue < 0)
                        newValue = 0;
                    if (this.IsValidTIMP014USB_Exp_RxLEVEL_LEVEL_MUTE(newValue))
                        this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE = newValue;
                }
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE");
            }
        }

        /// <summary>
        /// Same clamp to [-65, 20] and 0.5-step validation as the gain setter.
        /// </summary>
        public decimal TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                if (value != this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal newValue = value;
                    if (newValue > 20.000M)
                        newValue = 20.000M;
                    if (newValue < -65.000M)
                        newValue = -65.000M;
                    if (this.IsValidTIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN(newValue))
                        this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = newValue;
                }
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN");
            }
        }

        /// <summary>
        /// Same clamp and validation as the gain setter. Nothing here compares it with the maximum
        /// gain.
        /// </summary>
        public decimal TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                if (value != this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal newValue = value;
                    if (newValue > 20.000M)
                        newValue = 20.000M;
                    if (newValue < -65.000M)
                        newValue = -65.000M;
                    if (this.IsValidTIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN(newValue))
                        this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = newValue;
                }
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN");
            }
        }

        public string TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL
        {
            get
            {
                return this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL;
            }
            set
            {
                // Strings are not clamped. A null or a label longer than 129 characters fails
                // validation and leaves the stored label unchanged.
                if (value != this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL)
                {
                    string newValue = value;
                    if (this.IsValidTIMP014USB_Exp_RxLEVEL_LEVEL_LABEL(newValue))
                        this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL = newValue;
                }
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL");
            }
        }

        public UInt32 ID
        {
            get
            {
                return this._TIMP014USB_Exp_RxLEVEL.ID;
            }
            set
            {
                if (value != this._TIMP014USB_Exp_RxLEVEL.ID)
                {
                    UInt32 newValue = value;
                    // Caps the ID at 4294967040, so assigning UInt32.MaxValue stores 4294967040.
                    // The lower check can never be true for an unsigned value.
                    if (newValue > 4294967040)
                        newValue = 4294967040;
                    if (newValue < 0)
                        newValue = 0;
                    if (this.IsValidID(newValue))
                        this._TIMP014USB_Exp_RxLEVEL.ID = newValue;
                }
                if (_SendNotification)
                    this.OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get
            {
                return this._TIMP014USB_Exp_RxLEVEL.RmrLabel;
            }
            set
            {
                // Accepted only if it is not null and is at most 255 characters; RmrType below
                // uses the same rule.
                if (value != this._TIMP014USB_Exp_RxLEVEL.RmrLabel)
                {
                    string newValue = value;
                    if (this.IsValidRmrLabel(newValue))
                        this._TIMP014USB_Exp_RxLEVEL.RmrLabel = newValue;
                }
                if (_SendNotification)
                    this.OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get
            {
                return this._TIMP014USB_Exp_RxLEVEL.RmrType;
            }
            set
            {
                if (value != this._TIMP014USB_Exp_RxLEVEL.RmrType)
                {
                    string newValue = value;
                    if (this.IsValidRmrType(newValue))
                        this._TIMP014USB_Exp_RxLEVEL.RmrType = newValue;
                }
                if (_SendNotification)
                    this.OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// The parameter numbers 1, 2, 5, 6 and 7 match the parameter column in GetEPAConfigString
        /// and the cases in GetEPAMacroString. The MaxParameterSize values set the field widths
        /// that GetEPACommandPayload and SetEPACommandPayload use and that GetEPAPayloadLength adds
        /// up.
        /// </summary>
        public static UInt32 TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 7; } }

        public static UInt32 TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN_PropertyID { get { return 2220; } }


        public static UInt32 TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }

        public static UInt32 TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE_PropertyID { get { return 2221; } }


        public static UInt32 TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }
        public static UInt32 TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }

        public static UInt32 TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 2222; } }


        public static UInt32 TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }
        public static UInt32 TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }

        public static UInt32 TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 2223; } }


        public static UInt32 TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL_ParameterNumber { get { return 7; } }
        public static UInt32 TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }

        public static UInt32 TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL_PropertyID { get { return 2224; } }


        /// <summary>
        /// ID, RmrLabel and RmrType use parameter number 0 and size 0, and none of them is written
        /// to the command payload.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }

        public static UInt32 ID_PropertyID { get { return 5480; } }


        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }

        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }


        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }

        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs through the setters, so each default must pass its validator. Gain 0 and the limits
        /// 20 and -65 are all multiples of 0.5 inside the range.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN = 0.0M;
            this.TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE = 0;
            this.TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = 20.0M;
            this.TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = -65.0M;
            this.TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";

        }

        /// <summary>
        /// Assigns in field order through the setters, so each copied value raises its own
        /// PropertyChanged while notifications are on.
        /// </summary>
        public void SetValues(CTIMP014USB_Exp_RxLEVEL timp014usb_exp_rxlevel)
        {
            this.TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN = timp014usb_exp_rxlevel.TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN;
            this.TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE = timp014usb_exp_rxlevel.TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE;
            this.TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = timp014usb_exp_rxlevel.TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN;
            this.TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = timp014usb_exp_rxlevel.TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN;
            this.TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL = timp014usb_exp_rxlevel.TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL;
            this.ID = timp014usb_exp_rxlevel.ID;
            this.RmrLabel = timp014usb_exp_rxlevel.RmrLabel;
            this.RmrType = timp014usb_exp_rxlevel.RmrType;
        }

        /// <summary>
        /// Decimal == compares numeric value, so 20.0M equals 20.000M. Strings are compared by
        /// content, not by reference.
        /// </summary>
        public override bool Equals(Object other)
        {
            if ((other is CTIMP014USB_Exp_RxLEVEL) && this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN == ((CTIMP014USB_Exp_RxLEVEL)other)._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN
                && this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE == ((CTIMP014USB_Exp_RxLEVEL)other)._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE
                && this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN == ((CTIMP014USB_Exp_RxLEVEL)other)._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN
                && this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN == ((CTIMP014USB_Exp_RxLEVEL)other)._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN
                && this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL == ((CTIMP014USB_Exp_RxLEVEL)other)._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL
                && this._TIMP014USB_Exp_RxLEVEL.ID == ((CTIMP014USB_Exp_RxLEVEL)other)._TIMP014USB_Exp_RxLEVEL.ID
                && this._TIMP014USB_Exp_RxLEVEL.RmrLabel == ((CTIMP014USB_Exp_RxLEVEL)other)._TIMP014USB_Exp_RxLEVEL.RmrLabel
                && this._TIMP014USB_Exp_RxLEVEL.RmrType == ((CTIMP014USB_Exp_RxLEVEL)other)._TIMP014USB_Exp_RxLEVEL.RmrType)
                return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return this.IsValidTIMP014USB_Exp_RxLEVEL_LEVEL_GAIN(this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN)
                || this.IsValidTIMP014USB_Exp_RxLEVEL_LEVEL_MUTE(this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE)
                || this.IsValidTIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN(this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN)
                || this.IsValidTIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN(this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN)
                || this.IsValidTIMP014USB_Exp_RxLEVEL_LEVEL_LABEL(this._TIMP014USB_Exp_RxLEVEL.TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL)
                || this.IsValidID(this._TIMP014USB_Exp_RxLEVEL.ID)
                || this.IsValidRmrLabel(this._TIMP014USB_Exp_RxLEVEL.RmrLabel)
                || this.IsValidRmrType(this._TIMP014USB_Exp_RxLEVEL.RmrType);
        }

        /// <summary>
        /// Starts each line with "1," and the ID, so with ID 12 and gain -3.5 the first line is
        /// "1,12,1,1,-3.5" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)1, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to whatever configString already holds, one CRLF-terminated line per
            // parameter 1, 2, 5, 6 and 7. Decimals are written with String.Format, which uses the
            // current culture.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 1, this.TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, this.TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 5, this.TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 6, this.TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, this.TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)1, this.ID);
        }

        /// <summary>
        /// Clears macrostring first, so any sub-block other than 1, and any parameter number
        /// without a case, returns an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string mRestBegin = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // The result is the prefix and the value joined by a comma; for prefix "P"
                        // and gain 3.5 this gives "P,3.5".
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE);
                        break;
                    // Parameters 3 and 4 have no field here and leave the result empty.
                    case 3:
                    case 4:
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL);
                        break;
                }
            }
            else
                macrostring = string.Empty;
        }

        /// <summary>
        /// Adds the fixed field sizes: 7 + 3 + 6 + 6 + 129 + 0 gives "151".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payload_Length = TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payload_Length);
        }

        /// <summary>
        /// Appends to the existing payload. Each number is passed to C1Packet.ConvertNumberToString
        /// with its field size and the length of its own ToString text.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN, TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE, TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN, TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN, TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // The label is appended as it stands, with no padding or length field added here.
            payload += TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL;
        }

        /// <summary>
        /// Fields must appear in the same order and sizes that GetEPACommandPayload writes them,
        /// and each value still passes through its setter's clamp and validation.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Passed by ref to each ConvertStringToNumber call, so every read can start where the
            // previous field ended.
            Int32 beginIndex = 0;
            this.TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref beginIndex, TIMP014USB_Exp_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException if the parsed number is outside 0 to 255;
            // values up to 255 are then clamped to 2 by the setter.
            this.TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beginIndex, TIMP014USB_Exp_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
            this.TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref beginIndex, TIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            this.TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref beginIndex, TIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Reads exactly 129 characters from the current position and drops NUL padding at both
            // ends. Substring throws ArgumentOutOfRangeException if fewer than 129 characters
            // remain.
            this.TIMP014USB_Exp_RxLEVEL_LEVEL_LABEL = (payload.Substring(beginIndex, 129)).Trim('\0');
            beginIndex += 129;
        }

        #endregion

        #region public methods to disable notifications

        /// <summary>
        /// Sets the flag to disable or enable notification for the changes in the fields
        /// </summary>
        /// <param name="send">true/false</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Affects only later assignments; changes made while it is false raise no event
            // afterwards either.
            _SendNotification = send;
        }


        #endregion

        #region Validator methods goes here

        /// <summary>
        /// Works on thousandths so the range and step checks use whole numbers: the value is valid
        /// if it lies between -65 and 20 and is a multiple of 0.5.
        /// </summary>
        protected bool IsValidTIMP014USB_Exp_RxLEVEL_LEVEL_GAIN(decimal timp014usb_exp_rxlevel_level_gain)
        {
            bool valid = true;
            // Convert.ToInt64 rounds the scaled value to the nearest whole number, so 3.5004
            // scales to 3500.4, rounds to 3500 and passes, and the unrounded 3.5004 is what gets
            // stored.
            if ((Convert.ToInt64((timp014usb_exp_rxlevel_level_gain * 1000)) < Convert.ToInt64(-65000.000M)) || (Convert.ToInt64((timp014usb_exp_rxlevel_level_gain * 1000)) > Convert.ToInt64(20000.000M)))
                valid = false;
            else if (Convert.ToInt64((timp014usb_exp_rxlevel_level_gain * 1000)) % Convert.ToInt64(500.000M) != 0 && (timp014usb_exp_rxlevel_level_gain != 20.0M))
                valid = false;
            return valid;
        }

        /// <summary>
        /// Accepts 0, 1 and 2; the remainder test on whole numbers is always zero, so only the
        /// range decides.
        /// </summary>
        protected bool IsValidTIMP014USB_Exp_RxLEVEL_LEVEL_MUTE(byte timp014usb_exp_rxlevel_level_mute)
        {
            bool valid = true;
            if (((Int64)timp014usb_exp_rxlevel_level_mute - 0) < 0 || ((Int64)timp014usb_exp_rxlevel_level_mute - 0) > 2)
                valid = false;
            else if (((Int64)timp014usb_exp_rxlevel_level_mute - 0) % 1 != 0 && (timp014usb_exp_rxlevel_level_mute != 2))
                valid = false;
            return valid;
        }

        /// <summary>
        /// Same range and 0.5-step rule as the gain validator; -3.2 scales to -3200, whose
        /// remainder by 500 is -200, so it fails.
        /// </summary>
        protected bool IsValidTIMP014USB_Exp_RxLEVEL_LEVEL_MAX_GAIN(decimal timp014usb_exp_rxlevel_level_max_gain)
        {
            bool valid = true;
            if ((Convert.ToInt64((timp014usb_exp_rxlevel_level_max_gain * 1000)) < Convert.ToInt64(-65000.000M)) || (Convert.ToInt64((timp014usb_exp_rxlevel_level_max_gain * 1000)) > Convert.ToInt64(20000.000M)))
                valid = false;
            else if (Convert.ToInt64((timp014usb_exp_rxlevel_level_max_gain * 1000)) % Convert.ToInt64(500.000M) != 0 && (timp014usb_exp_rxlevel_level_max_gain != 20.0M))
                valid = false;
            return valid;
        }

        protected bool IsValidTIMP014USB_Exp_RxLEVEL_LEVEL_MIN_GAIN(decimal timp014usb_exp_rxlevel_level_min_gain)
        {
            bool valid = true;
            if ((Convert.ToInt64((timp014usb_exp_rxlevel_level_min_gain * 1000)) < Convert.ToInt64(-65000.000M)) || (Convert.ToInt64((timp014usb_exp_rxlevel_level_min_gain * 1000)) > Convert.ToInt64(20000.000M)))
                valid = false;
            else if (Convert.ToInt64((timp014usb_exp_rxlevel_level_min_gain * 1000)) % Convert.ToInt64(500.000M) != 0 && (timp014usb_exp_rxlevel_level_min_gain != 20.0M))
                valid = false;
            return valid;
        }

        /// <summary>
        /// A length of 0 passes, so an empty label is valid; only null or more than 129 characters
        /// fail.
        /// </summary>
        protected bool IsValidTIMP014USB_Exp_RxLEVEL_LEVEL_LABEL(string timp014usb_exp_rxlevel_level_label)
        {
            bool valid = true;
            if (timp014usb_exp_rxlevel_level_label == null || timp014usb_exp_rxlevel_level_label.Length < 0 || timp014usb_exp_rxlevel_level_label.Length > 129)
                valid = false;
            return valid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040; the remainder test never rejects anything.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if (((Int64)id - 0) < 0 || ((Int64)id - 0) > 4294967040)
                valid = false;
            else if (((Int64)id - 0) % 1 != 0 && (id != 4294967040))
                valid = false;
            return valid;
        }

        /// <summary>
        /// Null or more than 255 characters fails; an empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                valid = false;
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                valid = false;
            return valid;
        }
        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing while no handler is attached or while _SendNotification is false.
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
