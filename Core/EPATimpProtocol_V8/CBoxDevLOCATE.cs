/*
 * Holds the locate settings of one device block (a mode of 0 or 1, a timeout of 1 to 60, an enable
 * flag of 0 or 1, an ID and two label strings) in a private packed struct. It exposes them as
 * properties that clamp, validate and raise PropertyChanged while a shared flag allows it. The
 * constructor sets defaults through those setters, which lifts the struct's initial timeout of 0
 * into range. Block number 18 and parameter numbers 1 to 3 tag each value in the config lines and
 * select it in macro strings. GetEPACommandPayload and SetEPACommandPayload write and read the
 * three values in the same fixed order, using widths 3, 5 and 3 from the static metadata.
 */
using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CBoxDevLOCATE : INotifyPropertyChanged
    {
        public CBoxDevLOCATE()
        {
            // The strings are set to empty before the virtual SetDefaultValues runs, so they are
            // not null even if an override skips them.
            _BoxDevLOCATE.RmrLabel = string.Empty;
            _BoxDevLOCATE.RmrType = string.Empty;
            
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so each copied
        /// value is clamped and checked again.
        /// </summary>
        public CBoxDevLOCATE(CBoxDevLOCATE boxdevlocate) : this()
        {
            SetValues(boxdevlocate);
        }

        ~CBoxDevLOCATE()
        {
            
        }

        //Parameter Properties Begin
        public byte BoxDevLOCATE_LOCATE_MODE
        {
            get { return this._BoxDevLOCATE.BoxDevLOCATE_LOCATE_MODE; }
            // Any value above 1 is clamped to 1, e.g. 5 stores 1. The event is raised even when
            // the value was unchanged or rejected.
            set {
                byte BoxDevLOCATE_LOCATE_MODE_value = value;
                if (BoxDevLOCATE_LOCATE_MODE_value != this._BoxDevLOCATE.BoxDevLOCATE_LOCATE_MODE)
                {
                    if (BoxDevLOCATE_LOCATE_MODE_value > 1) BoxDevLOCATE_LOCATE_MODE_value = 1;
                    if (BoxDevLOCATE_LOCATE_MODE_value < 0) BoxDevLOCATE_LOCATE_MODE_value = 0;
                    
                    if (IsValidBoxDevLOCATE_LOCATE_MODE(BoxDevLOCATE_LOCATE_MODE_value))
                        this._BoxDevLOCATE.BoxDevLOCATE_LOCATE_MODE = BoxDevLOCATE_LOCATE_MODE_value;
                }
                if (_SendNotification) OnPropertyChanged("BoxDevLOCATE_LOCATE_MODE");
            }
        }

        public byte BoxDevLOCATE_LOCATE_TIMEOUT
        {
            get { return this._BoxDevLOCATE.BoxDevLOCATE_LOCATE_TIMEOUT; }
            // Values are clamped into 1..60 before checking. From a current 30, setting 0 stores 1
            // and setting 90 stores 60. A value equal to the current one skips the clamp but still
            // raises the event.
            set {
                byte BoxDevLOCATE_LOCATE_TIMEOUT_value = value;
                if (BoxDevLOCATE_LOCATE_TIMEOUT_value != this._BoxDevLOCATE.BoxDevLOCATE_LOCATE_TIMEOUT)
                {
                    if (BoxDevLOCATE_LOCATE_TIMEOUT_value > 60) BoxDevLOCATE_LOCATE_TIMEOUT_value = 60;
                    if (BoxDevLOCATE_LOCATE_TIMEOUT_value < 1) BoxDevLOCATE_LOCATE_TIMEOUT_value = 1;
                    
                    if (IsValidBoxDevLOCATE_LOCATE_TIMEOUT(BoxDevLOCATE_LOCATE_TIMEOUT_value))
                        this._BoxDevLOCATE.BoxDevLOCATE_LOCATE_TIMEOUT = BoxDevLOCATE_LOCATE_TIMEOUT_value;
                }
                if (_SendNotification) OnPropertyChanged("BoxDevLOCATE_LOCATE_TIMEOUT");
            }
        }

        public byte BoxDevLOCATE_LOCATE_ENABLE
        {
            get { return this._BoxDevLOCATE.BoxDevLOCATE_LOCATE_ENABLE; }
            // Clamped like the mode, so any value above 1 stores 1.
            set {
                byte BoxDevLOCATE_LOCATE_ENABLE_value = value;
                if (BoxDevLOCATE_LOCATE_ENABLE_value != this._BoxDevLOCATE.BoxDevLOCATE_LOCATE_ENABLE)
                {
                    if (BoxDevLOCATE_LOCATE_ENABLE_value > 1) BoxDevLOCATE_LOCATE_ENABLE_value = 1;
                    if (BoxDevLOCATE_LOCATE_ENABLE_value < 0) BoxDevLOCATE_LOCATE_ENABLE_value = 0;
                    
                    if (IsValidBoxDevLOCATE_LOCATE_ENABLE(BoxDevLOCATE_LOCATE_ENABLE_value))
                        this._BoxDevLOCATE.BoxDevLOCATE_LOCATE_ENABLE = BoxDevLOCATE_LOCATE_ENABLE_value;
                }
                if (_SendNotification) OnPropertyChanged("BoxDevLOCATE_LOCATE_ENABLE");
            }
        }

        public uint ID
        {
            get { return this._BoxDevLOCATE.ID; }
            // The upper clamp keeps IDs at or below 4294967040, so setting 4294967295 stores
            // 4294967040.
            set {
                uint ID_value = value;
                if (ID_value != this._BoxDevLOCATE.ID)
                {
                    if (ID_value > 4294967040u) ID_value = 4294967040u;
                    if (ID_value < 0) ID_value = 0;
                    
                    if (IsValidID(ID_value))
                        this._BoxDevLOCATE.ID = ID_value;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return this._BoxDevLOCATE.RmrLabel; }
            // A null value or one over 255 characters keeps the old label, but the event still
            // fires.
            set {
                string RmrLabel_value = value;
                if ( RmrLabel_value != this._BoxDevLOCATE.RmrLabel)
                {
                    if (IsValidRmrLabel(RmrLabel_value))
                        this._BoxDevLOCATE.RmrLabel = RmrLabel_value;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return this._BoxDevLOCATE.RmrType; }
            // Same rule as RmrLabel.
            set {
                string RmrType_value = value;
                if ( RmrType_value != this._BoxDevLOCATE.RmrType)
                {
                    if (IsValidRmrType(RmrType_value))
                        this._BoxDevLOCATE.RmrType = RmrType_value;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
		
        //Parameter Properties End

        //Parameter Property Meta Data Begin
        public static uint BoxDevLOCATE_LOCATE_MODE_ParameterNumber
        {
            // Parameter number 1 matches the "18,1," config line and case 1 of GetEPAMacroString.
            get { return 1; }
        }

        public static uint BoxDevLOCATE_LOCATE_MODE_MaxParameterSize
        {
            // Width of the mode field in the command payload; it also counts toward the payload
            // length.
            get { return 3; }
        }

        public static uint BoxDevLOCATE_LOCATE_MODE_PropertyID
        {
            get { return 4554; }
        }

        public static uint BoxDevLOCATE_LOCATE_TIMEOUT_ParameterNumber
        {
            // Parameter number 2 matches the "18,2," config line and case 2 of the macro switch.
            get { return 2; }
        }

        public static uint BoxDevLOCATE_LOCATE_TIMEOUT_MaxParameterSize
        {
            // Timeout width of 5; with 3 + 5 + 3 + 0, GetEPAPayloadLength reports 11.
            get { return 5; }
        }

        public static uint BoxDevLOCATE_LOCATE_TIMEOUT_PropertyID
        {
            get { return 4555; }
        }

        public static uint BoxDevLOCATE_LOCATE_ENABLE_ParameterNumber
        {
            // Parameter number 3 matches the "18,3," config line and case 3 of the macro switch.
            get { return 3; }
        }

        public static uint BoxDevLOCATE_LOCATE_ENABLE_MaxParameterSize
        {
            // Width of the enable field, the last of the three values in the payload.
            get { return 3; }
        }

        public static uint BoxDevLOCATE_LOCATE_ENABLE_PropertyID
        {
            get { return 4556; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            // A width of 0 means the ID adds nothing to the payload length, and the ID is not
            // written to the payload.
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
            // At construction the struct's mode is already 0, so that assignment only raises the
            // event. The timeout changes from 0 to 30, which is inside 1..60 and is stored as
            // given.
            this.BoxDevLOCATE_LOCATE_MODE = 0;
            this.BoxDevLOCATE_LOCATE_TIMEOUT = 30;
            this.BoxDevLOCATE_LOCATE_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        public void SetValues(CBoxDevLOCATE boxdevlocate)
        {
            // Copies through the setters in the same order as the defaults; a null argument throws
            // a NullReferenceException.
            this.BoxDevLOCATE_LOCATE_MODE = boxdevlocate.BoxDevLOCATE_LOCATE_MODE;
            this.BoxDevLOCATE_LOCATE_TIMEOUT = boxdevlocate.BoxDevLOCATE_LOCATE_TIMEOUT;
            this.BoxDevLOCATE_LOCATE_ENABLE = boxdevlocate.BoxDevLOCATE_LOCATE_ENABLE;
            this.ID = boxdevlocate.ID;
            this.RmrLabel = boxdevlocate.RmrLabel;
            this.RmrType = boxdevlocate.RmrType;
        }

        public override bool Equals(object other)
        {
            
            // Compares the struct fields directly, and the two strings by value.
            return (other is CBoxDevLOCATE) &&
                   (_BoxDevLOCATE.BoxDevLOCATE_LOCATE_MODE == ((CBoxDevLOCATE)other)._BoxDevLOCATE.BoxDevLOCATE_LOCATE_MODE) &&
                   (_BoxDevLOCATE.BoxDevLOCATE_LOCATE_TIMEOUT == ((CBoxDevLOCATE)other)._BoxDevLOCATE.BoxDevLOCATE_LOCATE_TIMEOUT) &&
                   (_BoxDevLOCATE.BoxDevLOCATE_LOCATE_ENABLE == ((CBoxDevLOCATE)other)._BoxDevLOCATE.BoxDevLOCATE_LOCATE_ENABLE) &&
                   (_BoxDevLOCATE.ID == ((CBoxDevLOCATE)other)._BoxDevLOCATE.ID) &&
                   (_BoxDevLOCATE.RmrLabel == ((CBoxDevLOCATE)other)._BoxDevLOCATE.RmrLabel) &&
                   (_BoxDevLOCATE.RmrType == ((CBoxDevLOCATE)other)._BoxDevLOCATE.RmrType) &&
                   true;
        }

        public override int GetHashCode()
        {
            // Unchecked lets the multiply-add wrap on overflow instead of throwing.
            unchecked
            {
                // Starts at 17 and folds in each field with factor 31, in the same six fields
                // Equals compares, so equal objects get equal hashes.
                int hash = 17;
                hash = hash * 31 + _BoxDevLOCATE.BoxDevLOCATE_LOCATE_MODE.GetHashCode();
                hash = hash * 31 + _BoxDevLOCATE.BoxDevLOCATE_LOCATE_TIMEOUT.GetHashCode();
                hash = hash * 31 + _BoxDevLOCATE.BoxDevLOCATE_LOCATE_ENABLE.GetHashCode();
                hash = hash * 31 + _BoxDevLOCATE.ID.GetHashCode();
                // A null string adds 0 instead of calling GetHashCode on null.
                hash = hash * 31 + (_BoxDevLOCATE.RmrLabel == null ? 0 : _BoxDevLOCATE.RmrLabel.GetHashCode());
                hash = hash * 31 + (_BoxDevLOCATE.RmrType == null ? 0 : _BoxDevLOCATE.RmrType.GetHashCode());
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            // Returns true as soon as any one field passes its own check.
            return (IsValidBoxDevLOCATE_LOCATE_MODE(_BoxDevLOCATE.BoxDevLOCATE_LOCATE_MODE)) || 
                   (IsValidBoxDevLOCATE_LOCATE_TIMEOUT(_BoxDevLOCATE.BoxDevLOCATE_LOCATE_TIMEOUT)) || 
                   (IsValidBoxDevLOCATE_LOCATE_ENABLE(_BoxDevLOCATE.BoxDevLOCATE_LOCATE_ENABLE)) ||
                   (IsValidID(_BoxDevLOCATE.ID)) ||
                   (IsValidRmrLabel(_BoxDevLOCATE.RmrLabel)) ||
                   (IsValidRmrType(_BoxDevLOCATE.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is block number 18 followed by the ID, e.g. ID 7 gives "18,7,".
            string configBeginning = string.Format("{0},{1},", (ushort)18, this.ID);
            
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one line per parameter, ending in CRLF. With ID 7, mode 1, timeout 30 and
            // enable 0, the result is "18,7,18,1,1", then "18,7,18,2,30", then "18,7,18,3,0".
            // Existing configString content is kept in front.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)1, this.BoxDevLOCATE_LOCATE_MODE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)2, this.BoxDevLOCATE_LOCATE_TIMEOUT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)18, (ushort)3, this.BoxDevLOCATE_LOCATE_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending, e.g. "18,7" with no trailing comma.
            configString = string.Format("{0},{1}", (ushort)18, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so a block number other than 18 or an unknown parameter
            // number yields an empty string.
            macrostring = string.Empty;

            string macroPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 18)
            {
                switch (parameterNumber)
                {
                    case 1:
                    {
                        // The result is the prefix, a comma and the value, e.g. prefix "M" with
                        // mode 1 gives "M,1".
                        macrostring = string.Format("{0},{1}", prefix, this.BoxDevLOCATE_LOCATE_MODE);
                        break;
                    }
                    case 2:
                    {
                        // With prefix "M" and a timeout of 30 this gives "M,30".
                        macrostring = string.Format("{0},{1}", prefix, this.BoxDevLOCATE_LOCATE_TIMEOUT);
                        break;
                    }
                    case 3:
                    {
                        macrostring = string.Format("{0},{1}", prefix, this.BoxDevLOCATE_LOCATE_ENABLE);
                        break;
                    }
                    default:
                    {
                        // Parameter numbers other than 1 to 3 leave macrostring empty.
                        break;
                    }
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the four widths: 3 + 5 + 3 + 0 = 11, written as "11".
            uint commandPayloadSize = BoxDevLOCATE_LOCATE_MODE_MaxParameterSize + BoxDevLOCATE_LOCATE_TIMEOUT_MaxParameterSize + BoxDevLOCATE_LOCATE_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", commandPayloadSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The order mode, timeout, enable must match the read order in SetEPACommandPayload,
            // because the reader only advances an index. The last argument is the value's decimal
            // digit count, e.g. 2 for a timeout of 30.
            payload = payload + C1Packet.ConvertNumberToString(this.BoxDevLOCATE_LOCATE_MODE, BoxDevLOCATE_LOCATE_MODE_MaxParameterSize,this.BoxDevLOCATE_LOCATE_MODE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.BoxDevLOCATE_LOCATE_TIMEOUT, BoxDevLOCATE_LOCATE_TIMEOUT_MaxParameterSize,this.BoxDevLOCATE_LOCATE_TIMEOUT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.BoxDevLOCATE_LOCATE_ENABLE, BoxDevLOCATE_LOCATE_ENABLE_MaxParameterSize,this.BoxDevLOCATE_LOCATE_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Reading starts at the beginning of the payload. Each ConvertStringToNumber call
            // receives the index by ref and a field width, so the three reads take consecutive
            // fields.
            int payloadIndex = 0;
            // Each value goes through its setter, so a timeout read as 0 is stored as 1 when the
            // current timeout differs. Convert.ToByte throws if a number does not fit a byte.
            this.BoxDevLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, BoxDevLOCATE_LOCATE_MODE_MaxParameterSize));
            this.BoxDevLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, BoxDevLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
            this.BoxDevLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, BoxDevLOCATE_LOCATE_ENABLE_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Turning this off silences both the setters' calls and OnPropertyChanged.
            _SendNotification = send;
        }

        protected bool IsValidBoxDevLOCATE_LOCATE_MODE(byte boxdevlocate_locate_mode) 
        {
            // Accepts only 0 and 1.
            bool isValid = true;
            if (boxdevlocate_locate_mode < 0 || boxdevlocate_locate_mode > 1)
            {
                isValid = false;
            }
            else if (((boxdevlocate_locate_mode - 0) % 1) != 0)
            {
	            if (boxdevlocate_locate_mode != 1)
	            {
	                isValid = false;
	            }
            }
            
            return isValid;
        }

        protected bool IsValidBoxDevLOCATE_LOCATE_TIMEOUT(byte boxdevlocate_locate_timeout) 
        {
            // Accepts 1 through 60 inclusive.
            bool isValid = true;
            if (boxdevlocate_locate_timeout < 1 || boxdevlocate_locate_timeout > 60)
            {
                isValid = false;
            }
            else if (((boxdevlocate_locate_timeout - 1) % 1) != 0)
            {
	            if (boxdevlocate_locate_timeout != 60)
	            {
	                isValid = false;
	            }
            }
            
            return isValid;
        }

        protected bool IsValidBoxDevLOCATE_LOCATE_ENABLE(byte boxdevlocate_locate_enable) 
        {
            // Accepts only 0 and 1.
            bool isValid = true;
            if (boxdevlocate_locate_enable < 0 || boxdevlocate_locate_enable > 1)
            {
                isValid = false;
            }
            else if (((boxdevlocate_locate_enable - 0) % 1) != 0)
            {
	            if (boxdevlocate_locate_enable != 1)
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
        struct SBoxDevLOCATE
            {			
                /// <summary>
                /// With sequential layout and Pack = 1, marshalling places the fields in
                /// declaration order with no padding.
                /// </summary>
                public byte BoxDevLOCATE_LOCATE_MODE;
			
                public byte BoxDevLOCATE_LOCATE_TIMEOUT;
			
                public byte BoxDevLOCATE_LOCATE_ENABLE;
			
                public uint ID;
			
                public string RmrLabel;
			
                public string RmrType;
			
            }

        /// <summary>
        /// The only store behind the properties; Equals, GetHashCode and IsValid read it directly.
        /// </summary>
        SBoxDevLOCATE _BoxDevLOCATE;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Notifications start enabled for every new instance.
        /// </summary>
        protected bool _SendNotification = true;
    }
}
