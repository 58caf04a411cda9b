/*
 * Holds one device's configuration and status values in a private struct, together with six
 * CEthernetValues children, a CLocationID path and a CCommunicationTestProps child, and moves them
 * between memory, a nested binary payload built with C1Packet, and XML. Values enter through
 * property setters that validate them and raise PropertyChanged unless _SendNotification is off.
 * Bulk loaders can turn that flag off and raise one combined notification at the end instead.
 * Callers reach this object or its children by matching CLocationID node paths, and read or write
 * single values by numeric property ID. Non-default constructors attach a handler that, in runtime
 * edit mode with a command consumer set, turns LocateTimeout changes into set-value commands;
 * Dispose detaches it.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace DmsProtocol_V1
{
    /// <summary>
    /// One instance serves several roles through these interfaces. It is a node in the location
    /// tree that GetLocalObject walks, a device record through the explicit IDeviceProps members
    /// near the end of the class, an owner of communication test settings, and a binding source for
    /// UI code through INotifyPropertyChanged.
    /// </summary>
    public class CDialog360DeviceProps : IRRoomRObj, INotifyPropertyChanged, IDeviceProps, IHaveCommunicationTestProps, IDisposable
    {
        //********************************************
        //  
        //  The properties in this class are auto generated
        //
        //********************************************

        #region Member Variables

        /// <summary>
        /// Struct to hold the props for this class
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SDialog360DeviceProps
        {
            /// <summary>
            /// Stored only when IsValidName accepts it, meaning the value is non-null and at most
            /// 256 characters long. An empty string is valid and is what the constructor and
            /// SetDefaultValues leave here.
            /// </summary>
            public string Name; // Max : 256, Min : 0            // Name is the user defined name that will be given to an object.


            
            /// <summary>
            /// Read from payloads, XML and SetValue like any other writable string, even though
            /// SerialNumber_ReadOnly reports true; nothing in this class consults that flag before
            /// writing.
            /// </summary>
            public string SerialNumber; // Max : 20, Min : 0            // SerialNumber returns the serial number of the object.


            
           
            /// <summary>
            /// Travels as a single byte in the payload. The setter pins any value outside 1..16 to
            /// the nearest end before storing it, so a stored value is always inside that range.
            /// </summary>
            public byte CountryCode; // Max : 16, Min : 1            // CountryCode will set the country code for the device. 1 = US, 2 = Europe, 3 = Mexico, 4 = Australia, 5 = South Africa, 6 = Japan, 7 = Brazil, 8 = South Korea, 9 = China, 10 = Singapore, 11 = Taiwan, 12 = New Zealand, 13 = India, 14 = Hong Kong, 15 = Malaysia, 16 = Argentina.


            /// <summary>
            /// Written to the payload as four bytes with BitConverter. Every uint passes its
            /// validator, so any combination of bits is kept as given.
            /// </summary>
            public uint ErrorLogMask; // Max : 4294967295, Min : 0            // ErrorLogMask will set the flags that represent the conditions that the device will record log messages. 0x00000000 = None, 0x00000001 = Reset, 0x00000002 = Errors, 0x00000004 = Password Access, 0x00000008 = Telco On/Off, 0x00000010 = Dial, 0x00000020 = Call Duration, 0x00000040 = System Checks, 0x00000080 = Firmware Download, 0x00000200 = Default, 0x00001000 = Safety Mute, 0x00002000 = Macro Execution, 0x00004000 = Preset Execution, 0x00008000 = Audio Clipping, 0x00010000 = Microphone Gains, 0x00020000 = Processor Gains, 0x00040000 = Fader Gains, 0x00080000 = Telco Gains, 0x00100000 = Power Amp. Gains, 0x00200000 = Power Amp. Errors, 0x00400000 = Caller ID, 0x00800000 = SIP Message Log.

            
            
            /// <summary>
            /// Limited to 20 characters like the other short strings; its description text exists
            /// only in MacAddress_Description. No address format is checked anywhere in this class.
            /// </summary>
            public string MacAddress; // Max : 20, Min : 0            
            /// <summary>
            /// Kept separate from ID: SetLocationNodes puts ID, not ObjectID, into this object's
            /// location node, so changing ObjectID does not move the object in the tree.
            /// </summary>
            public uint ObjectID; // Max : 4294967295, Min : 0            // ObjectID is an identifier that will be used in identifying where an object exists within the grand scheme of things.
            /// <summary>
            /// Also reachable as OrderIndex through an int conversion. It takes one byte in the
            /// payload and one attribute in the XML element.
            /// </summary>
            public byte Index; // Max : 255, Min : 0            // Index is the value used to order a set of objects.
            /// <summary>
            /// Used as the object ID of this object's own node when SetLocationNodes extends the
            /// parent path. Lookups by location therefore depend on it matching the path that was
            /// built.
            /// </summary>
            public uint ID; // Max : 4294967295, Min : 0            // ID is a value that will uniquely identify an object.


            
            
            /// <summary>
            /// Two bytes in the payload. The constructor that takes an id fills it from
            /// DeviceInfo.ProductID.Dialog360 when no source object is supplied.
            /// </summary>
            public ushort DeviceType; // Max : 65535, Min : 0            // DeviceType is a bitmask that will state the type of device or devices wanted. Use Common.UtahSystem.UtahConsoleApp.


            
            /// <summary>
            /// Allocated with eight elements by both the constructor and SetDefaultValues. Every
            /// loader writes the elements directly through the getter, which skips both the length
            /// check and PropertyChanged.
            /// </summary>
            public string[] IPMask; // Max: 20, Min: 0            
            /// <summary>
            /// Each of the four version strings is limited to 20 characters and travels as its own
            /// nested string payload, in the order Amp, Fpga, Host, Sat.
            /// </summary>
            public string AmpDSPVersion; // Max : 20, Min : 0            
            public string FpgaVersion; // Max : 20, Min : 0            
            public string HostDSPVersion; // Max : 20, Min : 0            
            public string SatDSPVersion; // Max : 20, Min : 0            
            /// <summary>
            /// Has the shortest string limit of this class, 11 characters; a twelve-character value
            /// is silently ignored by the setter.
            /// </summary>
            public string VirtualDID; // Max : 11, Min : 0            
            
            
            /// <summary>
            /// Also exposed as the DeviceInfo.ProductID enum through the explicit IDeviceProps
            /// member, which casts in both directions without range checks.
            /// </summary>
            public ushort ProductID; // Max : 65535, Min : 0            
            /// <summary>
            /// The IDeviceProps view casts this to int, so values above int.MaxValue read back as
            /// negative numbers there while staying unchanged here.
            /// </summary>
            public uint DID; // Max : 4294967295, Min : 0            // DID of the Device
            /// <summary>
            /// Only the length is checked, at 20 characters; the text is otherwise stored and sent
            /// exactly as given.
            /// </summary>
            public string CurrentIPAddress; // Max : 20, Min : 0            // The format will be 192.169.0.101
            /// <summary>
            /// Two bytes in the payload; every ushort is accepted and zero is the default.
            /// </summary>
            public ushort TelnetPort; // Max : 65535, Min : 0            
            /// <summary>
            /// Kept as text rather than a number, with a limit of 250 characters; the payload
            /// carries it as a nested string.
            /// </summary>
            public string CpuTemp; // Max : 250, Min : 0            // BoxTemp will state the temperature of a device.
            /// <summary>
            /// Kept as text with a 255-character limit.
            /// </summary>
            public string FanSpeed; // Max : 255, Min : 0            // FanSpeed will report the speed of the fan inside the device.
            /// <summary>
            /// Defaults to 30 and is pinned into 1..60 by its setter. A change to this value is the
            /// only single property that the change handler turns into a device command.
            /// </summary>
            public uint LocateTimeout; // Max : 60, Min : 1            
            /// <summary>
            /// Each of the three flags occupies exactly one byte in the payload and defaults to
            /// true in SetDefaultValues.
            /// </summary>
            public bool EnableFTP; // Max : True, Min : False            // EnableFTP will state whether or not to enable FTP file transfer
            public bool TelnetEnable; // Max : True, Min : False            // TelnetEnable will turn on or off the ability to telnet to the device.
            public bool SSHEnable; // Max : True, Min : False            // SSHEnable will turn on or off the ability to SSH to the device
           
            /// <summary>
            /// In the payload it sits after the three flags and before the six Ethernet children;
            /// moving it would shift every later offset.
            /// </summary>
            public string PowerSupplyTemp; // Max : 250, Min : 0            // BoxTemp will state the temperature of a device.

        }

        /// <summary>
        /// Variable to store the properties
        /// </summary>
        SDialog360DeviceProps _Dialog360DeviceProps = new SDialog360DeviceProps();


       
        /// <summary>
        /// Null until CommandConsumer is set, and the change handler sends nothing while it is
        /// null. The setter also copies it to each Ethernet child and to the communication test
        /// child.
        /// </summary>
        private ICommandConsumer _commandConsumer = null;
        

        /// <summary>
        /// Starts at the enum's default value. Commands are generated only while this equals
        /// EEditMode.Runtime, and the setter pushes the mode down to the children.
        /// </summary>
        private EEditMode _editMode;

        /// <summary>
        /// Array of structures to hold member structures of this class
        /// </summary>
        private CEthernetValues[] _EthernetValues = new CEthernetValues[6];

        /// <summary>
        /// Holds this object's address path. SetLocationNodes rebuilds it, and both GetLocalObject
        /// and SetLocalObject compare incoming requests against it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        


        /// <summary>
        /// SetValues replaces this with a fresh copy, so references that callers took earlier stop
        /// tracking this object's values afterwards.
        /// </summary>
        private CCommunicationTestProps _CommunicationTestProps = new CCommunicationTestProps();

        /// <summary>
        /// Holds extra nodes read from an XML file that are not used in the class
        /// So that they can be added back if the user decides to save the values.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Holds extra attributes read from an XML file that are not used in the class
        /// So that they can be added back if the user decides to save the values.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Set to true if the object should send change notifications
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region IRRoomR Methods
        /// <summary>
        /// Constructor for the class.
        /// Initializes member variables to default values
        /// </summary>
        public CDialog360DeviceProps()
        {
            // Strings start empty instead of null because every string validator rejects null, and
            // SetDefaultValues assigns through setters that compare against the current value
            // first.
            _Dialog360DeviceProps.Name = string.Empty;
            _Dialog360DeviceProps.SerialNumber = string.Empty;
            _Dialog360DeviceProps.MacAddress = string.Empty;
            // Eight slots match IPMask_ArrayCount and the fixed 0..7 indexing used in Equals, in
            // the payload code and in the XML code; a different size would break all of them.
            _Dialog360DeviceProps.IPMask = new string[8];
            _Dialog360DeviceProps.IPMask[0] = string.Empty;
            _Dialog360DeviceProps.IPMask[1] = string.Empty;
            _Dialog360DeviceProps.IPMask[2] = string.Empty;
            _Dialog360DeviceProps.IPMask[3] = string.Empty;
            _Dialog360DeviceProps.IPMask[4] = string.Empty;
            _Dialog360DeviceProps.IPMask[5] = string.Empty;
            _Dialog360DeviceProps.IPMask[6] = string.Empty;
            _Dialog360DeviceProps.IPMask[7] = string.Empty;
            _Dialog360DeviceProps.AmpDSPVersion = string.Empty;
            _Dialog360DeviceProps.FpgaVersion = string.Empty;
            _Dialog360DeviceProps.HostDSPVersion = string.Empty;
            _Dialog360DeviceProps.SatDSPVersion = string.Empty;
            _Dialog360DeviceProps.VirtualDID = string.Empty;
            _Dialog360DeviceProps.CurrentIPAddress = string.Empty;
            _Dialog360DeviceProps.CpuTemp = string.Empty;
            _Dialog360DeviceProps.FanSpeed = string.Empty;
            _Dialog360DeviceProps.PowerSupplyTemp = string.Empty;
            // All six slots are filled before SetDefaultValues runs, which then applies each
            // child's own defaults and numbers their IDs 0 to 5 by slot.
            _EthernetValues[0] = new CEthernetValues();
            _EthernetValues[1] = new CEthernetValues();
            _EthernetValues[2] = new CEthernetValues();
            _EthernetValues[3] = new CEthernetValues();
            _EthernetValues[4] = new CEthernetValues();
            _EthernetValues[5] = new CEthernetValues();
            



            // Defaults are applied through the setters, so clamping applies. No handler has been
            // attached yet, so nothing is sent to a device here.
            SetDefaultValues();
        }



        /// <summary>
        /// Applies defaults, copies the other instance through SetValues, and only then attaches
        /// the command handler, so the copying itself never sends commands.
        /// </summary>
        public CDialog360DeviceProps(CDialog360DeviceProps dialog360deviceprops) : this()
        {
            SetValues(dialog360deviceprops);
            // ExtInitializer runs after the values are in place. The parameterless constructor
            // never calls it, so instances made that way never send commands on property changes.
            ExtInitializer();
        }

        /// <summary>
        /// Builds the object from a payload that is already parsed. SetPayloadData refuses a
        /// payload whose type is not Dialog360DeviceProps, and in that case the defaults stay in
        /// place.
        /// </summary>
        public CDialog360DeviceProps(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
            ExtInitializer();
        }

       
        /// <summary>
        /// byte array constructor
        /// </summary>
        /// <param name="data"></param>
        public CDialog360DeviceProps(byte[] data) : this()
        {
            // size is the read cursor for ByteArrayToPayload; starting it at zero means the outer
            // payload is parsed from the first byte of data.
            uint size = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref size);

            SetPayloadData(payload);
            ExtInitializer();
        }

       

        /// <summary>
        /// Destructor
        /// </summary>
        ~CDialog360DeviceProps()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Name is the user defined name that will be given to an object.
        /// </summary>
        public string Name
        {
            get
            {
                return _Dialog360DeviceProps.Name;
            }

            // Each scalar setter in this class follows this shape: store the value only when it
            // differs from the current one and passes its validator, then raise PropertyChanged
            // whenever notifications are on, even for an unchanged or rejected value.
            set
            {               
                // Strings compare by value here, so assigning an equal string skips validation and
                // storage but still raises the notification below.
                if (value != _Dialog360DeviceProps.Name)
                {
                    string newValue = value;

                    // A null or over-long name is dropped without an exception; a 300-character
                    // string, for example, leaves the previous name in place while listeners are
                    // still notified.
                    if (IsValidName(newValue))
                    {
                        _Dialog360DeviceProps.Name = newValue;
                    }
                }
                // The setter checks the flag as well as OnPropertyChanged does, so turning
                // _SendNotification off silences every property during bulk loads.
                if (_SendNotification) 
                    OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// SerialNumber returns the serial number of the object.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return _Dialog360DeviceProps.SerialNumber;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.SerialNumber)
                {
                    string newValue = value;

                    // The limit is 20 characters, so a 21-character serial number is ignored and
                    // the old value remains.
                    if (IsValidSerialNumber(newValue))
                    {
                        _Dialog360DeviceProps.SerialNumber = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("SerialNumber");
            }
        }

        /// <summary>
        /// CountryCode will set the country code for the device. 1 = US, 2 = Europe, 3 = Mexico, 4 = Australia, 5 = South Africa, 6 = Japan, 7 = Brazil, 8 = South Korea, 9 = China, 10 = Singapore, 11 = Taiwan, 12 = New Zealand, 13 = India, 14 = Hong Kong, 15 = Malaysia, 16 = Argentina.
        /// </summary>
        public byte CountryCode
        {
            get
            {
                return _Dialog360DeviceProps.CountryCode;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.CountryCode)
                {
                    byte newValue = value;
                               
                    // Out-of-range values are pinned before validation: 0 becomes 1 and 40 becomes
                    // 16. Pinned values always pass IsValidCountryCode, so the store always
                    // happens after this.
                    if (newValue > 16) newValue = 16;
                    if (newValue < 1) newValue = 1;

                    if (IsValidCountryCode(newValue))
                    {
                        _Dialog360DeviceProps.CountryCode = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("CountryCode");
            }
        }

        /// <summary>
        /// ErrorLogMask will set the flags that represent the conditions that the device will record log messages. 0x00000000 = None, 0x00000001 = Reset, 0x00000002 = Errors, 0x00000004 = Password Access, 0x00000008 = Telco On/Off, 0x00000010 = Dial, 0x00000020 = Call Duration, 0x00000040 = System Checks, 0x00000080 = Firmware Download, 0x00000200 = Default, 0x00001000 = Safety Mute, 0x00002000 = Macro Execution, 0x00004000 = Preset Execution, 0x00008000 = Audio Clipping, 0x00010000 = Microphone Gains, 0x00020000 = Processor Gains, 0x00040000 = Fader Gains, 0x00080000 = Telco Gains, 0x00100000 = Power Amp. Gains, 0x00200000 = Power Amp. Errors, 0x00400000 = Caller ID, 0x00800000 = SIP Message Log.
        /// </summary>
        public uint ErrorLogMask
        {
            get
            {
                return _Dialog360DeviceProps.ErrorLogMask;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.ErrorLogMask)
                {
                    uint newValue = value;
                               
                    if (newValue > UInt32.MaxValue) newValue = UInt32.MaxValue;
                    if (newValue < 0) newValue = 0;

                    // IsValidErrorLogMask accepts every uint, so any value that differs from the
                    // current mask is stored.
                    if (IsValidErrorLogMask(newValue))
                    {
                        _Dialog360DeviceProps.ErrorLogMask = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("ErrorLogMask");
            }
        }

        public string MacAddress
        {
            get
            {
                return _Dialog360DeviceProps.MacAddress;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.MacAddress)
                {
                    string newValue = value;

                    // Same 20-character rule as the other short strings; the content is not
                    // checked against any address format.
                    if (IsValidMacAddress(newValue))
                    {
                        _Dialog360DeviceProps.MacAddress = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("MacAddress");
            }
        }

        /// <summary>
        /// ObjectID is an identifier that will be used in identifying where an object exists within the grand scheme of things.
        /// </summary>
        public uint ObjectID
        {
            get
            {
                return _Dialog360DeviceProps.ObjectID;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.ObjectID)
                {
                    uint newValue = value;
                               
                    if (newValue > UInt32.MaxValue) newValue = UInt32.MaxValue;
                    if (newValue < 0) newValue = 0;

                    // Every uint is accepted, so any different value is stored.
                    if (IsValidObjectID(newValue))
                    {
                        _Dialog360DeviceProps.ObjectID = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("ObjectID");
            }
        }

        /// <summary>
        /// Index is the value used to order a set of objects.
        /// </summary>
        public byte Index
        {
            get
            {
                return _Dialog360DeviceProps.Index;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.Index)
                {
                    byte newValue = value;
                               
                    if (newValue > 255) newValue = 255;
                    if (newValue < 0) newValue = 0;

                    // Every byte value passes IsValidIndex, so any new value is stored.
                    if (IsValidIndex(newValue))
                    {
                        _Dialog360DeviceProps.Index = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("Index");
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public uint ID
        {
            get
            {
                return _Dialog360DeviceProps.ID;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.ID)
                {
                    uint newValue = value;
                               
                    if (newValue > UInt32.MaxValue) newValue = UInt32.MaxValue;
                    if (newValue < 0) newValue = 0;

                    // Every uint is accepted. Changing ID does not rebuild LocationID, so
                    // SetLocationNodes has to run again before the new ID appears in this object's
                    // path and in its children's paths.
                    if (IsValidID(newValue))
                    {
                        _Dialog360DeviceProps.ID = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// DeviceType is a bitmask that will state the type of device or devices wanted. Use Common.UtahSystem.UtahConsoleApp.
        /// </summary>
        public ushort DeviceType
        {
            get
            {
                return _Dialog360DeviceProps.DeviceType;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.DeviceType)
                {
                    ushort newValue = value;
                               
                    if (newValue > 65535) newValue = 65535;
                    if (newValue < 0) newValue = 0;

                    // Every ushort passes, so any different value is stored.
                    if (IsValidDeviceType(newValue))
                    {
                        _Dialog360DeviceProps.DeviceType = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("DeviceType");
            }
        }

       
        public string[] IPMask
        {
            get
            {
                // Returns the internal array itself. Writing an element through it changes the
                // struct directly with no validation and no PropertyChanged, and the loaders in
                // this class rely on that.
                return _Dialog360DeviceProps.IPMask;
            }

            set
            {

                string[] newValue = value;

                
                // Every element is validated before anything is stored, so one bad element leaves
                // the current masks untouched.
                for (int i = 0; i < value.Length; i++)
                {
                    if (!IsValidIPMask(newValue[i]))
                    {
                        // The parameter name points at the offending slot, for example value[3]
                        // when the fourth mask is null or longer than 20 characters.
                        throw new ArgumentOutOfRangeException("value[" + i + "]", "value is out of range");
                    }
                }

                
                // A fresh eight-slot array is allocated and filled, so the caller's array is not
                // shared afterwards. Unlike the scalar setters, this one raises no
                // PropertyChanged.
                _Dialog360DeviceProps.IPMask = new string[8];

                //  Copy the value
                newValue.CopyTo(_Dialog360DeviceProps.IPMask, 0);
                
            }
        }

        public string GetIPMask(int index)
        {
            // An out-of-range index throws here, while SetIPMask reports the same situation by
            // returning false.
            if (index < 0 || index >= 8)
            {
                throw new ArgumentOutOfRangeException("index", "index is out of range");
            }


            return _Dialog360DeviceProps.IPMask[index];
        }

        public bool SetIPMask(int index, string ipmask)
        {
            bool retVal = false;

            // Both the index (0..7) and the mask text must pass before anything is written. No
            // notification is raised either way, so bound UI does not refresh from this call.
            if ((index >= 0 && index < 8) && IsValidIPMask(ipmask))
            {
                _Dialog360DeviceProps.IPMask[index] = ipmask;
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Amp DSP version
        /// </summary>
        public string AmpDSPVersion
        {
            get
            {
                return _Dialog360DeviceProps.AmpDSPVersion;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.AmpDSPVersion)
                {
                    string newValue = value;

                    // Limited to 20 characters; a longer string keeps the old version text.
                    if (IsValidAmpDSPVersion(newValue))
                    {
                        _Dialog360DeviceProps.AmpDSPVersion = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("AmpDSPVersion");
            }
        }

        /// <summary>
        /// FPGA version
        /// </summary>
        public string FpgaVersion
        {
            get
            {
                return _Dialog360DeviceProps.FpgaVersion;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.FpgaVersion)
                {
                    string newValue = value;

                    // Limited to 20 characters like the other version strings.
                    if (IsValidFpgaVersion(newValue))
                    {
                        _Dialog360DeviceProps.FpgaVersion = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("FpgaVersion");
            }
        }

        /// <summary>
        /// Host DSP Version
        /// </summary>
        public string HostDSPVersion
        {
            get
            {
                return _Dialog360DeviceProps.HostDSPVersion;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.HostDSPVersion)
                {
                    string newValue = value;

                    // Limited to 20 characters like the other version strings.
                    if (IsValidHostDSPVersion(newValue))
                    {
                        _Dialog360DeviceProps.HostDSPVersion = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("HostDSPVersion");
            }
        }

        /// <summary>
        /// Sat DSP Version
        /// </summary>
        public string SatDSPVersion
        {
            get
            {
                return _Dialog360DeviceProps.SatDSPVersion;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.SatDSPVersion)
                {
                    string newValue = value;

                    // Limited to 20 characters like the other version strings.
                    if (IsValidSatDSPVersion(newValue))
                    {
                        _Dialog360DeviceProps.SatDSPVersion = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("SatDSPVersion");
            }
        }

        /// <summary>
        /// Virtual DID
        /// </summary>
        public string VirtualDID
        {
            get
            {
                return _Dialog360DeviceProps.VirtualDID;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.VirtualDID)
                {
                    string newValue = value;

                    // Limited to 11 characters, so a twelve-character value is ignored.
                    if (IsValidVirtualDID(newValue))
                    {
                        _Dialog360DeviceProps.VirtualDID = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("VirtualDID");
            }
        }

        /// <summary>
        /// Product ID
        /// </summary>
        public ushort ProductID
        {
            get
            {
                return _Dialog360DeviceProps.ProductID;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.ProductID)
                {
                    ushort newValue = value;
                               
                    if (newValue > 65535) newValue = 65535;
                    if (newValue < 0) newValue = 0;

                    // Every ushort passes, so any different value is stored.
                    if (IsValidProductID(newValue))
                    {
                        _Dialog360DeviceProps.ProductID = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("ProductID");
            }
        }

        /// <summary>
        /// DID of the Device
        /// </summary>
        public uint DID
        {
            get
            {
                return _Dialog360DeviceProps.DID;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.DID)
                {
                    uint newValue = value;
                               
                    if (newValue > UInt32.MaxValue) newValue = UInt32.MaxValue;
                    if (newValue < 0) newValue = 0;

                    // Every uint is accepted here, even though the IDeviceProps view reads this
                    // value back as an int.
                    if (IsValidDID(newValue))
                    {
                        _Dialog360DeviceProps.DID = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("DID");
            }
        }

        /// <summary>
        /// The format will be 192.169.0.101
        /// </summary>
        public string CurrentIPAddress
        {
            get
            {
                return _Dialog360DeviceProps.CurrentIPAddress;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.CurrentIPAddress)
                {
                    string newValue = value;

                    // Only the 20-character length is checked before storing.
                    if (IsValidCurrentIPAddress(newValue))
                    {
                        _Dialog360DeviceProps.CurrentIPAddress = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("CurrentIPAddress");
            }
        }

        /// <summary>
        /// Telnet Port
        /// </summary>
        public ushort TelnetPort
        {
            get
            {
                return _Dialog360DeviceProps.TelnetPort;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.TelnetPort)
                {
                    ushort newValue = value;
                               
                    if (newValue > 65535) newValue = 65535;
                    if (newValue < 0) newValue = 0;

                    // Every ushort passes; zero is the default set by SetDefaultValues.
                    if (IsValidTelnetPort(newValue))
                    {
                        _Dialog360DeviceProps.TelnetPort = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("TelnetPort");
            }
        }

        /// <summary>
        /// BoxTemp will state the temperature of a device.
        /// </summary>
        public string CpuTemp
        {
            get
            {
                return _Dialog360DeviceProps.CpuTemp;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.CpuTemp)
                {
                    string newValue = value;

                    // Limited to 250 characters.
                    if (IsValidCpuTemp(newValue))
                    {
                        _Dialog360DeviceProps.CpuTemp = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("CpuTemp");
            }
        }

        /// <summary>
        /// FanSpeed will report the speed of the fan inside the device.
        /// </summary>
        public string FanSpeed
        {
            get
            {
                return _Dialog360DeviceProps.FanSpeed;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.FanSpeed)
                {
                    string newValue = value;

                    // Limited to 255 characters.
                    if (IsValidFanSpeed(newValue))
                    {
                        _Dialog360DeviceProps.FanSpeed = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("FanSpeed");
            }
        }

        /// <summary>
        /// Property for the Locate command time out
        /// </summary>
        public uint LocateTimeout
        {
            get
            {
                return _Dialog360DeviceProps.LocateTimeout;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.LocateTimeout)
                {
                    uint newValue = value;
                               
                    // Pinned into 1..60 before validation, so 0 becomes 1 and 90 becomes 60. A
                    // stored change raises LocateTimeout, which the change handler turns into a
                    // device command in runtime mode.
                    if (newValue > 60) newValue = 60;
                    if (newValue < 1) newValue = 1;

                    if (IsValidLocateTimeout(newValue))
                    {
                        _Dialog360DeviceProps.LocateTimeout = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("LocateTimeout");
            }
        }

        /// <summary>
        /// EnableFTP will state whether or not to enable FTP file transfer
        /// </summary>
        public bool EnableFTP
        {
            get
            {
                return _Dialog360DeviceProps.EnableFTP;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.EnableFTP)
                {
                    bool newValue = value;
                               

                    // The flag validators always return true, so any different value is stored;
                    // the same holds for TelnetEnable and SSHEnable below.
                    if (IsValidEnableFTP(newValue))
                    {
                        _Dialog360DeviceProps.EnableFTP = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("EnableFTP");
            }
        }

        /// <summary>
        /// TelnetEnable will turn on or off the ability to telnet to the device.
        /// </summary>
        public bool TelnetEnable
        {
            get
            {
                return _Dialog360DeviceProps.TelnetEnable;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.TelnetEnable)
                {
                    bool newValue = value;
                               

                    if (IsValidTelnetEnable(newValue))
                    {
                        _Dialog360DeviceProps.TelnetEnable = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("TelnetEnable");
            }
        }

        /// <summary>
        /// SSHEnable will turn on or off the ability to SSH to the device
        /// </summary>
        public bool SSHEnable
        {
            get
            {
                return _Dialog360DeviceProps.SSHEnable;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.SSHEnable)
                {
                    bool newValue = value;
                               

                    if (IsValidSSHEnable(newValue))
                    {
                        _Dialog360DeviceProps.SSHEnable = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("SSHEnable");
            }
        }

        /// <summary>
        /// BoxTemp will state the temperature of a device.
        /// </summary>
        public string PowerSupplyTemp
        {
            get
            {
                return _Dialog360DeviceProps.PowerSupplyTemp;
            }

            set
            {               
                if (value != _Dialog360DeviceProps.PowerSupplyTemp)
                {
                    string newValue = value;

                    // Limited to 250 characters.
                    if (IsValidPowerSupplyTemp(newValue))
                    {
                        _Dialog360DeviceProps.PowerSupplyTemp = newValue;
                    }
                }
                if (_SendNotification) 
                    OnPropertyChanged("PowerSupplyTemp");
            }
        }

       
        public CEthernetValues[] EthernetValues
        {
            get
            {
                // Returns the internal array. Assigning an element replaces that child without a
                // notification and without passing on CommandConsumer or EditMode to the new
                // child.
                return _EthernetValues;
            }

            set
            {
                // Allocates a new array of the current length (six) and copies value into it, so
                // later changes to the caller's array do not reach this object, while the child
                // objects themselves are shared.
                _EthernetValues = new CEthernetValues[_EthernetValues.Length];

                //  Copy the value
                value.CopyTo(_EthernetValues, 0);
            }
        }

        public CEthernetValues GetEthernetValues(uint index)
        {
            CEthernetValues retVal = null;

            // index is unsigned, so only the upper bound matters: 6 or more returns null instead
            // of throwing.
            if (index >= 0 && index < 6)
            {
                retVal = _EthernetValues[index];
            }

            return retVal;
        }

        public bool SetEthernetValues(uint index, CEthernetValues ethernetvalues)
        {
            bool retVal = false;

            // Indices 6 and above return false. The given reference is stored as it is, without
            // copying the child or passing on this object's consumer or edit mode.
            if (index >= 0 && index < 6)
            {
                _EthernetValues[index] = ethernetvalues;
                retVal = true;
            }

            return retVal;
        }
        


        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Stack addressing uses the same CLocationID as room addressing and plain LocationID, so
        /// all three names read and write one path object.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }

            set
            {
                // Stores the reference, so the caller and this object share one CLocationID
                // afterwards; changes made by either side show up in both.
                _LocationID = value;
            }
        }

        


        public CCommunicationTestProps CommunicationTestProps
        {
            get
            {
                return _CommunicationTestProps;
            }

            set
            {
                // Stores the reference without pushing CommandConsumer, EditMode or
                // AllowSendingCommands into the new child; set those again after replacing it.
                _CommunicationTestProps = value;
            }
        }
        #endregion

        #region Static Property Definitions

        /// <summary>
        /// Max Value for Name
        /// </summary>
        public static uint Name_Max
        {
            get
            {
                // Matches the 256-character bound in IsValidName. For string properties, Max and
                // Min describe the allowed length rather than a value.
                return 256;
            }
        }

        /// <summary>
        /// Min Value for Name
        /// </summary>
        public static uint Name_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for Name
        /// </summary>
        public static string Name_Default
        {
            get
            {
                return "1";
            }
        }

        /// <summary>
        /// Increment for Name
        /// </summary>
        public static uint Name_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for Name
        /// </summary>
        public static byte Name_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for Name
        /// </summary>
        public static bool Name_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for Name
        /// </summary>
        public static uint Name_ArrayCount
        {
            get
            {
                // Zero marks a scalar property; IPMask is the only property in this class with a
                // non-zero element count.
                return 0;
            }
        }

        public static string Name_Description
        {
            get
            {
                return "Name is the user defined name that will be given to an object.";
            }
        }

        /// <summary>
        /// Property IDs are the case labels of the switch statements in GetValue and SetValue;
        /// adding a property means adding a case with the same ID to both.
        /// </summary>
        public static uint Name_PropertyID
        {
            get
            {
                // Zero selects Name in GetValue and SetValue.
                return 0;
            }
        }


        /// <summary>
        /// Max Value for SerialNumber
        /// </summary>
        public static uint SerialNumber_Max
        {
            get
            {
                // Matches the 20-character check in IsValidSerialNumber.
                return 20;
            }
        }

        /// <summary>
        /// Min Value for SerialNumber
        /// </summary>
        public static uint SerialNumber_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for SerialNumber
        /// </summary>
        public static string SerialNumber_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Increment for SerialNumber
        /// </summary>
        public static uint SerialNumber_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for SerialNumber
        /// </summary>
        public static byte SerialNumber_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for SerialNumber
        /// </summary>
        public static bool SerialNumber_ReadOnly
        {
            get
            {
                // The flag is descriptive only: the SerialNumber setter, SetPayloadData, FromXml
                // and SetValue all still write the value.
                return true;
            }
        }

        /// <summary>
        /// Array element count for SerialNumber
        /// </summary>
        public static uint SerialNumber_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string SerialNumber_Description
        {
            get
            {
                return "SerialNumber returns the serial number of the object.";
            }
        }

        public static uint SerialNumber_PropertyID
        {
            get
            {
                // 108 selects SerialNumber in GetValue and SetValue.
                return 108;
            }
        }


        /// <summary>
        /// Max Value for CountryCode
        /// </summary>
        public static byte CountryCode_Max
        {
            get
            {
                // The same bounds the CountryCode setter pins to, 1 to 16.
                return 16;
            }
        }

        /// <summary>
        /// Min Value for CountryCode
        /// </summary>
        public static byte CountryCode_Min
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Default Value for CountryCode
        /// </summary>
        public static byte CountryCode_Default
        {
            get
            {
                // The default of 1 is also what SetDefaultValues assigns.
                return 1;
            }
        }

        /// <summary>
        /// Increment for CountryCode
        /// </summary>
        public static byte CountryCode_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for CountryCode
        /// </summary>
        public static byte CountryCode_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for CountryCode
        /// </summary>
        public static bool CountryCode_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for CountryCode
        /// </summary>
        public static uint CountryCode_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string CountryCode_Description
        {
            get
            {
                return "CountryCode will set the country code for the device. 1 = US, 2 = Europe, 3 = Mexico, 4 = Australia, 5 = South Africa, 6 = Japan, 7 = Brazil, 8 = South Korea, 9 = China, 10 = Singapore, 11 = Taiwan, 12 = New Zealand, 13 = India, 14 = Hong Kong, 15 = Malaysia, 16 = Argentina.";
            }
        }

        public static uint CountryCode_PropertyID
        {
            get
            {
                // 111 selects CountryCode.
                return 111;
            }
        }


        /// <summary>
        /// Max Value for ErrorLogMask
        /// </summary>
        public static uint ErrorLogMask_Max
        {
            get
            {
                // Equals UInt32.MaxValue, so the whole uint range is allowed for the mask.
                return 4294967295;
            }
        }

        /// <summary>
        /// Min Value for ErrorLogMask
        /// </summary>
        public static uint ErrorLogMask_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for ErrorLogMask
        /// </summary>
        public static uint ErrorLogMask_Default
        {
            get
            {
                // SetDefaultValues also starts the mask at zero, with no conditions selected.
                return 0;
            }
        }

        /// <summary>
        /// Increment for ErrorLogMask
        /// </summary>
        public static uint ErrorLogMask_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for ErrorLogMask
        /// </summary>
        public static byte ErrorLogMask_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for ErrorLogMask
        /// </summary>
        public static bool ErrorLogMask_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for ErrorLogMask
        /// </summary>
        public static uint ErrorLogMask_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ErrorLogMask_Description
        {
            get
            {
                return "ErrorLogMask will set the flags that represent the conditions that the device will record log messages. 0x00000000 = None, 0x00000001 = Reset, 0x00000002 = Errors, 0x00000004 = Password Access, 0x00000008 = Telco On/Off, 0x00000010 = Dial, 0x00000020 = Call Duration, 0x00000040 = System Checks, 0x00000080 = Firmware Download, 0x00000200 = Default, 0x00001000 = Safety Mute, 0x00002000 = Macro Execution, 0x00004000 = Preset Execution, 0x00008000 = Audio Clipping, 0x00010000 = Microphone Gains, 0x00020000 = Processor Gains, 0x00040000 = Fader Gains, 0x00080000 = Telco Gains, 0x00100000 = Power Amp. Gains, 0x00200000 = Power Amp. Errors, 0x00400000 = Caller ID, 0x00800000 = SIP Message Log.";
            }
        }

        public static uint ErrorLogMask_PropertyID
        {
            get
            {
                // 112 selects ErrorLogMask.
                return 112;
            }
        }


        /// <summary>
        /// Max Value for MacAddress
        /// </summary>
        public static uint MacAddress_Max
        {
            get
            {
                // The MacAddress length limit, matching IsValidMacAddress.
                return 20;
            }
        }

        /// <summary>
        /// Min Value for MacAddress
        /// </summary>
        public static uint MacAddress_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for MacAddress
        /// </summary>
        public static string MacAddress_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Increment for MacAddress
        /// </summary>
        public static uint MacAddress_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for MacAddress
        /// </summary>
        public static byte MacAddress_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for MacAddress
        /// </summary>
        public static bool MacAddress_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for MacAddress
        /// </summary>
        public static uint MacAddress_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string MacAddress_Description
        {
            get
            {
                return "MacAddress will hold the Mac address of the ethernet port of the device.";
            }
        }

        public static uint MacAddress_PropertyID
        {
            get
            {
                // 118 selects MacAddress.
                return 118;
            }
        }


        /// <summary>
        /// Max Value for ObjectID
        /// </summary>
        public static uint ObjectID_Max
        {
            get
            {
                // The full uint range, so ObjectID has no limit beyond its type.
                return 4294967295;
            }
        }

        /// <summary>
        /// Min Value for ObjectID
        /// </summary>
        public static uint ObjectID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for ObjectID
        /// </summary>
        public static uint ObjectID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Increment for ObjectID
        /// </summary>
        public static uint ObjectID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for ObjectID
        /// </summary>
        public static byte ObjectID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for ObjectID
        /// </summary>
        public static bool ObjectID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for ObjectID
        /// </summary>
        public static uint ObjectID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ObjectID_Description
        {
            get
            {
                return "ObjectID is an identifier that will be used in identifying where an object exists within the grand scheme of things.";
            }
        }

        public static uint ObjectID_PropertyID
        {
            get
            {
                // 143 selects ObjectID.
                return 143;
            }
        }


        /// <summary>
        /// Max Value for Index
        /// </summary>
        public static byte Index_Max
        {
            get
            {
                // 255 is the whole byte range, so Index has no limit beyond its type.
                return 255;
            }
        }

        /// <summary>
        /// Min Value for Index
        /// </summary>
        public static byte Index_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for Index
        /// </summary>
        public static byte Index_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Increment for Index
        /// </summary>
        public static byte Index_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for Index
        /// </summary>
        public static byte Index_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for Index
        /// </summary>
        public static bool Index_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for Index
        /// </summary>
        public static uint Index_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Index_Description
        {
            get
            {
                return "Index is the value used to order a set of objects.";
            }
        }

        public static uint Index_PropertyID
        {
            get
            {
                // 153 selects Index.
                return 153;
            }
        }


        /// <summary>
        /// Max Value for ID
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                // The full uint range, as IsValidID also allows.
                return 4294967295;
            }
        }

        /// <summary>
        /// Min Value for ID
        /// </summary>
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for ID
        /// </summary>
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Increment for ID
        /// </summary>
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for ID
        /// </summary>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for ID
        /// </summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for ID
        /// </summary>
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                // 154 selects ID.
                return 154;
            }
        }


        /// <summary>
        /// Max Value for DeviceType
        /// </summary>
        public static ushort DeviceType_Max
        {
            get
            {
                // The whole ushort range.
                return 65535;
            }
        }

        /// <summary>
        /// Min Value for DeviceType
        /// </summary>
        public static ushort DeviceType_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for DeviceType
        /// </summary>
        public static ushort DeviceType_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Increment for DeviceType
        /// </summary>
        public static ushort DeviceType_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for DeviceType
        /// </summary>
        public static byte DeviceType_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for DeviceType
        /// </summary>
        public static bool DeviceType_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for DeviceType
        /// </summary>
        public static uint DeviceType_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string DeviceType_Description
        {
            get
            {
                return "DeviceType is a bitmask that will state the type of device or devices wanted. Use Common.UtahSystem.UtahConsoleApp.";
            }
        }

        public static uint DeviceType_PropertyID
        {
            get
            {
                // 205 selects DeviceType.
                return 205;
            }
        }


        /// <summary>
        /// Max Value for IPMask
        /// </summary>
        public static uint IPMask_Max
        {
            get
            {
                // A per-element length limit that applies to each of the eight masks separately.
                return 20;
            }
        }

        /// <summary>
        /// Min Value for IPMask
        /// </summary>
        public static uint IPMask_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for IPMask
        /// </summary>
        public static string IPMask_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Increment for IPMask
        /// </summary>
        public static uint IPMask_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for IPMask
        /// </summary>
        public static byte IPMask_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for IPMask
        /// </summary>
        public static bool IPMask_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for IPMask
        /// </summary>
        public static uint IPMask_ArrayCount
        {
            get
            {
                // Eight elements, the size allocated in the constructor and in SetDefaultValues.
                return 8;
            }
        }

        public static string IPMask_Description
        {
            get
            {
                return "IP Mask";
            }
        }

        public static uint IPMask_PropertyID
        {
            get
            {
                // 240 selects the whole IPMask array: GetValue returns the internal array and
                // SetValue expects a string[] of masks.
                return 240;
            }
        }


        /// <summary>
        /// Max Value for AmpDSPVersion
        /// </summary>
        public static uint AmpDSPVersion_Max
        {
            get
            {
                // The length limit for AmpDSPVersion.
                return 20;
            }
        }

        /// <summary>
        /// Min Value for AmpDSPVersion
        /// </summary>
        public static uint AmpDSPVersion_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for AmpDSPVersion
        /// </summary>
        public static string AmpDSPVersion_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Increment for AmpDSPVersion
        /// </summary>
        public static uint AmpDSPVersion_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for AmpDSPVersion
        /// </summary>
        public static byte AmpDSPVersion_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for AmpDSPVersion
        /// </summary>
        public static bool AmpDSPVersion_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for AmpDSPVersion
        /// </summary>
        public static uint AmpDSPVersion_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string AmpDSPVersion_Description
        {
            get
            {
                return "Amp DSP version";
            }
        }

        public static uint AmpDSPVersion_PropertyID
        {
            get
            {
                // 241 through 249 are consecutive IDs for AmpDSPVersion, FpgaVersion,
                // HostDSPVersion, SatDSPVersion, VirtualDID, ProductID, DID, CurrentIPAddress and
                // TelnetPort, in that order.
                return 241;
            }
        }


        /// <summary>
        /// Max Value for FpgaVersion
        /// </summary>
        public static uint FpgaVersion_Max
        {
            get
            {
                return 20;
            }
        }

        /// <summary>
        /// Min Value for FpgaVersion
        /// </summary>
        public static uint FpgaVersion_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for FpgaVersion
        /// </summary>
        public static string FpgaVersion_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Increment for FpgaVersion
        /// </summary>
        public static uint FpgaVersion_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for FpgaVersion
        /// </summary>
        public static byte FpgaVersion_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for FpgaVersion
        /// </summary>
        public static bool FpgaVersion_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for FpgaVersion
        /// </summary>
        public static uint FpgaVersion_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FpgaVersion_Description
        {
            get
            {
                return "FPGA version";
            }
        }

        public static uint FpgaVersion_PropertyID
        {
            get
            {
                // 242 selects FpgaVersion.
                return 242;
            }
        }


        /// <summary>
        /// Max Value for HostDSPVersion
        /// </summary>
        public static uint HostDSPVersion_Max
        {
            get
            {
                return 20;
            }
        }

        /// <summary>
        /// Min Value for HostDSPVersion
        /// </summary>
        public static uint HostDSPVersion_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for HostDSPVersion
        /// </summary>
        public static string HostDSPVersion_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Increment for HostDSPVersion
        /// </summary>
        public static uint HostDSPVersion_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for HostDSPVersion
        /// </summary>
        public static byte HostDSPVersion_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for HostDSPVersion
        /// </summary>
        public static bool HostDSPVersion_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for HostDSPVersion
        /// </summary>
        public static uint HostDSPVersion_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string HostDSPVersion_Description
        {
            get
            {
                return "Host DSP Version";
            }
        }

        public static uint HostDSPVersion_PropertyID
        {
            get
            {
                // 243 selects HostDSPVersion.
                return 243;
            }
        }


        /// <summary>
        /// Max Value for SatDSPVersion
        /// </summary>
        public static uint SatDSPVersion_Max
        {
            get
            {
                return 20;
            }
        }

        /// <summary>
        /// Min Value for SatDSPVersion
        /// </summary>
        public static uint SatDSPVersion_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for SatDSPVersion
        /// </summary>
        public static string SatDSPVersion_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Increment for SatDSPVersion
        /// </summary>
        public static uint SatDSPVersion_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for SatDSPVersion
        /// </summary>
        public static byte SatDSPVersion_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for SatDSPVersion
        /// </summary>
        public static bool SatDSPVersion_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for SatDSPVersion
        /// </summary>
        public static uint SatDSPVersion_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string SatDSPVersion_Description
        {
            get
            {
                return "Sat DSP Version";
            }
        }

        public static uint SatDSPVersion_PropertyID
        {
            get
            {
                // 244 selects SatDSPVersion.
                return 244;
            }
        }


        /// <summary>
        /// Max Value for VirtualDID
        /// </summary>
        public static uint VirtualDID_Max
        {
            get
            {
                // Eleven characters, matching IsValidVirtualDID.
                return 11;
            }
        }

        /// <summary>
        /// Min Value for VirtualDID
        /// </summary>
        public static uint VirtualDID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for VirtualDID
        /// </summary>
        public static string VirtualDID_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Increment for VirtualDID
        /// </summary>
        public static uint VirtualDID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for VirtualDID
        /// </summary>
        public static byte VirtualDID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for VirtualDID
        /// </summary>
        public static bool VirtualDID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for VirtualDID
        /// </summary>
        public static uint VirtualDID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string VirtualDID_Description
        {
            get
            {
                return "Virtual DID";
            }
        }

        public static uint VirtualDID_PropertyID
        {
            get
            {
                // 245 selects VirtualDID.
                return 245;
            }
        }


        /// <summary>
        /// Max Value for ProductID
        /// </summary>
        public static ushort ProductID_Max
        {
            get
            {
                return 65535;
            }
        }

        /// <summary>
        /// Min Value for ProductID
        /// </summary>
        public static ushort ProductID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for ProductID
        /// </summary>
        public static ushort ProductID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Increment for ProductID
        /// </summary>
        public static ushort ProductID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for ProductID
        /// </summary>
        public static byte ProductID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for ProductID
        /// </summary>
        public static bool ProductID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for ProductID
        /// </summary>
        public static uint ProductID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ProductID_Description
        {
            get
            {
                return "Product ID";
            }
        }

        public static uint ProductID_PropertyID
        {
            get
            {
                // 246 selects ProductID.
                return 246;
            }
        }


        /// <summary>
        /// Max Value for DID
        /// </summary>
        public static uint DID_Max
        {
            get
            {
                return 4294967295;
            }
        }

        /// <summary>
        /// Min Value for DID
        /// </summary>
        public static uint DID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for DID
        /// </summary>
        public static uint DID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Increment for DID
        /// </summary>
        public static uint DID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for DID
        /// </summary>
        public static byte DID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for DID
        /// </summary>
        public static bool DID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for DID
        /// </summary>
        public static uint DID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string DID_Description
        {
            get
            {
                return "DID of the Device";
            }
        }

        public static uint DID_PropertyID
        {
            get
            {
                // 247 selects DID.
                return 247;
            }
        }


        /// <summary>
        /// Max Value for CurrentIPAddress
        /// </summary>
        public static uint CurrentIPAddress_Max
        {
            get
            {
                // A length limit only; the expected dotted form shown in the description is not
                // enforced by any code in this class.
                return 20;
            }
        }

        /// <summary>
        /// Min Value for CurrentIPAddress
        /// </summary>
        public static uint CurrentIPAddress_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for CurrentIPAddress
        /// </summary>
        public static string CurrentIPAddress_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Increment for CurrentIPAddress
        /// </summary>
        public static uint CurrentIPAddress_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for CurrentIPAddress
        /// </summary>
        public static byte CurrentIPAddress_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for CurrentIPAddress
        /// </summary>
        public static bool CurrentIPAddress_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for CurrentIPAddress
        /// </summary>
        public static uint CurrentIPAddress_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string CurrentIPAddress_Description
        {
            get
            {
                return "The format will be 192.169.0.101";
            }
        }

        public static uint CurrentIPAddress_PropertyID
        {
            get
            {
                // 248 selects CurrentIPAddress.
                return 248;
            }
        }


        /// <summary>
        /// Max Value for TelnetPort
        /// </summary>
        public static ushort TelnetPort_Max
        {
            get
            {
                return 65535;
            }
        }

        /// <summary>
        /// Min Value for TelnetPort
        /// </summary>
        public static ushort TelnetPort_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for TelnetPort
        /// </summary>
        public static ushort TelnetPort_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Increment for TelnetPort
        /// </summary>
        public static ushort TelnetPort_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for TelnetPort
        /// </summary>
        public static byte TelnetPort_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for TelnetPort
        /// </summary>
        public static bool TelnetPort_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for TelnetPort
        /// </summary>
        public static uint TelnetPort_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string TelnetPort_Description
        {
            get
            {
                return "Telnet Port";
            }
        }

        public static uint TelnetPort_PropertyID
        {
            get
            {
                // 249 selects TelnetPort.
                return 249;
            }
        }


        /// <summary>
        /// Max Value for CpuTemp
        /// </summary>
        public static uint CpuTemp_Max
        {
            get
            {
                // The 250-character limit for CpuTemp, matching IsValidCpuTemp.
                return 250;
            }
        }

        /// <summary>
        /// Min Value for CpuTemp
        /// </summary>
        public static uint CpuTemp_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for CpuTemp
        /// </summary>
        public static string CpuTemp_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Increment for CpuTemp
        /// </summary>
        public static uint CpuTemp_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for CpuTemp
        /// </summary>
        public static byte CpuTemp_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for CpuTemp
        /// </summary>
        public static bool CpuTemp_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for CpuTemp
        /// </summary>
        public static uint CpuTemp_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string CpuTemp_Description
        {
            get
            {
                return "BoxTemp will state the temperature of a device.";
            }
        }

        public static uint CpuTemp_PropertyID
        {
            get
            {
                // 294 selects CpuTemp. It and 295 are larger than 258, which belongs to
                // LocateTimeout, so the switch cases do not appear in numeric order.
                return 294;
            }
        }


        /// <summary>
        /// Max Value for FanSpeed
        /// </summary>
        public static uint FanSpeed_Max
        {
            get
            {
                // The 255-character limit for FanSpeed.
                return 255;
            }
        }

        /// <summary>
        /// Min Value for FanSpeed
        /// </summary>
        public static uint FanSpeed_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for FanSpeed
        /// </summary>
        public static string FanSpeed_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Increment for FanSpeed
        /// </summary>
        public static uint FanSpeed_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for FanSpeed
        /// </summary>
        public static byte FanSpeed_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for FanSpeed
        /// </summary>
        public static bool FanSpeed_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for FanSpeed
        /// </summary>
        public static uint FanSpeed_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string FanSpeed_Description
        {
            get
            {
                return "FanSpeed will report the speed of the fan inside the device.";
            }
        }

        public static uint FanSpeed_PropertyID
        {
            get
            {
                // 295 selects FanSpeed.
                return 295;
            }
        }


        /// <summary>
        /// Max Value for LocateTimeout
        /// </summary>
        public static uint LocateTimeout_Max
        {
            get
            {
                // The upper bound the LocateTimeout setter pins to.
                return 60;
            }
        }

        /// <summary>
        /// Min Value for LocateTimeout
        /// </summary>
        public static uint LocateTimeout_Min
        {
            get
            {
                // The lower bound; the setter turns zero into 1, so zero is never stored.
                return 1;
            }
        }

        /// <summary>
        /// Default Value for LocateTimeout
        /// </summary>
        public static uint LocateTimeout_Default
        {
            get
            {
                // The default of 30 is what SetDefaultValues assigns, inside the 1..60 range.
                return 30;
            }
        }

        /// <summary>
        /// Increment for LocateTimeout
        /// </summary>
        public static uint LocateTimeout_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for LocateTimeout
        /// </summary>
        public static byte LocateTimeout_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for LocateTimeout
        /// </summary>
        public static bool LocateTimeout_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for LocateTimeout
        /// </summary>
        public static uint LocateTimeout_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string LocateTimeout_Description
        {
            get
            {
                return "Property for the Locate command time out";
            }
        }

        public static uint LocateTimeout_PropertyID
        {
            get
            {
                // 258 selects LocateTimeout in GetValue and SetValue.
                return 258;
            }
        }


        /// <summary>
        /// Max Value for EnableFTP
        /// </summary>
        public static bool EnableFTP_Max
        {
            get
            {
                // For bool properties Max and Min are simply true and false.
                return true;
            }
        }

        /// <summary>
        /// Min Value for EnableFTP
        /// </summary>
        public static bool EnableFTP_Min
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Default Value for EnableFTP
        /// </summary>
        public static bool EnableFTP_Default
        {
            get
            {
                // FTP starts enabled, matching SetDefaultValues.
                return true;
            }
        }

        /// <summary>
        /// Increment for EnableFTP
        /// </summary>
        public static bool EnableFTP_Increment
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Precision for EnableFTP
        /// </summary>
        public static byte EnableFTP_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for EnableFTP
        /// </summary>
        public static bool EnableFTP_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for EnableFTP
        /// </summary>
        public static uint EnableFTP_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string EnableFTP_Description
        {
            get
            {
                return "EnableFTP will state whether or not to enable FTP file transfer";
            }
        }

        public static uint EnableFTP_PropertyID
        {
            get
            {
                // 313 selects EnableFTP.
                return 313;
            }
        }


        /// <summary>
        /// Max Value for TelnetEnable
        /// </summary>
        public static bool TelnetEnable_Max
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Min Value for TelnetEnable
        /// </summary>
        public static bool TelnetEnable_Min
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Default Value for TelnetEnable
        /// </summary>
        public static bool TelnetEnable_Default
        {
            get
            {
                // Telnet starts enabled, matching SetDefaultValues.
                return true;
            }
        }

        /// <summary>
        /// Increment for TelnetEnable
        /// </summary>
        public static bool TelnetEnable_Increment
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Precision for TelnetEnable
        /// </summary>
        public static byte TelnetEnable_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for TelnetEnable
        /// </summary>
        public static bool TelnetEnable_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for TelnetEnable
        /// </summary>
        public static uint TelnetEnable_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string TelnetEnable_Description
        {
            get
            {
                return "TelnetEnable will turn on or off the ability to telnet to the device.";
            }
        }

        public static uint TelnetEnable_PropertyID
        {
            get
            {
                // 326 selects TelnetEnable.
                return 326;
            }
        }


        /// <summary>
        /// Max Value for SSHEnable
        /// </summary>
        public static bool SSHEnable_Max
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Min Value for SSHEnable
        /// </summary>
        public static bool SSHEnable_Min
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Default Value for SSHEnable
        /// </summary>
        public static bool SSHEnable_Default
        {
            get
            {
                // SSH starts enabled, matching SetDefaultValues.
                return true;
            }
        }

        /// <summary>
        /// Increment for SSHEnable
        /// </summary>
        public static bool SSHEnable_Increment
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Precision for SSHEnable
        /// </summary>
        public static byte SSHEnable_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for SSHEnable
        /// </summary>
        public static bool SSHEnable_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for SSHEnable
        /// </summary>
        public static uint SSHEnable_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string SSHEnable_Description
        {
            get
            {
                return "SSHEnable will turn on or off the ability to SSH to the device";
            }
        }

        public static uint SSHEnable_PropertyID
        {
            get
            {
                // 327 selects SSHEnable.
                return 327;
            }
        }


        /// <summary>
        /// Max Value for PowerSupplyTemp
        /// </summary>
        public static uint PowerSupplyTemp_Max
        {
            get
            {
                // The 250-character limit for PowerSupplyTemp.
                return 250;
            }
        }

        /// <summary>
        /// Min Value for PowerSupplyTemp
        /// </summary>
        public static uint PowerSupplyTemp_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Default Value for PowerSupplyTemp
        /// </summary>
        public static string PowerSupplyTemp_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// Increment for PowerSupplyTemp
        /// </summary>
        public static uint PowerSupplyTemp_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Precision for PowerSupplyTemp
        /// </summary>
        public static byte PowerSupplyTemp_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read Only value for PowerSupplyTemp
        /// </summary>
        public static bool PowerSupplyTemp_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Array element count for PowerSupplyTemp
        /// </summary>
        public static uint PowerSupplyTemp_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string PowerSupplyTemp_Description
        {
            get
            {
                return "BoxTemp will state the temperature of a device.";
            }
        }

        public static uint PowerSupplyTemp_PropertyID
        {
            get
            {
                // 66345 selects PowerSupplyTemp in GetValue and SetValue; the switch cases there
                // must use this exact number.
                return 66345;
            }
        }

        #endregion

        #region IRRoomR Methods
        /// <summary>
        /// Sets all the values of the class to their default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Values go through the setters, so clamping applies and, once a handler is attached,
            // each assignment raises PropertyChanged and the LocateTimeout assignment can send a
            // command.
            Name = "";
            SerialNumber = "";
            CountryCode = 1;
            ErrorLogMask = 0;
            MacAddress = "";
            ObjectID = 0;
            Index = 0;
            ID = 0;
            DeviceType = 0;
            // The mask array is replaced before the eight slots are written, so those writes never
            // hit a missing array; they bypass validation and notification.
            _Dialog360DeviceProps.IPMask = new string[8];
            IPMask[0] = "";
            IPMask[1] = "";
            IPMask[2] = "";
            IPMask[3] = "";
            IPMask[4] = "";
            IPMask[5] = "";
            IPMask[6] = "";
            IPMask[7] = "";
            AmpDSPVersion = "";
            FpgaVersion = "";
            HostDSPVersion = "";
            SatDSPVersion = "";
            VirtualDID = "";
            ProductID = 0;
            DID = 0;
            CurrentIPAddress = "";
            TelnetPort = 0;
            CpuTemp = "";
            FanSpeed = "";
            // Must stay within 1..60, otherwise the setter would silently pin it to the nearest
            // bound.
            LocateTimeout = 30;
            EnableFTP = true;
            TelnetEnable = true;
            SSHEnable = true;
            PowerSupplyTemp = "";
            

           
            // A slot emptied through SetEthernetValues or through the array is refilled before its
            // defaults are applied.
            if (_EthernetValues[0] == null) _EthernetValues[0] = new CEthernetValues();
            // After defaults, each child's ID is set to its slot number, so slot 3 ends up with ID
            // 3; the remaining slots repeat this.
            _EthernetValues[0].SetDefaultValues();EthernetValues[0].ID = 0;
            

            if (_EthernetValues[1] == null) _EthernetValues[1] = new CEthernetValues();
            _EthernetValues[1].SetDefaultValues();EthernetValues[1].ID = 1;
            

            if (_EthernetValues[2] == null) _EthernetValues[2] = new CEthernetValues();
            _EthernetValues[2].SetDefaultValues();EthernetValues[2].ID = 2;
            

            if (_EthernetValues[3] == null) _EthernetValues[3] = new CEthernetValues();
            _EthernetValues[3].SetDefaultValues();EthernetValues[3].ID = 3;
            

            if (_EthernetValues[4] == null) _EthernetValues[4] = new CEthernetValues();
            _EthernetValues[4].SetDefaultValues();EthernetValues[4].ID = 4;
            

            if (_EthernetValues[5] == null) _EthernetValues[5] = new CEthernetValues();
            _EthernetValues[5].SetDefaultValues();EthernetValues[5].ID = 5;
            

            // LocationID and the communication test child keep their existing instances and are
            // reset in place.
            LocationID.SetDefaultValues();
            CommunicationTestProps.SetDefaultValues();
        }

        public void SetValues(CDialog360DeviceProps dialog360deviceprops)
        {
            // Copies every value through the setters, so clamping and notifications apply, and in
            // runtime mode the LocateTimeout assignment can send a command.
            Name = dialog360deviceprops.Name;
            SerialNumber = dialog360deviceprops.SerialNumber;
            CountryCode = dialog360deviceprops.CountryCode;
            ErrorLogMask = dialog360deviceprops.ErrorLogMask;
            MacAddress = dialog360deviceprops.MacAddress;
            ObjectID = dialog360deviceprops.ObjectID;
            Index = dialog360deviceprops.Index;
            ID = dialog360deviceprops.ID;
            DeviceType = dialog360deviceprops.DeviceType;
            // Mask strings are copied into this object's own array instead of sharing the source
            // array, and these writes skip validation and notification.
            IPMask[0] = dialog360deviceprops.IPMask[0];
            IPMask[1] = dialog360deviceprops.IPMask[1];
            IPMask[2] = dialog360deviceprops.IPMask[2];
            IPMask[3] = dialog360deviceprops.IPMask[3];
            IPMask[4] = dialog360deviceprops.IPMask[4];
            IPMask[5] = dialog360deviceprops.IPMask[5];
            IPMask[6] = dialog360deviceprops.IPMask[6];
            IPMask[7] = dialog360deviceprops.IPMask[7];
            AmpDSPVersion = dialog360deviceprops.AmpDSPVersion;
            FpgaVersion = dialog360deviceprops.FpgaVersion;
            HostDSPVersion = dialog360deviceprops.HostDSPVersion;
            SatDSPVersion = dialog360deviceprops.SatDSPVersion;
            VirtualDID = dialog360deviceprops.VirtualDID;
            ProductID = dialog360deviceprops.ProductID;
            DID = dialog360deviceprops.DID;
            CurrentIPAddress = dialog360deviceprops.CurrentIPAddress;
            TelnetPort = dialog360deviceprops.TelnetPort;
            CpuTemp = dialog360deviceprops.CpuTemp;
            FanSpeed = dialog360deviceprops.FanSpeed;
            LocateTimeout = dialog360deviceprops.LocateTimeout;
            EnableFTP = dialog360deviceprops.EnableFTP;
            TelnetEnable = dialog360deviceprops.TelnetEnable;
            SSHEnable = dialog360deviceprops.SSHEnable;
            PowerSupplyTemp = dialog360deviceprops.PowerSupplyTemp;
            
            // Each child is rebuilt with its copy constructor, so this object ends up with new
            // instances; a CommandConsumer or EditMode pushed into the old children is not carried
            // over to them.
            EthernetValues[0] = new CEthernetValues(dialog360deviceprops.EthernetValues[0]);
            EthernetValues[1] = new CEthernetValues(dialog360deviceprops.EthernetValues[1]);
            EthernetValues[2] = new CEthernetValues(dialog360deviceprops.EthernetValues[2]);
            EthernetValues[3] = new CEthernetValues(dialog360deviceprops.EthernetValues[3]);
            EthernetValues[4] = new CEthernetValues(dialog360deviceprops.EthernetValues[4]);
            EthernetValues[5] = new CEthernetValues(dialog360deviceprops.EthernetValues[5]);
            
            // LocationID and CommunicationTestProps are replaced by new copies as well, so callers
            // holding the old references no longer see this object's values.
            LocationID = new CLocationID(dialog360deviceprops.LocationID);
            CommunicationTestProps = new CCommunicationTestProps(dialog360deviceprops.CommunicationTestProps);
        }

        /// <summary>
        /// Checks for value only equivalence to another object of the same class.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // Compares raw struct fields and the children's own Equals rather than references. All
            // six Ethernet slots, the location path and the communication test child must match.
            // CalranexMuteSync, UsbAudioMuteSync and the other auto-properties near the end are
            // not compared.
            bool isSame = (other is CDialog360DeviceProps && 
            _Dialog360DeviceProps.Name == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.Name && 
            _Dialog360DeviceProps.SerialNumber == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.SerialNumber && 
            _Dialog360DeviceProps.CountryCode == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.CountryCode && 
            _Dialog360DeviceProps.ErrorLogMask == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.ErrorLogMask && 
            _Dialog360DeviceProps.MacAddress == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.MacAddress && 
            _Dialog360DeviceProps.ObjectID == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.ObjectID && 
            _Dialog360DeviceProps.Index == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.Index && 
            _Dialog360DeviceProps.ID == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.ID && 
            _Dialog360DeviceProps.DeviceType == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.DeviceType && 
            _Dialog360DeviceProps.IPMask[0] == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.IPMask[0] && 
            _Dialog360DeviceProps.IPMask[1] == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.IPMask[1] && 
            _Dialog360DeviceProps.IPMask[2] == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.IPMask[2] && 
            _Dialog360DeviceProps.IPMask[3] == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.IPMask[3] && 
            _Dialog360DeviceProps.IPMask[4] == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.IPMask[4] && 
            _Dialog360DeviceProps.IPMask[5] == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.IPMask[5] && 
            _Dialog360DeviceProps.IPMask[6] == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.IPMask[6] && 
            _Dialog360DeviceProps.IPMask[7] == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.IPMask[7] && 
            _Dialog360DeviceProps.AmpDSPVersion == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.AmpDSPVersion && 
            _Dialog360DeviceProps.FpgaVersion == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.FpgaVersion && 
            _Dialog360DeviceProps.HostDSPVersion == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.HostDSPVersion && 
            _Dialog360DeviceProps.SatDSPVersion == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.SatDSPVersion && 
            _Dialog360DeviceProps.VirtualDID == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.VirtualDID && 
            _Dialog360DeviceProps.ProductID == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.ProductID && 
            _Dialog360DeviceProps.DID == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.DID && 
            _Dialog360DeviceProps.CurrentIPAddress == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.CurrentIPAddress && 
            _Dialog360DeviceProps.TelnetPort == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.TelnetPort && 
            _Dialog360DeviceProps.CpuTemp == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.CpuTemp && 
            _Dialog360DeviceProps.FanSpeed == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.FanSpeed && 
            _Dialog360DeviceProps.LocateTimeout == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.LocateTimeout && 
            _Dialog360DeviceProps.EnableFTP == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.EnableFTP && 
            _Dialog360DeviceProps.TelnetEnable == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.TelnetEnable && 
            _Dialog360DeviceProps.SSHEnable == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.SSHEnable && 
            _Dialog360DeviceProps.PowerSupplyTemp == ((CDialog360DeviceProps)other)._Dialog360DeviceProps.PowerSupplyTemp && 
            _EthernetValues[0].Equals(((CDialog360DeviceProps)other)._EthernetValues[0]) && 
            _EthernetValues[1].Equals(((CDialog360DeviceProps)other)._EthernetValues[1]) && 
            _EthernetValues[2].Equals(((CDialog360DeviceProps)other)._EthernetValues[2]) && 
            _EthernetValues[3].Equals(((CDialog360DeviceProps)other)._EthernetValues[3]) && 
            _EthernetValues[4].Equals(((CDialog360DeviceProps)other)._EthernetValues[4]) && 
            _EthernetValues[5].Equals(((CDialog360DeviceProps)other)._EthernetValues[5]) && 
            _LocationID.Equals(((CDialog360DeviceProps)other)._LocationID) && 
            _CommunicationTestProps.Equals(((CDialog360DeviceProps)other)._CommunicationTestProps));
            return isSame;
        }

        /// <summary>
        /// Returns the hash code
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns value where the structure is valid or not
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            return(
                    IsValidName(_Dialog360DeviceProps.Name) ||  
                    IsValidSerialNumber(_Dialog360DeviceProps.SerialNumber) ||  
                    IsValidCountryCode(_Dialog360DeviceProps.CountryCode) ||  
                    IsValidErrorLogMask(_Dialog360DeviceProps.ErrorLogMask) ||  
                    IsValidMacAddress(_Dialog360DeviceProps.MacAddress) ||  
                    IsValidObjectID(_Dialog360DeviceProps.ObjectID) ||  
                    IsValidIndex(_Dialog360DeviceProps.Index) ||  
                    IsValidID(_Dialog360DeviceProps.ID) ||  
                    IsValidDeviceType(_Dialog360DeviceProps.DeviceType) ||  
                    IsValidIPMask(_Dialog360DeviceProps.IPMask[0]) || 
                    IsValidIPMask(_Dialog360DeviceProps.IPMask[1]) || 
                    IsValidIPMask(_Dialog360DeviceProps.IPMask[2]) || 
                    IsValidIPMask(_Dialog360DeviceProps.IPMask[3]) || 
                    IsValidIPMask(_Dialog360DeviceProps.IPMask[4]) || 
                    IsValidIPMask(_Dialog360DeviceProps.IPMask[5]) || 
                    IsValidIPMask(_Dialog360DeviceProps.IPMask[6]) || 
                    IsValidIPMask(_Dialog360DeviceProps.IPMask[7]) ||  
                    IsValidAmpDSPVersion(_Dialog360DeviceProps.AmpDSPVersion) ||  
                    IsValidFpgaVersion(_Dialog360DeviceProps.FpgaVersion) ||  
                    IsValidHostDSPVersion(_Dialog360DeviceProps.HostDSPVersion) ||  
                    IsValidSatDSPVersion(_Dialog360DeviceProps.SatDSPVersion) ||  
                    IsValidVirtualDID(_Dialog360DeviceProps.VirtualDID) ||  
                    IsValidProductID(_Dialog360DeviceProps.ProductID) ||  
                    IsValidDID(_Dialog360DeviceProps.DID) ||  
                    IsValidCurrentIPAddress(_Dialog360DeviceProps.CurrentIPAddress) ||  
                    IsValidTelnetPort(_Dialog360DeviceProps.TelnetPort) ||  
                    IsValidCpuTemp(_Dialog360DeviceProps.CpuTemp) ||  
                    IsValidFanSpeed(_Dialog360DeviceProps.FanSpeed) ||  
                    IsValidLocateTimeout(_Dialog360DeviceProps.LocateTimeout) ||  
                    IsValidEnableFTP(_Dialog360DeviceProps.EnableFTP) ||  
                    IsValidTelnetEnable(_Dialog360DeviceProps.TelnetEnable) ||  
                    IsValidSSHEnable(_Dialog360DeviceProps.SSHEnable) ||  
                    IsValidPowerSupplyTemp(_Dialog360DeviceProps.PowerSupplyTemp)
                );
        }

        


        #endregion

        #region Payload Functionality  
        /// <summary>
        /// Gets the values in the class that represent a property to be sent to a node
        /// </summary>
        /// <param name="payload"></param>
        /// <returns></returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            
            // Initialises the outgoing payload with this class's data type before anything can
            // throw, so the out parameter is always assigned, even when false is returned.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Dialog360DeviceProps, 10);

            try
            {
                // Each string, and each child further down, is first turned into its own nested
                // payload so that its length is known before the output buffer is sized.
                C1Packet.SPayload Name_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.Name);
                C1Packet.SPayload SerialNumber_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.SerialNumber);
                C1Packet.SPayload MacAddress_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.MacAddress);
                C1Packet.SPayload IPMask_0_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.IPMask[0]);
                C1Packet.SPayload IPMask_1_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.IPMask[1]);
                C1Packet.SPayload IPMask_2_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.IPMask[2]);
                C1Packet.SPayload IPMask_3_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.IPMask[3]);
                C1Packet.SPayload IPMask_4_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.IPMask[4]);
                C1Packet.SPayload IPMask_5_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.IPMask[5]);
                C1Packet.SPayload IPMask_6_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.IPMask[6]);
                C1Packet.SPayload IPMask_7_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.IPMask[7]);
                C1Packet.SPayload AmpDSPVersion_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.AmpDSPVersion);
                C1Packet.SPayload FpgaVersion_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.FpgaVersion);
                C1Packet.SPayload HostDSPVersion_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.HostDSPVersion);
                C1Packet.SPayload SatDSPVersion_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.SatDSPVersion);
                C1Packet.SPayload VirtualDID_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.VirtualDID);
                C1Packet.SPayload CurrentIPAddress_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.CurrentIPAddress);
                C1Packet.SPayload CpuTemp_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.CpuTemp);
                C1Packet.SPayload FanSpeed_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.FanSpeed);
                C1Packet.SPayload PowerSupplyTemp_Payload = C1Packet.CreateStringPayload(_Dialog360DeviceProps.PowerSupplyTemp);
                // Each child builds a complete payload of its own; the results of these calls are
                // not checked here.
                C1Packet.SPayload EthernetValues_0_Payload;
                _EthernetValues[0].GetPayloadData(out EthernetValues_0_Payload);
                C1Packet.SPayload EthernetValues_1_Payload;
                _EthernetValues[1].GetPayloadData(out EthernetValues_1_Payload);
                C1Packet.SPayload EthernetValues_2_Payload;
                _EthernetValues[2].GetPayloadData(out EthernetValues_2_Payload);
                C1Packet.SPayload EthernetValues_3_Payload;
                _EthernetValues[3].GetPayloadData(out EthernetValues_3_Payload);
                C1Packet.SPayload EthernetValues_4_Payload;
                _EthernetValues[4].GetPayloadData(out EthernetValues_4_Payload);
                C1Packet.SPayload EthernetValues_5_Payload;
                _EthernetValues[5].GetPayloadData(out EthernetValues_5_Payload);
                C1Packet.SPayload LocationID_Payload;
                _LocationID.GetPayloadData(out LocationID_Payload);
                C1Packet.SPayload CommunicationTestProps_Payload;
                _CommunicationTestProps.GetPayloadData(out CommunicationTestProps_Payload);

                // index is the write cursor into the buffer and ends at arraylength once every
                // field is written.
                uint index = 0;
                uint arraylength = 0;

                // The fixed-width fields add 31 bytes: CountryCode 1, ErrorLogMask 4, ObjectID 4,
                // Index 1, ID 4, DeviceType 2, ProductID 2, DID 4, TelnetPort 2, LocateTimeout 4
                // and three flags at 1 each. Everything else is counted by its nested payload
                // length.
                arraylength = 
                Name_Payload.Header.PayloadLength +
                SerialNumber_Payload.Header.PayloadLength +
                1 +
                4 + //ErrorLogMask
                MacAddress_Payload.Header.PayloadLength +
                4 +
                1 +
                4 +
                2 +
                    IPMask_0_Payload.Header.PayloadLength + IPMask_1_Payload.Header.PayloadLength + IPMask_2_Payload.Header.PayloadLength + IPMask_3_Payload.Header.PayloadLength + IPMask_4_Payload.Header.PayloadLength + IPMask_5_Payload.Header.PayloadLength + IPMask_6_Payload.Header.PayloadLength + IPMask_7_Payload.Header.PayloadLength + 
                AmpDSPVersion_Payload.Header.PayloadLength +
                FpgaVersion_Payload.Header.PayloadLength +
                HostDSPVersion_Payload.Header.PayloadLength +
                SatDSPVersion_Payload.Header.PayloadLength +
                VirtualDID_Payload.Header.PayloadLength +
                2 +
                4 +
                CurrentIPAddress_Payload.Header.PayloadLength +
                2 +
                CpuTemp_Payload.Header.PayloadLength +
                FanSpeed_Payload.Header.PayloadLength +
                4 +
                1 +
                1 +
                1 +
                PowerSupplyTemp_Payload.Header.PayloadLength +
                EthernetValues_0_Payload.Header.PayloadLength +
                EthernetValues_1_Payload.Header.PayloadLength +
                EthernetValues_2_Payload.Header.PayloadLength +
                EthernetValues_3_Payload.Header.PayloadLength +
                EthernetValues_4_Payload.Header.PayloadLength +
                EthernetValues_5_Payload.Header.PayloadLength +
                LocationID_Payload.Header.PayloadLength +
                CommunicationTestProps_Payload.Header.PayloadLength;

                //  Make the array
                payload.Payload = new byte[arraylength];

                // The field order from here on is the wire layout. SetPayloadData reads in exactly
                // this order, so any change has to be made in both methods and in the length sum
                // above.
                C1Packet.PayloadToByteArray(Name_Payload).CopyTo(payload.Payload, index);
                index += Name_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(SerialNumber_Payload).CopyTo(payload.Payload, index);
                index += SerialNumber_Payload.Header.PayloadLength;

                // Single-byte fields are written in place, and the post-increment moves the cursor
                // by one.
                payload.Payload[index++] = _Dialog360DeviceProps.CountryCode;

                // BitConverter writes in the platform's byte order; uint values take four bytes.
                BitConverter.GetBytes(_Dialog360DeviceProps.ErrorLogMask).CopyTo(payload.Payload, index);
                index += 4;

                C1Packet.PayloadToByteArray(MacAddress_Payload).CopyTo(payload.Payload, index);
                index += MacAddress_Payload.Header.PayloadLength;

                BitConverter.GetBytes(_Dialog360DeviceProps.ObjectID).CopyTo(payload.Payload, index);
                index += 4;

                payload.Payload[index++] = _Dialog360DeviceProps.Index;

                BitConverter.GetBytes(_Dialog360DeviceProps.ID).CopyTo(payload.Payload, index);
                index += 4;

                // ushort values take two bytes.
                BitConverter.GetBytes(_Dialog360DeviceProps.DeviceType).CopyTo(payload.Payload, index);
                index += 2;

                // The eight masks go out as eight consecutive nested string payloads, slot 0
                // first.
                C1Packet.PayloadToByteArray(IPMask_0_Payload).CopyTo(payload.Payload, index);
                index += IPMask_0_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(IPMask_1_Payload).CopyTo(payload.Payload, index);
                index += IPMask_1_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(IPMask_2_Payload).CopyTo(payload.Payload, index);
                index += IPMask_2_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(IPMask_3_Payload).CopyTo(payload.Payload, index);
                index += IPMask_3_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(IPMask_4_Payload).CopyTo(payload.Payload, index);
                index += IPMask_4_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(IPMask_5_Payload).CopyTo(payload.Payload, index);
                index += IPMask_5_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(IPMask_6_Payload).CopyTo(payload.Payload, index);
                index += IPMask_6_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(IPMask_7_Payload).CopyTo(payload.Payload, index);
                index += IPMask_7_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(AmpDSPVersion_Payload).CopyTo(payload.Payload, index);
                index += AmpDSPVersion_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(FpgaVersion_Payload).CopyTo(payload.Payload, index);
                index += FpgaVersion_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(HostDSPVersion_Payload).CopyTo(payload.Payload, index);
                index += HostDSPVersion_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(SatDSPVersion_Payload).CopyTo(payload.Payload, index);
                index += SatDSPVersion_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(VirtualDID_Payload).CopyTo(payload.Payload, index);
                index += VirtualDID_Payload.Header.PayloadLength;

                BitConverter.GetBytes(_Dialog360DeviceProps.ProductID).CopyTo(payload.Payload, index);
                index += 2;

                BitConverter.GetBytes(_Dialog360DeviceProps.DID).CopyTo(payload.Payload, index);
                index += 4;

                C1Packet.PayloadToByteArray(CurrentIPAddress_Payload).CopyTo(payload.Payload, index);
                index += CurrentIPAddress_Payload.Header.PayloadLength;

                BitConverter.GetBytes(_Dialog360DeviceProps.TelnetPort).CopyTo(payload.Payload, index);
                index += 2;

                C1Packet.PayloadToByteArray(CpuTemp_Payload).CopyTo(payload.Payload, index);
                index += CpuTemp_Payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(FanSpeed_Payload).CopyTo(payload.Payload, index);
                index += FanSpeed_Payload.Header.PayloadLength;

                // LocateTimeout is a uint and takes four bytes even though its range is only
                // 1..60.
                BitConverter.GetBytes(_Dialog360DeviceProps.LocateTimeout).CopyTo(payload.Payload, index);
                index += 4;

                // BitConverter writes a bool as a single byte.
                BitConverter.GetBytes(_Dialog360DeviceProps.EnableFTP).CopyTo(payload.Payload, index);
                index += 1;

                BitConverter.GetBytes(_Dialog360DeviceProps.TelnetEnable).CopyTo(payload.Payload, index);
                index += 1;

                BitConverter.GetBytes(_Dialog360DeviceProps.SSHEnable).CopyTo(payload.Payload, index);
                index += 1;

                C1Packet.PayloadToByteArray(PowerSupplyTemp_Payload).CopyTo(payload.Payload, index);
                index += PowerSupplyTemp_Payload.Header.PayloadLength;

                // Children follow in slot order 0 to 5, then LocationID, then the communication
                // test child.
                C1Packet.PayloadToByteArray(EthernetValues_0_Payload).CopyTo(payload.Payload, index);
                index += EthernetValues_0_Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(EthernetValues_1_Payload).CopyTo(payload.Payload, index);
                index += EthernetValues_1_Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(EthernetValues_2_Payload).CopyTo(payload.Payload, index);
                index += EthernetValues_2_Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(EthernetValues_3_Payload).CopyTo(payload.Payload, index);
                index += EthernetValues_3_Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(EthernetValues_4_Payload).CopyTo(payload.Payload, index);
                index += EthernetValues_4_Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(EthernetValues_5_Payload).CopyTo(payload.Payload, index);
                index += EthernetValues_5_Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(LocationID_Payload).CopyTo(payload.Payload, index);
                index += LocationID_Payload.Header.PayloadLength;
                // After the last child, the payload header length is recomputed from the filled
                // buffer.
                C1Packet.PayloadToByteArray(CommunicationTestProps_Payload).CopyTo(payload.Payload, index);
                index += CommunicationTestProps_Payload.Header.PayloadLength;
                

                //  Update the data length
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception gives false; the buffer may be only partly written at that point.
                retVal = false;
            }

            return retVal;
        }


        /// <summary>
        /// Sets the values of the class given a payload object
        /// </summary>
        /// <param name="payload"></param>
        /// <param name="isCopy"></param>
        /// <param name="sendNotifications"></param>
        /// <returns></returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            //  Validate the payload type
            bool retVal = true;

            // Only payloads tagged with this class's data type are parsed; anything else returns
            // false with no field touched.
            if (payload.Header.PayloadType == (uint)Constants.EDataType.Dialog360DeviceProps)
            {
                try
                {
                    // With sendNotifications false, per-property events are silenced for the whole
                    // parse and replaced by one Dialog360DeviceProps event at the end.
                    if (!sendNotifications)
                        _SendNotification = false;

                    // size is the read cursor. Each ByteArrayToPayload call moves it past the
                    // nested payload it reads, and fixed-width reads move it by hand.
                    uint size = 0;
                
                    // The name payload is always parsed so the cursor moves on, but a copy keeps
                    // its own name.
                    C1Packet.SPayload Name_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    if(!isCopy)
                        Name = (new System.Text.UTF8Encoding()).GetString(Name_Payload.Payload);
                    C1Packet.SPayload SerialNumber_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    // Strings are decoded as UTF-8 from each nested payload's bytes.
                    SerialNumber = (new System.Text.UTF8Encoding()).GetString(SerialNumber_Payload.Payload);
                    // Goes through the setter, so a byte of 0 is stored as 1 and a byte of 200 as
                    // 16.
                    CountryCode = payload.Payload[size++]; // Max : 16, Min : 1
                    ErrorLogMask = BitConverter.ToUInt32(payload.Payload, (int)size); size += 4;
                    C1Packet.SPayload MacAddress_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    MacAddress = (new System.Text.UTF8Encoding()).GetString(MacAddress_Payload.Payload);
                    ObjectID = BitConverter.ToUInt32(payload.Payload, (int)size); size += 4;
                    Index = payload.Payload[size++]; // Max : 255, Min : 0
                    // Only the assignment depends on isCopy. size += 4 is a separate statement on
                    // the same line, so the cursor skips the ID even when a copy keeps its own.
                    if(!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)size); size += 4;
                    DeviceType = BitConverter.ToUInt16(payload.Payload, (int)size); size += 2; // Max : 65535, Min : 0
                    C1Packet.SPayload IPMask_0_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    // Mask slots are written straight into the array, skipping the 20-character
                    // check and any notification.
                    IPMask[0] = (new System.Text.UTF8Encoding()).GetString(IPMask_0_Payload.Payload);
                    C1Packet.SPayload IPMask_1_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    IPMask[1] = (new System.Text.UTF8Encoding()).GetString(IPMask_1_Payload.Payload);
                    C1Packet.SPayload IPMask_2_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    IPMask[2] = (new System.Text.UTF8Encoding()).GetString(IPMask_2_Payload.Payload);
                    C1Packet.SPayload IPMask_3_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    IPMask[3] = (new System.Text.UTF8Encoding()).GetString(IPMask_3_Payload.Payload);
                    C1Packet.SPayload IPMask_4_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    IPMask[4] = (new System.Text.UTF8Encoding()).GetString(IPMask_4_Payload.Payload);
                    C1Packet.SPayload IPMask_5_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    IPMask[5] = (new System.Text.UTF8Encoding()).GetString(IPMask_5_Payload.Payload);
                    C1Packet.SPayload IPMask_6_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    IPMask[6] = (new System.Text.UTF8Encoding()).GetString(IPMask_6_Payload.Payload);
                    C1Packet.SPayload IPMask_7_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    IPMask[7] = (new System.Text.UTF8Encoding()).GetString(IPMask_7_Payload.Payload);
                    C1Packet.SPayload AmpDSPVersion_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    AmpDSPVersion = (new System.Text.UTF8Encoding()).GetString(AmpDSPVersion_Payload.Payload);
                    C1Packet.SPayload FpgaVersion_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    FpgaVersion = (new System.Text.UTF8Encoding()).GetString(FpgaVersion_Payload.Payload);
                    C1Packet.SPayload HostDSPVersion_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    HostDSPVersion = (new System.Text.UTF8Encoding()).GetString(HostDSPVersion_Payload.Payload);
                    C1Packet.SPayload SatDSPVersion_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    SatDSPVersion = (new System.Text.UTF8Encoding()).GetString(SatDSPVersion_Payload.Payload);
                    C1Packet.SPayload VirtualDID_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    VirtualDID = (new System.Text.UTF8Encoding()).GetString(VirtualDID_Payload.Payload);
                    ProductID = BitConverter.ToUInt16(payload.Payload, (int)size); size += 2; // Max : 65535, Min : 0
                    DID = BitConverter.ToUInt32(payload.Payload, (int)size); size += 4;
                    C1Packet.SPayload CurrentIPAddress_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    CurrentIPAddress = (new System.Text.UTF8Encoding()).GetString(CurrentIPAddress_Payload.Payload);
                    TelnetPort = BitConverter.ToUInt16(payload.Payload, (int)size); size += 2; // Max : 65535, Min : 0
                    C1Packet.SPayload CpuTemp_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    CpuTemp = (new System.Text.UTF8Encoding()).GetString(CpuTemp_Payload.Payload);
                    C1Packet.SPayload FanSpeed_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    FanSpeed = (new System.Text.UTF8Encoding()).GetString(FanSpeed_Payload.Payload);
                    // Goes through the setter, so 0 arrives as 1 and 90 as 60; in runtime mode a
                    // changed value sends a command.
                    LocateTimeout = BitConverter.ToUInt32(payload.Payload, (int)size); size += 4;
                    // Each flag is one byte, and BitConverter.ToBoolean reads any non-zero byte as
                    // true.
                    EnableFTP = BitConverter.ToBoolean(payload.Payload, (int)size); size += 1;
                    TelnetEnable = BitConverter.ToBoolean(payload.Payload, (int)size); size += 1;
                    SSHEnable = BitConverter.ToBoolean(payload.Payload, (int)size); size += 1;
                    C1Packet.SPayload PowerSupplyTemp_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    PowerSupplyTemp = (new System.Text.UTF8Encoding()).GetString(PowerSupplyTemp_Payload.Payload);
                    C1Packet.SPayload EthernetValues_0_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    // Each child receives the same isCopy and sendNotifications flags and parses
                    // its own nested payload.
                    EthernetValues[0].SetPayloadData(EthernetValues_0_Payload, isCopy, sendNotifications);
                    C1Packet.SPayload EthernetValues_1_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    EthernetValues[1].SetPayloadData(EthernetValues_1_Payload, isCopy, sendNotifications);
                    C1Packet.SPayload EthernetValues_2_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    EthernetValues[2].SetPayloadData(EthernetValues_2_Payload, isCopy, sendNotifications);
                    C1Packet.SPayload EthernetValues_3_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    EthernetValues[3].SetPayloadData(EthernetValues_3_Payload, isCopy, sendNotifications);
                    C1Packet.SPayload EthernetValues_4_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    EthernetValues[4].SetPayloadData(EthernetValues_4_Payload, isCopy, sendNotifications);
                    C1Packet.SPayload EthernetValues_5_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    EthernetValues[5].SetPayloadData(EthernetValues_5_Payload, isCopy, sendNotifications);
                    C1Packet.SPayload LocationID_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    // A copy parses the location payload only to move the cursor, and keeps its
                    // own path.
                    if(!isCopy)
                        LocationID.SetPayloadData(LocationID_Payload, isCopy, sendNotifications);
                    C1Packet.SPayload CommunicationTestProps_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref size);
                    CommunicationTestProps.SetPayloadData(CommunicationTestProps_Payload, isCopy, sendNotifications);

                    // Notifications are switched back on and one combined event named
                    // Dialog360DeviceProps is raised; the change handler answers that name with a
                    // LocateTimeout command as well.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Dialog360DeviceProps");
                    }
                }
                catch
                {
                    // A read that throws, for example on a buffer that is too short, gives false;
                    // fields read before that point keep their new values.
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// The stack variant hands its arguments straight to SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Utility function that will recursively update the location Object Nodes of the 
        /// properties stored in this class
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // With addNode false, the existing path is kept and only pushed down to the children.
            if (addNode)
            {
                // The new node carries this object's ID (not ObjectID) and this class's data type.
                CIDNode tempNode = new CIDNode();
                tempNode.ObjectID = ID;
                tempNode.Type = (uint)Constants.EDataType.Dialog360DeviceProps;
                // The parent path is copied into a longer array, so a parent path of two nodes
                // gives this object a three-node path ending in its own node.
                CIDNode[] tempNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    tempNodes[i] = nodes[i];
                }
                tempNodes[tempNodes.Length - 1] = tempNode;

                LocationID.VersionNumber = 1;
                LocationID.IDNode = tempNodes;

                C1Packet.SPayload tempPayload;
                // TotalSize comes from the length of LocationID's own serialised payload, so the
                // path is serialised once here just to measure it.
                LocationID.GetPayloadData(out tempPayload);
                LocationID.TotalSize = tempPayload.Header.PayloadLength;
            }
            // Each Ethernet child and the communication test child then receives this object's
            // path as its parent path.
            foreach (CEthernetValues data in _EthernetValues)
            {
                data.SetLocationNodes(LocationID.IDNode);
            }
            _CommunicationTestProps.SetLocationNodes(LocationID.IDNode);
        }


        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches a requested path against this object's path by prefix. With its own path [A, B],
        /// a request for [A, B] returns this object, [A, B, C] is handed to the children, and [A]
        /// or [A, X] gives null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retVal = null;
            CLocationID localLocID = LocationID;
            // A request shorter than this object's path can never address it or anything below it.
            if (localLocID.IDNode.Length <= locationid.IDNode.Length)
            {
                // check the object ids of all nodes
                bool match = true;
                // Nodes are compared with CIDNode.Equals, position by position, only up to this
                // object's depth.
                for (ushort i = 0; i < localLocID.IDNode.Length; i++)
                {
                    // if an Id node does not match the location
                    if ((!localLocID.IDNode[i].Equals(locationid.IDNode[i])))
                    {
                        match = false;
                        break;
                    }
                }
                // if all the nodes match
                if (match)
                {
                    // are we looking an object that we are a parent of?
                    if (locationid.IDNode.Length > localLocID.IDNode.Length)
                    {
                        // Deeper requests are resolved by the children: the Ethernet slots first,
                        // then the communication test child.
                        retVal = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        retVal = this;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Uses the same prefix walk as GetLocalObject, but a match at this object's own depth
        /// copies obj's values in through SetValues instead of swapping the instance.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retVal = false;

            CLocationID localLocID = LocationID;

            if (localLocID.IDNode.Length <= locationid.IDNode.Length)
            {
                // check the object ids of all nodes
                bool match = true;
                for (ushort i = 0; i < localLocID.IDNode.Length; i++)
                {
                    // if an Id node does not match the location
                    if (!ReferenceEquals(localLocID.IDNode[i], locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }
                // if all the nodes match
                if (match)
                {
                    // are we looking an object that we are a parent of?
                    if (locationid.IDNode.Length > localLocID.IDNode.Length)
                    {
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CDialog360DeviceProps)
                    {
                        // Only another CDialog360DeviceProps is accepted at this depth; any other
                        // object leaves the result false.
                        SetValues((CDialog360DeviceProps)obj);
                        retVal = true;
                    }
                }
            }

            return retVal;
        }

        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            // Finds the addressed object first; when no path matches, the result is null.
            object retVal = null;
            // dynamic lets the call further down reach GetValue on whatever child type was found,
            // without a shared interface in this code.
            dynamic obj = GetLocalObject(locationid);
            
            if (obj != null)
            {
                // A match at this object's own depth reads the property from this instance by ID;
                // an ID with no case leaves the result null.
                if (obj is CDialog360DeviceProps)
                {
                    switch (propertyid)
                    {
                        case 0: retVal = Name;
                        break;
                        case 108: retVal = SerialNumber;
                        break;
                        case 111: retVal = CountryCode;
                        break;
                        case 112: retVal = ErrorLogMask;
                        break;
                        case 118: retVal = MacAddress;
                        break;
                        case 143: retVal = ObjectID;
                        break;
                        case 153: retVal = Index;
                        break;
                        case 154: retVal = ID;
                        break;
                        case 205: retVal = DeviceType;
                        break;
                        // The array itself is returned, so editing it changes this object
                        // directly.
                        case 240: retVal = IPMask;
                        break;
                        case 241: retVal = AmpDSPVersion;
                        break;
                        case 242: retVal = FpgaVersion;
                        break;
                        case 243: retVal = HostDSPVersion;
                        break;
                        case 244: retVal = SatDSPVersion;
                        break;
                        case 245: retVal = VirtualDID;
                        break;
                        case 246: retVal = ProductID;
                        break;
                        case 247: retVal = DID;
                        break;
                        case 248: retVal = CurrentIPAddress;
                        break;
                        case 249: retVal = TelnetPort;
                        break;
                        case 294: retVal = CpuTemp;
                        break;
                        case 295: retVal = FanSpeed;
                        break;
                        case 258: retVal = LocateTimeout;
                        break;
                        case 313: retVal = EnableFTP;
                        break;
                        case 326: retVal = TelnetEnable;
                        break;
                        case 327: retVal = SSHEnable;
                        break;
                        case 66345: retVal = PowerSupplyTemp;
                        break;
                    }
                }
                else
                {
                    // dynamic dispatch
                    retVal = obj.GetValue(locationid, propertyid);
                }
            }

            return retVal;
        }

        /// <summary>
        /// The room variants pass their arguments straight through to SetValue and GetValue.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Mirrors GetValue: values are converted with Convert and assigned through the setters, so
        /// clamping, validation and notifications all apply.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retVal = false;

            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CDialog360DeviceProps)
                {
                    switch (propertyid)
                    {
                        case 0: Name = Convert.ToString(value);
                        break;
                        case 108: SerialNumber = Convert.ToString(value);
                        break;
                        // Convert.ToByte throws OverflowException for values outside 0..255, for
                        // example 300; an in-range 0 is then pinned to 1 by the setter.
                        case 111: CountryCode = Convert.ToByte(value);
                        break;
                        case 112: ErrorLogMask = Convert.ToUInt32(value);
                        break;
                        case 118: MacAddress = Convert.ToString(value);
                        break;
                        case 143: ObjectID = Convert.ToUInt32(value);
                        break;
                        case 153: Index = Convert.ToByte(value);
                        break;
                        case 154: ID = Convert.ToUInt32(value);
                        break;
                        case 205: DeviceType = Convert.ToUInt16(value);
                        break;
                        // Expects a string[]; the IPMask setter throws ArgumentOutOfRangeException
                        // when any element fails its length check.
                        case 240: IPMask = (string[])value;
                        break;
                        case 241: AmpDSPVersion = Convert.ToString(value);
                        break;
                        case 242: FpgaVersion = Convert.ToString(value);
                        break;
                        case 243: HostDSPVersion = Convert.ToString(value);
                        break;
                        case 244: SatDSPVersion = Convert.ToString(value);
                        break;
                        case 245: VirtualDID = Convert.ToString(value);
                        break;
                        case 246: ProductID = Convert.ToUInt16(value);
                        break;
                        case 247: DID = Convert.ToUInt32(value);
                        break;
                        case 248: CurrentIPAddress = Convert.ToString(value);
                        break;
                        case 249: TelnetPort = Convert.ToUInt16(value);
                        break;
                        case 294: CpuTemp = Convert.ToString(value);
                        break;
                        case 295: FanSpeed = Convert.ToString(value);
                        break;
                        // Converted first, then pinned into 1..60 by the setter, which may in turn
                        // send a command.
                        case 258: LocateTimeout = Convert.ToUInt32(value);
                        break;
                        case 313: EnableFTP = Convert.ToBoolean(value);
                        break;
                        case 326: TelnetEnable = Convert.ToBoolean(value);
                        break;
                        case 327: SSHEnable = Convert.ToBoolean(value);
                        break;
                        case 66345: PowerSupplyTemp = Convert.ToString(value);
                        break;
                    }

                    retVal = true;
                }
                else
                {
                    // dynamic dispatch
                    retVal = obj.SetValue(locationid, propertyid, value);
                }
            }

            return retVal;
        }






        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            // Writes this object as one element added under rootNode, named Dialog360DeviceProps,
            // or name plus _Dialog360DeviceProps when a name is given.
            bool retVal = true;

            try
            {
                XElement instanceNode = new XElement((name == "" ? "Dialog360DeviceProps" : name + "_Dialog360DeviceProps"));
                // Records a slot number; FromXml in this class reads the same attribute from its
                // Ethernet child elements to pick which slot each one fills.
                instanceNode.SetAttributeValue("XmlArrayIndex", index);
                
                // Attributes come straight from the struct. Numbers and bools are written in their
                // default string forms, which FromXml reads back with Convert.
                instanceNode.SetAttributeValue("Name", _Dialog360DeviceProps.Name);
                instanceNode.SetAttributeValue("SerialNumber", _Dialog360DeviceProps.SerialNumber);
                instanceNode.SetAttributeValue("CountryCode", _Dialog360DeviceProps.CountryCode);
                instanceNode.SetAttributeValue("ErrorLogMask", _Dialog360DeviceProps.ErrorLogMask);
                instanceNode.SetAttributeValue("MacAddress", _Dialog360DeviceProps.MacAddress);
                instanceNode.SetAttributeValue("ObjectID", _Dialog360DeviceProps.ObjectID);
                instanceNode.SetAttributeValue("Index", _Dialog360DeviceProps.Index);
                instanceNode.SetAttributeValue("ID", _Dialog360DeviceProps.ID);
                instanceNode.SetAttributeValue("DeviceType", _Dialog360DeviceProps.DeviceType);
                      // Each mask slot gets its own attribute, IPMask_0 through IPMask_7.
                      instanceNode.SetAttributeValue("IPMask_0", _Dialog360DeviceProps.IPMask[0]);
      instanceNode.SetAttributeValue("IPMask_1", _Dialog360DeviceProps.IPMask[1]);
      instanceNode.SetAttributeValue("IPMask_2", _Dialog360DeviceProps.IPMask[2]);
      instanceNode.SetAttributeValue("IPMask_3", _Dialog360DeviceProps.IPMask[3]);
      instanceNode.SetAttributeValue("IPMask_4", _Dialog360DeviceProps.IPMask[4]);
      instanceNode.SetAttributeValue("IPMask_5", _Dialog360DeviceProps.IPMask[5]);
      instanceNode.SetAttributeValue("IPMask_6", _Dialog360DeviceProps.IPMask[6]);
      instanceNode.SetAttributeValue("IPMask_7", _Dialog360DeviceProps.IPMask[7]);
             
                instanceNode.SetAttributeValue("AmpDSPVersion", _Dialog360DeviceProps.AmpDSPVersion);
                instanceNode.SetAttributeValue("FpgaVersion", _Dialog360DeviceProps.FpgaVersion);
                instanceNode.SetAttributeValue("HostDSPVersion", _Dialog360DeviceProps.HostDSPVersion);
                instanceNode.SetAttributeValue("SatDSPVersion", _Dialog360DeviceProps.SatDSPVersion);
                instanceNode.SetAttributeValue("VirtualDID", _Dialog360DeviceProps.VirtualDID);
                instanceNode.SetAttributeValue("ProductID", _Dialog360DeviceProps.ProductID);
                instanceNode.SetAttributeValue("DID", _Dialog360DeviceProps.DID);
                instanceNode.SetAttributeValue("CurrentIPAddress", _Dialog360DeviceProps.CurrentIPAddress);
                instanceNode.SetAttributeValue("TelnetPort", _Dialog360DeviceProps.TelnetPort);
                instanceNode.SetAttributeValue("CpuTemp", _Dialog360DeviceProps.CpuTemp);
                instanceNode.SetAttributeValue("FanSpeed", _Dialog360DeviceProps.FanSpeed);
                instanceNode.SetAttributeValue("LocateTimeout", _Dialog360DeviceProps.LocateTimeout);
                instanceNode.SetAttributeValue("EnableFTP", _Dialog360DeviceProps.EnableFTP);
                instanceNode.SetAttributeValue("TelnetEnable", _Dialog360DeviceProps.TelnetEnable);
                instanceNode.SetAttributeValue("SSHEnable", _Dialog360DeviceProps.SSHEnable);
                instanceNode.SetAttributeValue("PowerSupplyTemp", _Dialog360DeviceProps.PowerSupplyTemp);
                
                //	Add the unknown attributes back to the file so no data is lost.
                foreach (XAttribute unknownAttribute in _UnknownAttributes)
                {
                    // Attributes kept from the last FromXml are written back unchanged, so data
                    // this class does not recognise survives a load and save.
                    instanceNode.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
                }

                // Each Ethernet child is written as a nested element with its slot number. The
                // first failure returns false before this element is attached to rootNode.
                retVal = EthernetValues[0].ToXml(ref instanceNode, "EthernetValues", 0);
                if (retVal == false)
                    return retVal;
                retVal = EthernetValues[1].ToXml(ref instanceNode, "EthernetValues", 1);
                if (retVal == false)
                    return retVal;
                retVal = EthernetValues[2].ToXml(ref instanceNode, "EthernetValues", 2);
                if (retVal == false)
                    return retVal;
                retVal = EthernetValues[3].ToXml(ref instanceNode, "EthernetValues", 3);
                if (retVal == false)
                    return retVal;
                retVal = EthernetValues[4].ToXml(ref instanceNode, "EthernetValues", 4);
                if (retVal == false)
                    return retVal;
                retVal = EthernetValues[5].ToXml(ref instanceNode, "EthernetValues", 5);
                if (retVal == false)
                    return retVal;
                // LocationID and the communication test child follow, both with index 0.
                retVal = LocationID.ToXml(ref instanceNode, "LocationID", 0);
                if (retVal == false)
                    return retVal;
                retVal = CommunicationTestProps.ToXml(ref instanceNode, "CommunicationTestProps", 0);
                if (retVal == false)
                    return retVal;
    

                //	Add the unknown nodes back to the file so no data is lost.
                foreach (XElement unknownNode in _UnknownNodes)
                {
                    // Unknown child elements from the last load are appended after the known
                    // children.
                    instanceNode.Add(unknownNode);
                }

                // The element is attached only after every part succeeded, so rootNode never
                // receives a half-built entry.
                rootNode.Add(instanceNode);
            }
            catch
            {
                // Any exception gives false, and rootNode is left without this object's element.
                retVal = false;
            }

            return retVal;
        }

        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            // Reads the attributes and child elements of rootNode, which should be an element in
            // the shape that ToXml writes.
            bool retVal = true;
            uint tempindex = 0;

            // Start with a clean slate.
            _UnknownAttributes.Clear();
            // Leftovers from an earlier load are dropped, so only this element's unrecognised
            // parts are written back later.
            _UnknownNodes.Clear();
            
            // Silences per-property events for the load; one combined event follows at the end.
            if (!sendNotifications)
                _SendNotification = false;
            

            foreach (XAttribute attribute in rootNode.Attributes())
            {
                switch (attribute.Name.LocalName)
                {
                    case "Name":
                        // A copy keeps its own Name and ID, as in SetPayloadData.
                        if (!isCopy)
                            Name = Convert.ToString(attribute.Value);
                        break;
                    case "SerialNumber":
                        SerialNumber = Convert.ToString(attribute.Value);
                        break;
                    case "CountryCode":
                        // Convert parses the text, then the setter pins the value into 1..16.
                        CountryCode = Convert.ToByte(attribute.Value);
                        break;
                    case "ErrorLogMask":
                        ErrorLogMask = Convert.ToUInt32(attribute.Value);
                        break;
                    case "MacAddress":
                        MacAddress = Convert.ToString(attribute.Value);
                        break;
                    case "ObjectID":
                        ObjectID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "Index":
                        Index = Convert.ToByte(attribute.Value);
                        break;
                    case "ID":
                        if (!isCopy) ID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "DeviceType":
                        DeviceType = Convert.ToUInt16(attribute.Value);
                        break;
                    case "IPMask_0":
                      // Mask slots are written directly into the array, without the length check
                      // or a notification.
                      IPMask[0] = Convert.ToString(attribute.Value);
                      break;
                    case "IPMask_1":
                      IPMask[1] = Convert.ToString(attribute.Value);
                      break;
                    case "IPMask_2":
                      IPMask[2] = Convert.ToString(attribute.Value);
                      break;
                    case "IPMask_3":
                      IPMask[3] = Convert.ToString(attribute.Value);
                      break;
                    case "IPMask_4":
                      IPMask[4] = Convert.ToString(attribute.Value);
                      break;
                    case "IPMask_5":
                      IPMask[5] = Convert.ToString(attribute.Value);
                      break;
                    case "IPMask_6":
                      IPMask[6] = Convert.ToString(attribute.Value);
                      break;
                    case "IPMask_7":
                      IPMask[7] = Convert.ToString(attribute.Value);
                      break;
               
                    case "AmpDSPVersion":
                        AmpDSPVersion = Convert.ToString(attribute.Value);
                        break;
                    case "FpgaVersion":
                        FpgaVersion = Convert.ToString(attribute.Value);
                        break;
                    case "HostDSPVersion":
                        HostDSPVersion = Convert.ToString(attribute.Value);
                        break;
                    case "SatDSPVersion":
                        SatDSPVersion = Convert.ToString(attribute.Value);
                        break;
                    case "VirtualDID":
                        VirtualDID = Convert.ToString(attribute.Value);
                        break;
                    case "ProductID":
                        ProductID = Convert.ToUInt16(attribute.Value);
                        break;
                    case "DID":
                        DID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "CurrentIPAddress":
                        CurrentIPAddress = Convert.ToString(attribute.Value);
                        break;
                    case "TelnetPort":
                        TelnetPort = Convert.ToUInt16(attribute.Value);
                        break;
                    case "CpuTemp":
                        CpuTemp = Convert.ToString(attribute.Value);
                        break;
                    case "FanSpeed":
                        FanSpeed = Convert.ToString(attribute.Value);
                        break;
                    case "LocateTimeout":
                        LocateTimeout = Convert.ToUInt32(attribute.Value);
                        break;
                    case "EnableFTP":
                        EnableFTP = Convert.ToBoolean(attribute.Value);
                        break;
                    case "TelnetEnable":
                        TelnetEnable = Convert.ToBoolean(attribute.Value);
                        break;
                    case "SSHEnable":
                        SSHEnable = Convert.ToBoolean(attribute.Value);
                        break;
                    case "PowerSupplyTemp":
                        PowerSupplyTemp = Convert.ToString(attribute.Value);
                        break;
                    case "XmlArrayIndex":
                        // Read into tempindex, which is reused further down for each Ethernet
                        // child's slot number.
                        tempindex = Convert.ToUInt32(attribute.Value);
                        break;
                    default:
                        // Any attribute not listed here is kept and written back by ToXml.
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }

            foreach (XElement element in rootNode.Nodes())
            {
                switch (element.Name.LocalName)
                {
                    // Both the plain child element name and the doubled form with an underscore
                    // are accepted.
                    case "EthernetValues":
                    case "EthernetValues_EthernetValues":
                        // The child element's own XmlArrayIndex attribute picks which of the six
                        // slots it loads into.
                        tempindex = Convert.ToUInt32(element.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        // Children are always loaded as non-copies with notifications on, whatever
                        // flags this call received.
                        retVal = EthernetValues[tempindex].FromXml(element, "", false, true);
                        // A failing child ends the load at once with false; attributes already
                        // read stay applied, and later elements are not read.
                        if (retVal == false)
                            return retVal;
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        retVal = LocationID.FromXml(element, "", false, true);
                        if (retVal == false)
                            return retVal;
                        break;
                    case "CommunicationTestProps":
                    case "CommunicationTestProps_CommunicationTestProps":
                        retVal = CommunicationTestProps.FromXml(element, "", false, true);
                        if (retVal == false)
                            return retVal;
                        break;
                    default:
                        // Unrecognised child elements are kept so that ToXml can write them back.
                        _UnknownNodes.Add(element);
                        break;
                }
            }

            // Re-enables notifications and raises one combined event, which the change handler
            // answers with a LocateTimeout command in runtime mode.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("Dialog360DeviceProps");
            }
            return retVal;
        }


        /// <summary>
        /// Clears additional unknown nodes attributes that might have been read in and not
        /// used by the project.
        /// </summary>
        /// <returns></returns>
        public virtual void ClearExtraNodes()
        {
            // Clears this object's kept attributes and elements and those of every child, so the
            // next ToXml writes only known data.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            
            EthernetValues[0].ClearExtraNodes();
            EthernetValues[1].ClearExtraNodes();
            EthernetValues[2].ClearExtraNodes();
            EthernetValues[3].ClearExtraNodes();
            EthernetValues[4].ClearExtraNodes();
            EthernetValues[5].ClearExtraNodes();
            LocationID.ClearExtraNodes();
            CommunicationTestProps.ClearExtraNodes();
        }


        /// <summary>
        /// Sets the class and all of its data members to send notifications or not
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(bool send = true)
        {
            // The flag reaches all six Ethernet children, LocationID and the communication test
            // child, unlike SetPayloadData and FromXml, which set only this object's flag and pass
            // the choice on as an argument.
            _SendNotification = send;
           
            for (int i = 0; i < 6; i++)
            {
                _EthernetValues[i].SetSendNotification(send);
            }
            _LocationID.SetSendNotification(send);
            _CommunicationTestProps.SetSendNotification(send);
        }

        #endregion

        #region Validation Helper Methods

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        protected bool IsValidName(string name)
        {
            bool retVal = true;

            // Rejects null and anything over 256 characters; an empty string passes.
            if (name == null || name.Length < 0 || name.Length > 256)
            {
                retVal = false;
            }


            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="serialnumber"></param>
        /// <returns></returns>
        protected bool IsValidSerialNumber(string serialnumber)
        {
            bool retVal = true;

            // Null or longer than 20 characters fails.
            if (serialnumber == null || serialnumber.Length < 0 || serialnumber.Length > 20)
            {
                retVal = false;
            }


            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="countrycode"></param>
        /// <returns></returns>
        protected bool IsValidCountryCode(byte countrycode)
        {
            bool retVal = true;

            // Accepts 1..16. The step test that follows uses a step of 1, so every in-range value
            // passes it too.
            if ((countrycode < 1 || countrycode > 16))
            {
                retVal = false;
            }           
            else if (((countrycode - 1) % (1) != 0) && (countrycode != 16))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="errorlogmask"></param>
        /// <returns></returns>
        protected bool IsValidErrorLogMask(uint errorlogmask)
        {
            bool retVal = true;

            // Every uint lies in this range and the step is 1, so this returns true for any input.
            if ((errorlogmask < 0 || errorlogmask > System.UInt32.MaxValue))
            {
                retVal = false;
            }           
            else if (((errorlogmask - 0) % (1) != 0) && (errorlogmask != System.UInt32.MaxValue))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="macaddress"></param>
        /// <returns></returns>
        protected bool IsValidMacAddress(string macaddress)
        {
            bool retVal = true;

            // Null or longer than 20 characters fails.
            if (macaddress == null || macaddress.Length < 0 || macaddress.Length > 20)
            {
                retVal = false;
            }


            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="objectid"></param>
        /// <returns></returns>
        protected bool IsValidObjectID(uint objectid)
        {
            bool retVal = true;

            // Returns true for any uint.
            if ((objectid < 0 || objectid > System.UInt32.MaxValue))
            {
                retVal = false;
            }           
            else if (((objectid - 0) % (1) != 0) && (objectid != System.UInt32.MaxValue))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        protected bool IsValidIndex(byte index)
        {
            bool retVal = true;

            // Returns true for any byte.
            if ((index < 0 || index > 255))
            {
                retVal = false;
            }           
            else if (((index - 0) % (1) != 0) && (index != 255))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;

            // Returns true for any uint.
            if ((id < 0 || id > System.UInt32.MaxValue))
            {
                retVal = false;
            }           
            else if (((id - 0) % (1) != 0) && (id != System.UInt32.MaxValue))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="devicetype"></param>
        /// <returns></returns>
        protected bool IsValidDeviceType(ushort devicetype)
        {
            bool retVal = true;

            // Returns true for any ushort.
            if ((devicetype < 0 || devicetype > 65535))
            {
                retVal = false;
            }           
            else if (((devicetype - 0) % (1) != 0) && (devicetype != 65535))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="ipmask"></param>
        /// <returns></returns>
        protected bool IsValidIPMask(string ipmask)
        {
            bool retVal = true;

            // Checks one mask slot: null or over 20 characters fails, which the IPMask setter
            // turns into an exception and SetIPMask into false.
            if (ipmask == null || ipmask.Length < 0 || ipmask.Length > 20)
            {
                retVal = false;
            }


            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="ampdspversion"></param>
        /// <returns></returns>
        protected bool IsValidAmpDSPVersion(string ampdspversion)
        {
            bool retVal = true;

            // Null or longer than 20 characters fails; the three other version validators below
            // use the same limit.
            if (ampdspversion == null || ampdspversion.Length < 0 || ampdspversion.Length > 20)
            {
                retVal = false;
            }


            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="fpgaversion"></param>
        /// <returns></returns>
        protected bool IsValidFpgaVersion(string fpgaversion)
        {
            bool retVal = true;

            if (fpgaversion == null || fpgaversion.Length < 0 || fpgaversion.Length > 20)
            {
                retVal = false;
            }


            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="hostdspversion"></param>
        /// <returns></returns>
        protected bool IsValidHostDSPVersion(string hostdspversion)
        {
            bool retVal = true;

            if (hostdspversion == null || hostdspversion.Length < 0 || hostdspversion.Length > 20)
            {
                retVal = false;
            }


            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="satdspversion"></param>
        /// <returns></returns>
        protected bool IsValidSatDSPVersion(string satdspversion)
        {
            bool retVal = true;

            if (satdspversion == null || satdspversion.Length < 0 || satdspversion.Length > 20)
            {
                retVal = false;
            }


            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="virtualdid"></param>
        /// <returns></returns>
        protected bool IsValidVirtualDID(string virtualdid)
        {
            bool retVal = true;

            // An 11-character limit, so a twelve-character value fails.
            if (virtualdid == null || virtualdid.Length < 0 || virtualdid.Length > 11)
            {
                retVal = false;
            }


            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="productid"></param>
        /// <returns></returns>
        protected bool IsValidProductID(ushort productid)
        {
            bool retVal = true;

            // Returns true for any ushort.
            if ((productid < 0 || productid > 65535))
            {
                retVal = false;
            }           
            else if (((productid - 0) % (1) != 0) && (productid != 65535))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="did"></param>
        /// <returns></returns>
        protected bool IsValidDID(uint did)
        {
            bool retVal = true;

            // Returns true for any uint.
            if ((did < 0 || did > System.UInt32.MaxValue))
            {
                retVal = false;
            }           
            else if (((did - 0) % (1) != 0) && (did != System.UInt32.MaxValue))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="currentipaddress"></param>
        /// <returns></returns>
        protected bool IsValidCurrentIPAddress(string currentipaddress)
        {
            bool retVal = true;

            // Checks length only, 20 characters at most.
            if (currentipaddress == null || currentipaddress.Length < 0 || currentipaddress.Length > 20)
            {
                retVal = false;
            }


            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="telnetport"></param>
        /// <returns></returns>
        protected bool IsValidTelnetPort(ushort telnetport)
        {
            bool retVal = true;

            // Returns true for any ushort.
            if ((telnetport < 0 || telnetport > 65535))
            {
                retVal = false;
            }           
            else if (((telnetport - 0) % (1) != 0) && (telnetport != 65535))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="cputemp"></param>
        /// <returns></returns>
        protected bool IsValidCpuTemp(string cputemp)
        {
            bool retVal = true;

            // Null or over 250 characters fails.
            if (cputemp == null || cputemp.Length < 0 || cputemp.Length > 250)
            {
                retVal = false;
            }


            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="fanspeed"></param>
        /// <returns></returns>
        protected bool IsValidFanSpeed(string fanspeed)
        {
            bool retVal = true;

            // Null or over 255 characters fails.
            if (fanspeed == null || fanspeed.Length < 0 || fanspeed.Length > 255)
            {
                retVal = false;
            }


            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="locatetimeout"></param>
        /// <returns></returns>
        protected bool IsValidLocateTimeout(uint locatetimeout)
        {
            bool retVal = true;

            // Accepts 1..60. The setter pins values before calling this, so stored values always
            // pass.
            if ((locatetimeout < 1 || locatetimeout > 60))
            {
                retVal = false;
            }           
            else if (((locatetimeout - 1) % (1) != 0) && (locatetimeout != 60))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="enableftp"></param>
        /// <returns></returns>
        protected bool IsValidEnableFTP(bool enableftp)
        {
            // Both true and false are accepted; the same holds for the other two flag validators.
            bool retVal = true;

            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="telnetenable"></param>
        /// <returns></returns>
        protected bool IsValidTelnetEnable(bool telnetenable)
        {
            bool retVal = true;

            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="sshenable"></param>
        /// <returns></returns>
        protected bool IsValidSSHEnable(bool sshenable)
        {
            bool retVal = true;

            return retVal;
        }

        /// <summary>
        /// Returns value indication valid range
        /// </summary>
        /// <param name="powersupplytemp"></param>
        /// <returns></returns>
        protected bool IsValidPowerSupplyTemp(string powersupplytemp)
        {
            bool retVal = true;

            // Null or over 250 characters fails.
            if (powersupplytemp == null || powersupplytemp.Length < 0 || powersupplytemp.Length > 250)
            {
                retVal = false;
            }


            return retVal;
        }
        /// <summary>
        /// Returns value indication if the arrays are equal
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool EthernetValuesEquals(CEthernetValues[] other)
        {
            bool retVal = true;
            // Arrays of different length are unequal at once; otherwise slots are compared in
            // order and the first mismatch stops the loop.
            if (_EthernetValues.Length != other.Length)
                return false;
            for (int i = 0; i < other.Length; i++)
            {
                retVal = _EthernetValues[i].Equals(other[i]);
                if (retVal == false)
                    break;
            }
            return retVal;
        }


        /// <summary>
        /// Returns value indication if the values are equal
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool LocationIDEquals(CLocationID other)
        {
            // Delegates to CLocationID.Equals.
            return _LocationID.Equals(other);
        }


        /// <summary>
        /// Returns value indication if the values are equal
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool CommunicationTestPropsEquals(CCommunicationTestProps other)
        {
            // Delegates to the child's own Equals.
            return _CommunicationTestProps.Equals(other);
        }

        #endregion

        #region Local Object Method
        /// <summary>
        /// Searches Ethernet slots 0 to 5 and then the communication test child, returning the
        /// first non-null result; LocationID is not searched.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object retVal = null;

            if (retVal == null)
            {
                for (int i = 0; i < _EthernetValues.Length; i++)
                {
                    retVal = _EthernetValues[i].GetLocalObject(locationid);
                    if (retVal != null)
                        break;
                }
            }
            
            if (retVal == null)
            {
                retVal = _CommunicationTestProps.GetLocalObject(locationid);
            }
            
            return retVal;
        }

        /// <summary>
        /// Offers obj to each Ethernet child in turn and then to the communication test child,
        /// stopping at the first one that accepts it.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool retVal = false;

            if (!retVal)
            {
                for (int i = 0; i < _EthernetValues.Length; i++)
                {
                    retVal = _EthernetValues[i].SetLocalObject(locationid, obj);
                    if (retVal)
                        break;
                }
            }

            if (!retVal)
            {
                retVal = _CommunicationTestProps.SetLocalObject(locationid, obj);
            }

            return retVal;
        }
        #endregion

        #region Property Changed Notification
        /// <summary>
        /// Occurs when [property changed].
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="name">The name.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises only when someone is subscribed and notifications are on.
            if (PropertyChanged != null && _SendNotification) 
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        /// <summary>
        /// Copies the given object when there is one. Otherwise it takes a new CDialog360's
        /// Dialog360DeviceProps, stamps id into ObjectID and ID and the
        /// DeviceInfo.ProductID.Dialog360 code into ProductID and DeviceType, and copies that.
        /// </summary>
        public CDialog360DeviceProps(UInt32 id, CDialog360DeviceProps dialog360DevicePropsObj) : this()
        {
            if (dialog360DevicePropsObj != null)
            {
                SetValues(dialog360DevicePropsObj);
            }
            else
            {
                CDialog360 data = new CDialog360();
                data.Dialog360DeviceProps.ObjectID = id;
                data.Dialog360DeviceProps.ID = id;
                // ProductID and DeviceType both receive the same DeviceInfo.ProductID.Dialog360
                // value, cast to ushort.
                data.Dialog360DeviceProps.ProductID = (ushort)(DeviceInfo.ProductID.Dialog360);
                data.Dialog360DeviceProps.DeviceType = (ushort)(DeviceInfo.ProductID.Dialog360);
                SetValues(data.Dialog360DeviceProps);
            }

            // The handler is attached last, after the values are in place, so building the object
            // sends no commands.
            ExtInitializer();
        }
        #region IDisposable

        /// <summary>
        /// Called once by each non-default constructor; a second call would attach the handler
        /// twice and send each command twice.
        /// </summary>
        private void ExtInitializer()
        {
            PropertyChanged += CDialog360DeviceProps_PropertyChanged;
        }

        /// <summary>
        /// Only detaches the command handler; the children and any other subscribers stay as they
        /// are.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged -= CDialog360DeviceProps_PropertyChanged;
        }
        #endregion
        private void CDialog360DeviceProps_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // All three conditions must hold: commands allowed, runtime edit mode, and a consumer
            // present.
            if (AllowSendingCommands && 
                EditMode == EEditMode.Runtime && 
                CommandConsumer != null)
            {
               // Only events whose sender is a CDialog360DeviceProps are acted on.
               CDialog360DeviceProps tempObj = sender as CDialog360DeviceProps;
               if (tempObj != null)
               {
                   IRCommand command;
                   switch (e.PropertyName)
                   {
                       // A LocateTimeout change becomes a set-value command carrying this object's
                       // location, a UInt_32 type tag and the new timeout.
                       case "LocateTimeout":
                           command = ExtPacketHelpers.GenerateSetValueIRCommand(tempObj.LocationID, CTimpDeviceProps.LocateTimeout_PropertyID, Constants.EDataType.UInt_32, tempObj.LocateTimeout);
                           CommandConsumer.SendCommand(command);
                           break;
                       // The combined event from a bulk load resends the current LocateTimeout as
                       // well; other property names produce no command.
                       case "Dialog360DeviceProps":
                           command = ExtPacketHelpers.GenerateSetValueIRCommand(tempObj.LocationID, CTimpDeviceProps.LocateTimeout_PropertyID, Constants.EDataType.UInt_32, tempObj.LocateTimeout);
                           CommandConsumer.SendCommand(command);
                           break;
                   }
               }
             }
        }

        /// <summary>
        /// This and the auto-properties below live only in memory: the payload, XML, Equals and
        /// SetValues do not carry them.
        /// </summary>
        public bool CalranexMuteSync { get; set; }

        public bool UsbAudioMuteSync { get; set; }

        /// <summary>
        /// Names one slot of the Ethernet array through Constants.E_EthType. Setting it replaces
        /// that slot without passing on CommandConsumer or EditMode.
        /// </summary>
        public CEthernetValues Network1
        {
            get
            {
                return EthernetValues[(int) Constants.E_EthType.eEthType_Network1];
            }
            set
            {
                EthernetValues[(int) Constants.E_EthType.eEthType_Network1] = value;
            }
        }



        public ICommandConsumer CommandConsumer
        {
            get { return _commandConsumer; }
            set
            {
                _commandConsumer = value;
                // Each Ethernet child and the communication test child get the same consumer, but
                // LocationID does not. Children put in later do not get it unless this setter runs
                // again.
                foreach (var d in EthernetValues)
                {
                    d.CommandConsumer = _commandConsumer;
                } 
                CommunicationTestProps.CommandConsumer = _commandConsumer;
              } 
        }

        public EEditMode EditMode
        {
            get { return _editMode; }
            set
            {
                _editMode = value;
                // Propagates to the same children as CommandConsumer does.
                foreach (var d in EthernetValues)
                {
                    d.EditMode = _editMode;
                }
                CommunicationTestProps.EditMode = _editMode;
            }
        }

        public string DeviceTypeName { get; set; }
        /// <summary>
        /// Index seen as an int. The setter casts to byte, so 300 becomes 44 in an unchecked
        /// context.
        /// </summary>
        public int OrderIndex
        {
            get
            {
                return Index;
            }
            set
            {
                Index = (byte)value;
            }
        }
        public DeviceInfo.EBaudRate BaudRate { get; set; }
        public DeviceInfo.ESerialEchoEnable SerialEchoEnable { get; set; }
        public DeviceInfo.EFlowControl FlowControl { get; set; }
        public int DanteChannelCount { get; set; }
        public bool LongDistancePlink { get; set; }
        public bool HasVoIP { get; set; }

        /// <summary>
        /// ProductID viewed as the DeviceInfo.ProductID enum; neither cast checks the range.
        /// </summary>
        DeviceInfo.ProductID IDeviceProps.ProductID
        {
            get
            {
                return (DeviceInfo.ProductID) ProductID;
            }
            set
            {
                ProductID = (ushort) value;
            }
        }
        /// <summary>
        /// DID as an int: 3000000000 reads back as -1294967296, and the setter's cast back to uint
        /// restores 3000000000.
        /// </summary>
        int IDeviceProps.DID
        {
            get
            {
                return (int)DID;
            }
            set
            {
                DID = (uint) value;
            }
        }
        /// <summary>
        /// An int view of LocateTimeout. A negative value such as -5 casts to 4294967291, which the
        /// setter then pins to 60.
        /// </summary>
        int IDeviceProps.LocateTimeout
        {
            get
            {
                 return (int) LocateTimeout;
            }
            set
            {
                LocateTimeout = (uint) value;
            }
        }
        /// <summary>
        /// These explicit members pass straight through to the public properties, so validation and
        /// notification still apply.
        /// </summary>
        string IDeviceProps.FanSpeed
        {
            get { return FanSpeed; }
            set
            {
                FanSpeed = value;
            }
        }
        string IDeviceProps.CpuTemp
        {
            get { return CpuTemp; }
            set
            {
                CpuTemp = value;
            }
        }
        string IDeviceProps.PowerSupplyTemp
        {
            get { return PowerSupplyTemp; }
            set { PowerSupplyTemp = value; }
        }

        /// <summary>
        /// Defaults to true; the change handler sends nothing while it is false.
        /// </summary>
        private bool _allowSendingCommands = true;
        public bool AllowSendingCommands
        {
            get { return _allowSendingCommands; }
            set
            {
                // Passed on to the communication test child only; the Ethernet children do not
                // receive it.
                _allowSendingCommands = value;
                CommunicationTestProps.AllowSendingCommands = value;
            }
        }
        /// <summary>
        /// Returns the instance itself.
        /// </summary>
        public object GetRmrObject()
        {
            return this;
        }
    }
}
