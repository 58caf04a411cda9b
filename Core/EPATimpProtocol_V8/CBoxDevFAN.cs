/*
 * Holds one device block's settings (a FAN_SPEED from 0 to 3, a numeric ID and two strings of at
 * most 255 characters) in a private packed struct, and exposes them as properties that clamp,
 * validate and raise PropertyChanged. The constructor applies defaults through those same setters,
 * so initial values get the same checks as later ones. Other methods turn the block into
 * comma-separated config text tagged with block number 24, or into and out of a command payload
 * through the C1Packet helpers, using the field widths in the static MaxParameterSize metadata.
 * One shared flag decides whether any setter raises a change event.
 */
using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CBoxDevFAN : INotifyPropertyChanged
    {
        public CBoxDevFAN()
        {
            // The strings are set to empty before the virtual SetDefaultValues runs, so they are
            // not null even if an override skips them.
            _BoxDevFAN.RmrLabel = string.Empty;
            _BoxDevFAN.RmrType = string.Empty;
            
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies each value through the setters, so
        /// copied values are clamped and checked again.
        /// </summary>
        public CBoxDevFAN(CBoxDevFAN boxdevfan) : this()
        {
            SetValues(boxdevfan);
        }

        ~CBoxDevFAN()
        {
            
        }

        //Parameter Properties Begin
        public byte FAN_SPEED
        {
            get { return this._BoxDevFAN.FAN_SPEED; }
            // Values above 3 are clamped before checking, so setting 7 stores 3. The event is
            // raised whenever notifications are on, even if the value was unchanged or rejected.
            set {
                byte FAN_SPEED_value = value;
                if (FAN_SPEED_value != this._BoxDevFAN.FAN_SPEED)
                {
                    if (FAN_SPEED_value > 3) FAN_SPEED_value = 3;
                    if (FAN_SPEED_value < 0) FAN_SPEED_value = 0;
                    
                    if (IsValidFAN_SPEED(FAN_SPEED_value))
                        this._BoxDevFAN.FAN_SPEED = FAN_SPEED_value;
                }
                if (_SendNotification) OnPropertyChanged("FAN_SPEED");
            }
        }

        public uint ID
        {
            get { return this._BoxDevFAN.ID; }
            // The upper clamp keeps IDs at or below 4294967040, so setting 4294967295 stores
            // 4294967040.
            set {
                uint ID_value = value;
                if (ID_value != this._BoxDevFAN.ID)
                {
                    if (ID_value > 4294967040u) ID_value = 4294967040u;
                    if (ID_value < 0) ID_value = 0;
                    
                    if (IsValidID(ID_value))
                        this._BoxDevFAN.ID = ID_value;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return this._BoxDevFAN.RmrLabel; }
            // A null value or one over 255 characters fails IsValidRmrLabel and the old label
            // stays, yet the event is still raised.
            set {
                string RmrLabel_value = value;
                if ( RmrLabel_value != this._BoxDevFAN.RmrLabel)
                {
                    if (IsValidRmrLabel(RmrLabel_value))
                        this._BoxDevFAN.RmrLabel = RmrLabel_value;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return this._BoxDevFAN.RmrType; }
            // Same rule as RmrLabel: null or over 255 characters keeps the previous value.
            set {
                string RmrType_value = value;
                if ( RmrType_value != this._BoxDevFAN.RmrType)
                {
                    if (IsValidRmrType(RmrType_value))
                        this._BoxDevFAN.RmrType = RmrType_value;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
		
        //Parameter Properties End

        //Parameter Property Meta Data Begin
        public static uint FAN_SPEED_ParameterNumber
        {
            get { return 1; }
        }

        public static uint FAN_SPEED_MaxParameterSize
        {
            // A width of 0 makes GetEPAPayloadLength report 0, and it is the width passed to both
            // C1Packet conversions for FAN_SPEED.
            get { return 0; }
        }

        public static uint FAN_SPEED_PropertyID
        {
            get { return 4575; }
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
        //Parameter Property Meta Data End

        public virtual void SetDefaultValues()
        {
            // Assigning through the properties rather than the struct applies clamping and
            // validation and raises events. The constructor calls this, so an override runs before
            // any derived constructor body.
            this.FAN_SPEED = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        public void SetValues(CBoxDevFAN boxdevfan)
        {
            // Copies through the setters, so the source's values are checked again; a null
            // argument throws a NullReferenceException.
            this.FAN_SPEED = boxdevfan.FAN_SPEED;
            this.ID = boxdevfan.ID;
            this.RmrLabel = boxdevfan.RmrLabel;
            this.RmrType = boxdevfan.RmrType;
        }

        public override bool Equals(object other)
        {
            
            // Compares the struct fields directly, and the strings by value through the string ==
            // operator.
            return (other is CBoxDevFAN) &&
                   (_BoxDevFAN.FAN_SPEED == ((CBoxDevFAN)other)._BoxDevFAN.FAN_SPEED) &&
                   (_BoxDevFAN.ID == ((CBoxDevFAN)other)._BoxDevFAN.ID) &&
                   (_BoxDevFAN.RmrLabel == ((CBoxDevFAN)other)._BoxDevFAN.RmrLabel) &&
                   (_BoxDevFAN.RmrType == ((CBoxDevFAN)other)._BoxDevFAN.RmrType) &&
                   true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Returns true as soon as any one field passes its own check.
            return (IsValidFAN_SPEED(_BoxDevFAN.FAN_SPEED)) || 
                   (IsValidID(_BoxDevFAN.ID)) ||
                   (IsValidRmrLabel(_BoxDevFAN.RmrLabel)) ||
                   (IsValidRmrType(_BoxDevFAN.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is block number 24 followed by the ID, e.g. ID 5 gives "24,5,", which is
            // handed to the two-argument overload.
            string configBeginning = string.Format("{0},{1},", (ushort)24, this.ID);
            
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending, and has no trailing comma, e.g. "24,5".
            configString = string.Format("{0},{1}", (ushort)24, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so callers get an empty string unless a value is
            // written below.
            macrostring = string.Empty;

            string macroPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 24)
            {

            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sum of the field widths, here 0 + 0, gives "0".
            uint commandPayloadSize = FAN_SPEED_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", commandPayloadSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the existing payload so the caller can chain several blocks. The last
            // argument is the number of decimal digits in the value, e.g. 1 for speed 3.
            payload = payload + C1Packet.ConvertNumberToString(this.FAN_SPEED, FAN_SPEED_MaxParameterSize,this.FAN_SPEED.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;
            // The index starts at the beginning of the payload and is passed by ref, so the helper
            // can advance it. The result then goes through the setter, which clamps it to 0..3.
            // Convert.ToByte throws if the number does not fit a byte.
            this.FAN_SPEED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FAN_SPEED_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Turning this off silences both the setters' calls and OnPropertyChanged.
            _SendNotification = send;
        }

        protected bool IsValidFAN_SPEED(byte fan_speed) 
        {
            // Accepts 0 through 3 inclusive.
            bool isValid = true;
            if (fan_speed < 0 || fan_speed > 3)
            {
                isValid = false;
            }
            else if (((fan_speed - 0) % 1) != 0)
            {
	            if (fan_speed != 3)
	            {
	                isValid = false;
	            }
            }
            
            return isValid;
        }

        protected bool IsValidID(uint id) 
        {
            // Accepts any value up to 4294967040.
            bool isValid = true;
            if (id < 0 || id > 4294967040u)
            {
                isValid = false;
            }
            else if (((id - 0) % 1) != 0)
            {
	            if (id != 4294967040u)
	            {
	                isValid = false;
	            }
            }
            
            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel) 
        {
            // An empty string passes, while null or a length over 255 fails.
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            
            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype) 
        {
            // Same rule as IsValidRmrLabel.
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            
            return isValid;
        }


        //Notification Events Begin
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached and notifications are enabled.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        //Notification Events End



        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SBoxDevFAN
            {			
                /// <summary>
                /// With sequential layout and Pack = 1, marshalling places the fields in
                /// declaration order with no padding.
                /// </summary>
                public byte FAN_SPEED;
			
                public uint ID;
			
                public string RmrLabel;
			
                public string RmrType;
			
            }

        /// <summary>
        /// This is the only store behind the properties; Equals, IsValid and the validators read it
        /// directly.
        /// </summary>
        SBoxDevFAN _BoxDevFAN;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Notifications start enabled for every new instance.
        /// </summary>
        protected bool _SendNotification = true;
    }
}
