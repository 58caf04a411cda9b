/*
 * Models one receive-level block as a change-notifying object: gain, mute, maximum gain, minimum
 * gain and a label, plus an ID and two free text tags, all kept in one private struct. Every
 * property setter clamps the incoming value, validates it, stores it only if it passes, and then
 * raises PropertyChanged whether or not anything changed. The same values are written out as
 * comma-separated config lines, as single-parameter macro strings and as a fixed-width command
 * payload, and SetEPACommandPayload reads that payload back through the setters. Callers that load
 * many values at once can call SetSendNotification(false) first and re-enable it afterwards to
 * silence the per-property events.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using PelreTix;
    
    /// <summary>
    /// Implements INotifyPropertyChanged, but a setter raises the event even when the assigned
    /// value equals the stored one or is rejected, so listeners must not treat an event as proof of
    /// a change.
    /// </summary>
    public class CHUD002USB_RxLEVEL : INotifyPropertyChanged
    {
        //instance
        private SHUD002USB_RxLEVEL _HUD002USB_RxLEVEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gates event raising in two places, the setters and OnPropertyChanged, and starts true so
        /// events flow by default.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Holds every backing value for the public properties; the getters read it and Equals
        /// compares its fields directly, so any new property needs a field here, a branch in Equals
        /// and an entry in SetValues.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD002USB_RxLEVEL
        {
            //instance
            public decimal HUD002USB_RxLEVEL_LEVEL_GAIN;
            public byte HUD002USB_RxLEVEL_LEVEL_MUTE;
            public decimal HUD002USB_RxLEVEL_LEVEL_MAX_GAIN;
            public decimal HUD002USB_RxLEVEL_LEVEL_MIN_GAIN;
            public string HUD002USB_RxLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        
        /// <summary>
        /// The three strings are set to Empty before SetDefaultValues runs, so they are not left
        /// null even if an override of that virtual method skips them; the numeric fields start at
        /// zero.
        /// </summary>
        public CHUD002USB_RxLEVEL()
        {
            _HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_LABEL = System.String.Empty;
            _HUD002USB_RxLEVEL.RmrLabel = System.String.Empty;
            _HUD002USB_RxLEVEL.RmrType = System.String.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies through the setters, so each copied
        /// value is clamped and validated again; a null source throws at its first property read.
        /// </summary>
        public CHUD002USB_RxLEVEL(CHUD002USB_RxLEVEL hud002usb_rxlevel)
        : this()
        {
            this.SetValues(hud002usb_rxlevel);
        }

        ~CHUD002USB_RxLEVEL()
        {
        }

        public decimal HUD002USB_RxLEVEL_LEVEL_GAIN
        {
            set
            {   //changing
                // The comparison is made against the raw value before clamping, so assigning 25
                // when 20 is stored still enters the block, clamps to 20 and stores 20 again.
                if (value != _HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_GAIN)
                {
                    decimal hud002usb_rxlevel_level_gainValue = value;

                    //clamp before check
                    if(hud002usb_rxlevel_level_gainValue > 20.000m)
                    {
                        hud002usb_rxlevel_level_gainValue = 20.000m;
                    }
                    if(hud002usb_rxlevel_level_gainValue < -65.0m)
                    {
                        hud002usb_rxlevel_level_gainValue = -65.0m;
                    }
                    // Values that fail the check are dropped without an error and the old value
                    // stays; for example 3.25 gives 3250, which is not a multiple of 500, so it is
                    // ignored, while 3.5 gives 3500 and is stored. A value below -65, such as -70,
                    // is first clamped to -65 and then accepted.
                    if (this.IsValidHUD002USB_RxLEVEL_LEVEL_GAIN(hud002usb_rxlevel_level_gainValue))
                    {
                        _HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_GAIN = hud002usb_rxlevel_level_gainValue;
                    }
                }
                //always send
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD002USB_RxLEVEL_LEVEL_GAIN");
                }
            }
            get
            {   //reading
                return _HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_GAIN;
            }
        }
        public byte HUD002USB_RxLEVEL_LEVEL_MUTE
        {
            set
            {   //changing
                // Mute accepts 0, 1 and 2; a larger byte such as 5 is clamped to 2 and then
                // stored.
                if (value != _HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MUTE)
                {
                    byte hud002usb_rxlevel_level_muteValue = value;

                    //clamp before check
                    if(hud002usb_rxlevel_level_muteValue > 2)
                    {
                        hud002usb_rxlevel_level_muteValue = 2;
                    }
                    if(hud002usb_rxlevel_level_muteValue < 0)
                    {
                        hud002usb_rxlevel_level_muteValue = 0;
                    }
                    if (this.IsValidHUD002USB_RxLEVEL_LEVEL_MUTE(hud002usb_rxlevel_level_muteValue))
                    {
                        _HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MUTE = hud002usb_rxlevel_level_muteValue;
                    }
                }
                //always send
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD002USB_RxLEVEL_LEVEL_MUTE");
                }
            }
            get
            {   //reading
                return _HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MUTE;
            }
        }
        public decimal HUD002USB_RxLEVEL_LEVEL_MAX_GAIN
        {
            set
            {   //changing
                // Uses the same clamp range and half-step rule as the gain; maximum and minimum
                // gain are each checked only against their own range, not against each other.
                if (value != _HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal hud002usb_rxlevel_level_max_gainValue = value;

                    //clamp before check
                    if(hud002usb_rxlevel_level_max_gainValue > 20.000m)
                    {
                        hud002usb_rxlevel_level_max_gainValue = 20.000m;
                    }
                    if(hud002usb_rxlevel_level_max_gainValue < -65.0m)
                    {
                        hud002usb_rxlevel_level_max_gainValue = -65.0m;
                    }
                    if (this.IsValidHUD002USB_RxLEVEL_LEVEL_MAX_GAIN(hud002usb_rxlevel_level_max_gainValue))
                    {
                        _HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN = hud002usb_rxlevel_level_max_gainValue;
                    }
                }
                //always send
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD002USB_RxLEVEL_LEVEL_MAX_GAIN");
                }
            }
            get
            {   //reading
                return _HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN;
            }
        }
        public decimal HUD002USB_RxLEVEL_LEVEL_MIN_GAIN
        {
            set
            {   //changing
                if (value != _HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal hud002usb_rxlevel_level_min_gainValue = value;

                    //clamp before check
                    if(hud002usb_rxlevel_level_min_gainValue > 20.000m)
                    {
                        hud002usb_rxlevel_level_min_gainValue = 20.000m;
                    }
                    if(hud002usb_rxlevel_level_min_gainValue < -65.0m)
                    {
                        hud002usb_rxlevel_level_min_gainValue = -65.0m;
                    }
                    if (this.IsValidHUD002USB_RxLEVEL_LEVEL_MIN_GAIN(hud002usb_rxlevel_level_min_gainValue))
                    {
                        _HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN = hud002usb_rxlevel_level_min_gainValue;
                    }
                }
                //always send
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD002USB_RxLEVEL_LEVEL_MIN_GAIN");
                }
            }
            get
            {   //reading
                return _HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN;
            }
        }
        public string HUD002USB_RxLEVEL_LEVEL_LABEL
        {
            set
            {   //changing
                // A null label differs from the stored string and enters the block, but validation
                // rejects it, so the previous label stays; labels longer than 129 characters are
                // also rejected, not truncated.
                if (value != _HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_LABEL)
                {
                    string hud002usb_rxlevel_level_labelValue = value;

                    if (this.IsValidHUD002USB_RxLEVEL_LEVEL_LABEL(hud002usb_rxlevel_level_labelValue))
                    {
                        _HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_LABEL = hud002usb_rxlevel_level_labelValue;
                    }
                }
                //always send
                if (_SendNotification)
                {
                    this.OnPropertyChanged("HUD002USB_RxLEVEL_LEVEL_LABEL");
                }
            }
            get
            {   //reading
                return _HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_LABEL;
            }
        }
        public uint ID
        {
            set
            {   //changing
                if (value != _HUD002USB_RxLEVEL.ID)
                {
                    uint iDValue = value;

                    //clamp before check
                    if(iDValue > 4294967040)
                    {
                        iDValue = 4294967040;
                    }
                    if(iDValue < 0)
                    {
                        iDValue = 0;
                    }
                    if (this.IsValidID(iDValue))
                    {
                        _HUD002USB_RxLEVEL.ID = iDValue;
                    }
                }
                //always send
                if (_SendNotification)
                {
                    this.OnPropertyChanged("ID");
                }
            }
            get
            {   //reading
                return _HUD002USB_RxLEVEL.ID;
            }
        }
        public string RmrLabel
        {
            set
            {   //changing
                // RmrLabel and RmrType allow up to 255 characters, more than the 129 allowed for
                // the level label, and neither appears in the config or payload output.
                if (value != _HUD002USB_RxLEVEL.RmrLabel)
                {
                    string rmrLabelValue = value;

                    if (this.IsValidRmrLabel(rmrLabelValue))
                    {
                        _HUD002USB_RxLEVEL.RmrLabel = rmrLabelValue;
                    }
                }
                //always send
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
            get
            {   //reading
                return _HUD002USB_RxLEVEL.RmrLabel;
            }
        }
        public string RmrType
        {
            set
            {   //changing
                if (value != _HUD002USB_RxLEVEL.RmrType)
                {
                    string rmrTypeValue = value;

                    if (this.IsValidRmrType(rmrTypeValue))
                    {
                        _HUD002USB_RxLEVEL.RmrType = rmrTypeValue;
                    }
                }
                //always send
                if (_SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
            get
            {   //reading
                return _HUD002USB_RxLEVEL.RmrType;
            }
        }
        //static
        public static uint HUD002USB_RxLEVEL_LEVEL_GAIN_ParameterNumber
        {
            // The parameter numbers 1, 2, 5, 6 and 7 are the same values hard-coded in
            // GetEPAConfigString and in the GetEPAMacroString switch, so changing one here means
            // changing those too.
            get
            {
                return (1);
            }
        }
        public static uint HUD002USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            // Each MaxParameterSize is the fixed field width used both when building the command
            // payload and when summing its length, so payload writing and reading depend on these
            // staying in step.
            get
            {
                return (7);
            }
        }
        public static uint HUD002USB_RxLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                // The PropertyID values are not read by any method in this class.
                return (1693);
            }
        }
        public static uint HUD002USB_RxLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return (2);
            }
        }
        public static uint HUD002USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return (3);
            }
        }
        public static uint HUD002USB_RxLEVEL_LEVEL_MUTE_PropertyID
        {
            get
            {
                return (1694);
            }
        }
        public static uint HUD002USB_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return (5);
            }
        }
        public static uint HUD002USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return (6);
            }
        }
        public static uint HUD002USB_RxLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return (1695);
            }
        }
        public static uint HUD002USB_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return (6);
            }
        }
        public static uint HUD002USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return (6);
            }
        }
        public static uint HUD002USB_RxLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return (1696);
            }
        }
        public static uint HUD002USB_RxLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return (7);
            }
        }
        public static uint HUD002USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                return (129);
            }
        }
        public static uint HUD002USB_RxLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return (1697);
            }
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                // ID, RmrLabel and RmrType carry parameter number 0 and size 0; ID's size is still
                // added in GetEPAPayloadLength but contributes nothing.
                return (0);
            }
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return (5480);
            }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return (0);
            }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return (65538);
            }
        }
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return (0);
            }
        }
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return (0);
            }
        }
        public static uint RmrType_PropertyID
        {
            get
            {
                return (65539);
            }
        }

        /// <summary>
        /// Assigns through the setters, so defaults pass the same clamp and validation and raise
        /// PropertyChanged for each property while notifications are on; gain starts at 0, mute at
        /// 0, and the max and min gains at the ends of the allowed range.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            //instance
            this.HUD002USB_RxLEVEL_LEVEL_GAIN = 0.0m;
            this.HUD002USB_RxLEVEL_LEVEL_MUTE = 0;
            this.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN = 20.0m;
            this.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN = -65.0m;
            this.HUD002USB_RxLEVEL_LEVEL_LABEL = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies all eight values in declaration order through the setters, so a listener sees one
        /// event per property and any out-of-range source value is clamped or dropped.
        /// </summary>
        public void SetValues(CHUD002USB_RxLEVEL hud002usb_rxlevel)
        {
            //instance
            this.HUD002USB_RxLEVEL_LEVEL_GAIN = hud002usb_rxlevel.HUD002USB_RxLEVEL_LEVEL_GAIN;
            this.HUD002USB_RxLEVEL_LEVEL_MUTE = hud002usb_rxlevel.HUD002USB_RxLEVEL_LEVEL_MUTE;
            this.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN = hud002usb_rxlevel.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN;
            this.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN = hud002usb_rxlevel.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN;
            this.HUD002USB_RxLEVEL_LEVEL_LABEL = hud002usb_rxlevel.HUD002USB_RxLEVEL_LEVEL_LABEL;
            this.ID = hud002usb_rxlevel.ID;
            this.RmrLabel = hud002usb_rxlevel.RmrLabel;
            this.RmrType = hud002usb_rxlevel.RmrType;
        }

        /// <summary>
        /// Compares the stored struct fields rather than going through the getters; decimal
        /// comparison is by value, so 20.0 and 20.000 count as equal, and strings compare
        /// ordinally.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CHUD002USB_RxLEVEL))
            {
                return (false);
            }
            else
            {
                CHUD002USB_RxLEVEL otherType = (CHUD002USB_RxLEVEL)other;

                if((this._HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_GAIN != otherType._HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_GAIN) ||
                   (this._HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MUTE != otherType._HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MUTE) ||
                   (this._HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN != otherType._HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN) ||
                   (this._HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN != otherType._HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN) ||
                   (this._HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_LABEL != otherType._HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_LABEL) ||
                   (this._HUD002USB_RxLEVEL.ID != otherType._HUD002USB_RxLEVEL.ID) ||
                   (this._HUD002USB_RxLEVEL.RmrLabel != otherType._HUD002USB_RxLEVEL.RmrLabel) ||
                   (this._HUD002USB_RxLEVEL.RmrType != otherType._HUD002USB_RxLEVEL.RmrType))
                {
                    return (false);
                }
                return (true);
            }
        }

        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

        public virtual bool IsValid()
        {
            bool valid = true;

            if (!IsValidHUD002USB_RxLEVEL_LEVEL_GAIN(_HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_GAIN) &&
                !IsValidHUD002USB_RxLEVEL_LEVEL_MUTE(_HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MUTE) &&
                !IsValidHUD002USB_RxLEVEL_LEVEL_MAX_GAIN(_HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN) &&
                !IsValidHUD002USB_RxLEVEL_LEVEL_MIN_GAIN(_HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN) &&
                !IsValidHUD002USB_RxLEVEL_LEVEL_LABEL(_HUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_LABEL) &&
                !IsValidID(_HUD002USB_RxLEVEL.ID) &&
                !IsValidRmrLabel(_HUD002USB_RxLEVEL.RmrLabel) &&
                !IsValidRmrType(_HUD002USB_RxLEVEL.RmrType))
            {
                valid = false;
            }

            return (valid);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is block type 1 followed by the ID; for ID 42 it becomes "1,42,".
            string configBeginning = System.String.Format("{0},{1},", (ushort)1, this.ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, sub-block 1, parameter number, value, then CRLF; with ID 42 and
            // gain -3.5 the first line is "1,42,1,1,-3.5". String.Format uses the current culture,
            // so the decimal separator follows it. Lines are appended to whatever configString
            // already holds.
            configString = configString + System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, this.HUD002USB_RxLEVEL_LEVEL_GAIN);
            configString = configString + System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, this.HUD002USB_RxLEVEL_LEVEL_MUTE);
            configString = configString + System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, this.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN);
            configString = configString + System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, this.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN);
            configString = configString + System.String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, this.HUD002USB_RxLEVEL_LEVEL_LABEL);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString this replaces configString rather than appending, giving
            // just "1,<ID>".
            configString = System.String.Format("{0},{1}", (ushort)1, this.ID);
        }

        /// <summary>
        /// Produces "prefix,value" for one parameter of sub-block 1; for prefix "P" and parameter 5
        /// with the default maximum gain the result is "P,20.0". Any other sub-block or parameter
        /// number leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = "";

            string initialMacroString = System.String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // only the changed parameters will have the respective values
            // subb 1 should always be part of the subb list
            if(subBlockNumber == 1)
            {
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = System.String.Format("{0},{1}", prefix, this.HUD002USB_RxLEVEL_LEVEL_GAIN);
                        break;
                    case 2:
                        macrostring = System.String.Format("{0},{1}", prefix, this.HUD002USB_RxLEVEL_LEVEL_MUTE);
                        break;
                    case 5:
                        macrostring = System.String.Format("{0},{1}", prefix, this.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN);
                        break;
                    case 6:
                        macrostring = System.String.Format("{0},{1}", prefix, this.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN);
                        break;
                    case 7:
                        macrostring = System.String.Format("{0},{1}", prefix, this.HUD002USB_RxLEVEL_LEVEL_LABEL);
                        break;
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed field widths, 7 + 3 + 6 + 6 + 129 + 0 = 151, and returns the total as
            // a decimal string rather than a number.
            uint sizeToAllocate = 0;

            sizeToAllocate += CHUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize;
            sizeToAllocate += CHUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize;
            sizeToAllocate += CHUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
            sizeToAllocate += CHUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
            sizeToAllocate += CHUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize;
            sizeToAllocate += CHUD002USB_RxLEVEL.ID_MaxParameterSize;

            payloadLength = System.String.Format("{0}", sizeToAllocate);
        }
        /// <summary>
        /// Appends the fields in the order gain, mute, max gain, min gain, label, each padded to
        /// its MaxParameterSize; SetEPACommandPayload must read them back in exactly this order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(this.HUD002USB_RxLEVEL_LEVEL_GAIN, CHUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize, this.HUD002USB_RxLEVEL_LEVEL_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.HUD002USB_RxLEVEL_LEVEL_MUTE, CHUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize, this.HUD002USB_RxLEVEL_LEVEL_MUTE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN, CHUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN, CHUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // Pads the label with NUL characters to 129 characters; PadRight never truncates, so
            // the field is exactly 129 long only because the setter rejects longer labels.
            payload = payload + this.HUD002USB_RxLEVEL_LEVEL_LABEL.PadRight((int)CHUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }
        /// <summary>
        /// Reads the fields in the same order GetEPACommandPayload writes them, sharing one index
        /// across the calls, and stores each through its setter so parsed values are clamped and
        /// validated like any other assignment.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadStartIndex = 0;

            this.HUD002USB_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadStartIndex, CHUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws an OverflowException if the parsed mute value lies outside 0
            // to 255; values from 3 to 255 are clamped to 2 by the setter.
            this.HUD002USB_RxLEVEL_LEVEL_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadStartIndex, CHUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
            this.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadStartIndex, CHUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            this.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadStartIndex, CHUD002USB_RxLEVEL.HUD002USB_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // The label is taken from wherever the shared index stands after the four numeric
            // reads; Substring throws if fewer than 129 characters remain, and the trailing NUL
            // padding is stripped.
            this.HUD002USB_RxLEVEL_LEVEL_LABEL = payload.Substring(payloadStartIndex, 129).Trim('\0');
            payloadStartIndex = payloadStartIndex + 129;
        }

        /// <summary>
        /// Setting false suppresses events from every setter, SetDefaultValues, SetValues and
        /// SetEPACommandPayload until it is set true again; no catch-up event is sent on
        /// re-enabling.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        protected bool IsValidHUD002USB_RxLEVEL_LEVEL_GAIN(decimal hud002usb_rxlevel_level_gain)
        {
            bool valid = true;

            // Scales to thousandths and rounds to a whole number, then requires the range -65000
            // to 20000; for 20 the result is 20000, which passes, and for 20.5 it is 20500, which
            // fails.
            if (Convert.ToInt64(hud002usb_rxlevel_level_gain*1000.0m) < Convert.ToInt64(-65000.0m) ||
                Convert.ToInt64(hud002usb_rxlevel_level_gain*1000.0m) > Convert.ToInt64(20000.0m))
            {
                valid = false;
            }
            else if(Convert.ToInt64(hud002usb_rxlevel_level_gain*1000.0m)  % Convert.ToInt64(500.0m) != 0 &&
                    (hud002usb_rxlevel_level_gain != 20.0m))
            {
                valid = false;
            }
            return (valid);
        }
        protected bool IsValidHUD002USB_RxLEVEL_LEVEL_MUTE(byte hud002usb_rxlevel_level_mute)
        {
            bool valid = true;

            // Accepts 0, 1 and 2 only; the setter clamps larger bytes to 2 before calling this.
            if (hud002usb_rxlevel_level_mute < 0 || hud002usb_rxlevel_level_mute > 2)
            {
                valid = false;
            }
            else if(hud002usb_rxlevel_level_mute % 1 != 0 &&
                    (hud002usb_rxlevel_level_mute != 2))
            {
                valid = false;
            }
            return (valid);
        }
        protected bool IsValidHUD002USB_RxLEVEL_LEVEL_MAX_GAIN(decimal hud002usb_rxlevel_level_max_gain)
        {
            bool valid = true;

            if (Convert.ToInt64(hud002usb_rxlevel_level_max_gain*1000.0m) < Convert.ToInt64(-65000.0m) ||
                Convert.ToInt64(hud002usb_rxlevel_level_max_gain*1000.0m) > Convert.ToInt64(20000.0m))
            {
                valid = false;
            }
            else if(Convert.ToInt64(hud002usb_rxlevel_level_max_gain*1000.0m)  % Convert.ToInt64(500.0m) != 0 &&
                    (hud002usb_rxlevel_level_max_gain != 20.0m))
            {
                valid = false;
            }
            return (valid);
        }
        protected bool IsValidHUD002USB_RxLEVEL_LEVEL_MIN_GAIN(decimal hud002usb_rxlevel_level_min_gain)
        {
            bool valid = true;

            if (Convert.ToInt64(hud002usb_rxlevel_level_min_gain*1000.0m) < Convert.ToInt64(-65000.0m) ||
                Convert.ToInt64(hud002usb_rxlevel_level_min_gain*1000.0m) > Convert.ToInt64(20000.0m))
            {
                valid = false;
            }
            else if(Convert.ToInt64(hud002usb_rxlevel_level_min_gain*1000.0m)  % Convert.ToInt64(500.0m) != 0 &&
                    (hud002usb_rxlevel_level_min_gain != 20.0m))
            {
                valid = false;
            }
            return (valid);
        }
        protected bool IsValidHUD002USB_RxLEVEL_LEVEL_LABEL(string hud002usb_rxlevel_level_label)
        {
            bool valid = true;

            // A null label is invalid, as is one longer than 129 characters; the empty string is
            // valid.
            if (hud002usb_rxlevel_level_label == null || hud002usb_rxlevel_level_label.Length < 0 || hud002usb_rxlevel_level_label.Length > 129)
            {
                valid = false;
            }
            return (valid);
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            // Only the upper bound of 4294967040 can reject an ID, since the setter already clamps
            // to it.
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if(id % 1 != 0 &&
                    (id != 4294967040))
            {
                valid = false;
            }
            return (valid);
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // Same rule as the level label but with a 255-character limit; null is invalid.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return (valid);
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return (valid);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks _SendNotification again so a subclass calling this directly also respects the
        /// switch, and the null check skips raising when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            //Send Notification/Event
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
