/*
 * Stores one port record of six values (MAC, IP, link status, ID and two Rmr strings) in a private
 * struct. Each value is exposed through a property whose setter validates it, clamps it if
 * numeric, and then raises PropertyChanged. The constructor seeds the struct's strings and applies
 * defaults through the same setters, and SetValues copies through them too, so every stored value
 * has passed its validator. The static ParameterNumber, MaxParameterSize and PropertyID values
 * describe each field for the EPA string builders, which format the record under sub-block 17
 * keyed by ID. SetSendNotification turns event raising off or on for all setters at once.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace EPATimpProtocol_V8
{
    public class CBoxDevUSB_PORT : INotifyPropertyChanged
    {
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Backing store for every property. Setters write here only after validation, while Equals
        /// and IsValid read it directly.
        /// </summary>
        private SBoxDevUSB_PORT _BoxDevUSB_PORT;
        /// <summary>
        /// Gates PropertyChanged in both the setters and OnPropertyChanged. It starts true and
        /// changes only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Sets every string member to empty rather than null, then applies defaults through the
        /// setters. No handler can be attached yet, so the notifications raised during construction
        /// reach nobody.
        /// </summary>
        public CBoxDevUSB_PORT()
        {
            _BoxDevUSB_PORT.USB_PORT_MAC = string.Empty;
            _BoxDevUSB_PORT.USB_PORT_IP = string.Empty;
            _BoxDevUSB_PORT.USB_PORT_LINK_STATUS = string.Empty;
            _BoxDevUSB_PORT.RmrLabel = string.Empty;
            _BoxDevUSB_PORT.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// this() applies defaults first, then every value of the source is copied through the
        /// setters. A null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CBoxDevUSB_PORT(CBoxDevUSB_PORT boxdevusb_port)
            : this()
        {
            SetValues(boxdevusb_port);
        }


        ~CBoxDevUSB_PORT()
        {
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached and notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        public string USB_PORT_MAC
        {
            get { return _BoxDevUSB_PORT.USB_PORT_MAC; }
            // A value equal to the current one, or one the validator rejects, leaves the field
            // unchanged. IsValidUSB_PORT_MAC accepts only the empty string, so assigning a
            // non-empty MAC keeps the old value.
            set
            {
                if (_BoxDevUSB_PORT.USB_PORT_MAC != value)
                {
                    string newValue = value;
                    if (IsValidUSB_PORT_MAC(newValue))
                    {
                        _BoxDevUSB_PORT.USB_PORT_MAC = newValue;
                    }
                }
                // Raised whether or not the field changed, so a listener can get an event while
                // the old value is still in place.
                if (_SendNotification)
                    OnPropertyChanged("USB_PORT_MAC");
            }
        }


        public string USB_PORT_IP
        {
            get { return _BoxDevUSB_PORT.USB_PORT_IP; }
            // Same pattern as USB_PORT_MAC: null and any non-empty string fail IsValidUSB_PORT_IP
            // and are dropped silently.
            set
            {
                if (_BoxDevUSB_PORT.USB_PORT_IP != value)
                {
                    string newValue = value;
                    if (IsValidUSB_PORT_IP(newValue))
                    {
                        _BoxDevUSB_PORT.USB_PORT_IP = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("USB_PORT_IP");
            }
        }


        public string USB_PORT_LINK_STATUS
        {
            get { return _BoxDevUSB_PORT.USB_PORT_LINK_STATUS; }
            // Same pattern again: only the empty string passes IsValidUSB_PORT_LINK_STATUS.
            set
            {
                if (_BoxDevUSB_PORT.USB_PORT_LINK_STATUS != value)
                {
                    string newValue = value;
                    if (IsValidUSB_PORT_LINK_STATUS(newValue))
                    {
                        _BoxDevUSB_PORT.USB_PORT_LINK_STATUS = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("USB_PORT_LINK_STATUS");
            }
        }


        public uint ID
        {
            get { return _BoxDevUSB_PORT.ID; }
            set
            {
                if (_BoxDevUSB_PORT.ID != value)
                {
                    uint newValue = value;
                    // Values above 4294967040 are clamped rather than rejected, so 4294967295 is
                    // stored as 4294967040 and then passes IsValidID.
                    if (newValue > 4294967040)
                        newValue = 4294967040;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidID(newValue))
                    {
                        _BoxDevUSB_PORT.ID = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }


        public string RmrLabel
        {
            get { return _BoxDevUSB_PORT.RmrLabel; }
            // Accepts any non-null string of up to 255 characters. A null or 256-character value
            // is dropped and the old label kept.
            set
            {
                if (_BoxDevUSB_PORT.RmrLabel != value)
                {
                    string newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _BoxDevUSB_PORT.RmrLabel = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }


        public string RmrType
        {
            get { return _BoxDevUSB_PORT.RmrType; }
            set
            {
                if (_BoxDevUSB_PORT.RmrType != value)
                {
                    string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _BoxDevUSB_PORT.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }


        /// <summary>
        /// Parameter numbers 1 to 3 are the numbers GetEPAMacroString switches on. ID and the two
        /// Rmr fields use 0 and have no parameter slot.
        /// </summary>
        public static uint USB_PORT_MAC_ParameterNumber
        {
            get { return 1; }
        }
        public static uint USB_PORT_IP_ParameterNumber
        {
            get { return 2; }
        }
        public static uint USB_PORT_LINK_STATUS_ParameterNumber
        {
            get { return 3; }
        }
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Every size here is 0, so GetEPAPayloadLength reports "0" for this class.
        /// </summary>
        public static uint USB_PORT_MAC_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint USB_PORT_IP_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint USB_PORT_LINK_STATUS_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// ID and the Rmr fields share their property IDs with CBoxDevVISCA, while the three port
        /// fields have their own.
        /// </summary>
        public static uint USB_PORT_MAC_PropertyID
        {
            get { return 4551; }
        }
        public static uint USB_PORT_IP_PropertyID
        {
            get { return 4552; }
        }
        public static uint USB_PORT_LINK_STATUS_PropertyID
        {
            get { return 4553; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }

        /// <summary>
        /// Assigns through the setters, so each default is validated. When called later with a
        /// handler attached and notifications on, it fires six events.
        /// </summary>
        public virtual void SetDefaultValues()
        {


            USB_PORT_MAC = "";

            USB_PORT_IP = "";

            USB_PORT_LINK_STATUS = "";

            ID = 0;

            RmrLabel = "";

            RmrType = "";


        }//SetDefaultValues


        /// <summary>
        /// Copies through the setters rather than copying the struct, so each source value is
        /// re-validated and raises a notification when enabled.
        /// </summary>
        public void SetValues(CBoxDevUSB_PORT boxdevusb_port)
        {
            USB_PORT_MAC = boxdevusb_port.USB_PORT_MAC;
            USB_PORT_IP = boxdevusb_port.USB_PORT_IP;
            USB_PORT_LINK_STATUS = boxdevusb_port.USB_PORT_LINK_STATUS;
            ID = boxdevusb_port.ID;
            RmrLabel = boxdevusb_port.RmrLabel;
            RmrType = boxdevusb_port.RmrType;

        }//SetValues

        /// <summary>
        /// Compares all six backing fields by value, using ordinal string equality. A null or
        /// other-typed argument gives false, and instances of derived classes pass the type test.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CBoxDevUSB_PORT))
            {
                return false;
            }

            if (_BoxDevUSB_PORT.USB_PORT_MAC != ((CBoxDevUSB_PORT)other)._BoxDevUSB_PORT.USB_PORT_MAC)
                return false;
            if (_BoxDevUSB_PORT.USB_PORT_IP != ((CBoxDevUSB_PORT)other)._BoxDevUSB_PORT.USB_PORT_IP)
                return false;
            if (_BoxDevUSB_PORT.USB_PORT_LINK_STATUS != ((CBoxDevUSB_PORT)other)._BoxDevUSB_PORT.USB_PORT_LINK_STATUS)
                return false;
            if (_BoxDevUSB_PORT.ID != ((CBoxDevUSB_PORT)other)._BoxDevUSB_PORT.ID)
                return false;
            if (_BoxDevUSB_PORT.RmrLabel != ((CBoxDevUSB_PORT)other)._BoxDevUSB_PORT.RmrLabel)
                return false;
            if (_BoxDevUSB_PORT.RmrType != ((CBoxDevUSB_PORT)other)._BoxDevUSB_PORT.RmrType)
                return false;


            return true;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one field passes its check, and false only if all six fail.
        /// With an empty MAC, the first check already returns true.
        /// </summary>
        public virtual bool IsValid()
        {
            if (IsValidUSB_PORT_MAC(_BoxDevUSB_PORT.USB_PORT_MAC)) return true;
            if (IsValidUSB_PORT_IP(_BoxDevUSB_PORT.USB_PORT_IP)) return true;
            if (IsValidUSB_PORT_LINK_STATUS(_BoxDevUSB_PORT.USB_PORT_LINK_STATUS)) return true;
            if (IsValidID(_BoxDevUSB_PORT.ID)) return true;
            if (IsValidRmrLabel(_BoxDevUSB_PORT.RmrLabel)) return true;
            if (IsValidRmrType(_BoxDevUSB_PORT.RmrType)) return true;

            return false;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {

            // Builds the prefix from sub-block 17 and the ID (ID 5 gives "17,5,") and hands it to
            // the overload below.
            string configBeginning = string.Format("{0},{1},", 17, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// The overload adds nothing in this class, so configString comes back unchanged.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }//GetEPAConfigString
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending, with no trailing comma: ID 5 gives
            // "17,5".
            configString = string.Format("{0},{1}", 17, ID);


        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first. No case below assigns it, so it is returned empty for every sub-block
            // and parameter.
            macrostring = string.Empty;
            string format = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 17)
            {
                switch (parameterNumber)
                {
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        break;

                    default:
                        break;

                }


            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint array_length;
            // Sums the four sizes, leaving out the Rmr fields. All four are 0, so the result is
            // "0".
            array_length = USB_PORT_MAC_MaxParameterSize + USB_PORT_IP_MaxParameterSize + USB_PORT_LINK_STATUS_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", array_length);


        }


        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to whatever the caller passed, in MAC, IP, link status order, with no
            // separator or padding between the values.
            payload = payload + USB_PORT_MAC;
            payload = payload + USB_PORT_IP;
            payload = payload + USB_PORT_LINK_STATUS;
        }


        public virtual void SetEPACommandPayload(string payload)
        {
        }


        /// <summary>
        /// Calling it with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }



        /// <summary>
        /// Null fails, and so does any string longer than 0 characters, so only the empty string is
        /// valid.
        /// </summary>
        protected bool IsValidUSB_PORT_MAC(string usb_port_mac)
        {
            bool valid = true;
            // Range check
            if (usb_port_mac == null) { valid = false; } else
            if ((usb_port_mac.Length < 0) || (usb_port_mac.Length > 0 ))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidUSB_PORT_IP(string usb_port_ip)
        {
            bool valid = true;
            // Range check
            if (usb_port_ip == null) { valid = false; } else
            if ((usb_port_ip.Length < 0) || (usb_port_ip.Length > 0 ))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidUSB_PORT_LINK_STATUS(string usb_port_link_status)
        {
            bool valid = true;
            // Range check
            if (usb_port_link_status == null) { valid = false; } else
            if ((usb_port_link_status.Length < 0) || (usb_port_link_status.Length > 0 ))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Accepts 0 through 4294967040, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Range check
            if ((id < 0) || (id > 4294967040)) 
            {
                valid = false;
            } 
            // Step check
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Valid means non-null and at most 255 characters. The empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Range check
            if (rmrlabel == null) { valid = false; } else
            if ((rmrlabel.Length < 0) || (rmrlabel.Length > 255 ))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // Range check
            if (rmrtype == null) { valid = false; } else
            if ((rmrtype.Length < 0) || (rmrtype.Length > 255 ))
            {
                valid = false;
            }
            return valid;
        }


        /// <summary>
        /// Private value store. Because it is a struct held in a field, the setters change its
        /// members in place on this instance.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)] 
        private struct SBoxDevUSB_PORT 
        { 
            public string USB_PORT_MAC; 
            public string USB_PORT_IP; 
            public string USB_PORT_LINK_STATUS; 
            public uint ID; 
            public string RmrLabel; 
            public string RmrType; 
        }
    }
}
