/*
 * Holds one device's configuration as a flat record of scalar settings plus child objects
 * (Ethernet values, location path, serial port, two Dante card slots, redundancy info), and moves
 * that state between memory, a binary payload of type 1032, XML and a path-addressed property API.
 * The scalar setters validate incoming values, most numeric ones clamp first, and all of them
 * raise PropertyChanged unless notifications are suppressed; the bulk loaders reuse those setters,
 * so loaded data obeys the same ranges. GetPayloadData and SetPayloadData must walk the fields in
 * one shared order. GetLocalObject, GetValue and SetValue resolve paths against the LocationID
 * that SetLocationNodes builds, and a second constructor ties the device to a CGreenRiver whose
 * channel counts follow ProductID.
 */
using PelreTix;
using System;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Implements the room-object, change-notification and device-property interfaces on top of one
    /// private SGRDevice record and child objects held in five fields. The protocol-level scalar
    /// settings live only in _GRDevice, and the properties are thin gates in front of its fields.
    /// The IDeviceProps members near the end of the class convert between the interface's int and
    /// string types and the record's narrower unsigned types.
    /// </summary>
    public class CGRDevice : IRRoomRObj, INotifyPropertyChanged, IDeviceProps
    {
        /// <summary>
        /// Flat record of every scalar setting. GetPayloadData, SetPayloadData, ToXml, Equals and
        /// SetValues all visit its members in this declaration order, so a new member needs
        /// matching code in each of them, and in the two payload methods it must sit at the same
        /// position on both sides. The StructLayout attribute asks for sequential packing with no
        /// padding, but the binary payload in this class is built by hand with BitConverter rather
        /// than from this layout. The trailing comments restate each member's description and
        /// attribute flags.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SGRDevice    {
            public string Name;                  /*Attributes: -ro//Description: Name is the user defined name that will be given to an object.*/
            public string SerialNumber;                  /*Attributes: ro//Description: SerialNumber returns the serial number of the object.*/
            public byte CountryCode;                  /*Attributes: -m//Description: CountryCode will set the country code for the device. 1 = US, 2 = Europe, 3 = Mexico, 4 = Australia, 5 = South Africa, 6 = Japan, 7 = Brazil, 8 = South Korea, 9 = China, 10 = Singapore, 11 = Taiwan, 12 = New Zealand, 13 = India, 14 = Hong Kong, 15 = Malaysia, 16 = Argentina.*/
            public uint ErrorLogMask;                  /*Attributes: -m//Description: ErrorLogMask will set the flags that represent the conditions that the device will record log messages. 0x00000000 = None, 0x00000001 = Reset, 0x00000002 = Errors, 0x00000004 = Password Access, 0x00000008 = Telco On/Off, 0x00000010 = Dial, 0x00000020 = Call Duration, 0x00000040 = System Checks, 0x00000080 = Firmware Download, 0x00000200 = Default, 0x00001000 = Safety Mute, 0x00002000 = Macro Execution, 0x00004000 = Preset Execution, 0x00008000 = Audio Clipping, 0x00010000 = Microphone Gains, 0x00020000 = Processor Gains, 0x00040000 = Fader Gains, 0x00080000 = Telco Gains, 0x00100000 = Power Amp. Gains, 0x00200000 = Power Amp. Errors, 0x00400000 = Caller ID, 0x00800000 = SIP Message Log.*/
            public string MacAddress;                  /*Attributes: -ro//Description: MacAddress will hold the Mac address of the ethernet port of the device.*/
            public uint ObjectID;                  /*Attributes: -m//Description: ObjectID is an identifier that will be used in identifying where an object exists within the grand scheme of things.*/
            public byte Index;                  /*Attributes: -m//Description: Index is the value used to order a set of objects.*/
            public uint ID;                  /*Attributes: -m//Description: ID is a value that will uniquely identify an object.*/
            public byte Redundant;                  /*Attributes: -m//Description: Redundant will state whether the device is in redundancy mode or not.*/
            public byte SafetyMute;                  /*Attributes: -m//Description: SafetyMute will get/set the safety mute for a device.*/
            public byte ExpansionCardType;                  /*Attributes: -m//Description: ExpansionCardType will state what the expansion card is so it can be dealt with appropriately*/
            public ushort TelnetPort;                  /*Attributes: -m//Description: Telnet Port*/
            public uint LocateTimeout;                  /*Attributes: -m//Description: Property for the Locate command time out*/
            public byte TelnetEnable;                  /*Attributes: -m//Description: TelnetEnable will turn on or off the ability to telnet. 0 = off, 1 = on, 2 = toggle (used in commands only).*/
            /// <summary>
            /// Reference to an eight-slot string array. The struct is a value type, but copying the
            /// struct would still share this one array. SetValues therefore copies the slots one by
            /// one into this device's own array, and the IPMask setter allocates a fresh array
            /// before copying.
            /// </summary>
            public string[] IPMask;                  /*Attributes: -m//Description: IPMask will set the IP Addresses that will be filtered. The format will be 192.169.0.101.*/
            public uint DeviceID;                  /*Attributes: -m//Description: ID is a value that will uniquely identify an object.*/
            public ushort DeviceType;                  /*Attributes: -m//Description: Enumeration*/
            public string AmpDSPVersion;                  /*Attributes: -m//Description: AmpDSPVersion will hold the version of the Amp DSP*/
            public string DeviceVersion;                  /*Attributes: -m//Description: DeviceVersion will hold the version of the firmware*/
            public string FpgaVersion;                  /*Attributes: -m//Description: DeviceVersion will hold the version of the FPGA*/
            public string HostDSPVersion;                  /*Attributes: -m//Description: DeviceVersion will hold the version of the host DSP*/
            public string SatDSPVersion;                  /*Attributes: -m//Description: DeviceVersion will hold the version of the satellite DSP*/
            public string TelcoDSPVersion;                  /*Attributes: -m//Description: DeviceVersion will hold the version of the telco DSP*/
            public ushort DanteCustEvtListenPort;                  /*Attributes: -m//Description: Dante Custom Event Listen port*/
            public ushort DanteCustEvtDestinationPort;                  /*Attributes: -m//Description: Dante custom event destination port*/
            public string DanteCustEvtMulticastIPAddress;                  /*Attributes: -m//Description: The format will be 192.169.0.101.*/
            public string VirtualDID;                  /*Attributes: -m//Description: VirtualDID is the ID that is set so the discovery can show this value.*/
            public ushort DanteChannelCount;                  /*Attributes: ro//Description: DanteChannelCount will state the number of Dante channels that a specific object contains.*/
        };

        /// <summary>
        /// _GRDevice is a mutable struct held in a field, so writes such as _GRDevice.Name = x
        /// change this instance in place; copying the struct into a local first and writing to that
        /// would change only the copy.
        /// </summary>
        private SGRDevice _GRDevice;
        /// <summary>
        /// Readonly and assigned only in the three-argument constructor. Under the other
        /// constructors it stays null, and SetDeviceChannelCount, reached from the ProductID
        /// setter, writes through it, so ProductID may only be set on devices built by that
        /// constructor.
        /// </summary>
        private readonly CGreenRiver _GreenRiver;
        /// <summary>
        /// The child objects are created together with the instance, so SetDefaultValues,
        /// SetPayloadData and the forwarding properties can call into them without null checks.
        /// SetValues and the public setters may later replace them with other instances.
        /// </summary>
        private CEthernetValues _EthernetValuesObject = new CEthernetValues();
        private CLocationID _LocationID = new CLocationID();
        private CSerialPort _SerialPort = new CSerialPort();
        /// <summary>
        /// Exactly two Dante card slots. The constructor fills both, and other code either indexes
        /// slots 0 and 1 directly or loops over the array; SetSendNotification counts to 2
        /// explicitly.
        /// </summary>
        private CDanteCardInfo[] _DanteCardInfo = new CDanteCardInfo[2];
        private CRedundantDevInfo _RedundantDevInfo = new CRedundantDevInfo();

        /// <summary>
        /// XML attributes and child elements that FromXml did not recognise are kept here and
        /// written back by ToXml, so a load and save round trip preserves data this class does not
        /// model. ClearExtraNodes discards them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gate for PropertyChanged, checked both by the scalar setters and by OnPropertyChanged.
        /// SetPayloadData and FromXml clear it for the duration of a bulk load when asked not to
        /// notify, then set it back to true and raise a single GRDevice notification.
        /// </summary>
        protected bool _SendNotification = true;


        #region Properties
        /// <summary>
        /// Pattern shared by the scalar properties. A value equal to the stored one skips straight
        /// to notification. Otherwise, most numeric inputs are first clamped into the property's
        /// range, then checked by the matching IsValid method. A rejected value leaves the stored
        /// one unchanged and raises no error. PropertyChanged fires whenever _SendNotification is
        /// true and a handler is attached, whether or not the value actually changed or was
        /// accepted.
        /// </summary>
        public string Name
        {
            get => _GRDevice.Name;
            set {
                if (value != _GRDevice.Name)
                {
                    var tempValue = value;
                    // Name accepts any non-null string of up to 256 characters. A 300-character
                    // name is silently dropped, the previous name is kept, and listeners still
                    // receive a Name change event.
                    if (IsValidName(tempValue) == true)
                        _GRDevice.Name = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("Name");
            }
        }

        public string SerialNumber
        {
            get => _GRDevice.SerialNumber;
            set {
                if (value != _GRDevice.SerialNumber)
                {
                    var tempValue = value;
                    // Serial numbers are limited to 20 characters. A 21-character serial is
                    // ignored, yet a SerialNumber change event is still raised.
                    if (IsValidSerialNumber(tempValue) == true)
                        _GRDevice.SerialNumber = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("SerialNumber");
            }
        }

        public byte CountryCode
        {
            get => _GRDevice.CountryCode;
            set {
                if (value != _GRDevice.CountryCode)
                {
                    var tempValue = value;
                    // Out-of-range codes are pulled to the nearest end of 1 to 16 rather than
                    // rejected. Assigning 0 stores 1 and assigning 40 stores 16, so
                    // IsValidCountryCode always passes for values coming through this setter.
                    if (tempValue > 16) tempValue = 16;                     else if (tempValue < 1) tempValue = 1;                     if (IsValidCountryCode(tempValue) == true)
                        _GRDevice.CountryCode = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("CountryCode");
            }
        }

        /// <summary>
        /// Every uint is in range, so any combination of flag bits is stored as given. The bit
        /// meanings are listed on the struct member.
        /// </summary>
        public uint ErrorLogMask
        {
            get => _GRDevice.ErrorLogMask;
            set {
                if (value != _GRDevice.ErrorLogMask)
                {
                    var tempValue = value;
                    if (tempValue > 4294967295) tempValue = 4294967295;                     else if (tempValue < 0) tempValue = 0;                     if (IsValidErrorLogMask(tempValue) == true)
                        _GRDevice.ErrorLogMask = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("ErrorLogMask");
            }
        }

        public string MacAddress
        {
            get => _GRDevice.MacAddress;
            set {
                if (value != _GRDevice.MacAddress)
                {
                    var tempValue = value;
                    // Only null and lengths over 20 are rejected. The text is not checked against
                    // any MAC address format, so any short string is stored.
                    if (IsValidMacAddress(tempValue) == true)
                        _GRDevice.MacAddress = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("MacAddress");
            }
        }

        /// <summary>
        /// Accepts any uint. This is a separate field from ID; SetLocationNodes uses ID, not
        /// ObjectID, for this device's own path node.
        /// </summary>
        public uint ObjectID
        {
            get => _GRDevice.ObjectID;
            set {
                if (value != _GRDevice.ObjectID)
                {
                    var tempValue = value;
                    if (tempValue > 4294967295) tempValue = 4294967295;                     else if (tempValue < 0) tempValue = 0;                     if (IsValidObjectID(tempValue) == true)
                        _GRDevice.ObjectID = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("ObjectID");
            }
        }

        /// <summary>
        /// Every byte value is valid. OrderIndex further down exposes this same field as an int.
        /// </summary>
        public byte Index
        {
            get => _GRDevice.Index;
            set {
                if (value != _GRDevice.Index)
                {
                    var tempValue = value;
                    if (tempValue > 255) tempValue = 255;                     else if (tempValue < 0) tempValue = 0;                     if (IsValidIndex(tempValue) == true)
                        _GRDevice.Index = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("Index");
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID is what SetLocationNodes copies into this device's own path node. Changing ID after
        /// the path has been built leaves LocationID holding the old value until SetLocationNodes
        /// runs again. SetPayloadData and FromXml leave ID untouched when isCopy is true.
        /// </summary>
        public uint ID
        {
            get => _GRDevice.ID;
            set {
                if (value != _GRDevice.ID)
                {
                    var tempValue = value;
                    if (tempValue > 4294967295) tempValue = 4294967295;                     else if (tempValue < 0) tempValue = 0;                     if (IsValidID(tempValue) == true)
                        _GRDevice.ID = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("ID");
            }
        }

        public byte Redundant
        {
            get => _GRDevice.Redundant;
            set {
                if (value != _GRDevice.Redundant)
                {
                    var tempValue = value;
                    // Treated as a 0 or 1 flag: any non-zero byte is clamped to 1, so assigning 7
                    // stores 1.
                    if (tempValue > 1) tempValue = 1;                     else if (tempValue < 0) tempValue = 0;                     if (IsValidRedundant(tempValue) == true)
                        _GRDevice.Redundant = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("Redundant");
            }
        }

        public byte SafetyMute
        {
            get => _GRDevice.SafetyMute;
            set {
                if (value != _GRDevice.SafetyMute)
                {
                    var tempValue = value;
                    // Uses the same 0 or 1 clamp as Redundant, so assigning 255 stores 1.
                    if (tempValue > 1) tempValue = 1;                     else if (tempValue < 0) tempValue = 0;                     if (IsValidSafetyMute(tempValue) == true)
                        _GRDevice.SafetyMute = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("SafetyMute");
            }
        }

        public byte ExpansionCardType
        {
            get => _GRDevice.ExpansionCardType;
            set {
                if (value != _GRDevice.ExpansionCardType)
                {
                    var tempValue = value;
                    // The whole byte range is valid. No check here ties the value to any
                    // particular card type.
                    if (tempValue > 255) tempValue = 255;                     else if (tempValue < 0) tempValue = 0;                     if (IsValidExpansionCardType(tempValue) == true)
                        _GRDevice.ExpansionCardType = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("ExpansionCardType");
            }
        }

        public ushort TelnetPort
        {
            get => _GRDevice.TelnetPort;
            set {
                if (value != _GRDevice.TelnetPort)
                {
                    var tempValue = value;
                    // Any ushort, including 0, is accepted as a port.
                    if (tempValue > 65535) tempValue = 65535;                     else if (tempValue < 0) tempValue = 0;                     if (IsValidTelnetPort(tempValue) == true)
                        _GRDevice.TelnetPort = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("TelnetPort");
            }
        }

        public uint LocateTimeout
        {
            get => _GRDevice.LocateTimeout;
            set {
                if (value != _GRDevice.LocateTimeout)
                {
                    var tempValue = value;
                    // Clamped into 1 to 60: assigning 0 stores 1 and assigning 90 stores 60.
                    // SetDefaultValues uses 30. The IDeviceProps int view converts through uint,
                    // so -1 arrives here as 4294967295 and is stored as 60.
                    if (tempValue > 60) tempValue = 60;                     else if (tempValue < 1) tempValue = 1;                     if (IsValidLocateTimeout(tempValue) == true)
                        _GRDevice.LocateTimeout = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("LocateTimeout");
            }
        }

        /// <summary>
        /// 0 and 1 are stored as given. 2 acts as a command rather than a state and flips the
        /// stored value instead. Values of 3 and above fail IsValidTelnetEnable and are dropped,
        /// because this setter has no clamp.
        /// </summary>
        public byte TelnetEnable
        {
            get => _GRDevice.TelnetEnable;
            set {
                if (value != _GRDevice.TelnetEnable)
                {
                    if (IsValidTelnetEnable(value) == true)
                    {
                        // Toggle: with 0 stored the result is 1, and with 1 stored the result is
                        // 0. The stored value is never set to 2 here, so the inequality test
                        // always lets a 2 through; assigning 2 twice therefore flips twice and
                        // returns to the starting value.
                        if (value == 2) 
                        {
                            if (_GRDevice.TelnetEnable == 0)
                                _GRDevice.TelnetEnable ++;
                            else 
                                _GRDevice.TelnetEnable --;
                        }
                        else 
                            _GRDevice.TelnetEnable = value;
                    }
                }

                if (_SendNotification == true)
                    OnPropertyChanged("TelnetEnable");
            }
        }

        public string[] IPMask
        {
            // The getter returns the live internal array. SetValues, SetDefaultValues,
            // SetPayloadData and FromXml write slots directly through IPMask[i] = ..., which
            // bypasses IsValidIPMask and raises no PropertyChanged.
            get => _GRDevice.IPMask;
            set {
                var tempValue = value;
                // Every element is checked before anything is stored, so one bad entry throws
                // ArgumentOutOfRangeException naming its position and leaves the existing array
                // untouched.
                for (int i = 0; i < value.Length; i++) {
                    if (IsValidIPMask(tempValue[i]) == false)
                        throw new ArgumentOutOfRangeException($"value[{i}]", $"value is out of range");
                }
                // A fresh eight-slot array is allocated and the input is copied in from slot 0. A
                // three-element input fills slots 0 to 2 and leaves slots 3 to 7 null. Unlike the
                // scalar setters, this setter raises no PropertyChanged.
                _GRDevice.IPMask = new string[8];                 tempValue.CopyTo(_GRDevice.IPMask, 0);             }
        }

        public string GetIPMask(int index)
        {
            // Bounds are checked against the fixed eight slots rather than the current array's
            // length. An index of 8 or -1 throws ArgumentOutOfRangeException.
            if (index < 0 || index >= 8L)
                throw new ArgumentOutOfRangeException("index", $"index is out of range");

            return _GRDevice.IPMask[index];
        }

        /// <summary>
        /// Non-throwing counterpart of the indexed write. It returns false for an index outside 0
        /// to 7, or for a string that is null or longer than 20 characters, and in either case the
        /// slot keeps its value. A successful write raises no PropertyChanged.
        /// </summary>
        public bool SetIPMask(int index, string ipmask)
        {
            bool success = false;

            if ((index >= 0 && index < 8L) && IsValidIPMask(ipmask) == true) {
                _GRDevice.IPMask[index] = ipmask;
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Separate from ID. The DID property exposes this field as a signed int.
        /// </summary>
        public uint DeviceID
        {
            get => _GRDevice.DeviceID;
            set {
                if (value != _GRDevice.DeviceID)
                {
                    var tempValue = value;
                    if (tempValue > 4294967295) tempValue = 4294967295;                     else if (tempValue < 0) tempValue = 0;                     if (IsValidDeviceID(tempValue) == true)
                        _GRDevice.DeviceID = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("DeviceID");
            }
        }

        /// <summary>
        /// Any ushort is accepted. Both the three-argument constructor and the ProductID setter
        /// write 60001 here.
        /// </summary>
        public ushort DeviceType
        {
            get => _GRDevice.DeviceType;
            set {
                if (value != _GRDevice.DeviceType)
                {
                    var tempValue = value;
                    if (tempValue > 65535) tempValue = 65535;                     else if (tempValue < 0) tempValue = 0;                     if (IsValidDeviceType(tempValue) == true)
                        _GRDevice.DeviceType = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("DeviceType");
            }
        }

        /// <summary>
        /// The six version strings share one rule: null or more than 20 characters is ignored, and
        /// anything else is stored verbatim with no format check.
        /// </summary>
        public string AmpDSPVersion
        {
            get => _GRDevice.AmpDSPVersion;
            set {
                if (value != _GRDevice.AmpDSPVersion)
                {
                    var tempValue = value;
                    if (IsValidAmpDSPVersion(tempValue) == true)
                        _GRDevice.AmpDSPVersion = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("AmpDSPVersion");
            }
        }

        public string DeviceVersion
        {
            get => _GRDevice.DeviceVersion;
            set {
                if (value != _GRDevice.DeviceVersion)
                {
                    var tempValue = value;
                    if (IsValidDeviceVersion(tempValue) == true)
                        _GRDevice.DeviceVersion = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("DeviceVersion");
            }
        }

        public string FpgaVersion
        {
            get => _GRDevice.FpgaVersion;
            set {
                if (value != _GRDevice.FpgaVersion)
                {
                    var tempValue = value;
                    if (IsValidFpgaVersion(tempValue) == true)
                        _GRDevice.FpgaVersion = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("FpgaVersion");
            }
        }

        public string HostDSPVersion
        {
            get => _GRDevice.HostDSPVersion;
            set {
                if (value != _GRDevice.HostDSPVersion)
                {
                    var tempValue = value;
                    if (IsValidHostDSPVersion(tempValue) == true)
                        _GRDevice.HostDSPVersion = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("HostDSPVersion");
            }
        }

        public string SatDSPVersion
        {
            get => _GRDevice.SatDSPVersion;
            set {
                if (value != _GRDevice.SatDSPVersion)
                {
                    var tempValue = value;
                    if (IsValidSatDSPVersion(tempValue) == true)
                        _GRDevice.SatDSPVersion = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("SatDSPVersion");
            }
        }

        public string TelcoDSPVersion
        {
            get => _GRDevice.TelcoDSPVersion;
            set {
                if (value != _GRDevice.TelcoDSPVersion)
                {
                    var tempValue = value;
                    if (IsValidTelcoDSPVersion(tempValue) == true)
                        _GRDevice.TelcoDSPVersion = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("TelcoDSPVersion");
            }
        }

        /// <summary>
        /// Defaults to 1400 in SetDefaultValues and in the three-argument constructor. The
        /// destination port below defaults to 1402 in both places.
        /// </summary>
        public ushort DanteCustEvtListenPort
        {
            get => _GRDevice.DanteCustEvtListenPort;
            set {
                if (value != _GRDevice.DanteCustEvtListenPort)
                {
                    var tempValue = value;
                    if (tempValue > 65535) tempValue = 65535;                     else if (tempValue < 0) tempValue = 0;                     if (IsValidDanteCustEvtListenPort(tempValue) == true)
                        _GRDevice.DanteCustEvtListenPort = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("DanteCustEvtListenPort");
            }
        }

        public ushort DanteCustEvtDestinationPort
        {
            get => _GRDevice.DanteCustEvtDestinationPort;
            set {
                if (value != _GRDevice.DanteCustEvtDestinationPort)
                {
                    var tempValue = value;
                    if (tempValue > 65535) tempValue = 65535;                     else if (tempValue < 0) tempValue = 0;                     if (IsValidDanteCustEvtDestinationPort(tempValue) == true)
                        _GRDevice.DanteCustEvtDestinationPort = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("DanteCustEvtDestinationPort");
            }
        }

        /// <summary>
        /// Stored as text of up to 20 characters without parsing, so a string that is not an IP
        /// address is still accepted. The three-argument constructor seeds a fresh device with a
        /// fixed multicast address.
        /// </summary>
        public string DanteCustEvtMulticastIPAddress
        {
            get => _GRDevice.DanteCustEvtMulticastIPAddress;
            set {
                if (value != _GRDevice.DanteCustEvtMulticastIPAddress)
                {
                    var tempValue = value;
                    if (IsValidDanteCustEvtMulticastIPAddress(tempValue) == true)
                        _GRDevice.DanteCustEvtMulticastIPAddress = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("DanteCustEvtMulticastIPAddress");
            }
        }

        public string VirtualDID
        {
            get => _GRDevice.VirtualDID;
            set {
                if (value != _GRDevice.VirtualDID)
                {
                    var tempValue = value;
                    // The limit here is shorter than for the other strings: at most 11 characters,
                    // so a 12-character value is ignored.
                    if (IsValidVirtualDID(tempValue) == true)
                        _GRDevice.VirtualDID = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("VirtualDID");
            }
        }

        /// <summary>
        /// Any ushort is accepted. The IDeviceProps int view truncates its value to 16 bits before
        /// it reaches this setter.
        /// </summary>
        public ushort DanteChannelCount
        {
            get => _GRDevice.DanteChannelCount;
            set {
                if (value != _GRDevice.DanteChannelCount)
                {
                    var tempValue = value;
                    if (tempValue > 65535) tempValue = 65535;                     else if (tempValue < 0) tempValue = 0;                     if (IsValidDanteChannelCount(tempValue) == true)
                        _GRDevice.DanteChannelCount = tempValue;
                }

                if (_SendNotification == true)
                    OnPropertyChanged("DanteChannelCount");
            }
        }

        /// <summary>
        /// Plain reference swap with no null check and no notification. The Ethernet forwarding
        /// properties read whichever instance is current, and SetValues replaces it with a new copy
        /// of the source's instance.
        /// </summary>
        public CEthernetValues EthernetValuesObject
        {
            get => _EthernetValuesObject;
            set => _EthernetValuesObject = value;
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Shared by the room and stack aliases above. SetLocationNodes rebuilds its IDNode path,
        /// and GetLocalObject matches requests against it. Replacing the instance through this
        /// setter does not push the new path to the children.
        /// </summary>
        public CLocationID LocationID
        {
            get => _LocationID;
            set => _LocationID = value;
        }

        public CSerialPort SerialPort
        {
            get => _SerialPort;
            set => _SerialPort = value;
        }

        /// <summary>
        /// The getter hands out the internal two-slot array itself, so DanteCardInfo[i] = x, as
        /// SetValues does, replaces a slot directly.
        /// </summary>
        public CDanteCardInfo[] DanteCardInfo
        {
            get => _DanteCardInfo;
            set {
                // The setter keeps the two-slot size. A one-element input fills slot 0 and leaves
                // slot 1 null, and the stored elements are the caller's instances rather than
                // copies.
                _DanteCardInfo = new CDanteCardInfo[_DanteCardInfo.Length];
                Array.Copy(value, _DanteCardInfo, value.Length);
            }
        }

        public CDanteCardInfo GetDanteCardInfo(uint index)
        {
            CDanteCardInfo value = null;
            
            // Returns null rather than throwing for an index of 2 or more.
            if (index >= 0 && index < 2UL) {
                value = _DanteCardInfo[index];
            }

            return value;
        }

        /// <summary>
        /// Stores the given instance by reference, including null, and returns false only for an
        /// index of 2 or more. The ProductID setter uses it to put a new card in slot 0.
        /// </summary>
        public bool SetDanteCardInfo(uint index, CDanteCardInfo dantecardinfo)
        {
            bool success = false;

            if (index >= 0 && index < 2UL) {
                _DanteCardInfo[index] = dantecardinfo;
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Unlike the other children, this one is not given location nodes by SetLocationNodes and
        /// is not searched by GetLocalObjectFromChild. It is still serialized, compared, copied and
        /// reset like the others.
        /// </summary>
        public CRedundantDevInfo RedundantDevInfo
        {
            get => _RedundantDevInfo;
            set => _RedundantDevInfo = value;
        }

        #endregion

        #region Constants
        /// <summary>
        /// Static metadata for each property. Max and Min match the clamps and IsValid checks in
        /// the setters (for strings they are length limits), and each PropertyID is the key
        /// GetValue and SetValue switch on. These are expression-bodied getters, so every access
        /// rebuilds the value. Changing a range here does not change the setters or IsValid
        /// methods, which hard-code the same numbers.
        /// </summary>
        public static uint Name_Max => 256;
        public static uint Name_Min => 0;
        public static string Name_Default => @"1";
        public static uint Name_Increment => 1;
        public static byte Name_Precision => 1;
        public static bool Name_ReadOnly => false;
        public static uint Name_ArrayCount => 0;
        public static string Name_Description => @"Name is the user defined name that will be given to an object.";
        /// <summary>
        /// Property IDs are not contiguous, so lookups must use these constants or the matching
        /// switch cases in GetValue and SetValue.
        /// </summary>
        public static uint Name_PropertyID => 0;
        public static uint SerialNumber_Max => 20;
        public static uint SerialNumber_Min => 0;
        public static string SerialNumber_Default => @"0";
        public static uint SerialNumber_Increment => 1;
        public static byte SerialNumber_Precision => 1;
        public static bool SerialNumber_ReadOnly => true;
        public static uint SerialNumber_ArrayCount => 0;
        public static string SerialNumber_Description => @"SerialNumber returns the serial number of the object.";
        public static uint SerialNumber_PropertyID => 108;
        public static byte CountryCode_Max => 16;
        public static byte CountryCode_Min => 1;
        public static byte CountryCode_Default => 1;
        public static byte CountryCode_Increment => 1;
        public static byte CountryCode_Precision => 1;
        public static bool CountryCode_ReadOnly => false;
        public static uint CountryCode_ArrayCount => 0;
        public static string CountryCode_Description => @"CountryCode will set the country code for the device. 1 = US, 2 = Europe, 3 = Mexico, 4 = Australia, 5 = South Africa, 6 = Japan, 7 = Brazil, 8 = South Korea, 9 = China, 10 = Singapore, 11 = Taiwan, 12 = New Zealand, 13 = India, 14 = Hong Kong, 15 = Malaysia, 16 = Argentina.";
        public static uint CountryCode_PropertyID => 111;
        public static uint ErrorLogMask_Max => 4294967295;
        public static uint ErrorLogMask_Min => 0;
        public static uint ErrorLogMask_Default => 0;
        public static uint ErrorLogMask_Increment => 1;
        public static byte ErrorLogMask_Precision => 1;
        public static bool ErrorLogMask_ReadOnly => false;
        public static uint ErrorLogMask_ArrayCount => 0;
        public static string ErrorLogMask_Description => @"ErrorLogMask will set the flags that represent the conditions that the device will record log messages. 0x00000000 = None, 0x00000001 = Reset, 0x00000002 = Errors, 0x00000004 = Password Access, 0x00000008 = Telco On/Off, 0x00000010 = Dial, 0x00000020 = Call Duration, 0x00000040 = System Checks, 0x00000080 = Firmware Download, 0x00000200 = Default, 0x00001000 = Safety Mute, 0x00002000 = Macro Execution, 0x00004000 = Preset Execution, 0x00008000 = Audio Clipping, 0x00010000 = Microphone Gains, 0x00020000 = Processor Gains, 0x00040000 = Fader Gains, 0x00080000 = Telco Gains, 0x00100000 = Power Amp. Gains, 0x00200000 = Power Amp. Errors, 0x00400000 = Caller ID, 0x00800000 = SIP Message Log.";
        public static uint ErrorLogMask_PropertyID => 112;
        public static uint MacAddress_Max => 20;
        public static uint MacAddress_Min => 0;
        public static string MacAddress_Default => @"0";
        public static uint MacAddress_Increment => 1;
        public static byte MacAddress_Precision => 1;
        public static bool MacAddress_ReadOnly => false;
        public static uint MacAddress_ArrayCount => 0;
        public static string MacAddress_Description => @"MacAddress will hold the Mac address of the ethernet port of the device.";
        public static uint MacAddress_PropertyID => 118;
        public static uint ObjectID_Max => 4294967295;
        public static uint ObjectID_Min => 0;
        public static uint ObjectID_Default => 0;
        public static uint ObjectID_Increment => 1;
        public static byte ObjectID_Precision => 1;
        public static bool ObjectID_ReadOnly => false;
        public static uint ObjectID_ArrayCount => 0;
        public static string ObjectID_Description => @"ObjectID is an identifier that will be used in identifying where an object exists within the grand scheme of things.";
        public static uint ObjectID_PropertyID => 143;
        public static byte Index_Max => 255;
        public static byte Index_Min => 0;
        public static byte Index_Default => 0;
        public static byte Index_Increment => 1;
        public static byte Index_Precision => 1;
        public static bool Index_ReadOnly => false;
        public static uint Index_ArrayCount => 0;
        public static string Index_Description => @"Index is the value used to order a set of objects.";
        public static uint Index_PropertyID => 153;
        public static uint ID_Max => 4294967295;
        public static uint ID_Min => 0;
        public static uint ID_Default => 0;
        public static uint ID_Increment => 1;
        public static byte ID_Precision => 1;
        public static bool ID_ReadOnly => false;
        public static uint ID_ArrayCount => 0;
        public static string ID_Description => @"ID is a value that will uniquely identify an object.";
        public static uint ID_PropertyID => 154;
        public static byte Redundant_Max => 1;
        public static byte Redundant_Min => 0;
        public static byte Redundant_Default => 0;
        public static byte Redundant_Increment => 1;
        public static byte Redundant_Precision => 1;
        public static bool Redundant_ReadOnly => false;
        public static uint Redundant_ArrayCount => 0;
        public static string Redundant_Description => @"Redundant will state whether the device is in redundancy mode or not.";
        public static uint Redundant_PropertyID => 168;
        public static byte SafetyMute_Max => 1;
        public static byte SafetyMute_Min => 0;
        public static byte SafetyMute_Default => 0;
        public static byte SafetyMute_Increment => 1;
        public static byte SafetyMute_Precision => 1;
        public static bool SafetyMute_ReadOnly => false;
        public static uint SafetyMute_ArrayCount => 0;
        public static string SafetyMute_Description => @"SafetyMute will get/set the safety mute for a device.";
        public static uint SafetyMute_PropertyID => 177;
        public static byte ExpansionCardType_Max => 255;
        public static byte ExpansionCardType_Min => 0;
        public static byte ExpansionCardType_Default => 0;
        public static byte ExpansionCardType_Increment => 1;
        public static byte ExpansionCardType_Precision => 1;
        public static bool ExpansionCardType_ReadOnly => false;
        public static uint ExpansionCardType_ArrayCount => 0;
        public static string ExpansionCardType_Description => @"ExpansionCardType will state what the expansion card is so it can be dealt with appropriately";
        public static uint ExpansionCardType_PropertyID => 185;
        public static ushort TelnetPort_Max => 65535;
        public static ushort TelnetPort_Min => 0;
        public static ushort TelnetPort_Default => 0;
        public static ushort TelnetPort_Increment => 1;
        public static byte TelnetPort_Precision => 1;
        public static bool TelnetPort_ReadOnly => false;
        public static uint TelnetPort_ArrayCount => 0;
        public static string TelnetPort_Description => @"Telnet Port";
        public static uint TelnetPort_PropertyID => 249;
        public static uint LocateTimeout_Max => 60;
        public static uint LocateTimeout_Min => 1;
        public static uint LocateTimeout_Default => 30;
        public static uint LocateTimeout_Increment => 1;
        public static byte LocateTimeout_Precision => 1;
        public static bool LocateTimeout_ReadOnly => false;
        public static uint LocateTimeout_ArrayCount => 0;
        public static string LocateTimeout_Description => @"Property for the Locate command time out";
        public static uint LocateTimeout_PropertyID => 258;
        public static byte TelnetEnable_Max => 2;
        public static byte TelnetEnable_Min => 0;
        public static byte TelnetEnable_Default => 0;
        public static byte TelnetEnable_Increment => 1;
        public static byte TelnetEnable_Precision => 1;
        public static bool TelnetEnable_ReadOnly => false;
        public static uint TelnetEnable_ArrayCount => 0;
        public static string TelnetEnable_Description => @"TelnetEnable will turn on or off the ability to telnet. 0 = off, 1 = on, 2 = toggle (used in commands only).";
        /// <summary>
        /// Max 2 covers the toggle command value. The setter accepts 2 but never stores it.
        /// </summary>
        public static uint TelnetEnable_PropertyID => 65659;
        public static uint IPMask_Max => 20;
        public static uint IPMask_Min => 0;
        public static string IPMask_Default => @"0";
        public static uint IPMask_Increment => 1;
        public static byte IPMask_Precision => 1;
        public static bool IPMask_ReadOnly => false;
        /// <summary>
        /// The eight slots counted here are hard-coded throughout the class: in the constructor,
        /// SetDefaultValues, SetValues, Equals, both payload methods, both XML methods and the
        /// GetIPMask and SetIPMask bounds.
        /// </summary>
        public static uint IPMask_ArrayCount => 8;
        public static string IPMask_Description => @"IPMask will set the IP Addresses that will be filtered. The format will be 192.169.0.101.";
        public static uint IPMask_PropertyID => 65662;
        public static uint DeviceID_Max => 4294967295;
        public static uint DeviceID_Min => 0;
        public static uint DeviceID_Default => 0;
        public static uint DeviceID_Increment => 1;
        public static byte DeviceID_Precision => 1;
        public static bool DeviceID_ReadOnly => false;
        public static uint DeviceID_ArrayCount => 0;
        public static string DeviceID_Description => @"ID is a value that will uniquely identify an object.";
        public static uint DeviceID_PropertyID => 65663;
        public static ushort DeviceType_Max => 65535;
        public static ushort DeviceType_Min => 0;
        public static ushort DeviceType_Default => 0;
        public static ushort DeviceType_Increment => 1;
        public static byte DeviceType_Precision => 1;
        public static bool DeviceType_ReadOnly => false;
        public static uint DeviceType_ArrayCount => 0;
        public static string DeviceType_Description => @"Enumeration";
        public static uint DeviceType_PropertyID => 65664;
        public static uint AmpDSPVersion_Max => 20;
        public static uint AmpDSPVersion_Min => 0;
        public static string AmpDSPVersion_Default => @"0";
        public static uint AmpDSPVersion_Increment => 1;
        public static byte AmpDSPVersion_Precision => 1;
        public static bool AmpDSPVersion_ReadOnly => false;
        public static uint AmpDSPVersion_ArrayCount => 0;
        public static string AmpDSPVersion_Description => @"AmpDSPVersion will hold the version of the Amp DSP";
        public static uint AmpDSPVersion_PropertyID => 65822;
        public static uint DeviceVersion_Max => 20;
        public static uint DeviceVersion_Min => 0;
        public static string DeviceVersion_Default => @"0";
        public static uint DeviceVersion_Increment => 1;
        public static byte DeviceVersion_Precision => 1;
        public static bool DeviceVersion_ReadOnly => false;
        public static uint DeviceVersion_ArrayCount => 0;
        public static string DeviceVersion_Description => @"DeviceVersion will hold the version of the firmware";
        public static uint DeviceVersion_PropertyID => 65823;
        public static uint FpgaVersion_Max => 20;
        public static uint FpgaVersion_Min => 0;
        public static string FpgaVersion_Default => @"0";
        public static uint FpgaVersion_Increment => 1;
        public static byte FpgaVersion_Precision => 1;
        public static bool FpgaVersion_ReadOnly => false;
        public static uint FpgaVersion_ArrayCount => 0;
        public static string FpgaVersion_Description => @"DeviceVersion will hold the version of the FPGA";
        public static uint FpgaVersion_PropertyID => 65824;
        public static uint HostDSPVersion_Max => 20;
        public static uint HostDSPVersion_Min => 0;
        public static string HostDSPVersion_Default => @"0";
        public static uint HostDSPVersion_Increment => 1;
        public static byte HostDSPVersion_Precision => 1;
        public static bool HostDSPVersion_ReadOnly => false;
        public static uint HostDSPVersion_ArrayCount => 0;
        public static string HostDSPVersion_Description => @"DeviceVersion will hold the version of the host DSP";
        public static uint HostDSPVersion_PropertyID => 65825;
        public static uint SatDSPVersion_Max => 20;
        public static uint SatDSPVersion_Min => 0;
        public static string SatDSPVersion_Default => @"0";
        public static uint SatDSPVersion_Increment => 1;
        public static byte SatDSPVersion_Precision => 1;
        public static bool SatDSPVersion_ReadOnly => false;
        public static uint SatDSPVersion_ArrayCount => 0;
        public static string SatDSPVersion_Description => @"DeviceVersion will hold the version of the satellite DSP";
        public static uint SatDSPVersion_PropertyID => 65826;
        public static uint TelcoDSPVersion_Max => 20;
        public static uint TelcoDSPVersion_Min => 0;
        public static string TelcoDSPVersion_Default => @"0";
        public static uint TelcoDSPVersion_Increment => 1;
        public static byte TelcoDSPVersion_Precision => 1;
        public static bool TelcoDSPVersion_ReadOnly => false;
        public static uint TelcoDSPVersion_ArrayCount => 0;
        public static string TelcoDSPVersion_Description => @"DeviceVersion will hold the version of the telco DSP";
        public static uint TelcoDSPVersion_PropertyID => 65827;
        public static ushort DanteCustEvtListenPort_Max => 65535;
        public static ushort DanteCustEvtListenPort_Min => 0;
        public static ushort DanteCustEvtListenPort_Default => 1400;
        public static ushort DanteCustEvtListenPort_Increment => 1;
        public static byte DanteCustEvtListenPort_Precision => 1;
        public static bool DanteCustEvtListenPort_ReadOnly => false;
        public static uint DanteCustEvtListenPort_ArrayCount => 0;
        public static string DanteCustEvtListenPort_Description => @"Dante Custom Event Listen port";
        public static uint DanteCustEvtListenPort_PropertyID => 65864;
        public static ushort DanteCustEvtDestinationPort_Max => 65535;
        public static ushort DanteCustEvtDestinationPort_Min => 0;
        public static ushort DanteCustEvtDestinationPort_Default => 1402;
        public static ushort DanteCustEvtDestinationPort_Increment => 1;
        public static byte DanteCustEvtDestinationPort_Precision => 1;
        public static bool DanteCustEvtDestinationPort_ReadOnly => false;
        public static uint DanteCustEvtDestinationPort_ArrayCount => 0;
        public static string DanteCustEvtDestinationPort_Description => @"Dante custom event destination port";
        public static uint DanteCustEvtDestinationPort_PropertyID => 65865;
        public static uint DanteCustEvtMulticastIPAddress_Max => 20;
        public static uint DanteCustEvtMulticastIPAddress_Min => 0;
        public static string DanteCustEvtMulticastIPAddress_Default => @"0";
        public static uint DanteCustEvtMulticastIPAddress_Increment => 1;
        public static byte DanteCustEvtMulticastIPAddress_Precision => 1;
        public static bool DanteCustEvtMulticastIPAddress_ReadOnly => false;
        public static uint DanteCustEvtMulticastIPAddress_ArrayCount => 0;
        public static string DanteCustEvtMulticastIPAddress_Description => @"The format will be 192.169.0.101.";
        public static uint DanteCustEvtMulticastIPAddress_PropertyID => 65866;
        /// <summary>
        /// A length limit of 11, matching IsValidVirtualDID.
        /// </summary>
        public static uint VirtualDID_Max => 11;
        public static uint VirtualDID_Min => 0;
        public static string VirtualDID_Default => @"1";
        public static uint VirtualDID_Increment => 1;
        public static byte VirtualDID_Precision => 1;
        public static bool VirtualDID_ReadOnly => false;
        public static uint VirtualDID_ArrayCount => 0;
        public static string VirtualDID_Description => @"VirtualDID is the ID that is set so the discovery can show this value.";
        public static uint VirtualDID_PropertyID => 65871;
        public static ushort DanteChannelCount_Max => 65535;
        public static ushort DanteChannelCount_Min => 0;
        public static ushort DanteChannelCount_Default => 0;
        public static ushort DanteChannelCount_Increment => 1;
        public static byte DanteChannelCount_Precision => 1;
        public static bool DanteChannelCount_ReadOnly => false;
        public static uint DanteChannelCount_ArrayCount => 0;
        public static string DanteChannelCount_Description => @"DanteChannelCount will state the number of Dante channels that a specific object contains.";
        public static uint DanteChannelCount_PropertyID => 65917;
        #endregion


        #region Constructors, Destructors
        /// <summary>
        /// Seeds every string field and IPMask slot of the record with an empty string, so none of
        /// them starts out null before SetDefaultValues runs through the setters.
        /// </summary>
        public CGRDevice()         {
            _GRDevice.Name = string.Empty;
            _GRDevice.SerialNumber = string.Empty;
            _GRDevice.MacAddress = string.Empty;
            _GRDevice.IPMask = new string[8];
            _GRDevice.IPMask[0] = string.Empty;
            _GRDevice.IPMask[1] = string.Empty;
            _GRDevice.IPMask[2] = string.Empty;
            _GRDevice.IPMask[3] = string.Empty;
            _GRDevice.IPMask[4] = string.Empty;
            _GRDevice.IPMask[5] = string.Empty;
            _GRDevice.IPMask[6] = string.Empty;
            _GRDevice.IPMask[7] = string.Empty;
            _GRDevice.AmpDSPVersion = string.Empty;
            _GRDevice.DeviceVersion = string.Empty;
            _GRDevice.FpgaVersion = string.Empty;
            _GRDevice.HostDSPVersion = string.Empty;
            _GRDevice.SatDSPVersion = string.Empty;
            _GRDevice.TelcoDSPVersion = string.Empty;
            _GRDevice.DanteCustEvtMulticastIPAddress = string.Empty;
            _GRDevice.VirtualDID = string.Empty;


            //Create the objects for the array to avoid the NullReference exception
            _DanteCardInfo[0] = new CDanteCardInfo();
            _DanteCardInfo[1] = new CDanteCardInfo();

            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor's own body has executed.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: builds a default instance first, then overwrites it through SetValues,
        /// which gives the copy new child objects rather than the source's instances.
        /// </summary>
        public CGRDevice(CGRDevice grdevice) :
            this()
        {
            SetValues(grdevice);
        }

        /// <summary>
        /// Loads from a decoded payload with isCopy false, so Name, ID and LocationID are taken
        /// from the data, and with notifications on. The bool result of SetPayloadData is
        /// discarded, so a payload whose type is not 1032 leaves the defaults in place with no
        /// error.
        /// </summary>
        public CGRDevice(C1Packet.SPayload payload) :
            this()
        {
            SetPayloadData(payload, false, true);
        }

        /// <summary>
        /// Decodes the outer payload from the start of the byte array (index 0) and hands it to
        /// SetPayloadData with the same flags as the payload constructor.
        /// </summary>
        public CGRDevice(Byte[] data) :
            this()
        {
            uint nextDataIndex = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref nextDataIndex);
            SetPayloadData(payload, false, true);
        }

        ~CGRDevice()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Goes through the public setters, so the defaults pass the same clamps and checks as user
        /// input and raise PropertyChanged when notifications are on. Because it is virtual, a
        /// derived class can extend the reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = @"";
            SerialNumber = @"";
            CountryCode = 1;
            ErrorLogMask = 0;
            MacAddress = @"";
            ObjectID = 0;
            Index = 0;
            ID = 0;
            Redundant = 0;
            SafetyMute = 0;
            ExpansionCardType = 0;
            TelnetPort = 0;
            // 30 lies inside the 1 to 60 clamp, so it is stored unchanged.
            LocateTimeout = 30;
            // Assigning 0 when 0 is already stored only raises the notification; it never reaches
            // the toggle path.
            TelnetEnable = 0;
            // The IPMask array is replaced first, and the slots are then written through the
            // getter, which returns the new array. These slot writes skip IsValidIPMask.
            _GRDevice.IPMask = new string[8];             IPMask[0] = @"";
            IPMask[1] = @"";
            IPMask[2] = @"";
            IPMask[3] = @"";
            IPMask[4] = @"";
            IPMask[5] = @"";
            IPMask[6] = @"";
            IPMask[7] = @"";
            DeviceID = 0;
            DeviceType = 0;
            AmpDSPVersion = @"";
            DeviceVersion = @"";
            FpgaVersion = @"";
            HostDSPVersion = @"";
            SatDSPVersion = @"";
            TelcoDSPVersion = @"";
            DanteCustEvtListenPort = 1400;
            DanteCustEvtDestinationPort = 1402;
            DanteCustEvtMulticastIPAddress = @"";
            VirtualDID = @"";
            DanteChannelCount = 0;

            // The children are reset through their own SetDefaultValues, and their IDs are
            // assigned afterwards: 1 for the Ethernet values and the serial port, and 0 and 1 for
            // the two Dante cards, matching the slot positions that ToXml and FromXml use.
            EthernetValuesObject.SetDefaultValues();
            EthernetValuesObject.ID = 1;
            LocationID.SetDefaultValues();
            SerialPort.SetDefaultValues();
            SerialPort.ID = 1;
            // The null checks cover a slot that was emptied through the DanteCardInfo setter or
            // SetDanteCardInfo before a reset; the constructor has already filled both slots.
            if (_DanteCardInfo[0] == null)
                _DanteCardInfo[0] = new CDanteCardInfo();
            _DanteCardInfo[0].SetDefaultValues();
            DanteCardInfo[0].ID = 0;
            if (_DanteCardInfo[1] == null)
                _DanteCardInfo[1] = new CDanteCardInfo();
            _DanteCardInfo[1].SetDefaultValues();
            DanteCardInfo[1].ID = 1;
            RedundantDevInfo.SetDefaultValues();
        }

        /// <summary>
        /// Copies every setting from another device through the public setters, so the values are
        /// clamped and validated again and each one raises PropertyChanged when notifications are
        /// on. Unlike SetPayloadData with isCopy set, Name and ID are copied too. A null source
        /// throws at its first member access.
        /// </summary>
        public void SetValues(CGRDevice grdevice)
        {
            Name = grdevice.Name;
            SerialNumber = grdevice.SerialNumber;
            CountryCode = grdevice.CountryCode;
            ErrorLogMask = grdevice.ErrorLogMask;
            MacAddress = grdevice.MacAddress;
            ObjectID = grdevice.ObjectID;
            Index = grdevice.Index;
            ID = grdevice.ID;
            Redundant = grdevice.Redundant;
            SafetyMute = grdevice.SafetyMute;
            ExpansionCardType = grdevice.ExpansionCardType;
            TelnetPort = grdevice.TelnetPort;
            LocateTimeout = grdevice.LocateTimeout;
            TelnetEnable = grdevice.TelnetEnable;
            // The slots are copied one by one into this device's own array through the getter, so
            // the two devices keep separate arrays. These slot writes are not validated.
            IPMask[0] = grdevice.IPMask[0];
            IPMask[1] = grdevice.IPMask[1];
            IPMask[2] = grdevice.IPMask[2];
            IPMask[3] = grdevice.IPMask[3];
            IPMask[4] = grdevice.IPMask[4];
            IPMask[5] = grdevice.IPMask[5];
            IPMask[6] = grdevice.IPMask[6];
            IPMask[7] = grdevice.IPMask[7];
            DeviceID = grdevice.DeviceID;
            DeviceType = grdevice.DeviceType;
            AmpDSPVersion = grdevice.AmpDSPVersion;
            DeviceVersion = grdevice.DeviceVersion;
            FpgaVersion = grdevice.FpgaVersion;
            HostDSPVersion = grdevice.HostDSPVersion;
            SatDSPVersion = grdevice.SatDSPVersion;
            TelcoDSPVersion = grdevice.TelcoDSPVersion;
            DanteCustEvtListenPort = grdevice.DanteCustEvtListenPort;
            DanteCustEvtDestinationPort = grdevice.DanteCustEvtDestinationPort;
            DanteCustEvtMulticastIPAddress = grdevice.DanteCustEvtMulticastIPAddress;
            VirtualDID = grdevice.VirtualDID;
            DanteChannelCount = grdevice.DanteChannelCount;

            // The children are rebuilt from the source's instances through their copy
            // constructors, so afterwards this device holds new child objects. The forwarding
            // properties and LocationID refer to these new objects, and no location nodes are
            // pushed to them here.
            EthernetValuesObject = new CEthernetValues(grdevice.EthernetValuesObject);
            LocationID = new CLocationID(grdevice.LocationID);
            SerialPort = new CSerialPort(grdevice.SerialPort);
            DanteCardInfo[0] = new CDanteCardInfo(grdevice.DanteCardInfo[0]);
            DanteCardInfo[1] = new CDanteCardInfo(grdevice.DanteCardInfo[1]);
            RedundantDevInfo = new CRedundantDevInfo(grdevice.RedundantDevInfo);
        }

        /// <summary>
        /// Compares the raw record fields directly rather than through the properties, then defers
        /// to each child's own Equals. The other object must be a CGRDevice, otherwise the result
        /// is false. Strings compare by value, and the IPMask slots compare position by position,
        /// so the same masks in a different order are unequal. The in-memory-only properties
        /// declared later, such as EnableFTP or DeviceTypeName, are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CGRDevice && 
                    _GRDevice.Name == ((CGRDevice)other)._GRDevice.Name && 
                    _GRDevice.SerialNumber == ((CGRDevice)other)._GRDevice.SerialNumber && 
                    _GRDevice.CountryCode == ((CGRDevice)other)._GRDevice.CountryCode && 
                    _GRDevice.ErrorLogMask == ((CGRDevice)other)._GRDevice.ErrorLogMask && 
                    _GRDevice.MacAddress == ((CGRDevice)other)._GRDevice.MacAddress && 
                    _GRDevice.ObjectID == ((CGRDevice)other)._GRDevice.ObjectID && 
                    _GRDevice.Index == ((CGRDevice)other)._GRDevice.Index && 
                    _GRDevice.ID == ((CGRDevice)other)._GRDevice.ID && 
                    _GRDevice.Redundant == ((CGRDevice)other)._GRDevice.Redundant && 
                    _GRDevice.SafetyMute == ((CGRDevice)other)._GRDevice.SafetyMute && 
                    _GRDevice.ExpansionCardType == ((CGRDevice)other)._GRDevice.ExpansionCardType && 
                    _GRDevice.TelnetPort == ((CGRDevice)other)._GRDevice.TelnetPort && 
                    _GRDevice.LocateTimeout == ((CGRDevice)other)._GRDevice.LocateTimeout && 
                    _GRDevice.TelnetEnable == ((CGRDevice)other)._GRDevice.TelnetEnable && 
                    _GRDevice.IPMask[0] == ((CGRDevice)other)._GRDevice.IPMask[0] && 
                    _GRDevice.IPMask[1] == ((CGRDevice)other)._GRDevice.IPMask[1] && 
                    _GRDevice.IPMask[2] == ((CGRDevice)other)._GRDevice.IPMask[2] && 
                    _GRDevice.IPMask[3] == ((CGRDevice)other)._GRDevice.IPMask[3] && 
                    _GRDevice.IPMask[4] == ((CGRDevice)other)._GRDevice.IPMask[4] && 
                    _GRDevice.IPMask[5] == ((CGRDevice)other)._GRDevice.IPMask[5] && 
                    _GRDevice.IPMask[6] == ((CGRDevice)other)._GRDevice.IPMask[6] && 
                    _GRDevice.IPMask[7] == ((CGRDevice)other)._GRDevice.IPMask[7] && 
                    _GRDevice.DeviceID == ((CGRDevice)other)._GRDevice.DeviceID && 
                    _GRDevice.DeviceType == ((CGRDevice)other)._GRDevice.DeviceType && 
                    _GRDevice.AmpDSPVersion == ((CGRDevice)other)._GRDevice.AmpDSPVersion && 
                    _GRDevice.DeviceVersion == ((CGRDevice)other)._GRDevice.DeviceVersion && 
                    _GRDevice.FpgaVersion == ((CGRDevice)other)._GRDevice.FpgaVersion && 
                    _GRDevice.HostDSPVersion == ((CGRDevice)other)._GRDevice.HostDSPVersion && 
                    _GRDevice.SatDSPVersion == ((CGRDevice)other)._GRDevice.SatDSPVersion && 
                    _GRDevice.TelcoDSPVersion == ((CGRDevice)other)._GRDevice.TelcoDSPVersion && 
                    _GRDevice.DanteCustEvtListenPort == ((CGRDevice)other)._GRDevice.DanteCustEvtListenPort && 
                    _GRDevice.DanteCustEvtDestinationPort == ((CGRDevice)other)._GRDevice.DanteCustEvtDestinationPort && 
                    _GRDevice.DanteCustEvtMulticastIPAddress == ((CGRDevice)other)._GRDevice.DanteCustEvtMulticastIPAddress && 
                    _GRDevice.VirtualDID == ((CGRDevice)other)._GRDevice.VirtualDID && 
                    _GRDevice.DanteChannelCount == ((CGRDevice)other)._GRDevice.DanteChannelCount && 
                    _EthernetValuesObject.Equals((object)((CGRDevice)other)._EthernetValuesObject) && 
                    _LocationID.Equals((object)((CGRDevice)other)._LocationID) && 
                    _SerialPort.Equals((object)((CGRDevice)other)._SerialPort) && 
                    _DanteCardInfo[0].Equals((object)((CGRDevice)other)._DanteCardInfo[0]) && 
                    _DanteCardInfo[1].Equals((object)((CGRDevice)other)._DanteCardInfo[1]) && 
                    _RedundantDevInfo.Equals((object)((CGRDevice)other)._RedundantDevInfo));
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidName(_GRDevice.Name) || IsValidSerialNumber(_GRDevice.SerialNumber) || IsValidCountryCode(_GRDevice.CountryCode) || IsValidErrorLogMask(_GRDevice.ErrorLogMask) || IsValidMacAddress(_GRDevice.MacAddress) || IsValidObjectID(_GRDevice.ObjectID) || IsValidIndex(_GRDevice.Index) || IsValidID(_GRDevice.ID) || IsValidRedundant(_GRDevice.Redundant) || IsValidSafetyMute(_GRDevice.SafetyMute) || IsValidExpansionCardType(_GRDevice.ExpansionCardType) || IsValidTelnetPort(_GRDevice.TelnetPort) || IsValidLocateTimeout(_GRDevice.LocateTimeout) || IsValidTelnetEnable(_GRDevice.TelnetEnable) || IsValidIPMask(_GRDevice.IPMask[0]) || IsValidIPMask(_GRDevice.IPMask[1]) || IsValidIPMask(_GRDevice.IPMask[2]) || IsValidIPMask(_GRDevice.IPMask[3]) || IsValidIPMask(_GRDevice.IPMask[4]) || IsValidIPMask(_GRDevice.IPMask[5]) || IsValidIPMask(_GRDevice.IPMask[6]) || IsValidIPMask(_GRDevice.IPMask[7]) || IsValidDeviceID(_GRDevice.DeviceID) || IsValidDeviceType(_GRDevice.DeviceType) || IsValidAmpDSPVersion(_GRDevice.AmpDSPVersion) || IsValidDeviceVersion(_GRDevice.DeviceVersion) || IsValidFpgaVersion(_GRDevice.FpgaVersion) || IsValidHostDSPVersion(_GRDevice.HostDSPVersion) || IsValidSatDSPVersion(_GRDevice.SatDSPVersion) || IsValidTelcoDSPVersion(_GRDevice.TelcoDSPVersion) || IsValidDanteCustEvtListenPort(_GRDevice.DanteCustEvtListenPort) || IsValidDanteCustEvtDestinationPort(_GRDevice.DanteCustEvtDestinationPort) || IsValidDanteCustEvtMulticastIPAddress(_GRDevice.DanteCustEvtMulticastIPAddress) || IsValidVirtualDID(_GRDevice.VirtualDID) || IsValidDanteChannelCount(_GRDevice.DanteChannelCount));
        }

        /// <summary>
        /// Serializes the device into one payload of type 1032. Each string is wrapped as its own
        /// nested string payload, numbers are written raw with BitConverter, and the six child
        /// objects append their own nested payloads. Any exception is swallowed and reported as
        /// false, leaving the payload in whatever state it had reached.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // Type 1032 is the value SetPayloadData requires, and the same Type that
            // SetLocationNodes gives this device's own path node.
            C1Packet.InitPayload(out payload, 1032, 10);
            try {
                
                // All nested string payloads are built first so that their lengths are known
                // before the single output buffer is allocated.
                C1Packet.SPayload payload0 = C1Packet.CreateStringPayload(_GRDevice.Name, 0);
                C1Packet.SPayload payload1 = C1Packet.CreateStringPayload(_GRDevice.SerialNumber, 0);
                C1Packet.SPayload payload2 = C1Packet.CreateStringPayload(_GRDevice.MacAddress, 0);
                C1Packet.SPayload payload3 = C1Packet.CreateStringPayload(_GRDevice.IPMask[0], 0);
                C1Packet.SPayload payload4 = C1Packet.CreateStringPayload(_GRDevice.IPMask[1], 0);
                C1Packet.SPayload payload5 = C1Packet.CreateStringPayload(_GRDevice.IPMask[2], 0);
                C1Packet.SPayload payload6 = C1Packet.CreateStringPayload(_GRDevice.IPMask[3], 0);
                C1Packet.SPayload payload7 = C1Packet.CreateStringPayload(_GRDevice.IPMask[4], 0);
                C1Packet.SPayload payload8 = C1Packet.CreateStringPayload(_GRDevice.IPMask[5], 0);
                C1Packet.SPayload payload9 = C1Packet.CreateStringPayload(_GRDevice.IPMask[6], 0);
                C1Packet.SPayload payload10 = C1Packet.CreateStringPayload(_GRDevice.IPMask[7], 0);
                C1Packet.SPayload payload11 = C1Packet.CreateStringPayload(_GRDevice.AmpDSPVersion, 0);
                C1Packet.SPayload payload12 = C1Packet.CreateStringPayload(_GRDevice.DeviceVersion, 0);
                C1Packet.SPayload payload13 = C1Packet.CreateStringPayload(_GRDevice.FpgaVersion, 0);
                C1Packet.SPayload payload14 = C1Packet.CreateStringPayload(_GRDevice.HostDSPVersion, 0);
                C1Packet.SPayload payload15 = C1Packet.CreateStringPayload(_GRDevice.SatDSPVersion, 0);
                C1Packet.SPayload payload16 = C1Packet.CreateStringPayload(_GRDevice.TelcoDSPVersion, 0);
                C1Packet.SPayload payload17 = C1Packet.CreateStringPayload(_GRDevice.DanteCustEvtMulticastIPAddress, 0);
                C1Packet.SPayload payload18 = C1Packet.CreateStringPayload(_GRDevice.VirtualDID, 0);
                
                // Each child fills its own payload. The order here (Ethernet values, LocationID,
                // serial port, Dante card 0, Dante card 1, RedundantDevInfo) must match the read
                // order in SetPayloadData.
                C1Packet.SPayload payload19;
                _EthernetValuesObject.GetPayloadData(out payload19);
                
                C1Packet.SPayload payload20;
                _LocationID.GetPayloadData(out payload20);
                
                C1Packet.SPayload payload21;
                _SerialPort.GetPayloadData(out payload21);
                
                C1Packet.SPayload payload22;
                _DanteCardInfo[0].GetPayloadData(out payload22);
                
                C1Packet.SPayload payload23;
                _DanteCardInfo[1].GetPayloadData(out payload23);
                
                C1Packet.SPayload payload24;
                _RedundantDevInfo.GetPayloadData(out payload24);

                uint pIndex = 0;
                // Total size = every nested payload's PayloadLength plus 36 bytes of fixed-width
                // fields: 1 for CountryCode, 4 for ErrorLogMask, 4 for ObjectID, 1 for Index, 4
                // for ID, 1 each for Redundant, SafetyMute and ExpansionCardType, 2 for
                // TelnetPort, 4 for LocateTimeout, 1 for TelnetEnable, 4 for DeviceID, 2 for
                // DeviceType, 2 each for the two Dante ports and 2 for DanteChannelCount. Adding a
                // field means adding its width here and a matching write below.
                uint payloadLength = payload0.Header.PayloadLength + payload1.Header.PayloadLength + 1 + 4 + payload2.Header.PayloadLength + 4 + 1 + 4 + 1 + 1 + 1 + 2 + 4 + 1 + payload3.Header.PayloadLength + payload4.Header.PayloadLength + payload5.Header.PayloadLength + payload6.Header.PayloadLength + payload7.Header.PayloadLength + payload8.Header.PayloadLength + payload9.Header.PayloadLength + payload10.Header.PayloadLength + 4 + 2 + payload11.Header.PayloadLength + payload12.Header.PayloadLength + payload13.Header.PayloadLength + payload14.Header.PayloadLength + payload15.Header.PayloadLength + payload16.Header.PayloadLength + 2 + 2 + payload17.Header.PayloadLength + payload18.Header.PayloadLength + 2 + payload19.Header.PayloadLength + payload20.Header.PayloadLength + payload21.Header.PayloadLength + payload22.Header.PayloadLength + payload23.Header.PayloadLength + payload24.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];
                
                // Each nested payload is copied in at pIndex, and the cursor then advances by the
                // same PayloadLength used in the size sum, so the slices sit back to back.
                C1Packet.PayloadToByteArray(payload0).CopyTo(payload.Payload, pIndex);
                pIndex += payload0.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload1).CopyTo(payload.Payload, pIndex);
                pIndex += payload1.Header.PayloadLength;
                // Single-byte fields are stored with a post-increment of the cursor. Multi-byte
                // numbers use BitConverter followed by an explicit advance that matches the type's
                // width: 4 for uint, 2 for ushort.
                payload.Payload[pIndex++] = _GRDevice.CountryCode;
                
                // BitConverter.GetBytes(uint) yields four bytes in the host's byte order.
                // SetPayloadData reads them back with BitConverter.ToUInt32 at the same offset, so
                // both sides agree when they run with the same byte order.
                System.BitConverter.GetBytes(_GRDevice.ErrorLogMask).CopyTo(payload.Payload, pIndex);
                pIndex += 4;
                
                C1Packet.PayloadToByteArray(payload2).CopyTo(payload.Payload, pIndex);
                pIndex += payload2.Header.PayloadLength;
                
                System.BitConverter.GetBytes(_GRDevice.ObjectID).CopyTo(payload.Payload, pIndex);
                pIndex += 4;
                payload.Payload[pIndex++] = _GRDevice.Index;
                
                System.BitConverter.GetBytes(_GRDevice.ID).CopyTo(payload.Payload, pIndex);
                pIndex += 4;
                payload.Payload[pIndex++] = _GRDevice.Redundant;
                payload.Payload[pIndex++] = _GRDevice.SafetyMute;
                payload.Payload[pIndex++] = _GRDevice.ExpansionCardType;
                
                System.BitConverter.GetBytes(_GRDevice.TelnetPort).CopyTo(payload.Payload, pIndex);
                pIndex += 2;
                
                System.BitConverter.GetBytes(_GRDevice.LocateTimeout).CopyTo(payload.Payload, pIndex);
                pIndex += 4;
                payload.Payload[pIndex++] = _GRDevice.TelnetEnable;
                
                // The eight IPMask slots follow TelnetEnable as eight consecutive nested string
                // payloads, with slot 0 first.
                C1Packet.PayloadToByteArray(payload3).CopyTo(payload.Payload, pIndex);
                pIndex += payload3.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload4).CopyTo(payload.Payload, pIndex);
                pIndex += payload4.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload5).CopyTo(payload.Payload, pIndex);
                pIndex += payload5.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload6).CopyTo(payload.Payload, pIndex);
                pIndex += payload6.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload7).CopyTo(payload.Payload, pIndex);
                pIndex += payload7.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload8).CopyTo(payload.Payload, pIndex);
                pIndex += payload8.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload9).CopyTo(payload.Payload, pIndex);
                pIndex += payload9.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload10).CopyTo(payload.Payload, pIndex);
                pIndex += payload10.Header.PayloadLength;
                
                System.BitConverter.GetBytes(_GRDevice.DeviceID).CopyTo(payload.Payload, pIndex);
                pIndex += 4;
                
                System.BitConverter.GetBytes(_GRDevice.DeviceType).CopyTo(payload.Payload, pIndex);
                pIndex += 2;
                
                C1Packet.PayloadToByteArray(payload11).CopyTo(payload.Payload, pIndex);
                pIndex += payload11.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload12).CopyTo(payload.Payload, pIndex);
                pIndex += payload12.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload13).CopyTo(payload.Payload, pIndex);
                pIndex += payload13.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload14).CopyTo(payload.Payload, pIndex);
                pIndex += payload14.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload15).CopyTo(payload.Payload, pIndex);
                pIndex += payload15.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload16).CopyTo(payload.Payload, pIndex);
                pIndex += payload16.Header.PayloadLength;
                
                System.BitConverter.GetBytes(_GRDevice.DanteCustEvtListenPort).CopyTo(payload.Payload, pIndex);
                pIndex += 2;
                
                System.BitConverter.GetBytes(_GRDevice.DanteCustEvtDestinationPort).CopyTo(payload.Payload, pIndex);
                pIndex += 2;
                
                C1Packet.PayloadToByteArray(payload17).CopyTo(payload.Payload, pIndex);
                pIndex += payload17.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload18).CopyTo(payload.Payload, pIndex);
                pIndex += payload18.Header.PayloadLength;
                
                // DanteChannelCount is the last fixed-width field; everything after it is a nested
                // child payload.
                System.BitConverter.GetBytes(_GRDevice.DanteChannelCount).CopyTo(payload.Payload, pIndex);
                pIndex += 2;
                
                C1Packet.PayloadToByteArray(payload19).CopyTo(payload.Payload, pIndex);
                pIndex += payload19.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload20).CopyTo(payload.Payload, pIndex);
                pIndex += payload20.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload21).CopyTo(payload.Payload, pIndex);
                pIndex += payload21.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload22).CopyTo(payload.Payload, pIndex);
                pIndex += payload22.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload23).CopyTo(payload.Payload, pIndex);
                pIndex += payload23.Header.PayloadLength;
                
                C1Packet.PayloadToByteArray(payload24).CopyTo(payload.Payload, pIndex);
                pIndex += payload24.Header.PayloadLength;
                
                C1Packet.CalculatePayloadLength(ref payload);
            } catch {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Inverse of GetPayloadData. It walks the payload with a single cursor, reads the fields
        /// in exactly the order they were written, and assigns them through the public setters, so
        /// values from the wire are clamped and validated like any other input. It returns false
        /// for a payload type other than 1032, in which case nothing is changed. It also returns
        /// false when decoding throws, for example when BitConverter reads past the end of a short
        /// buffer; the fields read before that point keep their new values.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            if (payload.Header.PayloadType == 1032) {
                try {
                    
                    // With sendNotifications false, per-field events are suppressed for the whole
                    // load and a single summary event is raised at the end instead. The children
                    // receive the same flag.
                    if (sendNotifications == false)
                        _SendNotification = false;

                    // nextPayloadIndex is passed by ref to ByteArrayToPayload, which moves it past
                    // each nested payload it decodes. Fixed-width reads move it by hand.
                    uint nextPayloadIndex = 0;

                    C1Packet.SPayload payload0 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    // With isCopy set, the nested Name payload is still decoded so the cursor
                    // stays aligned, but its text is discarded and the current Name is kept.
                    if (isCopy == false) 
                        Name = System.Text.Encoding.UTF8.GetString(payload0.Payload);
                    
                    C1Packet.SPayload payload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    SerialNumber = System.Text.Encoding.UTF8.GetString(payload1.Payload);
                    // CountryCode passes through the setter's clamp, so a byte of 0 on the wire is
                    // stored as 1.
                    CountryCode = payload.Payload[nextPayloadIndex++];
                    
                    ErrorLogMask = System.BitConverter.ToUInt32(payload.Payload, (int)nextPayloadIndex);
                    nextPayloadIndex += 4;
                    
                    C1Packet.SPayload payload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    MacAddress = System.Text.Encoding.UTF8.GetString(payload2.Payload);
                    
                    ObjectID = System.BitConverter.ToUInt32(payload.Payload, (int)nextPayloadIndex);
                    nextPayloadIndex += 4;
                    Index = payload.Payload[nextPayloadIndex++];
                    
                    // With isCopy set, the ID bytes are skipped, but the cursor still moves by 4
                    // on the next line. Moving that advance inside the if would misalign every
                    // later field.
                    if (isCopy == false) 
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int)nextPayloadIndex);
                    
                    nextPayloadIndex += 4;
                    Redundant = payload.Payload[nextPayloadIndex++];
                    SafetyMute = payload.Payload[nextPayloadIndex++];
                    ExpansionCardType = payload.Payload[nextPayloadIndex++];
                    
                    TelnetPort = System.BitConverter.ToUInt16(payload.Payload, (int)nextPayloadIndex);
                    nextPayloadIndex += 2;
                    
                    // LocateTimeout from the wire is clamped too: a 0 arrives as 1 and a 500
                    // arrives as 60.
                    LocateTimeout = System.BitConverter.ToUInt32(payload.Payload, (int)nextPayloadIndex);
                    nextPayloadIndex += 4;
                    // A TelnetEnable byte of 2 in the data does not store 2. It flips whatever
                    // value is current, so loading the same payload twice flips the value twice.
                    TelnetEnable = payload.Payload[nextPayloadIndex++];
                    
                    C1Packet.SPayload payload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    // The IPMask slots are written through the getter into the existing array, so
                    // they skip IsValidIPMask and raise no event.
                    IPMask[0] = System.Text.Encoding.UTF8.GetString(payload3.Payload);
                    
                    C1Packet.SPayload payload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    IPMask[1] = System.Text.Encoding.UTF8.GetString(payload4.Payload);
                    
                    C1Packet.SPayload payload5 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    IPMask[2] = System.Text.Encoding.UTF8.GetString(payload5.Payload);
                    
                    C1Packet.SPayload payload6 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    IPMask[3] = System.Text.Encoding.UTF8.GetString(payload6.Payload);
                    
                    C1Packet.SPayload payload7 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    IPMask[4] = System.Text.Encoding.UTF8.GetString(payload7.Payload);
                    
                    C1Packet.SPayload payload8 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    IPMask[5] = System.Text.Encoding.UTF8.GetString(payload8.Payload);
                    
                    C1Packet.SPayload payload9 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    IPMask[6] = System.Text.Encoding.UTF8.GetString(payload9.Payload);
                    
                    C1Packet.SPayload payload10 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    IPMask[7] = System.Text.Encoding.UTF8.GetString(payload10.Payload);
                    
                    DeviceID = System.BitConverter.ToUInt32(payload.Payload, (int)nextPayloadIndex);
                    nextPayloadIndex += 4;
                    
                    DeviceType = System.BitConverter.ToUInt16(payload.Payload, (int)nextPayloadIndex);
                    nextPayloadIndex += 2;
                    
                    C1Packet.SPayload payload11 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    AmpDSPVersion = System.Text.Encoding.UTF8.GetString(payload11.Payload);
                    
                    C1Packet.SPayload payload12 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    DeviceVersion = System.Text.Encoding.UTF8.GetString(payload12.Payload);
                    
                    C1Packet.SPayload payload13 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    FpgaVersion = System.Text.Encoding.UTF8.GetString(payload13.Payload);
                    
                    C1Packet.SPayload payload14 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    HostDSPVersion = System.Text.Encoding.UTF8.GetString(payload14.Payload);
                    
                    C1Packet.SPayload payload15 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    SatDSPVersion = System.Text.Encoding.UTF8.GetString(payload15.Payload);
                    
                    C1Packet.SPayload payload16 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    TelcoDSPVersion = System.Text.Encoding.UTF8.GetString(payload16.Payload);
                    
                    DanteCustEvtListenPort = System.BitConverter.ToUInt16(payload.Payload, (int)nextPayloadIndex);
                    nextPayloadIndex += 2;
                    
                    DanteCustEvtDestinationPort = System.BitConverter.ToUInt16(payload.Payload, (int)nextPayloadIndex);
                    nextPayloadIndex += 2;
                    
                    C1Packet.SPayload payload17 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    DanteCustEvtMulticastIPAddress = System.Text.Encoding.UTF8.GetString(payload17.Payload);
                    
                    C1Packet.SPayload payload18 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    VirtualDID = System.Text.Encoding.UTF8.GetString(payload18.Payload);
                    
                    DanteChannelCount = System.BitConverter.ToUInt16(payload.Payload, (int)nextPayloadIndex);
                    nextPayloadIndex += 2;
                    
                    // Each child decodes its own nested payload with the same isCopy and
                    // sendNotifications flags.
                    C1Packet.SPayload payload19 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    EthernetValuesObject.SetPayloadData(payload19, isCopy, sendNotifications);
                    
                    C1Packet.SPayload payload20 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    // The LocationID payload is always consumed to keep the cursor aligned. With
                    // isCopy set it is not applied, so the device keeps its own location path.
                    if (isCopy == false) 
                        LocationID.SetPayloadData(payload20, isCopy, sendNotifications);
                    
                    C1Packet.SPayload payload21 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    SerialPort.SetPayloadData(payload21, isCopy, sendNotifications);
                    
                    C1Packet.SPayload payload22 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    DanteCardInfo[0].SetPayloadData(payload22, isCopy, sendNotifications);
                    
                    C1Packet.SPayload payload23 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    DanteCardInfo[1].SetPayloadData(payload23, isCopy, sendNotifications);
                    
                    C1Packet.SPayload payload24 = C1Packet.ByteArrayToPayload(payload.Payload, ref nextPayloadIndex);
                    RedundantDevInfo.SetPayloadData(payload24, isCopy, sendNotifications);

                    // Restores notifications to true, not to their previous setting, and raises
                    // one GRDevice event so that listeners receive a single event for the whole
                    // load.
                    if (sendNotifications == false) {
                        _SendNotification = true;
                        OnPropertyChanged("GRDevice");
                    }
                } catch {
                    success = false;
                }
            } else {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Stack-named alias that forwards both arguments unchanged to SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this device's address as the parent's node path plus one node of its own, then
        /// pushes the result down so the children can append theirs. For example, a parent path of
        /// two nodes yields a three-node path whose last node holds this device's current ID and
        /// type 1032. With addNode false, the existing LocationID path is reused unchanged and only
        /// handed down to the children.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode == true) {
                CIDNode idNode = new CIDNode();
                // The node captures ID at this moment; later ID changes are not reflected until
                // SetLocationNodes runs again.
                idNode.ObjectID = ID;
                idNode.Type = 1032;
                
                // A new array one element longer than the parent's is built, so the caller's array
                // itself is only read, never written.
                CIDNode[] newidnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                    newidnodes[i] = nodes[i];

                newidnodes[newidnodes.Length - 1] = idNode;

                // VersionNumber is set to 1 on every rebuild.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newidnodes;

                C1Packet.SPayload payload;
                // LocationID is serialized here only to measure it: TotalSize is set to the
                // resulting PayloadLength, so it reflects the path just installed.
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
            
            // The children receive the full path with addNode true. RedundantDevInfo is not
            // included.
            _EthernetValuesObject.SetLocationNodes(LocationID.IDNode, true);
            _SerialPort.SetLocationNodes(LocationID.IDNode, true);
            foreach (var d in _DanteCardInfo)
                d.SetLocationNodes(LocationID.IDNode, true);
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves a path by prefix. If this device's path is a prefix of the requested one, a
        /// request of exactly the same length returns this device, and a longer request is handed
        /// to the children. A shorter request, or any node that differs, gives null. With an own
        /// path of [A, B]: [A, B] returns this, [A, B, C] searches the children, and [A] or [A, X]
        /// returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object rObject = null;
            var localLocationID = LocationID;

            // The length test also guards the loop, which indexes locationid.IDNode using the
            // local path's length.
            if (localLocationID.IDNode.Length <= locationid.IDNode.Length) {
                bool isMatching = true;
                for (ushort i = 0; i < localLocationID.IDNode.Length; i++) {
                    // Nodes are compared by value through CIDNode.Equals, not by reference.
                    if (localLocationID.IDNode[i].Equals((object)locationid.IDNode[i]) == false) {
                        isMatching = false;
                        break;
                    }
                }

                if (isMatching) {
                    if (locationid.IDNode.Length > localLocationID.IDNode.Length)
                        rObject = GetLocalObjectFromChild(locationid);
                    else 
                        rObject = this;
                }
            }

            return rObject;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match this instance is not
        /// replaced: if obj is a CGRDevice, its values are copied in through SetValues; any other
        /// type returns false. Longer paths go to SetLocalObjectToChild.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool success = false;
            var localLocationID = LocationID;

            if (localLocationID.IDNode.Length <= locationid.IDNode.Length) {
                bool isMatching = true;
                for (ushort i = 0; i < localLocationID.IDNode.Length; i++) {
                    if (localLocationID.IDNode[i].Equals((object)locationid.IDNode[i]) == false) {
                        isMatching = false;
                        break;
                    }
                }

                if (isMatching) {
                    if (locationid.IDNode.Length > localLocationID.IDNode.Length)
                        success = SetLocalObjectToChild(locationid, obj);
                    else if (obj is CGRDevice) {
                        SetValues((CGRDevice)obj);
                        success = true;
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Resolves the path first; a path that matches nothing returns null. If the path lands on
        /// a CGRDevice, propertyid is matched against the PropertyID constants and this instance's
        /// property value is returned boxed, and an unknown ID gives null. If it lands on a child,
        /// the call is dispatched through dynamic, so the child's GetValue is bound at run time and
        /// a child type without a matching GetValue fails with a runtime binder exception.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object value = null;
            
            dynamic obj = GetLocalObject(locationid);
                    
            if (obj != null) {
                if (obj is CGRDevice) {
                    switch (propertyid) {
                        case 0:
                            value = Name;
                            break;
                        case 108:
                            value = SerialNumber;
                            break;
                        case 111:
                            value = CountryCode;
                            break;
                        case 112:
                            value = ErrorLogMask;
                            break;
                        case 118:
                            value = MacAddress;
                            break;
                        case 143:
                            value = ObjectID;
                            break;
                        case 153:
                            value = Index;
                            break;
                        case 154:
                            value = ID;
                            break;
                        case 168:
                            value = Redundant;
                            break;
                        case 177:
                            value = SafetyMute;
                            break;
                        case 185:
                            value = ExpansionCardType;
                            break;
                        case 249:
                            value = TelnetPort;
                            break;
                        case 258:
                            value = LocateTimeout;
                            break;
                        case 65659:
                            value = TelnetEnable;
                            break;
                        case 65662:
                            // IPMask is returned as the live internal array, so a caller that
                            // edits it changes this device directly.
                            value = IPMask;
                            break;
                        case 65663:
                            value = DeviceID;
                            break;
                        case 65664:
                            value = DeviceType;
                            break;
                        case 65822:
                            value = AmpDSPVersion;
                            break;
                        case 65823:
                            value = DeviceVersion;
                            break;
                        case 65824:
                            value = FpgaVersion;
                            break;
                        case 65825:
                            value = HostDSPVersion;
                            break;
                        case 65826:
                            value = SatDSPVersion;
                            break;
                        case 65827:
                            value = TelcoDSPVersion;
                            break;
                        case 65864:
                            value = DanteCustEvtListenPort;
                            break;
                        case 65865:
                            value = DanteCustEvtDestinationPort;
                            break;
                        case 65866:
                            value = DanteCustEvtMulticastIPAddress;
                            break;
                        case 65871:
                            value = VirtualDID;
                            break;
                        case 65917:
                            value = DanteChannelCount;
                            break;
                    }
                } else 
                    value = obj.GetValue(locationid, propertyid);
            }

            return value;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Mirror of GetValue. It converts value with the Convert method for the property's type
        /// and assigns it through the setter, so clamping, validation and notification apply.
        /// Conversion happens before the clamp, so an out-of-range number throws instead of being
        /// clamped: Convert.ToByte(300) for CountryCode raises OverflowException, while 40 is
        /// stored as 16. Targets other than this device are again reached through dynamic dispatch.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool success = false;
            
            dynamic obj = GetLocalObject(locationid);
                    
            if (obj != null) {
                if (obj is CGRDevice) {
                    switch (propertyid) {
                        case 0:
                            Name = Convert.ToString(value);
                            break;
                        case 108:
                            SerialNumber = Convert.ToString(value);
                            break;
                        case 111:
                            CountryCode = Convert.ToByte(value);
                            break;
                        case 112:
                            ErrorLogMask = Convert.ToUInt32(value);
                            break;
                        case 118:
                            MacAddress = Convert.ToString(value);
                            break;
                        case 143:
                            ObjectID = Convert.ToUInt32(value);
                            break;
                        case 153:
                            Index = Convert.ToByte(value);
                            break;
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 168:
                            Redundant = Convert.ToByte(value);
                            break;
                        case 177:
                            SafetyMute = Convert.ToByte(value);
                            break;
                        case 185:
                            ExpansionCardType = Convert.ToByte(value);
                            break;
                        case 249:
                            TelnetPort = Convert.ToUInt16(value);
                            break;
                        case 258:
                            LocateTimeout = Convert.ToUInt32(value);
                            break;
                        case 65659:
                            TelnetEnable = Convert.ToByte(value);
                            break;
                        case 65662:
                            // IPMask expects a string[]. Any other value type throws
                            // InvalidCastException from the cast, and a string[] then goes through
                            // the array setter's element checks.
                            IPMask = (string[])value;
                            break;
                        case 65663:
                            DeviceID = Convert.ToUInt32(value);
                            break;
                        case 65664:
                            DeviceType = Convert.ToUInt16(value);
                            break;
                        case 65822:
                            AmpDSPVersion = Convert.ToString(value);
                            break;
                        case 65823:
                            DeviceVersion = Convert.ToString(value);
                            break;
                        case 65824:
                            FpgaVersion = Convert.ToString(value);
                            break;
                        case 65825:
                            HostDSPVersion = Convert.ToString(value);
                            break;
                        case 65826:
                            SatDSPVersion = Convert.ToString(value);
                            break;
                        case 65827:
                            TelcoDSPVersion = Convert.ToString(value);
                            break;
                        case 65864:
                            DanteCustEvtListenPort = Convert.ToUInt16(value);
                            break;
                        case 65865:
                            DanteCustEvtDestinationPort = Convert.ToUInt16(value);
                            break;
                        case 65866:
                            DanteCustEvtMulticastIPAddress = Convert.ToString(value);
                            break;
                        case 65871:
                            VirtualDID = Convert.ToString(value);
                            break;
                        case 65917:
                            DanteChannelCount = Convert.ToUInt16(value);
                            break;
                    }
                    success = true;
                } else 
                    success = obj.SetValue(locationid, propertyid, value);
            }

            return success;
        }

        /// <summary>
        /// Writes one element carrying every scalar as an attribute, the XmlArrayIndex attribute,
        /// the preserved unknown attributes, the children as sub-elements, and the preserved
        /// unknown elements last. The element is added to rootNode only after every child succeeds,
        /// so when the result is false rootNode has not received this device.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool success = true;

            try {
                // An empty name gives a plain GRDevice element; a name such as X gives X_GRDevice.
                XElement worknode = new XElement(name == "" ? "GRDevice" : name + "_GRDevice");
                // XmlArrayIndex stores the index argument. FromXml in this class recognises the
                // attribute, so it is not copied into _UnknownAttributes.
                worknode.SetAttributeValue("XmlArrayIndex", index);
                
                // Attribute values come straight from the record fields, bypassing the properties.
                worknode.SetAttributeValue("Name", _GRDevice.Name);
                worknode.SetAttributeValue("SerialNumber", _GRDevice.SerialNumber);
                worknode.SetAttributeValue("CountryCode", _GRDevice.CountryCode);
                worknode.SetAttributeValue("ErrorLogMask", _GRDevice.ErrorLogMask);
                worknode.SetAttributeValue("MacAddress", _GRDevice.MacAddress);
                worknode.SetAttributeValue("ObjectID", _GRDevice.ObjectID);
                worknode.SetAttributeValue("Index", _GRDevice.Index);
                worknode.SetAttributeValue("ID", _GRDevice.ID);
                worknode.SetAttributeValue("Redundant", _GRDevice.Redundant);
                worknode.SetAttributeValue("SafetyMute", _GRDevice.SafetyMute);
                worknode.SetAttributeValue("ExpansionCardType", _GRDevice.ExpansionCardType);
                worknode.SetAttributeValue("TelnetPort", _GRDevice.TelnetPort);
                worknode.SetAttributeValue("LocateTimeout", _GRDevice.LocateTimeout);
                worknode.SetAttributeValue("TelnetEnable", _GRDevice.TelnetEnable);
                worknode.SetAttributeValue("IPMask_0", _GRDevice.IPMask[0]);
                worknode.SetAttributeValue("IPMask_1", _GRDevice.IPMask[1]);
                worknode.SetAttributeValue("IPMask_2", _GRDevice.IPMask[2]);
                worknode.SetAttributeValue("IPMask_3", _GRDevice.IPMask[3]);
                worknode.SetAttributeValue("IPMask_4", _GRDevice.IPMask[4]);
                worknode.SetAttributeValue("IPMask_5", _GRDevice.IPMask[5]);
                worknode.SetAttributeValue("IPMask_6", _GRDevice.IPMask[6]);
                worknode.SetAttributeValue("IPMask_7", _GRDevice.IPMask[7]);
                worknode.SetAttributeValue("DeviceID", _GRDevice.DeviceID);
                worknode.SetAttributeValue("DeviceType", _GRDevice.DeviceType);
                worknode.SetAttributeValue("AmpDSPVersion", _GRDevice.AmpDSPVersion);
                worknode.SetAttributeValue("DeviceVersion", _GRDevice.DeviceVersion);
                worknode.SetAttributeValue("FpgaVersion", _GRDevice.FpgaVersion);
                worknode.SetAttributeValue("HostDSPVersion", _GRDevice.HostDSPVersion);
                worknode.SetAttributeValue("SatDSPVersion", _GRDevice.SatDSPVersion);
                worknode.SetAttributeValue("TelcoDSPVersion", _GRDevice.TelcoDSPVersion);
                worknode.SetAttributeValue("DanteCustEvtListenPort", _GRDevice.DanteCustEvtListenPort);
                worknode.SetAttributeValue("DanteCustEvtDestinationPort", _GRDevice.DanteCustEvtDestinationPort);
                worknode.SetAttributeValue("DanteCustEvtMulticastIPAddress", _GRDevice.DanteCustEvtMulticastIPAddress);
                worknode.SetAttributeValue("VirtualDID", _GRDevice.VirtualDID);
                worknode.SetAttributeValue("DanteChannelCount", _GRDevice.DanteChannelCount);
                // Preserved unknown attributes are written after the known ones, so a load and
                // save round trip keeps them.
                foreach (XAttribute a in _UnknownAttributes)
                    worknode.SetAttributeValue(a.Name, a.Value);
                
                success = EthernetValuesObject.ToXml(ref worknode, "EthernetValuesObject", 0);
                if (success == false) return success;
                
                success = LocationID.ToXml(ref worknode, "LocationID", 0);
                if (success == false) return success;
                
                success = SerialPort.ToXml(ref worknode, "SerialPort", 0);
                if (success == false) return success;
                
                // Both Dante cards are written under the same element name and are told apart by
                // the index argument, 0 or 1, which FromXml reads back from XmlArrayIndex.
                success = DanteCardInfo[0].ToXml(ref worknode, "DanteCardInfo", 0);
                if (success == false) return success;
                
                success = DanteCardInfo[1].ToXml(ref worknode, "DanteCardInfo", 1);
                if (success == false) return success;
                
                success = RedundantDevInfo.ToXml(ref worknode, "RedundantDevInfo", 0);
                if (success == false) return success;
                foreach (XElement e in _UnknownNodes)
                    worknode.Add(e);
                
                rootNode.Add(worknode);
            } catch {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads the attributes and child elements of rootNode in document order and assigns them
        /// through the setters, so clamps and validation apply. Unknown attributes and elements are
        /// kept for ToXml. Numeric attributes are parsed with Convert outside any try block, so a
        /// non-numeric or overflowing value such as CountryCode set to 300 throws out of this
        /// method instead of returning false.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            uint arrayindex = 0;
            
            // Extras preserved from any previous load are dropped first, so afterwards they
            // reflect only this element.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (sendNotifications == false)
                _SendNotification = false;

            foreach (XAttribute a in rootNode.Attributes()) {
                switch (a.Name.LocalName) {
                    case "Name":
                        // With isCopy set, the Name and ID attributes are ignored and the current
                        // values are kept. Attributes that are absent from the element leave the
                        // corresponding properties unchanged.
                        if (isCopy == false)
                            Name = Convert.ToString(a.Value);
                        break;
                    case "SerialNumber":
                        SerialNumber = Convert.ToString(a.Value);
                        break;
                    case "CountryCode":
                        CountryCode = Convert.ToByte(a.Value);
                        break;
                    case "ErrorLogMask":
                        ErrorLogMask = Convert.ToUInt32(a.Value);
                        break;
                    case "MacAddress":
                        MacAddress = Convert.ToString(a.Value);
                        break;
                    case "ObjectID":
                        ObjectID = Convert.ToUInt32(a.Value);
                        break;
                    case "Index":
                        Index = Convert.ToByte(a.Value);
                        break;
                    case "ID":
                        if (isCopy == false)
                            ID = Convert.ToUInt32(a.Value);
                        break;
                    case "Redundant":
                        Redundant = Convert.ToByte(a.Value);
                        break;
                    case "SafetyMute":
                        SafetyMute = Convert.ToByte(a.Value);
                        break;
                    case "ExpansionCardType":
                        ExpansionCardType = Convert.ToByte(a.Value);
                        break;
                    case "TelnetPort":
                        TelnetPort = Convert.ToUInt16(a.Value);
                        break;
                    case "LocateTimeout":
                        LocateTimeout = Convert.ToUInt32(a.Value);
                        break;
                    case "TelnetEnable":
                        TelnetEnable = Convert.ToByte(a.Value);
                        break;
                    case "IPMask_0":
                        // The IPMask slots are written directly into the getter's array, without
                        // IsValidIPMask.
                        IPMask[0] = Convert.ToString(a.Value);
                        break;
                    case "IPMask_1":
                        IPMask[1] = Convert.ToString(a.Value);
                        break;
                    case "IPMask_2":
                        IPMask[2] = Convert.ToString(a.Value);
                        break;
                    case "IPMask_3":
                        IPMask[3] = Convert.ToString(a.Value);
                        break;
                    case "IPMask_4":
                        IPMask[4] = Convert.ToString(a.Value);
                        break;
                    case "IPMask_5":
                        IPMask[5] = Convert.ToString(a.Value);
                        break;
                    case "IPMask_6":
                        IPMask[6] = Convert.ToString(a.Value);
                        break;
                    case "IPMask_7":
                        IPMask[7] = Convert.ToString(a.Value);
                        break;
                    case "DeviceID":
                        DeviceID = Convert.ToUInt32(a.Value);
                        break;
                    case "DeviceType":
                        DeviceType = Convert.ToUInt16(a.Value);
                        break;
                    case "AmpDSPVersion":
                        AmpDSPVersion = Convert.ToString(a.Value);
                        break;
                    case "DeviceVersion":
                        DeviceVersion = Convert.ToString(a.Value);
                        break;
                    case "FpgaVersion":
                        FpgaVersion = Convert.ToString(a.Value);
                        break;
                    case "HostDSPVersion":
                        HostDSPVersion = Convert.ToString(a.Value);
                        break;
                    case "SatDSPVersion":
                        SatDSPVersion = Convert.ToString(a.Value);
                        break;
                    case "TelcoDSPVersion":
                        TelcoDSPVersion = Convert.ToString(a.Value);
                        break;
                    case "DanteCustEvtListenPort":
                        DanteCustEvtListenPort = Convert.ToUInt16(a.Value);
                        break;
                    case "DanteCustEvtDestinationPort":
                        DanteCustEvtDestinationPort = Convert.ToUInt16(a.Value);
                        break;
                    case "DanteCustEvtMulticastIPAddress":
                        DanteCustEvtMulticastIPAddress = Convert.ToString(a.Value);
                        break;
                    case "VirtualDID":
                        VirtualDID = Convert.ToString(a.Value);
                        break;
                    case "DanteChannelCount":
                        DanteChannelCount = Convert.ToUInt16(a.Value);
                        break;
                    case "XmlArrayIndex":
                        // XmlArrayIndex is recognised here so that it is not kept as an unknown
                        // attribute.
                        arrayindex = Convert.ToUInt32(a.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(a);
                        break;
                }
            }

            // Both spellings of each child element's name are accepted. A child that fails makes
            // this method return false at once, and the remaining elements are not read.
            foreach (XElement e in rootNode.Nodes()) {
                switch (e.Name.LocalName) {
                    case @"EthernetValuesObject":
                    case @"EthernetValuesObject_EthernetValues":
                        success = EthernetValuesObject.FromXml(e);
                        if (success == false) return success;
                        break;
                    case @"LocationID":
                    case @"LocationID_LocationID":
                        success = LocationID.FromXml(e);
                        if (success == false) return success;
                        break;
                    case @"SerialPort":
                    case @"SerialPort_SerialPort":
                        success = SerialPort.FromXml(e);
                        if (success == false) return success;
                        break;
                    case @"DanteCardInfo":
                    case @"DanteCardInfo_DanteCardInfo":
                        // The target Dante slot comes from the element's own XmlArrayIndex
                        // attribute, so each DanteCardInfo element must carry that attribute with
                        // a value of 0 or 1; the order of the elements does not matter.
                        arrayindex = Convert.ToUInt32(e.Attributes(@"XmlArrayIndex").FirstOrDefault().Value);
                        success = DanteCardInfo[arrayindex].FromXml(e);
                        if (success == false) return success;
                        break;
                    case @"RedundantDevInfo":
                    case @"RedundantDevInfo_RedundantDevInfo":
                        success = RedundantDevInfo.FromXml(e);
                        if (success == false) return success;
                        break;
                    default:
                        _UnknownNodes.Add(e);
                        break;
                }
            }

            // Same ending as in SetPayloadData: notifications return to true and one GRDevice
            // event is raised.
            if (sendNotifications == false) {
                _SendNotification = true;
                OnPropertyChanged("GRDevice");
            }

            return success;
        }

        /// <summary>
        /// Drops the preserved unknown XML here and, through each child's ClearExtraNodes, in the
        /// children too, so the next ToXml writes only modelled data.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();

            EthernetValuesObject.ClearExtraNodes();
            LocationID.ClearExtraNodes();
            SerialPort.ClearExtraNodes();
            DanteCardInfo[0].ClearExtraNodes();
            DanteCardInfo[1].ClearExtraNodes();
            RedundantDevInfo.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the notification gate here and in every child, including both Dante cards. Unlike
        /// the bulk loaders, it leaves the flag exactly as given and raises no summary event.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            _EthernetValuesObject.SetSendNotification(send);
            _LocationID.SetSendNotification(send);
            _SerialPort.SetSendNotification(send);
            for (int i = 0; i < 2; i++)
                _DanteCardInfo[i].SetSendNotification(send);
            _RedundantDevInfo.SetSendNotification(send);
        }

        /// <summary>
        /// The string checks reject only null and lengths above the limit: 256 here, 20 for most
        /// other strings, and 11 for VirtualDID. An empty string is valid.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool validity = true;
            
            if (name == null || name.Length < 0 || name.Length > 256)
                validity = false;

            return validity;
        }

        protected bool IsValidSerialNumber(string serialnumber)
        {
            bool validity = true;
            
            if (serialnumber == null || serialnumber.Length < 0 || serialnumber.Length > 20)
                validity = false;

            return validity;
        }

        /// <summary>
        /// Accepts 1 through 16 inclusive, the same bounds as CountryCode_Min and CountryCode_Max.
        /// </summary>
        protected bool IsValidCountryCode(byte countrycode)
        {
            bool validity = true;
            
            if (countrycode < 1 || countrycode > 16) 
                validity = false;
            else if (((countrycode - 1) % 1) != 0 && countrycode != 16)
                validity = false;

            return validity;
        }

        /// <summary>
        /// The range covers every uint, so no mask is rejected.
        /// </summary>
        protected bool IsValidErrorLogMask(uint errorlogmask)
        {
            bool validity = true;
            
            if (errorlogmask < 0 || errorlogmask > 4294967295) 
                validity = false;
            else if (((errorlogmask - 0) % 1) != 0 && errorlogmask != 4294967295)
                validity = false;

            return validity;
        }

        protected bool IsValidMacAddress(string macaddress)
        {
            bool validity = true;
            
            if (macaddress == null || macaddress.Length < 0 || macaddress.Length > 20)
                validity = false;

            return validity;
        }

        protected bool IsValidObjectID(uint objectid)
        {
            bool validity = true;
            
            if (objectid < 0 || objectid > 4294967295) 
                validity = false;
            else if (((objectid - 0) % 1) != 0 && objectid != 4294967295)
                validity = false;

            return validity;
        }

        protected bool IsValidIndex(byte index)
        {
            bool validity = true;
            
            if (index < 0 || index > 255) 
                validity = false;
            else if (((index - 0) % 1) != 0 && index != 255)
                validity = false;

            return validity;
        }

        protected bool IsValidID(uint id)
        {
            bool validity = true;
            
            if (id < 0 || id > 4294967295) 
                validity = false;
            else if (((id - 0) % 1) != 0 && id != 4294967295)
                validity = false;

            return validity;
        }

        /// <summary>
        /// Accepts only 0 or 1.
        /// </summary>
        protected bool IsValidRedundant(byte redundant)
        {
            bool validity = true;
            
            if (redundant < 0 || redundant > 1) 
                validity = false;
            else if (((redundant - 0) % 1) != 0 && redundant != 1)
                validity = false;

            return validity;
        }

        protected bool IsValidSafetyMute(byte safetymute)
        {
            bool validity = true;
            
            if (safetymute < 0 || safetymute > 1) 
                validity = false;
            else if (((safetymute - 0) % 1) != 0 && safetymute != 1)
                validity = false;

            return validity;
        }

        protected bool IsValidExpansionCardType(byte expansioncardtype)
        {
            bool validity = true;
            
            if (expansioncardtype < 0 || expansioncardtype > 255) 
                validity = false;
            else if (((expansioncardtype - 0) % 1) != 0 && expansioncardtype != 255)
                validity = false;

            return validity;
        }

        protected bool IsValidTelnetPort(ushort telnetport)
        {
            bool validity = true;
            
            if (telnetport < 0 || telnetport > 65535) 
                validity = false;
            else if (((telnetport - 0) % 1) != 0 && telnetport != 65535)
                validity = false;

            return validity;
        }

        /// <summary>
        /// Accepts 1 through 60 inclusive.
        /// </summary>
        protected bool IsValidLocateTimeout(uint locatetimeout)
        {
            bool validity = true;
            
            if (locatetimeout < 1 || locatetimeout > 60) 
                validity = false;
            else if (((locatetimeout - 1) % 1) != 0 && locatetimeout != 60)
                validity = false;

            return validity;
        }

        /// <summary>
        /// Accepts 0, 1 and 2. This is the only range check in front of the TelnetEnable setter,
        /// which has no clamp, so a value of 3 is rejected here.
        /// </summary>
        protected bool IsValidTelnetEnable(byte telnetenable)
        {
            bool validity = true;
            
            if (telnetenable < 0 || telnetenable > 2) 
                validity = false;
            else if (((telnetenable - 0) % 1) != 0 && telnetenable != 2)
                validity = false;

            return validity;
        }

        protected bool IsValidIPMask(string ipmask)
        {
            bool validity = true;
            
            if (ipmask == null || ipmask.Length < 0 || ipmask.Length > 20)
                validity = false;

            return validity;
        }

        protected bool IsValidDeviceID(uint deviceid)
        {
            bool validity = true;
            
            if (deviceid < 0 || deviceid > 4294967295) 
                validity = false;
            else if (((deviceid - 0) % 1) != 0 && deviceid != 4294967295)
                validity = false;

            return validity;
        }

        protected bool IsValidDeviceType(ushort devicetype)
        {
            bool validity = true;
            
            if (devicetype < 0 || devicetype > 65535) 
                validity = false;
            else if (((devicetype - 0) % 1) != 0 && devicetype != 65535)
                validity = false;

            return validity;
        }

        protected bool IsValidAmpDSPVersion(string ampdspversion)
        {
            bool validity = true;
            
            if (ampdspversion == null || ampdspversion.Length < 0 || ampdspversion.Length > 20)
                validity = false;

            return validity;
        }

        protected bool IsValidDeviceVersion(string deviceversion)
        {
            bool validity = true;
            
            if (deviceversion == null || deviceversion.Length < 0 || deviceversion.Length > 20)
                validity = false;

            return validity;
        }

        protected bool IsValidFpgaVersion(string fpgaversion)
        {
            bool validity = true;
            
            if (fpgaversion == null || fpgaversion.Length < 0 || fpgaversion.Length > 20)
                validity = false;

            return validity;
        }

        protected bool IsValidHostDSPVersion(string hostdspversion)
        {
            bool validity = true;
            
            if (hostdspversion == null || hostdspversion.Length < 0 || hostdspversion.Length > 20)
                validity = false;

            return validity;
        }

        protected bool IsValidSatDSPVersion(string satdspversion)
        {
            bool validity = true;
            
            if (satdspversion == null || satdspversion.Length < 0 || satdspversion.Length > 20)
                validity = false;

            return validity;
        }

        protected bool IsValidTelcoDSPVersion(string telcodspversion)
        {
            bool validity = true;
            
            if (telcodspversion == null || telcodspversion.Length < 0 || telcodspversion.Length > 20)
                validity = false;

            return validity;
        }

        protected bool IsValidDanteCustEvtListenPort(ushort dantecustevtlistenport)
        {
            bool validity = true;
            
            if (dantecustevtlistenport < 0 || dantecustevtlistenport > 65535) 
                validity = false;
            else if (((dantecustevtlistenport - 0) % 1) != 0 && dantecustevtlistenport != 65535)
                validity = false;

            return validity;
        }

        protected bool IsValidDanteCustEvtDestinationPort(ushort dantecustevtdestinationport)
        {
            bool validity = true;
            
            if (dantecustevtdestinationport < 0 || dantecustevtdestinationport > 65535) 
                validity = false;
            else if (((dantecustevtdestinationport - 0) % 1) != 0 && dantecustevtdestinationport != 65535)
                validity = false;

            return validity;
        }

        protected bool IsValidDanteCustEvtMulticastIPAddress(string dantecustevtmulticastipaddress)
        {
            bool validity = true;
            
            if (dantecustevtmulticastipaddress == null || dantecustevtmulticastipaddress.Length < 0 || dantecustevtmulticastipaddress.Length > 20)
                validity = false;

            return validity;
        }

        /// <summary>
        /// The limit is 11 characters, the shortest of the string limits.
        /// </summary>
        protected bool IsValidVirtualDID(string virtualdid)
        {
            bool validity = true;
            
            if (virtualdid == null || virtualdid.Length < 0 || virtualdid.Length > 11)
                validity = false;

            return validity;
        }

        protected bool IsValidDanteChannelCount(ushort dantechannelcount)
        {
            bool validity = true;
            
            if (dantechannelcount < 0 || dantechannelcount > 65535) 
                validity = false;
            else if (((dantechannelcount - 0) % 1) != 0 && dantechannelcount != 65535)
                validity = false;

            return validity;
        }
        
        /// <summary>
        /// Each of these comparison helpers delegates to the child's Equals, with the argument
        /// passed as object.
        /// </summary>
        public bool EthernetValuesObjectEquals(CEthernetValues other)
        {
            return _EthernetValuesObject.Equals((object)other);
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals((object)other);
        }

        public bool SerialPortEquals(CSerialPort other)
        {
            return _SerialPort.Equals((object)other);
        }

        /// <summary>
        /// Arrays of different length are unequal. Otherwise the slots are compared pairwise, and
        /// the first mismatch stops the loop.
        /// </summary>
        public bool DanteCardInfoEquals(CDanteCardInfo[] other)
        {
            bool result = true;
            if (_DanteCardInfo.Length != other.Length) return false;

            for (int i = 0; i < other.Length; i++) {
                result = _DanteCardInfo[i].Equals((object)other[i]);
                if (result == false) break;
            }

            return result;
        }

        public bool RedundantDevInfoEquals(CRedundantDevInfo other)
        {
            return _RedundantDevInfo.Equals((object)other);
        }

        /// <summary>
        /// Asks the children in a fixed order (Ethernet values, serial port, Dante card 0, Dante
        /// card 1) and returns the first non-null answer. LocationID and RedundantDevInfo are not
        /// searched. GetLocalObject calls this when the requested path is longer than this device's
        /// own path.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object rObject = null;

            if (rObject == null)
                rObject = _EthernetValuesObject.GetLocalObject(locationid);
            if (rObject == null)
                rObject = _SerialPort.GetLocalObject(locationid);
            if (rObject == null) {
                for (int i = 0; i < _DanteCardInfo.Length; i++) {
                    rObject = _DanteCardInfo[i].GetLocalObject(locationid);
                    if (rObject != null) break;
                }
            }

            return rObject;
        }

        /// <summary>
        /// Uses the same child order as the lookup and stops at the first child that reports
        /// success.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool success = false;

            if (success == false)
                success = _EthernetValuesObject.SetLocalObject(locationid, obj);
            if (success == false)
                success = _SerialPort.SetLocalObject(locationid, obj);
            if (success == false) {
                for (int i = 0; i < _DanteCardInfo.Length; i++) {
                    success = _DanteCardInfo[i].SetLocalObject(locationid, obj);
                    if (success == true) break;
                }
            }

            return success;
        }

        /// <summary>
        /// Virtual event. Subscribers receive property names as strings, and GRDevice after a bulk
        /// load that ran with notifications suppressed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true. Because
        /// the flag is tested here as well as in the setters, the GRDevice summary event must be
        /// raised after the flag has been set back to true, as the bulk loaders do.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Creates a device for a given product. A null template gets a fresh configuration: the
        /// given ID, DHCP on, serial echo on, no flow control, DeviceType 60001, a fixed multicast
        /// address and ports 1400 and 1402. Otherwise the template's values are copied with
        /// SetValues. The constructor then builds the CGreenRiver that holds the product's channel
        /// counts and takes its location object. This is the only constructor that creates
        /// _GreenRiver.
        /// </summary>
        public CGRDevice(uint id, DeviceInfo.ProductID productID, CGRDevice grDevice)
            : this()
        {
            // _productID is assigned to the field directly, not through the ProductID property, so
            // the setter's Dante card replacement does not run during construction; the counts
            // below are computed directly instead.
            _productID = productID;

            if (grDevice == null)
            {
                // ID comes from id only on this path. With a template, SetValues copies the
                // template's ID instead.
                ID = id;
                // DHCPEnable, SerialEchoEnable and FlowControl forward to the Ethernet and serial
                // child objects that this() created.
                DHCPEnable = true;
                SerialEchoEnable = DeviceInfo.ESerialEchoEnable.On;
                FlowControl = DeviceInfo.EFlowControl.None;

                DeviceType = 60001;

                DanteCustEvtMulticastIPAddress = "224.0.0.1";
                DanteCustEvtListenPort = 1400;
                DanteCustEvtDestinationPort = 1402;
            }
            else
            {
                SetValues(grDevice);
            }

            DeviceInfo di = new DeviceInfo();
            // Input and output Dante counts are the product's built-in channel count plus the
            // largest expansion-card count that DeviceInfo reports for it. SetDeviceChannelCount
            // recomputes the same four values when ProductID changes.
            _GreenRiver = new CGreenRiver
            {
                DanteInputCount = (uint)di.GetDanteChannelCount(productID) +
                                  di.GetMaxDanteExpansionCardChannelCount(productID),
                DanteOutputCount = (uint)di.GetDanteChannelCount(productID) +
                                   di.GetMaxDanteExpansionCardChannelCount(productID),
                BasicMicrophoneCount = (uint)di.GetBasicMicrophoneCount(productID),
                OutputGRCount = (uint)di.GetOutputGRCount(productID)
            };

            // This device's LocationID becomes the object exposed by _GreenRiver.GRDevice,
            // replacing the one set by this() and by SetValues. No location nodes are pushed to
            // the children here.
            LocationID = _GreenRiver.GRDevice.LocationID;
        }
        
        /// <summary>
        /// Setting a product replaces Dante card slot 0 with a new CDanteCardInfo sized at 64, 128
        /// or 256 channels for the three GreenRiver variants, and sets DeviceType to 60001. Other
        /// products leave the card and DeviceType alone. In every case the CGreenRiver channel
        /// counts are recomputed, which requires the _GreenRiver created by the three-argument
        /// constructor.
        /// </summary>
        public DeviceInfo.ProductID ProductID
        {
            get => _productID;
            set
            {
                _productID = value;

                switch (value)
                {
                    case DeviceInfo.ProductID.GreenRiver64:
                        // The new card receives only ChannelCount; its other settings are whatever
                        // CDanteCardInfo's constructor gives, and the previous slot-0 instance is
                        // dropped.
                        CDanteCardInfo dCardInfo64 = new CDanteCardInfo
                        {
                            ChannelCount = 64
                        };

                        SetDanteCardInfo(0, dCardInfo64);
                        DeviceType = 60001;                        
                        break;
                    case DeviceInfo.ProductID.GreenRiver128:
                        CDanteCardInfo dCardInfo128 = new CDanteCardInfo
                        {
                            ChannelCount = 128
                        };

                        SetDanteCardInfo(0, dCardInfo128);
                        DeviceType = 60001;
                        break;
                    case DeviceInfo.ProductID.GreenRiver256:
                        CDanteCardInfo dCardInfo256 = new CDanteCardInfo
                        {
                            ChannelCount = 256
                        };

                        SetDanteCardInfo(0, dCardInfo256);
                        DeviceType = 60001;
                        break;
                }

                SetDeviceChannelCount(_productID);
            }
        }

        #region EthernetObject

        /// <summary>
        ///     Get or set the DHCP enable state. (True = enable, False = disable)
        /// </summary>
        public bool DHCPEnable
        {
            // The Ethernet properties below forward to whichever CEthernetValues instance is
            // current. Any validation or notification happens in that object, not through this
            // class's PropertyChanged.
            get => EthernetValuesObject.DHCPEnable;
            set => EthernetValuesObject.DHCPEnable = value;
        }


        /// <summary>
        ///     Get or set the IP address of the ethernet port of this device in the format x.x.x.x.
        /// </summary>
        public string IPAddress
        {
            get => EthernetValuesObject.IPAddress;
            set => EthernetValuesObject.IPAddress = value;
        }

        /// <summary>
        ///     Get or set the subnet mask of the ethernet port of this device in the format x.x.x.x.
        /// </summary>
        public string SubnetMask
        {
            get => EthernetValuesObject.SubnetMask;
            set => EthernetValuesObject.SubnetMask = value;
        }

        /// <summary>
        ///     Get or set the next hop router of the ethernet port of this device in the format x.x.x.x.
        /// </summary>
        public string Gateway
        {
            get => EthernetValuesObject.Gateway;
            set => EthernetValuesObject.Gateway = value;
        }


        /// <summary>
        ///     Get or set the domain name server enable state. (True = enable, False = disable)
        /// </summary>
        public bool DNSEnable
        {
            get => EthernetValuesObject.DNSEnable;
            set => EthernetValuesObject.DNSEnable = value;
        }

        /// <summary>
        ///     Get or set the IP address of the first domain name server in the format x.x.x.x.
        /// </summary>
        public string DNSAddress1
        {
            get => EthernetValuesObject.DNSAddress1;
            set => EthernetValuesObject.DNSAddress1 = value;
        }

        /// <summary>
        ///     Get or set the IP address of the second domain name server in the format x.x.x.x.
        /// </summary>
        public string DNSAddress2
        {
            get => EthernetValuesObject.DNSAddress2;
            set => EthernetValuesObject.DNSAddress2 = value;
        }
        #endregion EthernetObject

        /// <summary>
        /// These four auto-properties live only in memory. The payload methods, the XML methods,
        /// Equals and SetValues never read or write them, so a copy or a reload does not carry them
        /// over.
        /// </summary>
        public string DeviceTypeName { get; set; }

        public bool EnableFTP { get; set; }

        public bool CalranexMuteSync { get; set; }

        public bool UsbAudioMuteSync { get; set; }

        /// <summary>
        /// Signed view of DeviceID through unchecked casts: a DeviceID of 3000000000 reads as
        /// -1294967296, and assigning -1 stores 4294967295.
        /// </summary>
        public int DID
        {
            get => (int)DeviceID;
            set => DeviceID = (uint)value;
        }

        /// <summary>
        /// int view of the byte Index. The cast keeps only the low 8 bits, so assigning 300 stores
        /// 44 and assigning -1 stores 255.
        /// </summary>
        public int OrderIndex
        {
            get => Index;
            set => Index = (byte)value;
        }

        #region SerialPortObject
        /// <summary>
        /// The serial settings are stored as bytes in the SerialPort child; the enum values are
        /// cast to and from byte here without any range check.
        /// </summary>
        public DeviceInfo.EBaudRate BaudRate
        {
            get => (DeviceInfo.EBaudRate)SerialPort.BaudRate;
            set => SerialPort.BaudRate = (byte)value;
        }

        public DeviceInfo.ESerialEchoEnable SerialEchoEnable
        {
            get => (DeviceInfo.ESerialEchoEnable)SerialPort.Echo;
            set => SerialPort.Echo = (byte)value;
        }

        public DeviceInfo.EFlowControl FlowControl
        {
            get => (DeviceInfo.EFlowControl)SerialPort.FlowControl;
            set => SerialPort.FlowControl = (byte)value;
        }

        #endregion SerialPortObject

        /// <summary>
        /// Lives only in memory, like the auto-properties above.
        /// </summary>
        public bool LongDistancePlink { get; set; }

        /// <summary>
        /// Constant false; there is no setter.
        /// </summary>
        public bool HasVoIP => false;

        /// <summary>
        /// Explicit interface view. The int is truncated to 16 bits before the setter runs, so
        /// 70000 is stored as 4464.
        /// </summary>
        int IDeviceProps.DanteChannelCount
        {
            get => DanteChannelCount;
            set => DanteChannelCount = (ushort)value;
        }

        /// <summary>
        /// Explicit interface view: -1 becomes 4294967295, which the setter clamps to 60, and 0 is
        /// clamped to 1.
        /// </summary>
        int IDeviceProps.LocateTimeout
        {
            get => (int)LocateTimeout;
            set => LocateTimeout = (uint)value;
        }

        /// <summary>
        /// Interface-only auto-properties: reachable only through an IDeviceProps reference, and
        /// not serialized.
        /// </summary>
        string IDeviceProps.FanSpeed { get; set; }

        string IDeviceProps.CpuTemp { get; set; }

        string IDeviceProps.PowerSupplyTemp { get; set; }

        public bool AllowSendingCommands { get; set; }

        public ICommandConsumer CommandConsumer { get; set; }

        public EEditMode EditMode { get; set; }

        /// <summary>
        /// Returns this device itself as the room object.
        /// </summary>
        public object GetRmrObject()
        {
            return this;
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Recomputes the four CGreenRiver counts from DeviceInfo for productID. For example, a
        /// built-in count of 64 with a largest expansion-card count of 64 gives 128 inputs and 128
        /// outputs. _GreenRiver must already exist.
        /// </summary>
        void SetDeviceChannelCount(DeviceInfo.ProductID productID)
        {
            DeviceInfo di = new DeviceInfo();
            _GreenRiver.DanteInputCount = (uint)di.GetDanteChannelCount(productID) +
                                          di.GetMaxDanteExpansionCardChannelCount(productID);
            _GreenRiver.DanteOutputCount = (uint)di.GetDanteChannelCount(productID) +
                                           di.GetMaxDanteExpansionCardChannelCount(productID);
            _GreenRiver.BasicMicrophoneCount = (uint)di.GetBasicMicrophoneCount(productID);
            _GreenRiver.OutputGRCount = (uint)di.GetOutputGRCount(productID);
        }
        #endregion  Methods

        #region Data
        /// <summary>
        /// Backing field for ProductID; the three-argument constructor writes it directly.
        /// </summary>
        private DeviceInfo.ProductID _productID;
        #endregion Data
    }
}
