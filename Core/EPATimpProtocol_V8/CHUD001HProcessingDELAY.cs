/*
 * Holds one delay setting (an enable byte, a decimal delay value, an ID and two label strings) in
 * a private struct, and exposes each through a property whose setter clamps, validates and raises
 * PropertyChanged. A value that fails validation is dropped silently and the previous value stays.
 * The constructors reset every field through those same setters, and the copy constructor then
 * copies another instance's values in. The EPA methods write the enable and value fields out as
 * comma-separated config lines, macro strings and a command payload sized by the MaxParameterSize
 * properties, and SetEPACommandPayload reads that payload back in the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001HProcessingDELAY : INotifyPropertyChanged
    {
        /// <summary>
        //  Constructors
        /// <summary>
        public CHUD001HProcessingDELAY()
        {
            // The struct's strings start out null, so these two are given empty strings directly,
            // without going through the setters, before SetDefaultValues runs through the normal
            // property path.
            _HUD001HProcessingDELAY.RmrLabel = string.Empty;
            _HUD001HProcessingDELAY.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        //  Constructors
        /// <summary>
        public CHUD001HProcessingDELAY(CHUD001HProcessingDELAY hud001hprocessingdelay) :
            this()
        {
            // By now this() has reset every field. SetValues then copies through the setters, so
            // the copied values are clamped and validated again. No handler can be attached yet,
            // so the change events raise nothing here.
            SetValues(hud001hprocessingdelay);
        }

        /// <summary>
        //  Destructor
        /// <summary>
        ~CHUD001HProcessingDELAY() {}

        /// <summary>
        /// Properties
        /// <summary>
        public byte HUD001HProcessingDELAY_DELAY_ENABLE
        {
            get { return _HUD001HProcessingDELAY.HUD001HProcessingDELAY_DELAY_ENABLE; }
            set
            {
                if (value != _HUD001HProcessingDELAY.HUD001HProcessingDELAY_DELAY_ENABLE)
                {
                    byte Value = value;

                    // Values above 2 are clamped rather than rejected; for example, 5 is stored as
                    // 2.
                    if (Value > 2)
                    {
                        Value = 2;
                    }

                    if (Value < 0)
                    {
                        Value = 0;
                    }

                    // Only a value that passes validation is stored; any other value leaves the
                    // old value in place without an error.
                    if (IsValidHUD001HProcessingDELAY_DELAY_ENABLE(Value) == true)
                    {
                        _HUD001HProcessingDELAY.HUD001HProcessingDELAY_DELAY_ENABLE = Value;
                    }
                }

                // Fire the property changed event if requested
                if (_SendNotification == true)
                {
                    OnPropertyChanged("HUD001HProcessingDELAY_DELAY_ENABLE");
                }
            }
        }

        public decimal HUD001HProcessingDELAY_DELAY_VALUE
        {
            get { return _HUD001HProcessingDELAY.HUD001HProcessingDELAY_DELAY_VALUE; }
            set
            {
                if (value != _HUD001HProcessingDELAY.HUD001HProcessingDELAY_DELAY_VALUE)
                {
                    decimal Value = value;

                    // The value is clamped to 0..100 first, and then it must also pass the
                    // half-step check in IsValidHUD001HProcessingDELAY_DELAY_VALUE. For example,
                    // 150 becomes 100 and is stored, while 2.3 is in range but is rejected, so the
                    // previous value stays.
                    if (Value > 100.000m)
                    {
                        Value = 100.000m;
                    }

                    if (Value < 0.000m)
                    {
                        Value = 0.000m;
                    }

                    if (IsValidHUD001HProcessingDELAY_DELAY_VALUE(Value) == true)
                    {
                        _HUD001HProcessingDELAY.HUD001HProcessingDELAY_DELAY_VALUE = Value;
                    }
                }

                // Fire the property changed event if requested
                if (_SendNotification == true)
                {
                    OnPropertyChanged("HUD001HProcessingDELAY_DELAY_VALUE");
                }
            }
        }

        public uint ID
        {
            get { return _HUD001HProcessingDELAY.ID; }
            set
            {
                if (value != _HUD001HProcessingDELAY.ID)
                {
                    uint Value = value;

                    // An ID above 4294967040 is clamped to that value; for example, 4294967295
                    // becomes 4294967040.
                    if (Value > 4294967040)
                    {
                        Value = 4294967040;
                    }

                    if (Value < 0)
                    {
                        Value = 0;
                    }

                    if (IsValidID(Value) == true)
                    {
                        _HUD001HProcessingDELAY.ID = Value;
                    }
                }

                // Fire the property changed event if requested
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return _HUD001HProcessingDELAY.RmrLabel; }
            set
            {
                if (value != _HUD001HProcessingDELAY.RmrLabel)
                {
                    string Value = value;

                    // A null label or one longer than 255 characters is rejected as a whole and is
                    // never truncated; the previous label is kept.
                    if (IsValidRmrLabel(Value) == true)
                    {
                        _HUD001HProcessingDELAY.RmrLabel = Value;
                    }
                }

                // Fire the property changed event if requested
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get { return _HUD001HProcessingDELAY.RmrType; }
            set
            {
                if (value != _HUD001HProcessingDELAY.RmrType)
                {
                    string Value = value;

                    // Same rule as RmrLabel: null or over 255 characters leaves the current type
                    // unchanged.
                    if (IsValidRmrType(Value) == true)
                    {
                        _HUD001HProcessingDELAY.RmrType = Value;
                    }
                }

                // Fire the property changed event if requested
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// The ParameterNumber values 1 and 2 match the second number in each GetEPAConfigString
        /// line and the parameterNumber cases in GetEPAMacroString.
        /// </summary>
        public static uint HUD001HProcessingDELAY_DELAY_ENABLE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// The MaxParameterSize values set the payload sizes: GetEPAPayloadLength sums them, and
        /// the payload converters are given them as the field width.
        /// </summary>
        public static uint HUD001HProcessingDELAY_DELAY_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint HUD001HProcessingDELAY_DELAY_ENABLE_PropertyID
        {
            get { return 2707; }
        }

        public static uint HUD001HProcessingDELAY_DELAY_VALUE_ParameterNumber
        {
            get { return 2; }
        }

        public static uint HUD001HProcessingDELAY_DELAY_VALUE_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint HUD001HProcessingDELAY_DELAY_VALUE_PropertyID
        {
            get { return 2708; }
        }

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
        //  SetDefaultValues
        /// <summary>
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so it is validated and, if notification is on,
            // raises PropertyChanged for every property.
            HUD001HProcessingDELAY_DELAY_ENABLE = 0;
            HUD001HProcessingDELAY_DELAY_VALUE = 0.0m;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        //  SetValues
        /// <summary>
        public void SetValues(CHUD001HProcessingDELAY hud001hprocessingdelay)
        {
            // The fields are copied one by one through this object's setters, so a source value
            // that would fail validation here leaves this object's current value in place.
            HUD001HProcessingDELAY_DELAY_ENABLE = hud001hprocessingdelay.HUD001HProcessingDELAY_DELAY_ENABLE;
            HUD001HProcessingDELAY_DELAY_VALUE = hud001hprocessingdelay.HUD001HProcessingDELAY_DELAY_VALUE;
            ID = hud001hprocessingdelay.ID;
            RmrLabel = hud001hprocessingdelay.RmrLabel;
            RmrType = hud001hprocessingdelay.RmrType;
        }

        /// <summary>
        /// Equals
        /// <summary>
        public override bool Equals(object other)
        {
            // The five stored fields are compared; the notification flag and any attached handlers
            // play no part. The string fields use ordinal value equality.
            return (other is CHUD001HProcessingDELAY && _HUD001HProcessingDELAY.HUD001HProcessingDELAY_DELAY_ENABLE == ((CHUD001HProcessingDELAY)other)._HUD001HProcessingDELAY.HUD001HProcessingDELAY_DELAY_ENABLE && _HUD001HProcessingDELAY.HUD001HProcessingDELAY_DELAY_VALUE == ((CHUD001HProcessingDELAY)other)._HUD001HProcessingDELAY.HUD001HProcessingDELAY_DELAY_VALUE && _HUD001HProcessingDELAY.ID == ((CHUD001HProcessingDELAY)other)._HUD001HProcessingDELAY.ID && _HUD001HProcessingDELAY.RmrLabel == ((CHUD001HProcessingDELAY)other)._HUD001HProcessingDELAY.RmrLabel && _HUD001HProcessingDELAY.RmrType == ((CHUD001HProcessingDELAY)other)._HUD001HProcessingDELAY.RmrType);
        }

        /// <summary>
        /// GetHashCode
        /// <summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// IsValid
        /// <summary>
        public virtual bool IsValid()
        {
            return (IsValidHUD001HProcessingDELAY_DELAY_ENABLE(_HUD001HProcessingDELAY.HUD001HProcessingDELAY_DELAY_ENABLE) || IsValidHUD001HProcessingDELAY_DELAY_VALUE(_HUD001HProcessingDELAY.HUD001HProcessingDELAY_DELAY_VALUE) || IsValidID(_HUD001HProcessingDELAY.ID) || IsValidRmrLabel(_HUD001HProcessingDELAY.RmrLabel) || IsValidRmrType(_HUD001HProcessingDELAY.RmrType));
        }

        /// <summary>
        // Get the configuration string for this object
        /// <summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "2,<ID>," and passes it to the overload below. For example, with
            // ID 5, enable 1 and value 2.5 the result gets "2,5,2,1,1\r\n2,5,2,2,2.5\r\n".
            string ConfigBeginning = String.Format("{0},{1},",
                (UInt16)2,
                ID);
            GetEPAConfigString(ConfigBeginning, ref configString);
        }

        /// <summary>
        // Get the configuration string for this object
        /// <summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The text is appended, not assigned, so one string can gather lines from several
            // objects. Each line is the prefix, then 2, then the parameter number, then the value,
            // formatted with the current culture.
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16)2,
                (UInt16)1,
                HUD001HProcessingDELAY_DELAY_ENABLE);
            configString += String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16)2,
                (UInt16)2,
                HUD001HProcessingDELAY_DELAY_VALUE);
        }

        /// <summary>
        // Get the configuration string for this object
        /// <summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config methods, this one overwrites configString and leaves no trailing
            // comma, giving for example "2,5" for ID 5.
            configString = string.Format("{0},{1}", (UInt16)2, ID);
        }
		
		        /// <summary>
        // Get the configuration string for this object
        /// <summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 2, or any parameter number other than 1
            // or 2, returns an empty string.
            macrostring = string.Empty;
            string ConfigBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 2)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // Output is "prefix,value"; for example, prefix "P" with parameter 2 and
                        // value 2.5 gives "P,2.5".
                        macrostring = string.Format("{0},{1}",
                            prefix,
                            HUD001HProcessingDELAY_DELAY_ENABLE);
                        break;

                    case 2:
                        macrostring = string.Format("{0},{1}",
                            prefix,
                            HUD001HProcessingDELAY_DELAY_VALUE);
                        break;
                }
            }
        }

        /// <summary>
        /// Method GetEPAPayloadLength
        /// <summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum is 3 + 7 + 0 = 10, so payloadLength becomes "10". ID has size 0 and takes no
            // part in the payload.
            UInt32 length = HUD001HProcessingDELAY_DELAY_ENABLE_MaxParameterSize + HUD001HProcessingDELAY_DELAY_VALUE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Method GetEPACommandPayload
        /// <summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The enable field is written first and the delay value second. SetEPACommandPayload
            // reads them in that same order, so both methods must change together.
            payload += C1Packet.ConvertNumberToString(HUD001HProcessingDELAY_DELAY_ENABLE, HUD001HProcessingDELAY_DELAY_ENABLE_MaxParameterSize, HUD001HProcessingDELAY_DELAY_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HProcessingDELAY_DELAY_VALUE, HUD001HProcessingDELAY_DELAY_VALUE_MaxParameterSize, HUD001HProcessingDELAY_DELAY_VALUE.ToString().Length);
        }

        /// <summary>
        /// Method SetEPACommandPayload
        /// <summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // index is passed by ref to both reads, so the second read carries on from wherever
            // the first one stopped.
            int index = 0;
            // Both parsed values go through the setters, so a value that is out of range is
            // clamped and one that fails validation is dropped, as for any other assignment.
            HUD001HProcessingDELAY_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001HProcessingDELAY_DELAY_ENABLE_MaxParameterSize));
            HUD001HProcessingDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref index, HUD001HProcessingDELAY_DELAY_VALUE_MaxParameterSize);
        }

        /// <summary>
        // SetSendNotification
        /// <summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Passing false turns off PropertyChanged for every setter until this is called again;
            // the default argument turns it back on.
            _SendNotification = send;
        }

        /// <summary>
        // IsValidHUD001HProcessingDELAY_DELAY_ENABLE
        /// <summary>
        protected bool IsValidHUD001HProcessingDELAY_DELAY_ENABLE(byte hud001hprocessingdelay_delay_enable)
        {
            bool Valid = true;
            // Range 0..2 is the same bound that the property setter clamps to.
            if (((hud001hprocessingdelay_delay_enable < 0) ||
                (hud001hprocessingdelay_delay_enable > 2)))
            {
                Valid = false;
            }
            else if ((((hud001hprocessingdelay_delay_enable % 1) != 0) &&
                (hud001hprocessingdelay_delay_enable != 2)))
            {
                Valid = false;
            }
            return Valid;
        }

        protected bool IsValidHUD001HProcessingDELAY_DELAY_VALUE(decimal hud001hprocessingdelay_delay_value)
        {
            bool Valid = true;
            // The value is scaled by 1000 and rounded to a whole number, so the tests work on
            // thousandths; for example, 2.5 becomes 2500.
            if (((Convert.ToInt64(hud001hprocessingdelay_delay_value * (decimal)1000.0) < Convert.ToInt64((decimal)0.0)) ||
                (Convert.ToInt64(hud001hprocessingdelay_delay_value * (decimal)1000.0) > Convert.ToInt64((decimal)100000.0))))
            {
                Valid = false;
            }
            else if ((((Convert.ToInt64(hud001hprocessingdelay_delay_value * (decimal)1000.0) % Convert.ToInt64((decimal)500.0)) != 0) &&
                (hud001hprocessingdelay_delay_value != (decimal)100.0)))
            {
                Valid = false;
            }
            return Valid;
        }

        /// <summary>
        // IsValidID
        /// <summary>
        protected bool IsValidID(uint id)
        {
            bool Valid = true;
            // The upper bound 4294967040 is the same limit the ID setter clamps to, so any value
            // the setter has clamped passes this check.
            if (((id < 0) ||
                (id > 4294967040)))
            {
                Valid = false;
            }
            else if ((((id % 1) != 0) &&
                (id != 4294967040)))
            {
                Valid = false;
            }
            return Valid;
        }

        /// <summary>
        // IsValidRmrLabel
        /// <summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool Valid = true;
            // Both null and length over 255 fail; an empty string passes.
            if (((rmrlabel == null) ||
                ((rmrlabel).Length < 0) ||
                ((rmrlabel).Length > 255)))
            {
                Valid = false;
            }
            return Valid;
        }

        /// <summary>
        // IsValidRmrType
        /// <summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool Valid = true;
            if (((rmrtype == null) ||
                ((rmrtype).Length < 0) ||
                ((rmrtype).Length > 255)))
            {
                Valid = false;
            }
            return Valid;
        }

        /// <summary>
        // INotifyPropertyChanged Interface
        /// <summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when a handler is attached and notification is on.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Holds the backing value for every property. It is sequential and packed to 1 byte, and
        /// all reads and writes go through the properties above.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD001HProcessingDELAY
        {
            public byte HUD001HProcessingDELAY_DELAY_ENABLE;
            public decimal HUD001HProcessingDELAY_DELAY_VALUE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private SHUD001HProcessingDELAY _HUD001HProcessingDELAY;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so setters raise events from construction on unless
        /// SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;
    }
}
