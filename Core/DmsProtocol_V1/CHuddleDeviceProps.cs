/*
 * Holds the settings and status values of one Huddle unit and converts them between three forms:
 * typed properties with range checks, a binary payload of type 1148, and an XML element. Scalar
 * and string values live in one private struct; beside it sit six Ethernet records, a location
 * path, communication-test settings and the channel and sub-device arrays, and those arrays are
 * carried only by XML and SetValues. Setters validate a value, then raise PropertyChanged unless
 * notifications are switched off. Once ExtInitializer has run, a LocateTimeout change becomes a
 * command for the attached command consumer. SetLocationNodes builds the location path, and
 * GetLocalObject, GetValue and SetValue use it to serve a request here by numeric property ID or
 * pass it to a child.
 */
using PelreTix;
namespace DmsProtocol_V1
{
    using System;
    using System.Text;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using System.ComponentModel;
    using System.Linq;



    /// <summary>
    /// The room, stack and plain variants of location, object and value lookups all forward to the
    /// same few methods. A change to GetLocalObject, GetValue or SetValue therefore changes every
    /// alias at once. Most setters raise notifications through OnPropertyChanged, and that method
    /// is the only place where subscribers are called.
    /// </summary>
    public class CHuddleDeviceProps : CBaseDeviceProps, IRRoomRObj, INotifyPropertyChanged, IDeviceProps, IHaveCommunicationTestProps, IDisposable, IGeneralDeviceProps, IDeviceNameProps
    {
        #region Structure

        /// <summary>
        /// Every scalar and string property is stored in this one value-type struct, and each
        /// setter assigns through _HuddleDeviceProps.Member. That works only because
        /// _HuddleDeviceProps is a field. If it were exposed through a property, each assignment
        /// would act on a returned copy, and C# rejects that for a struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHuddleDeviceProps
        {
            public string Name;
            public string SerialNumber;
            public byte CountryCode;
            public UInt32 ErrorLogMask;
            public string MacAddress;
            public UInt32 ObjectID;
            public byte Index;
            public UInt32 ID;
            public UInt16 DeviceType;
            /// <summary>
            /// The constructor and SetDefaultValues both allocate exactly eight entries. GetIPMask,
            /// SetIPMask, Equals, the eight nested payloads and the XML attributes IPMask_0 to
            /// IPMask_7 all hard-code that count, so changing it means changing every one of those
            /// places.
            /// </summary>
            public string[] IPMask; // Array length = 8
            public string AmpDSPVersion;
            public string FpgaVersion;
            public string HostDSPVersion;
            public string SatDSPVersion;
            /// <summary>
            /// The only string here with a limit below 20 characters. IsValidVirtualDID accepts at
            /// most 11, matching VirtualDID_Max.
            /// </summary>
            public string VirtualDID;
            public UInt16 ProductID;
            public UInt32 DID;
            public string CurrentIPAddress;
            public UInt16 TelnetPort;
            public bool HasBluetoothExpander;
            public string CpuTemp;
            public string FanSpeed;
            /// <summary>
            /// Stored unsigned but exposed as int through LocateTimeout. The setter clamps it into
            /// 1..60, so after construction it never holds 0.
            /// </summary>
            public UInt32 LocateTimeout;
            public bool EnableFTP;
            public bool TelnetEnable;
            public bool SSHEnable;
            public string PowerSupplyTemp;
        }

        #endregion

        #region Members
        /// <summary>
        /// Starts zeroed, with every string member and the IPMask array null. The constructor body
        /// fills them before anything reads them.
        /// </summary>
        private SHuddleDeviceProps _HuddleDeviceProps;
        /// <summary>
        /// Holds a fixed six slots. Many members hard-code indices 0 to 5 or the count 6, among
        /// them SetDefaultValues, SetValues, Equals, the payload code and SetSendNotification.
        /// </summary>
        private CEthernetValues[] _EthernetValues = new CEthernetValues[6];
        /// <summary>
        /// Replaced by a new instance in SetValues, so any reference to the old LocationID held
        /// elsewhere no longer tracks this object's path.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Like the location field, SetValues replaces this with a fresh copy. CommandConsumer,
        /// EditMode and AllowSendingCommands pass their values on to whichever instance is current
        /// when they are set.
        /// </summary>
        private CCommunicationTestProps _CommunicationTestProps = new CCommunicationTestProps();
        /// <summary>
        /// While this is null, CHuddleDeviceProps_PropertyChanged sends nothing. Setting it through
        /// CommandConsumer also hands it to every Ethernet record and to the communication-test
        /// props.
        /// </summary>
        private ICommandConsumer _commandConsumer = null;
        /// <summary>
        /// The change handler sends commands only while this is Runtime, so any other mode lets
        /// values change locally without reaching the device.
        /// </summary>
        private EEditMode _editMode = EEditMode.Runtime;
        #endregion

        #region Private Members

        /// <summary>
        /// XML child elements that FromXml does not recognise are kept here, and ToXml appends them
        /// again. A file therefore survives a load and save even if it holds nodes this class does
        /// not understand.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// The attribute version of the unknown-node list. It is cleared at the start of each
        /// FromXml and written back by ToXml after the known attributes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked by every setter and by OnPropertyChanged. SetPayloadData and FromXml turn it off
        /// while they apply many values, then raise one "HuddleDeviceProps" notification at the
        /// end.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// One of three conditions the change handler tests before sending a command. The other two
        /// are the edit mode and a non-null consumer.
        /// </summary>
        private bool _allowSendingCommands = true;
        #endregion

        #region Constructors

        /// <summary>
        /// Fills every string member and all six Ethernet records, then applies SetDefaultValues.
        /// This constructor does not call ExtInitializer, so an instance built only with it never
        /// turns LocateTimeout changes into commands.
        /// </summary>
        public CHuddleDeviceProps()
        {
            _HuddleDeviceProps.Name = string.Empty;
            _HuddleDeviceProps.SerialNumber = string.Empty;
            _HuddleDeviceProps.MacAddress = string.Empty;
            _HuddleDeviceProps.IPMask = new string[8];
            _HuddleDeviceProps.IPMask[0] = string.Empty;
            _HuddleDeviceProps.IPMask[1] = string.Empty;
            _HuddleDeviceProps.IPMask[2] = string.Empty;
            _HuddleDeviceProps.IPMask[3] = string.Empty;
            _HuddleDeviceProps.IPMask[4] = string.Empty;
            _HuddleDeviceProps.IPMask[5] = string.Empty;
            _HuddleDeviceProps.IPMask[6] = string.Empty;
            _HuddleDeviceProps.IPMask[7] = string.Empty;
            _HuddleDeviceProps.AmpDSPVersion = string.Empty;
            _HuddleDeviceProps.FpgaVersion = string.Empty;
            _HuddleDeviceProps.HostDSPVersion = string.Empty;
            _HuddleDeviceProps.SatDSPVersion = string.Empty;
            _HuddleDeviceProps.VirtualDID = string.Empty;
            _HuddleDeviceProps.CurrentIPAddress = string.Empty;
            _HuddleDeviceProps.CpuTemp = string.Empty;
            _HuddleDeviceProps.FanSpeed = string.Empty;
            _HuddleDeviceProps.PowerSupplyTemp = string.Empty;
            // All six records exist before SetDefaultValues runs. SetDefaultValues would also
            // create any missing one, but it immediately calls SetDefaultValues on each record and
            // sets its ID.
            _EthernetValues[0] = new CEthernetValues();
            _EthernetValues[1] = new CEthernetValues();
            _EthernetValues[2] = new CEthernetValues();
            _EthernetValues[3] = new CEthernetValues();
            _EthernetValues[4] = new CEthernetValues();
            _EthernetValues[5] = new CEthernetValues();


            // Goes through the public setters, so each default value is validated and clamped
            // exactly as a user-supplied value would be. No handler is subscribed yet, so the
            // notifications raised here reach no one.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Builds defaults, copies every value from the source through SetValues, and only then
        /// subscribes the change handler. Because of that order, the copy's own setter calls during
        /// construction never reach CHuddleDeviceProps_PropertyChanged.
        /// </summary>
        public CHuddleDeviceProps(CHuddleDeviceProps huddledeviceprops)
            : this()
        {
            this.SetValues(huddledeviceprops);
            this.ExtInitializer();
        }

        /// <summary>
        /// Passes isCopy false, so Name, ID and the LocationID are taken from the payload along
        /// with everything else. Notifications stay on, but nothing is subscribed yet. A payload of
        /// another type is rejected and leaves the defaults in place.
        /// </summary>
        public CHuddleDeviceProps(C1Packet.SPayload payload)
            : this()
        {
            this.SetPayloadData(payload, false, true);
            this.ExtInitializer();
        }

        /// <summary>
        /// The bytes must begin with one complete outer payload, header included.
        /// ByteArrayToPayload reads it starting at offset 0 and advances the index past it; any
        /// bytes after that payload are ignored. The result of SetPayloadData is discarded, so a
        /// rejected payload leaves the defaults.
        /// </summary>
        public CHuddleDeviceProps(Byte[] data)
            : this()
        {
            UInt32 index = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
            this.SetPayloadData(payload);
            this.ExtInitializer();
        }

        ~CHuddleDeviceProps()
        {
        }

        #endregion

        #region Interface Properties

        /// <summary>
        /// Every scalar setter below follows this pattern. A value equal to the stored one is
        /// skipped. A value that fails its IsValid check, here null or longer than 256 characters,
        /// is dropped without any error. In all three cases PropertyChanged is still raised while
        /// notifications are enabled, so listeners cannot tell a rejected value from an accepted
        /// one.
        /// </summary>
        public override String Name
        {
            get { return _HuddleDeviceProps.Name; }
            set
            {
                if (value != _HuddleDeviceProps.Name)
                {
                    String localvalue = value;
                    if (this.IsValidName(localvalue))
                    {
                        _HuddleDeviceProps.Name = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }
        }
        /// <summary>
        /// Accepts non-null strings of up to 20 characters. A 21-character serial number leaves the
        /// previous value in place.
        /// </summary>
        public override String SerialNumber
        {
            get { return _HuddleDeviceProps.SerialNumber; }
            set
            {
                if (value != _HuddleDeviceProps.SerialNumber)
                {
                    String localvalue = value;
                    if (this.IsValidSerialNumber(localvalue))
                    {
                        _HuddleDeviceProps.SerialNumber = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SerialNumber");
                }
            }
        }
        /// <summary>
        /// Clamps before validating, so an out-of-range byte is pulled to the nearest end instead
        /// of being rejected. For example, 0 becomes 1 and 200 becomes 16, and both then pass
        /// IsValidCountryCode. When the stored value is already 1, setting 0 is compared against it
        /// first, is not equal, clamps to 1 and stores 1 again.
        /// </summary>
        public byte CountryCode
        {
            get { return _HuddleDeviceProps.CountryCode; }
            set
            {
                if (value != _HuddleDeviceProps.CountryCode)
                {
                    byte localvalue = value;
                    if (value > 16) localvalue = 16;
                    if (value < 1) localvalue = 1;
                    if (this.IsValidCountryCode(localvalue))
                    {
                        _HuddleDeviceProps.CountryCode = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("CountryCode");
                }
            }
        }
        /// <summary>
        /// Any 32-bit value is accepted. The meaning of each bit is given only by
        /// ErrorLogMask_Description, and this class does not interpret the bits itself.
        /// </summary>
        public UInt32 ErrorLogMask
        {
            get { return _HuddleDeviceProps.ErrorLogMask; }
            set
            {
                if (value != _HuddleDeviceProps.ErrorLogMask)
                {
                    UInt32 localvalue = value;
                    if (value > UInt32.MaxValue) localvalue = UInt32.MaxValue;
                    if (value < UInt32.MinValue) localvalue = UInt32.MinValue;
                    if (this.IsValidErrorLogMask(localvalue))
                    {
                        _HuddleDeviceProps.ErrorLogMask = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ErrorLogMask");
                }
            }
        }
        /// <summary>
        /// Only null and length are checked, with at most 20 characters. No address format is
        /// enforced, so any short string is stored as given.
        /// </summary>
        public String MacAddress
        {
            get { return _HuddleDeviceProps.MacAddress; }
            set
            {
                if (value != _HuddleDeviceProps.MacAddress)
                {
                    String localvalue = value;
                    if (this.IsValidMacAddress(localvalue))
                    {
                        _HuddleDeviceProps.MacAddress = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("MacAddress");
                }
            }
        }
        /// <summary>
        /// Kept apart from ID. SetLocationNodes puts ID, not ObjectID, into this object's node of
        /// the location path, so changing ObjectID does not move the object.
        /// </summary>
        public override UInt32 ObjectID
        {
            get { return _HuddleDeviceProps.ObjectID; }
            set
            {
                if (value != _HuddleDeviceProps.ObjectID)
                {
                    UInt32 localvalue = value;
                    if (value > UInt32.MaxValue) localvalue = UInt32.MaxValue;
                    if (value < UInt32.MinValue) localvalue = UInt32.MinValue;
                    if (this.IsValidObjectID(localvalue))
                    {
                        _HuddleDeviceProps.ObjectID = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ObjectID");
                }
            }
        }
        /// <summary>
        /// Any byte value is accepted. OrderIndex reads and writes this same field.
        /// </summary>
        public byte Index
        {
            get { return _HuddleDeviceProps.Index; }
            set
            {
                if (value != _HuddleDeviceProps.Index)
                {
                    byte localvalue = value;
                    if (value > Byte.MaxValue) localvalue = Byte.MaxValue;
                    if (value < Byte.MinValue) localvalue = Byte.MinValue;
                    if (this.IsValidIndex(localvalue))
                    {
                        _HuddleDeviceProps.Index = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("Index");
                }
            }
        }
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// SetLocationNodes copies this value into the ObjectID of this object's own CIDNode.
        /// Changing ID afterwards does not rebuild the path; that needs another call to
        /// SetLocationNodes.
        /// </summary>
        public override UInt32 ID
        {
            get { return _HuddleDeviceProps.ID; }
            set
            {
                if (value != _HuddleDeviceProps.ID)
                {
                    UInt32 localvalue = value;
                    if (value > UInt32.MaxValue) localvalue = UInt32.MaxValue;
                    if (value < UInt32.MinValue) localvalue = UInt32.MinValue;
                    if (this.IsValidID(localvalue))
                    {
                        _HuddleDeviceProps.ID = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Any 16-bit value is accepted, and the description marks it as a bitmask.
        /// </summary>
        public UInt16 DeviceType
        {
            get { return _HuddleDeviceProps.DeviceType; }
            set
            {
                if (value != _HuddleDeviceProps.DeviceType)
                {
                    UInt16 localvalue = value;
                    if (value > UInt16.MaxValue) localvalue = UInt16.MaxValue;
                    if (value < UInt16.MinValue) localvalue = UInt16.MinValue;
                    if (this.IsValidDeviceType(localvalue))
                    {
                        _HuddleDeviceProps.DeviceType = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("DeviceType");
                }
            }
        }
        /// <summary>
        /// The getter hands out the live array. Callers that write this.IPMask[i] directly, as
        /// SetDefaultValues, SetValues, SetPayloadData and FromXml do, bypass IsValidIPMask and
        /// raise no notification. The setter checks every entry first and throws
        /// ArgumentOutOfRangeException naming the first bad index, so a rejected array changes
        /// nothing. An accepted array is copied into a fresh eight-entry array, again without a
        /// notification.
        /// </summary>
        public String[] IPMask
        {// Array count = 8
            get { return _HuddleDeviceProps.IPMask; }
            set
            {
                for (int index = 0; index < value.Length; index++)
                {
                    if (!this.IsValidIPMask(value[index]))
                    {
                        // bad value of the index
                        throw new ArgumentOutOfRangeException("value[" + index + "]", "value is out of range");
                    }
                }
                // we got here so we must be ok
                _HuddleDeviceProps.IPMask = new String[8];
                value.CopyTo(_HuddleDeviceProps.IPMask, 0);
            }
        }

        /// <summary>
        /// Bounds are 0 through 7. For example, index 8 or -1 throws ArgumentOutOfRangeException
        /// instead of returning null.
        /// </summary>
        public String GetIPMask(int index)
        {
            if (0 > index || 8 <= index)
            {
                throw new ArgumentOutOfRangeException("index", "index is out of range");
            }
            return _HuddleDeviceProps.IPMask[index];
        }

        /// <summary>
        /// Unlike GetIPMask, this method reports failure through its return value and never throws.
        /// It returns false for an index outside 0..7, for null, or for a string longer than 20
        /// characters. A successful write raises no PropertyChanged.
        /// </summary>
        public bool SetIPMask(int index, String ipmask)
        {
            bool result = false;
            if (0 <= index && index < 8 && this.IsValidIPMask(ipmask))
            {
                _HuddleDeviceProps.IPMask[index] = ipmask;
                result = true;
            }
            return result;
        }
        /// <summary>
        /// The four version strings share one rule: non-null and at most 20 characters, otherwise
        /// the old value stays.
        /// </summary>
        public String AmpDSPVersion
        {
            get { return _HuddleDeviceProps.AmpDSPVersion; }
            set
            {
                if (value != _HuddleDeviceProps.AmpDSPVersion)
                {
                    String localvalue = value;
                    if (this.IsValidAmpDSPVersion(localvalue))
                    {
                        _HuddleDeviceProps.AmpDSPVersion = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("AmpDSPVersion");
                }
            }
        }
        public String FpgaVersion
        {
            get { return _HuddleDeviceProps.FpgaVersion; }
            set
            {
                if (value != _HuddleDeviceProps.FpgaVersion)
                {
                    String localvalue = value;
                    if (this.IsValidFpgaVersion(localvalue))
                    {
                        _HuddleDeviceProps.FpgaVersion = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("FpgaVersion");
                }
            }
        }
        public String HostDSPVersion
        {
            get { return _HuddleDeviceProps.HostDSPVersion; }
            set
            {
                if (value != _HuddleDeviceProps.HostDSPVersion)
                {
                    String localvalue = value;
                    if (this.IsValidHostDSPVersion(localvalue))
                    {
                        _HuddleDeviceProps.HostDSPVersion = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HostDSPVersion");
                }
            }
        }
        public String SatDSPVersion
        {
            get { return _HuddleDeviceProps.SatDSPVersion; }
            set
            {
                if (value != _HuddleDeviceProps.SatDSPVersion)
                {
                    String localvalue = value;
                    if (this.IsValidSatDSPVersion(localvalue))
                    {
                        _HuddleDeviceProps.SatDSPVersion = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SatDSPVersion");
                }
            }
        }
        /// <summary>
        /// The 11-character limit comes from IsValidVirtualDID. For example, a 12-character value
        /// is dropped while the notification still fires.
        /// </summary>
        public String VirtualDID
        {
            get { return _HuddleDeviceProps.VirtualDID; }
            set
            {
                if (value != _HuddleDeviceProps.VirtualDID)
                {
                    String localvalue = value;
                    if (this.IsValidVirtualDID(localvalue))
                    {
                        _HuddleDeviceProps.VirtualDID = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("VirtualDID");
                }
            }
        }
        /// <summary>
        /// Stored as a UInt16 and cast to and from the enum, so any 16-bit number is kept even if
        /// the enum has no member for it. The getter returns the enum, while GetValue returns the
        /// raw UInt16.
        /// </summary>
        public override DeviceInfo.ProductID ProductID
        {
            get { return (DeviceInfo.ProductID)_HuddleDeviceProps.ProductID; }
            set
            {
                if ((UInt16)value != _HuddleDeviceProps.ProductID)
                {
                    UInt16 localvalue = (UInt16)value;
                    if (localvalue > UInt16.MaxValue) localvalue = UInt16.MaxValue;
                    if (localvalue < UInt16.MinValue) localvalue = UInt16.MinValue;
                    if (this.IsValidProductID(localvalue))
                    {
                        _HuddleDeviceProps.ProductID = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ProductID");
                }
            }
        }
        /// <summary>
        /// Any 32-bit value is accepted. The IDeviceProps.DID implementation reads this property
        /// through a cast to int.
        /// </summary>
        public override UInt32 DID
        {
            get { return _HuddleDeviceProps.DID; }
            set
            {
                if (value != _HuddleDeviceProps.DID)
                {
                    UInt32 localvalue = value;
                    if (value > UInt32.MaxValue) localvalue = UInt32.MaxValue;
                    if (value < UInt32.MinValue) localvalue = UInt32.MinValue;
                    if (this.IsValidDID(localvalue))
                    {
                        _HuddleDeviceProps.DID = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("DID");
                }
            }
        }
        /// <summary>
        /// Checked only for null and a length of at most 20 characters. The dotted form in the
        /// description is not verified.
        /// </summary>
        public String CurrentIPAddress
        {
            get { return _HuddleDeviceProps.CurrentIPAddress; }
            set
            {
                if (value != _HuddleDeviceProps.CurrentIPAddress)
                {
                    String localvalue = value;
                    if (this.IsValidCurrentIPAddress(localvalue))
                    {
                        _HuddleDeviceProps.CurrentIPAddress = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("CurrentIPAddress");
                }
            }
        }
        /// <summary>
        /// Any 16-bit port number is accepted, 0 included, and 0 is the default.
        /// </summary>
        public UInt16 TelnetPort
        {
            get { return _HuddleDeviceProps.TelnetPort; }
            set
            {
                if (value != _HuddleDeviceProps.TelnetPort)
                {
                    UInt16 localvalue = value;
                    if (value > UInt16.MaxValue) localvalue = UInt16.MaxValue;
                    if (value < UInt16.MinValue) localvalue = UInt16.MinValue;
                    if (this.IsValidTelnetPort(localvalue))
                    {
                        _HuddleDeviceProps.TelnetPort = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TelnetPort");
                }
            }
        }
        /// <summary>
        /// IsValidHasBluetoothExpander always returns true, so the only filter is the equality
        /// check. The same holds for EnableFTP, TelnetEnable and SSHEnable.
        /// </summary>
        public bool HasBluetoothExpander
        {
            get { return _HuddleDeviceProps.HasBluetoothExpander; }
            set
            {
                if (value != _HuddleDeviceProps.HasBluetoothExpander)
                {
                    bool localvalue = value;
                    if (this.IsValidHasBluetoothExpander(localvalue))
                    {
                        _HuddleDeviceProps.HasBluetoothExpander = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HasBluetoothExpander");
                }
            }
        }
        /// <summary>
        /// A string whose length limit of 250 characters reuses CpuTemp_Max. No numeric parsing
        /// takes place.
        /// </summary>
        public override String CpuTemp
        {
            get { return _HuddleDeviceProps.CpuTemp; }
            set
            {
                if (value != _HuddleDeviceProps.CpuTemp)
                {
                    String localvalue = value;
                    if (this.IsValidCpuTemp(localvalue))
                    {
                        _HuddleDeviceProps.CpuTemp = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("CpuTemp");
                }
            }
        }
        /// <summary>
        /// Limited to 255 characters, per IsValidFanSpeed. It is text, not a number.
        /// </summary>
        public override String FanSpeed
        {
            get { return _HuddleDeviceProps.FanSpeed; }
            set
            {
                if (value != _HuddleDeviceProps.FanSpeed)
                {
                    String localvalue = value;
                    if (this.IsValidFanSpeed(localvalue))
                    {
                        _HuddleDeviceProps.FanSpeed = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("FanSpeed");
                }
            }
        }
        /// <summary>
        /// Exposed as int but handled as UInt32. A negative int therefore turns into a large
        /// unsigned number and clamps to 60: for example, -5 casts to 4294967291, which becomes 60.
        /// Also 0 becomes 1, 90 becomes 60, and 45 stays 45. Once ExtInitializer has run, the
        /// resulting notification is what makes the change handler send a command.
        /// </summary>
        public override int LocateTimeout
        {
            get { return (int)_HuddleDeviceProps.LocateTimeout; }
            set
            {
                if ((UInt32)value != _HuddleDeviceProps.LocateTimeout)
                {
                    UInt32 localvalue = (UInt32)value;
                    if (localvalue > 60) localvalue = 60;
                    if (localvalue < 1) localvalue = 1;
                    if (this.IsValidLocateTimeout(localvalue))
                    {
                        _HuddleDeviceProps.LocateTimeout = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("LocateTimeout");
                }
            }
        }
        /// <summary>
        /// No validation applies beyond the equality check. The default is true, set by
        /// SetDefaultValues and matching EnableFTP_Default.
        /// </summary>
        public override bool EnableFTP
        {
            get { return _HuddleDeviceProps.EnableFTP; }
            set
            {
                if (value != _HuddleDeviceProps.EnableFTP)
                {
                    bool localvalue = value;
                    if (this.IsValidEnableFTP(localvalue))
                    {
                        _HuddleDeviceProps.EnableFTP = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("EnableFTP");
                }
            }
        }
        /// <summary>
        /// Behaves like EnableFTP: any value is accepted and the default is true.
        /// </summary>
        public override bool TelnetEnable
        {
            get { return _HuddleDeviceProps.TelnetEnable; }
            set
            {
                if (value != _HuddleDeviceProps.TelnetEnable)
                {
                    bool localvalue = value;
                    if (this.IsValidTelnetEnable(localvalue))
                    {
                        _HuddleDeviceProps.TelnetEnable = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TelnetEnable");
                }
            }
        }
        /// <summary>
        /// Behaves like EnableFTP: any value is accepted and the default is true.
        /// </summary>
        public override bool SSHEnable
        {
            get { return _HuddleDeviceProps.SSHEnable; }
            set
            {
                if (value != _HuddleDeviceProps.SSHEnable)
                {
                    bool localvalue = value;
                    if (this.IsValidSSHEnable(localvalue))
                    {
                        _HuddleDeviceProps.SSHEnable = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SSHEnable");
                }
            }
        }
        /// <summary>
        /// A string of up to 250 characters, with the limit taken from PowerSupplyTemp_Max.
        /// </summary>
        public override String PowerSupplyTemp
        {
            get { return _HuddleDeviceProps.PowerSupplyTemp; }
            set
            {
                if (value != _HuddleDeviceProps.PowerSupplyTemp)
                {
                    String localvalue = value;
                    if (this.IsValidPowerSupplyTemp(localvalue))
                    {
                        _HuddleDeviceProps.PowerSupplyTemp = localvalue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("PowerSupplyTemp");
                }
            }
        }
        /// <summary>
        /// The getter returns the live array, so writing an element replaces a record without any
        /// check. The setter allocates a new array of the current length, six, and copies the
        /// references from value. It raises no notification.
        /// </summary>
        public override CEthernetValues[] EthernetValues
        {
            get { return _EthernetValues; }
            set
            {
                // empty list
                _EthernetValues = new CEthernetValues[_EthernetValues.Length];
                // add all of them from above the given values
                value.CopyTo(_EthernetValues, 0);
            }
        }
        /// <summary>
        /// Returns the stored reference for indices 0 to 5 and null for any other index. For
        /// example, index 6 yields null.
        /// </summary>
        public CEthernetValues GetEthernetValues(UInt32 index)
        {
            CEthernetValues result = null;
            if (0 <= index && index < 6)
            {
                result = _EthernetValues[(int)index];
            }
            return result;
        }

        /// <summary>
        /// Stores the reference as given, null included, and raises no notification. An index of 6
        /// or more returns false and changes nothing.
        /// </summary>
        public bool SetEthernetValues(UInt32 index, CEthernetValues ethernetvalues)
        {
            bool result = false;
            if (0 <= index && index < 6)
            {
                _EthernetValues[(int)index] = ethernetvalues;
                result = true;
            }
            return result;
        }
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public override CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>The data type of a Huddle's device properties.</summary>
        public override Constants.EDataType DataType { get { return Constants.EDataType.HUDDLE_DEVICE_PROPS; } }
        /// <summary>The Huddle's host name on the network.</summary>
        public override string HostName
        {
            // Kept outside the struct. GetPayloadData, Equals, SetValues and ToXml do not touch
            // it, so it is held only in memory.
            get { return _HostName; }
            set
            {
                _HostName = value ?? string.Empty;
                OnPropertyChanged("HostName");
            }
        }
        private string _HostName = string.Empty;

        /// <summary>
        /// The list arrays start empty, and their setters turn null into an empty array, so they
        /// are never null. SetValues relies on that when it calls Select on them, and ToXml when it
        /// reads their Length.
        /// </summary>
        private CHuddleMicrophone[] _HuddleMicrophone = new CHuddleMicrophone[0];

        /// <summary>The Huddle's microphones.</summary>
        public CHuddleMicrophone[] HuddleMicrophone
        {
            get { return _HuddleMicrophone; }
            set
            {
                // Replaces the whole array reference. Changing an element of the returned array
                // raises no notification.
                _HuddleMicrophone = value ?? new CHuddleMicrophone[0];
                OnPropertyChanged("HuddleMicrophone");
            }
        }

        private CHuddleLineInput[] _HuddleLineInput = new CHuddleLineInput[0];

        /// <summary>The Huddle's line inputs.</summary>
        public CHuddleLineInput[] HuddleLineInput
        {
            get { return _HuddleLineInput; }
            set
            {
                _HuddleLineInput = value ?? new CHuddleLineInput[0];
                OnPropertyChanged("HuddleLineInput");
            }
        }

        private CHuddleOutput[] _HuddleOutput = new CHuddleOutput[0];

        /// <summary>The Huddle's line outputs.</summary>
        public CHuddleOutput[] HuddleOutput
        {
            get { return _HuddleOutput; }
            set
            {
                _HuddleOutput = value ?? new CHuddleOutput[0];
                OnPropertyChanged("HuddleOutput");
            }
        }

        private CHuddleSpeakerOutput[] _HuddleSpeakerOutput = new CHuddleSpeakerOutput[0];

        /// <summary>The Huddle's speaker outputs.</summary>
        public CHuddleSpeakerOutput[] HuddleSpeakerOutput
        {
            get { return _HuddleSpeakerOutput; }
            set
            {
                _HuddleSpeakerOutput = value ?? new CHuddleSpeakerOutput[0];
                OnPropertyChanged("HuddleSpeakerOutput");
            }
        }

        private CHuddleProcBlock[] _HuddleProcBlock = new CHuddleProcBlock[0];

        /// <summary>The Huddle's processing blocks.</summary>
        public CHuddleProcBlock[] HuddleProcBlock
        {
            get { return _HuddleProcBlock; }
            set
            {
                _HuddleProcBlock = value ?? new CHuddleProcBlock[0];
                OnPropertyChanged("HuddleProcBlock");
            }
        }

        private CAuxReceive[] _AuxReceive = new CAuxReceive[0];

        /// <summary>The Huddle's aux receives.</summary>
        public CAuxReceive[] AuxReceive
        {
            get { return _AuxReceive; }
            set
            {
                // Works like the other list setters: null becomes an empty array, and the
                // notification is raised whenever the setter runs.
                _AuxReceive = value ?? new CAuxReceive[0];
                OnPropertyChanged("AuxReceive");
            }
        }

        private CAuxTransmit[] _AuxTransmit = new CAuxTransmit[0];

        /// <summary>The Huddle's aux transmits.</summary>
        public CAuxTransmit[] AuxTransmit
        {
            get { return _AuxTransmit; }
            set
            {
                _AuxTransmit = value ?? new CAuxTransmit[0];
                OnPropertyChanged("AuxTransmit");
            }
        }

        private CUsbReceive[] _UsbReceives = new CUsbReceive[0];

        /// <summary>The Huddle's USB receives.</summary>
        public override CUsbReceive[] UsbReceives
        {
            get { return _UsbReceives; }
            set
            {
                // Overrides the base member but otherwise behaves like the other list setters.
                _UsbReceives = value ?? new CUsbReceive[0];
                OnPropertyChanged("UsbReceives");
            }
        }

        private CUsbTransmit[] _UsbTransmits = new CUsbTransmit[0];

        /// <summary>The Huddle's USB transmits.</summary>
        public override CUsbTransmit[] UsbTransmits
        {
            get { return _UsbTransmits; }
            set
            {
                _UsbTransmits = value ?? new CUsbTransmit[0];
                OnPropertyChanged("UsbTransmits");
            }
        }

        private CBMACTHDeviceProps[] _BMACTHDeviceProps = new CBMACTHDeviceProps[0];

        /// <summary>The Huddle's BMA CTH devices attached to it.</summary>
        public CBMACTHDeviceProps[] BMACTHDeviceProps
        {
            get { return _BMACTHDeviceProps; }
            set
            {
                // Another sub-device list. FromXml fills it by name through ListNames, so the
                // property name must match its entry there.
                _BMACTHDeviceProps = value ?? new CBMACTHDeviceProps[0];
                OnPropertyChanged("BMACTHDeviceProps");
            }
        }

        private CBluetoothDeviceProps[] _BluetoothDeviceProps = new CBluetoothDeviceProps[0];

        /// <summary>The Huddle's Bluetooth devices attached to it.</summary>
        public CBluetoothDeviceProps[] BluetoothDeviceProps
        {
            get { return _BluetoothDeviceProps; }
            set
            {
                _BluetoothDeviceProps = value ?? new CBluetoothDeviceProps[0];
                OnPropertyChanged("BluetoothDeviceProps");
            }
        }

        /// <summary>
        /// A plain setter, with no validation and no notification. SetValues assigns a copy here,
        /// and SetLocationNodes writes IDNode, VersionNumber and TotalSize on whatever instance is
        /// current.
        /// </summary>
        public override CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }
        /// <summary>
        /// A plain setter, like LocationID. CommandConsumer, EditMode and AllowSendingCommands pass
        /// their values to the instance held at the time they are set.
        /// </summary>
        public CCommunicationTestProps CommunicationTestProps
        {
            get { return _CommunicationTestProps; }
            set { _CommunicationTestProps = value; }
        }

        #endregion

        #region Static Properties
        /// <summary>
        /// Each property has a static metadata set. For string properties, _Max is the longest
        /// length the matching IsValid method allows; for Name that is 256. The _PropertyID values
        /// are the keys that GetValue and SetValue switch on, so the two must change together.
        /// </summary>
        public static UInt32 Name_Max { get { return 256; } }
        public static UInt32 Name_Min { get { return 0; } }
        public static String Name_Default { get { return "1"; } }
        public static UInt32 Name_Increment { get { return 1; } }
        public static byte Name_Precision { get { return 1; } }
        public static bool Name_ReadOnly { get { return false; } }
        public static UInt32 Name_ArrayCount { get { return 0; } }
        public static String Name_Description { get { return "Name is the user defined name that will be given to an object."; } }

        /// <summary>
        /// Property ID 0 selects Name in GetValue and SetValue.
        /// </summary>
        public static UInt32 Name_PropertyID { get { return 0; } }
        public static UInt32 SerialNumber_Max { get { return 20; } }
        public static UInt32 SerialNumber_Min { get { return 0; } }
        public static String SerialNumber_Default { get { return "0"; } }
        public static UInt32 SerialNumber_Increment { get { return 1; } }
        public static byte SerialNumber_Precision { get { return 1; } }
        public static bool SerialNumber_ReadOnly { get { return true; } }
        public static UInt32 SerialNumber_ArrayCount { get { return 0; } }
        public static String SerialNumber_Description { get { return "SerialNumber returns the serial number of the object."; } }

        public static UInt32 SerialNumber_PropertyID { get { return 108; } }
        /// <summary>
        /// Matches the clamp in the CountryCode setter and the range in IsValidCountryCode.
        /// </summary>
        public static byte CountryCode_Max { get { return 16; } }
        public static byte CountryCode_Min { get { return 1; } }
        public static byte CountryCode_Default { get { return 1; } }
        public static byte CountryCode_Increment { get { return 1; } }
        public static byte CountryCode_Precision { get { return 1; } }
        public static bool CountryCode_ReadOnly { get { return false; } }
        public static UInt32 CountryCode_ArrayCount { get { return 0; } }
        public static String CountryCode_Description { get { return "CountryCode will set the country code for the device. 1 = US, 2 = Europe, 3 = Mexico, 4 = Australia, 5 = South Africa, 6 = Japan, 7 = Brazil, 8 = South Korea, 9 = China, 10 = Singapore, 11 = Taiwan, 12 = New Zealand, 13 = India, 14 = Hong Kong, 15 = Malaysia, 16 = Argentina."; } }

        public static UInt32 CountryCode_PropertyID { get { return 111; } }
        public static UInt32 ErrorLogMask_Max { get { return 4294967295; } }
        public static UInt32 ErrorLogMask_Min { get { return 0; } }
        public static UInt32 ErrorLogMask_Default { get { return 0; } }
        public static UInt32 ErrorLogMask_Increment { get { return 1; } }
        public static byte ErrorLogMask_Precision { get { return 1; } }
        public static bool ErrorLogMask_ReadOnly { get { return false; } }
        public static UInt32 ErrorLogMask_ArrayCount { get { return 0; } }
        public static String ErrorLogMask_Description { get { return "ErrorLogMask will set the flags that represent the conditions that the device will record log messages. 0x00000000 = None, 0x00000001 = Reset, 0x00000002 = Errors, 0x00000004 = Password Access, 0x00000008 = Telco On/Off, 0x00000010 = Dial, 0x00000020 = Call Duration, 0x00000040 = System Checks, 0x00000080 = Firmware Download, 0x00000200 = Default, 0x00001000 = Safety Mute, 0x00002000 = Macro Execution, 0x00004000 = Preset Execution, 0x00008000 = Audio Clipping, 0x00010000 = Microphone Gains, 0x00020000 = Processor Gains, 0x00040000 = Fader Gains, 0x00080000 = Telco Gains, 0x00100000 = Power Amp. Gains, 0x00200000 = Power Amp. Errors, 0x00400000 = Caller ID, 0x00800000 = SIP Message Log."; } }

        public static UInt32 ErrorLogMask_PropertyID { get { return 112; } }
        public static UInt32 MacAddress_Max { get { return 20; } }
        public static UInt32 MacAddress_Min { get { return 0; } }
        public static String MacAddress_Default { get { return "0"; } }
        public static UInt32 MacAddress_Increment { get { return 1; } }
        public static byte MacAddress_Precision { get { return 1; } }
        public static bool MacAddress_ReadOnly { get { return false; } }
        public static UInt32 MacAddress_ArrayCount { get { return 0; } }
        public static String MacAddress_Description { get { return "MacAddress will hold the Mac address of the ethernet port of the device."; } }

        public static UInt32 MacAddress_PropertyID { get { return 118; } }
        public static UInt32 ObjectID_Max { get { return 4294967295; } }
        public static UInt32 ObjectID_Min { get { return 0; } }
        public static UInt32 ObjectID_Default { get { return 0; } }
        public static UInt32 ObjectID_Increment { get { return 1; } }
        public static byte ObjectID_Precision { get { return 1; } }
        public static bool ObjectID_ReadOnly { get { return false; } }
        public static UInt32 ObjectID_ArrayCount { get { return 0; } }
        public static String ObjectID_Description { get { return "ObjectID is an identifier that will be used in identifying where an object exists within the grand scheme of things."; } }

        public static UInt32 ObjectID_PropertyID { get { return 143; } }
        public static byte Index_Max { get { return 255; } }
        public static byte Index_Min { get { return 0; } }
        public static byte Index_Default { get { return 0; } }
        public static byte Index_Increment { get { return 1; } }
        public static byte Index_Precision { get { return 1; } }
        public static bool Index_ReadOnly { get { return false; } }
        public static UInt32 Index_ArrayCount { get { return 0; } }
        public static String Index_Description { get { return "Index is the value used to order a set of objects."; } }

        public static UInt32 Index_PropertyID { get { return 153; } }
        public static UInt32 ID_Max { get { return 4294967295; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return "ID is a value that will uniquely identify an object."; } }

        public static UInt32 ID_PropertyID { get { return 154; } }
        public static UInt16 DeviceType_Max { get { return 65535; } }
        public static UInt16 DeviceType_Min { get { return 0; } }
        public static UInt16 DeviceType_Default { get { return 0; } }
        public static UInt16 DeviceType_Increment { get { return 1; } }
        public static byte DeviceType_Precision { get { return 1; } }
        public static bool DeviceType_ReadOnly { get { return false; } }
        public static UInt32 DeviceType_ArrayCount { get { return 0; } }
        public static String DeviceType_Description { get { return "DeviceType is a bitmask that will state the type of device or devices wanted. Use Common.UtahSystem.UtahConsoleApp."; } }

        public static UInt32 DeviceType_PropertyID { get { return 205; } }
        /// <summary>
        /// For IPMask, _Max is the length limit of each of the eight entries, not a limit on their
        /// count.
        /// </summary>
        public static UInt32 IPMask_Max { get { return 20; } }
        public static UInt32 IPMask_Min { get { return 0; } }
        public static String IPMask_Default { get { return "0"; } }
        public static UInt32 IPMask_Increment { get { return 1; } }
        public static byte IPMask_Precision { get { return 1; } }
        public static bool IPMask_ReadOnly { get { return false; } }
        /// <summary>
        /// Agrees with the eight entries allocated in the constructor and in SetDefaultValues.
        /// </summary>
        public static UInt32 IPMask_ArrayCount { get { return 8; } }
        public static String IPMask_Description { get { return "IP Mask"; } }

        public static UInt32 IPMask_PropertyID { get { return 240; } }
        public static UInt32 AmpDSPVersion_Max { get { return 20; } }
        public static UInt32 AmpDSPVersion_Min { get { return 0; } }
        public static String AmpDSPVersion_Default { get { return "0"; } }
        public static UInt32 AmpDSPVersion_Increment { get { return 1; } }
        public static byte AmpDSPVersion_Precision { get { return 1; } }
        public static bool AmpDSPVersion_ReadOnly { get { return false; } }
        public static UInt32 AmpDSPVersion_ArrayCount { get { return 0; } }
        public static String AmpDSPVersion_Description { get { return "Amp DSP version"; } }

        public static UInt32 AmpDSPVersion_PropertyID { get { return 241; } }
        public static UInt32 FpgaVersion_Max { get { return 20; } }
        public static UInt32 FpgaVersion_Min { get { return 0; } }
        public static String FpgaVersion_Default { get { return "0"; } }
        public static UInt32 FpgaVersion_Increment { get { return 1; } }
        public static byte FpgaVersion_Precision { get { return 1; } }
        public static bool FpgaVersion_ReadOnly { get { return false; } }
        public static UInt32 FpgaVersion_ArrayCount { get { return 0; } }
        public static String FpgaVersion_Description { get { return "FPGA version"; } }

        public static UInt32 FpgaVersion_PropertyID { get { return 242; } }
        public static UInt32 HostDSPVersion_Max { get { return 20; } }
        public static UInt32 HostDSPVersion_Min { get { return 0; } }
        public static String HostDSPVersion_Default { get { return "0"; } }
        public static UInt32 HostDSPVersion_Increment { get { return 1; } }
        public static byte HostDSPVersion_Precision { get { return 1; } }
        public static bool HostDSPVersion_ReadOnly { get { return false; } }
        public static UInt32 HostDSPVersion_ArrayCount { get { return 0; } }
        public static String HostDSPVersion_Description { get { return "Host DSP Version"; } }

        public static UInt32 HostDSPVersion_PropertyID { get { return 243; } }
        public static UInt32 SatDSPVersion_Max { get { return 20; } }
        public static UInt32 SatDSPVersion_Min { get { return 0; } }
        public static String SatDSPVersion_Default { get { return "0"; } }
        public static UInt32 SatDSPVersion_Increment { get { return 1; } }
        public static byte SatDSPVersion_Precision { get { return 1; } }
        public static bool SatDSPVersion_ReadOnly { get { return false; } }
        public static UInt32 SatDSPVersion_ArrayCount { get { return 0; } }
        public static String SatDSPVersion_Description { get { return "Sat DSP Version"; } }

        public static UInt32 SatDSPVersion_PropertyID { get { return 244; } }
        /// <summary>
        /// Agrees with the 11-character limit in IsValidVirtualDID, which is lower than the 20 used
        /// by the other short strings.
        /// </summary>
        public static UInt32 VirtualDID_Max { get { return 11; } }
        public static UInt32 VirtualDID_Min { get { return 0; } }
        public static String VirtualDID_Default { get { return "0"; } }
        public static UInt32 VirtualDID_Increment { get { return 1; } }
        public static byte VirtualDID_Precision { get { return 1; } }
        public static bool VirtualDID_ReadOnly { get { return false; } }
        public static UInt32 VirtualDID_ArrayCount { get { return 0; } }
        public static String VirtualDID_Description { get { return "Virtual DID"; } }

        public static UInt32 VirtualDID_PropertyID { get { return 245; } }
        public static UInt16 ProductID_Max { get { return 65535; } }
        public static UInt16 ProductID_Min { get { return 0; } }
        public static UInt16 ProductID_Default { get { return 0; } }
        public static UInt16 ProductID_Increment { get { return 1; } }
        public static byte ProductID_Precision { get { return 1; } }
        public static bool ProductID_ReadOnly { get { return false; } }
        public static UInt32 ProductID_ArrayCount { get { return 0; } }
        public static String ProductID_Description { get { return "Product ID"; } }

        public static UInt32 ProductID_PropertyID { get { return 246; } }
        public static UInt32 DID_Max { get { return 4294967295; } }
        public static UInt32 DID_Min { get { return 0; } }
        public static UInt32 DID_Default { get { return 0; } }
        public static UInt32 DID_Increment { get { return 1; } }
        public static byte DID_Precision { get { return 1; } }
        public static bool DID_ReadOnly { get { return false; } }
        public static UInt32 DID_ArrayCount { get { return 0; } }
        public static String DID_Description { get { return "DID of the Device"; } }

        public static UInt32 DID_PropertyID { get { return 247; } }
        public static UInt32 CurrentIPAddress_Max { get { return 20; } }
        public static UInt32 CurrentIPAddress_Min { get { return 0; } }
        public static String CurrentIPAddress_Default { get { return "0"; } }
        public static UInt32 CurrentIPAddress_Increment { get { return 1; } }
        public static byte CurrentIPAddress_Precision { get { return 1; } }
        public static bool CurrentIPAddress_ReadOnly { get { return false; } }
        public static UInt32 CurrentIPAddress_ArrayCount { get { return 0; } }
        public static String CurrentIPAddress_Description { get { return "The format will be 192.169.0.101"; } }

        public static UInt32 CurrentIPAddress_PropertyID { get { return 248; } }
        public static UInt16 TelnetPort_Max { get { return 65535; } }
        public static UInt16 TelnetPort_Min { get { return 0; } }
        public static UInt16 TelnetPort_Default { get { return 0; } }
        public static UInt16 TelnetPort_Increment { get { return 1; } }
        public static byte TelnetPort_Precision { get { return 1; } }
        public static bool TelnetPort_ReadOnly { get { return false; } }
        public static UInt32 TelnetPort_ArrayCount { get { return 0; } }
        public static String TelnetPort_Description { get { return "Telnet Port"; } }

        public static UInt32 TelnetPort_PropertyID { get { return 249; } }
        public static bool HasBluetoothExpander_Max { get { return true; } }
        public static bool HasBluetoothExpander_Min { get { return false; } }
        public static bool HasBluetoothExpander_Default { get { return false; } }
        public static bool HasBluetoothExpander_Increment { get { return true; } }
        public static byte HasBluetoothExpander_Precision { get { return 1; } }
        public static bool HasBluetoothExpander_ReadOnly { get { return false; } }
        public static UInt32 HasBluetoothExpander_ArrayCount { get { return 0; } }
        public static String HasBluetoothExpander_Description { get { return "Property for the CHuddleDevProps object indicating whether the device has a dongle attached"; } }

        public static UInt32 HasBluetoothExpander_PropertyID { get { return 257; } }
        /// <summary>
        /// For this string property, _Max serves as a length limit in IsValidCpuTemp, not as a
        /// temperature bound.
        /// </summary>
        public static UInt32 CpuTemp_Max { get { return 250; } }
        public static UInt32 CpuTemp_Min { get { return 0; } }
        public static String CpuTemp_Default { get { return "0"; } }
        public static UInt32 CpuTemp_Increment { get { return 1; } }
        public static byte CpuTemp_Precision { get { return 1; } }
        public static bool CpuTemp_ReadOnly { get { return false; } }
        public static UInt32 CpuTemp_ArrayCount { get { return 0; } }
        public static String CpuTemp_Description { get { return "BoxTemp will state the temperature of a device."; } }

        public static UInt32 CpuTemp_PropertyID { get { return 294; } }
        public static UInt32 FanSpeed_Max { get { return 255; } }
        public static UInt32 FanSpeed_Min { get { return 0; } }
        public static String FanSpeed_Default { get { return "0"; } }
        public static UInt32 FanSpeed_Increment { get { return 1; } }
        public static byte FanSpeed_Precision { get { return 1; } }
        public static bool FanSpeed_ReadOnly { get { return false; } }
        public static UInt32 FanSpeed_ArrayCount { get { return 0; } }
        public static String FanSpeed_Description { get { return "FanSpeed will report the speed of the fan inside the device."; } }

        public static UInt32 FanSpeed_PropertyID { get { return 295; } }
        /// <summary>
        /// The range 1 to 60 and the default of 30 match the clamp in the LocateTimeout setter and
        /// the value used by SetDefaultValues.
        /// </summary>
        public static UInt32 LocateTimeout_Max { get { return 60; } }
        public static UInt32 LocateTimeout_Min { get { return 1; } }
        public static UInt32 LocateTimeout_Default { get { return 30; } }
        public static UInt32 LocateTimeout_Increment { get { return 1; } }
        public static byte LocateTimeout_Precision { get { return 1; } }
        public static bool LocateTimeout_ReadOnly { get { return false; } }
        public static UInt32 LocateTimeout_ArrayCount { get { return 0; } }
        public static String LocateTimeout_Description { get { return "Property for the Locate command time out"; } }

        /// <summary>
        /// The order of these blocks does not matter. GetValue and SetValue look up 258 by value,
        /// not by position.
        /// </summary>
        public static UInt32 LocateTimeout_PropertyID { get { return 258; } }
        public static bool EnableFTP_Max { get { return true; } }
        public static bool EnableFTP_Min { get { return false; } }
        public static bool EnableFTP_Default { get { return true; } }
        public static bool EnableFTP_Increment { get { return true; } }
        public static byte EnableFTP_Precision { get { return 1; } }
        public static bool EnableFTP_ReadOnly { get { return false; } }
        public static UInt32 EnableFTP_ArrayCount { get { return 0; } }
        public static String EnableFTP_Description { get { return "EnableFTP will state whether or not to enable FTP file transfer"; } }

        public static UInt32 EnableFTP_PropertyID { get { return 313; } }
        public static bool TelnetEnable_Max { get { return true; } }
        public static bool TelnetEnable_Min { get { return false; } }
        public static bool TelnetEnable_Default { get { return true; } }
        public static bool TelnetEnable_Increment { get { return true; } }
        public static byte TelnetEnable_Precision { get { return 1; } }
        public static bool TelnetEnable_ReadOnly { get { return false; } }
        public static UInt32 TelnetEnable_ArrayCount { get { return 0; } }
        public static String TelnetEnable_Description { get { return "TelnetEnable will turn on or off the ability to telnet to the device."; } }

        public static UInt32 TelnetEnable_PropertyID { get { return 326; } }
        public static bool SSHEnable_Max { get { return true; } }
        public static bool SSHEnable_Min { get { return false; } }
        public static bool SSHEnable_Default { get { return true; } }
        public static bool SSHEnable_Increment { get { return true; } }
        public static byte SSHEnable_Precision { get { return 1; } }
        public static bool SSHEnable_ReadOnly { get { return false; } }
        public static UInt32 SSHEnable_ArrayCount { get { return 0; } }
        public static String SSHEnable_Description { get { return "SSHEnable will turn on or off the ability to SSH to the device"; } }

        public static UInt32 SSHEnable_PropertyID { get { return 327; } }
        public static UInt32 PowerSupplyTemp_Max { get { return 250; } }
        public static UInt32 PowerSupplyTemp_Min { get { return 0; } }
        public static String PowerSupplyTemp_Default { get { return "0"; } }
        public static UInt32 PowerSupplyTemp_Increment { get { return 1; } }
        public static byte PowerSupplyTemp_Precision { get { return 1; } }
        public static bool PowerSupplyTemp_ReadOnly { get { return false; } }
        public static UInt32 PowerSupplyTemp_ArrayCount { get { return 0; } }
        public static String PowerSupplyTemp_Description { get { return "BoxTemp will state the temperature of a device."; } }

        /// <summary>
        /// Like every other property ID, this number appears as a case in both GetValue and
        /// SetValue.
        /// </summary>
        public static UInt32 PowerSupplyTemp_PropertyID { get { return 66343; } }

        #endregion

        #region Methods

        /// <summary>
        /// Declared new virtual, so a call made through a CBaseDeviceProps reference reaches the
        /// base class version, not this one. Each value goes through its setter and raises a
        /// notification while notifications are on.
        /// </summary>
        public new virtual void SetDefaultValues()
        {
            this.Name = "";
            this.SerialNumber = "";
            this.CountryCode = 1;
            this.ErrorLogMask = 0;
            this.MacAddress = "";
            this.ObjectID = 0;
            this.Index = 0;
            this.ID = 0;
            this.DeviceType = 0;
            // A fresh array is allocated before it is filled, so any array a caller obtained
            // earlier from IPMask no longer belongs to this object.
            _HuddleDeviceProps.IPMask = new String[8];
            this.IPMask[0] = "";
            this.IPMask[1] = "";
            this.IPMask[2] = "";
            this.IPMask[3] = "";
            this.IPMask[4] = "";
            this.IPMask[5] = "";
            this.IPMask[6] = "";
            this.IPMask[7] = "";
            this.AmpDSPVersion = "";
            this.FpgaVersion = "";
            this.HostDSPVersion = "";
            this.SatDSPVersion = "";
            this.VirtualDID = "";
            this.ProductID = 0;
            this.DID = 0;
            this.CurrentIPAddress = "";
            this.TelnetPort = 0;
            this.HasBluetoothExpander = false;
            this.CpuTemp = "";
            this.FanSpeed = "";
            // 30 matches LocateTimeout_Default and lies inside the 1..60 clamp range.
            this.LocateTimeout = 30;
            this.EnableFTP = true;
            this.TelnetEnable = true;
            this.SSHEnable = true;
            this.PowerSupplyTemp = "";
            // Recreates a slot left null, for example by SetEthernetValues(0, null), before
            // resetting it.
            if (_EthernetValues[0] == null)
            {
                _EthernetValues[0] = new CEthernetValues();
            }
            _EthernetValues[0].SetDefaultValues();
            // Each record gets an ID equal to its array position, 0 through 5.
            this.EthernetValues[0].ID = 0;
            if (_EthernetValues[1] == null)
            {
                _EthernetValues[1] = new CEthernetValues();
            }
            _EthernetValues[1].SetDefaultValues();
            this.EthernetValues[1].ID = 1;
            if (_EthernetValues[2] == null)
            {
                _EthernetValues[2] = new CEthernetValues();
            }
            _EthernetValues[2].SetDefaultValues();
            this.EthernetValues[2].ID = 2;
            if (_EthernetValues[3] == null)
            {
                _EthernetValues[3] = new CEthernetValues();
            }
            _EthernetValues[3].SetDefaultValues();
            this.EthernetValues[3].ID = 3;
            if (_EthernetValues[4] == null)
            {
                _EthernetValues[4] = new CEthernetValues();
            }
            _EthernetValues[4].SetDefaultValues();
            this.EthernetValues[4].ID = 4;
            if (_EthernetValues[5] == null)
            {
                _EthernetValues[5] = new CEthernetValues();
            }
            _EthernetValues[5].SetDefaultValues();
            this.EthernetValues[5].ID = 5;
            // The location and communication-test objects are reset in place, not replaced, so
            // existing references to them still hold.
            this.LocationID.SetDefaultValues();
            this.CommunicationTestProps.SetDefaultValues();
        }

        /// <summary>
        /// Copies through the public setters, so the source's values are validated, clamped and
        /// announced as if set one by one. Nested objects and every list item are rebuilt with copy
        /// constructors, so the two instances share no mutable parts. Name and ID are copied too,
        /// unlike the isCopy paths of SetPayloadData and FromXml. The source must not be null.
        /// </summary>
        public void SetValues(CHuddleDeviceProps huddledeviceprops)
        {
            this.Name = huddledeviceprops.Name;
            this.SerialNumber = huddledeviceprops.SerialNumber;
            this.CountryCode = huddledeviceprops.CountryCode;
            this.ErrorLogMask = huddledeviceprops.ErrorLogMask;
            this.MacAddress = huddledeviceprops.MacAddress;
            this.ObjectID = huddledeviceprops.ObjectID;
            this.Index = huddledeviceprops.Index;
            this.ID = huddledeviceprops.ID;
            this.DeviceType = huddledeviceprops.DeviceType;
            // These writes go straight into this object's existing array, bypassing IsValidIPMask
            // and raising no notification.
            this.IPMask[0] = huddledeviceprops.IPMask[0];
            this.IPMask[1] = huddledeviceprops.IPMask[1];
            this.IPMask[2] = huddledeviceprops.IPMask[2];
            this.IPMask[3] = huddledeviceprops.IPMask[3];
            this.IPMask[4] = huddledeviceprops.IPMask[4];
            this.IPMask[5] = huddledeviceprops.IPMask[5];
            this.IPMask[6] = huddledeviceprops.IPMask[6];
            this.IPMask[7] = huddledeviceprops.IPMask[7];
            this.AmpDSPVersion = huddledeviceprops.AmpDSPVersion;
            this.FpgaVersion = huddledeviceprops.FpgaVersion;
            this.HostDSPVersion = huddledeviceprops.HostDSPVersion;
            this.SatDSPVersion = huddledeviceprops.SatDSPVersion;
            this.VirtualDID = huddledeviceprops.VirtualDID;
            this.ProductID = huddledeviceprops.ProductID;
            this.DID = huddledeviceprops.DID;
            this.CurrentIPAddress = huddledeviceprops.CurrentIPAddress;
            this.TelnetPort = huddledeviceprops.TelnetPort;
            this.HasBluetoothExpander = huddledeviceprops.HasBluetoothExpander;
            this.CpuTemp = huddledeviceprops.CpuTemp;
            this.FanSpeed = huddledeviceprops.FanSpeed;
            this.LocateTimeout = huddledeviceprops.LocateTimeout;
            this.EnableFTP = huddledeviceprops.EnableFTP;
            this.TelnetEnable = huddledeviceprops.TelnetEnable;
            this.SSHEnable = huddledeviceprops.SSHEnable;
            this.PowerSupplyTemp = huddledeviceprops.PowerSupplyTemp;
            // New record objects replace the slots. A CommandConsumer or EditMode set earlier is
            // not passed to the replacements until the property is set again.
            this.EthernetValues[0] = new CEthernetValues(huddledeviceprops.EthernetValues[0]);
            this.EthernetValues[1] = new CEthernetValues(huddledeviceprops.EthernetValues[1]);
            this.EthernetValues[2] = new CEthernetValues(huddledeviceprops.EthernetValues[2]);
            this.EthernetValues[3] = new CEthernetValues(huddledeviceprops.EthernetValues[3]);
            this.EthernetValues[4] = new CEthernetValues(huddledeviceprops.EthernetValues[4]);
            this.EthernetValues[5] = new CEthernetValues(huddledeviceprops.EthernetValues[5]);
            // LocationID is copied whole. SetLocationNodes must run again if this object now sits
            // under a different parent.
            this.LocationID = new CLocationID(huddledeviceprops.LocationID);
            this.CommunicationTestProps = new CCommunicationTestProps(huddledeviceprops.CommunicationTestProps);
            // the channel and sub-device lists, each item copied
            this.HuddleMicrophone = huddledeviceprops.HuddleMicrophone.Select(x => new CHuddleMicrophone(x)).ToArray();
            // Each list is rebuilt with new items from the element type's copy constructor, and
            // each assignment raises its own notification.
            this.HuddleLineInput = huddledeviceprops.HuddleLineInput.Select(x => new CHuddleLineInput(x)).ToArray();
            this.HuddleOutput = huddledeviceprops.HuddleOutput.Select(x => new CHuddleOutput(x)).ToArray();
            this.HuddleSpeakerOutput = huddledeviceprops.HuddleSpeakerOutput.Select(x => new CHuddleSpeakerOutput(x)).ToArray();
            this.HuddleProcBlock = huddledeviceprops.HuddleProcBlock.Select(x => new CHuddleProcBlock(x)).ToArray();
            this.AuxReceive = huddledeviceprops.AuxReceive.Select(x => new CAuxReceive(x)).ToArray();
            this.AuxTransmit = huddledeviceprops.AuxTransmit.Select(x => new CAuxTransmit(x)).ToArray();
            this.UsbReceives = huddledeviceprops.UsbReceives.Select(x => new CUsbReceive(x)).ToArray();
            this.UsbTransmits = huddledeviceprops.UsbTransmits.Select(x => new CUsbTransmit(x)).ToArray();
            this.BMACTHDeviceProps = huddledeviceprops.BMACTHDeviceProps.Select(x => new CBMACTHDeviceProps(x)).ToArray();
            this.BluetoothDeviceProps = huddledeviceprops.BluetoothDeviceProps.Select(x => new CBluetoothDeviceProps(x)).ToArray();
        }

        /// <summary>The channel and sub-device lists, by the property names their XML nodes carry.</summary>
        private static readonly string[] ListNames = { "HuddleMicrophone", "HuddleLineInput", "HuddleOutput", "HuddleSpeakerOutput", "HuddleProcBlock", "AuxReceive", "AuxTransmit", "UsbReceives", "UsbTransmits", "BMACTHDeviceProps", "BluetoothDeviceProps" };

        /// <summary>
        /// Compares the struct members, all eight IPMask entries, the six Ethernet records,
        /// LocationID and CommunicationTestProps. HostName, the list arrays and the interface
        /// auto-properties are not compared. String comparison is ordinal, through ==.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CHuddleDeviceProps && _HuddleDeviceProps.Name == ((CHuddleDeviceProps)other)._HuddleDeviceProps.Name && _HuddleDeviceProps.SerialNumber == ((CHuddleDeviceProps)other)._HuddleDeviceProps.SerialNumber && _HuddleDeviceProps.CountryCode == ((CHuddleDeviceProps)other)._HuddleDeviceProps.CountryCode && _HuddleDeviceProps.ErrorLogMask == ((CHuddleDeviceProps)other)._HuddleDeviceProps.ErrorLogMask && _HuddleDeviceProps.MacAddress == ((CHuddleDeviceProps)other)._HuddleDeviceProps.MacAddress && _HuddleDeviceProps.ObjectID == ((CHuddleDeviceProps)other)._HuddleDeviceProps.ObjectID && _HuddleDeviceProps.Index == ((CHuddleDeviceProps)other)._HuddleDeviceProps.Index && _HuddleDeviceProps.ID == ((CHuddleDeviceProps)other)._HuddleDeviceProps.ID && _HuddleDeviceProps.DeviceType == ((CHuddleDeviceProps)other)._HuddleDeviceProps.DeviceType && _HuddleDeviceProps.IPMask[0] == ((CHuddleDeviceProps)other)._HuddleDeviceProps.IPMask[0] && _HuddleDeviceProps.IPMask[1] == ((CHuddleDeviceProps)other)._HuddleDeviceProps.IPMask[1] && _HuddleDeviceProps.IPMask[2] == ((CHuddleDeviceProps)other)._HuddleDeviceProps.IPMask[2] && _HuddleDeviceProps.IPMask[3] == ((CHuddleDeviceProps)other)._HuddleDeviceProps.IPMask[3] && _HuddleDeviceProps.IPMask[4] == ((CHuddleDeviceProps)other)._HuddleDeviceProps.IPMask[4] && _HuddleDeviceProps.IPMask[5] == ((CHuddleDeviceProps)other)._HuddleDeviceProps.IPMask[5] && _HuddleDeviceProps.IPMask[6] == ((CHuddleDeviceProps)other)._HuddleDeviceProps.IPMask[6] && _HuddleDeviceProps.IPMask[7] == ((CHuddleDeviceProps)other)._HuddleDeviceProps.IPMask[7] && _HuddleDeviceProps.AmpDSPVersion == ((CHuddleDeviceProps)other)._HuddleDeviceProps.AmpDSPVersion && _HuddleDeviceProps.FpgaVersion == ((CHuddleDeviceProps)other)._HuddleDeviceProps.FpgaVersion && _HuddleDeviceProps.HostDSPVersion == ((CHuddleDeviceProps)other)._HuddleDeviceProps.HostDSPVersion && _HuddleDeviceProps.SatDSPVersion == ((CHuddleDeviceProps)other)._HuddleDeviceProps.SatDSPVersion && _HuddleDeviceProps.VirtualDID == ((CHuddleDeviceProps)other)._HuddleDeviceProps.VirtualDID && _HuddleDeviceProps.ProductID == ((CHuddleDeviceProps)other)._HuddleDeviceProps.ProductID && _HuddleDeviceProps.DID == ((CHuddleDeviceProps)other)._HuddleDeviceProps.DID && _HuddleDeviceProps.CurrentIPAddress == ((CHuddleDeviceProps)other)._HuddleDeviceProps.CurrentIPAddress && _HuddleDeviceProps.TelnetPort == ((CHuddleDeviceProps)other)._HuddleDeviceProps.TelnetPort && _HuddleDeviceProps.HasBluetoothExpander == ((CHuddleDeviceProps)other)._HuddleDeviceProps.HasBluetoothExpander && _HuddleDeviceProps.CpuTemp == ((CHuddleDeviceProps)other)._HuddleDeviceProps.CpuTemp && _HuddleDeviceProps.FanSpeed == ((CHuddleDeviceProps)other)._HuddleDeviceProps.FanSpeed && _HuddleDeviceProps.LocateTimeout == ((CHuddleDeviceProps)other)._HuddleDeviceProps.LocateTimeout && _HuddleDeviceProps.EnableFTP == ((CHuddleDeviceProps)other)._HuddleDeviceProps.EnableFTP && _HuddleDeviceProps.TelnetEnable == ((CHuddleDeviceProps)other)._HuddleDeviceProps.TelnetEnable && _HuddleDeviceProps.SSHEnable == ((CHuddleDeviceProps)other)._HuddleDeviceProps.SSHEnable && _HuddleDeviceProps.PowerSupplyTemp == ((CHuddleDeviceProps)other)._HuddleDeviceProps.PowerSupplyTemp && _EthernetValues[0].Equals(((CHuddleDeviceProps)other)._EthernetValues[0]) && _EthernetValues[1].Equals(((CHuddleDeviceProps)other)._EthernetValues[1]) && _EthernetValues[2].Equals(((CHuddleDeviceProps)other)._EthernetValues[2]) && _EthernetValues[3].Equals(((CHuddleDeviceProps)other)._EthernetValues[3]) && _EthernetValues[4].Equals(((CHuddleDeviceProps)other)._EthernetValues[4]) && _EthernetValues[5].Equals(((CHuddleDeviceProps)other)._EthernetValues[5]) && _LocationID.Equals(((CHuddleDeviceProps)other)._LocationID) && _CommunicationTestProps.Equals(((CHuddleDeviceProps)other)._CommunicationTestProps));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool IsValid()
        {
            return (this.IsValidName(_HuddleDeviceProps.Name) || this.IsValidSerialNumber(_HuddleDeviceProps.SerialNumber) || this.IsValidCountryCode(_HuddleDeviceProps.CountryCode) || this.IsValidErrorLogMask(_HuddleDeviceProps.ErrorLogMask) || this.IsValidMacAddress(_HuddleDeviceProps.MacAddress) || this.IsValidObjectID(_HuddleDeviceProps.ObjectID) || this.IsValidIndex(_HuddleDeviceProps.Index) || this.IsValidID(_HuddleDeviceProps.ID) || this.IsValidDeviceType(_HuddleDeviceProps.DeviceType) || this.IsValidIPMask(_HuddleDeviceProps.IPMask[0]) || this.IsValidIPMask(_HuddleDeviceProps.IPMask[1]) || this.IsValidIPMask(_HuddleDeviceProps.IPMask[2]) || this.IsValidIPMask(_HuddleDeviceProps.IPMask[3]) || this.IsValidIPMask(_HuddleDeviceProps.IPMask[4]) || this.IsValidIPMask(_HuddleDeviceProps.IPMask[5]) || this.IsValidIPMask(_HuddleDeviceProps.IPMask[6]) || this.IsValidIPMask(_HuddleDeviceProps.IPMask[7]) || this.IsValidAmpDSPVersion(_HuddleDeviceProps.AmpDSPVersion) || this.IsValidFpgaVersion(_HuddleDeviceProps.FpgaVersion) || this.IsValidHostDSPVersion(_HuddleDeviceProps.HostDSPVersion) || this.IsValidSatDSPVersion(_HuddleDeviceProps.SatDSPVersion) || this.IsValidVirtualDID(_HuddleDeviceProps.VirtualDID) || this.IsValidProductID(_HuddleDeviceProps.ProductID) || this.IsValidDID(_HuddleDeviceProps.DID) || this.IsValidCurrentIPAddress(_HuddleDeviceProps.CurrentIPAddress) || this.IsValidTelnetPort(_HuddleDeviceProps.TelnetPort) || this.IsValidHasBluetoothExpander(_HuddleDeviceProps.HasBluetoothExpander) || this.IsValidCpuTemp(_HuddleDeviceProps.CpuTemp) || this.IsValidFanSpeed(_HuddleDeviceProps.FanSpeed) || this.IsValidLocateTimeout(_HuddleDeviceProps.LocateTimeout) || this.IsValidEnableFTP(_HuddleDeviceProps.EnableFTP) || this.IsValidTelnetEnable(_HuddleDeviceProps.TelnetEnable) || this.IsValidSSHEnable(_HuddleDeviceProps.SSHEnable) || this.IsValidPowerSupplyTemp(_HuddleDeviceProps.PowerSupplyTemp));
        }
        /// <summary>
        /// Serialises the same fields, in the same order, that SetPayloadData reads back. Strings
        /// and nested objects become nested payloads with their own headers; numbers and flags are
        /// written as fixed-width raw bytes. Any exception turns the result into false and leaves
        /// the payload partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;

            // 1148 is the payload type that SetPayloadData requires and the Type that
            // SetLocationNodes puts in this object's CIDNode.
            C1Packet.InitPayload(out payload, 1148, 10);
            try
            {
                // Each string becomes its own payload, so its length travels in its header, and
                // ByteArrayToPayload on the reading side finds where the string ends.
                C1Packet.SPayload NamePayload = C1Packet.CreateStringPayload(_HuddleDeviceProps.Name);
                C1Packet.SPayload SerialNumberPayload = C1Packet.CreateStringPayload(_HuddleDeviceProps.SerialNumber);
                C1Packet.SPayload MacAddressPayload = C1Packet.CreateStringPayload(_HuddleDeviceProps.MacAddress);
                C1Packet.SPayload IPMask0Payload = C1Packet.CreateStringPayload(_HuddleDeviceProps.IPMask[0]);
                C1Packet.SPayload IPMask1Payload = C1Packet.CreateStringPayload(_HuddleDeviceProps.IPMask[1]);
                C1Packet.SPayload IPMask2Payload = C1Packet.CreateStringPayload(_HuddleDeviceProps.IPMask[2]);
                C1Packet.SPayload IPMask3Payload = C1Packet.CreateStringPayload(_HuddleDeviceProps.IPMask[3]);
                C1Packet.SPayload IPMask4Payload = C1Packet.CreateStringPayload(_HuddleDeviceProps.IPMask[4]);
                C1Packet.SPayload IPMask5Payload = C1Packet.CreateStringPayload(_HuddleDeviceProps.IPMask[5]);
                C1Packet.SPayload IPMask6Payload = C1Packet.CreateStringPayload(_HuddleDeviceProps.IPMask[6]);
                C1Packet.SPayload IPMask7Payload = C1Packet.CreateStringPayload(_HuddleDeviceProps.IPMask[7]);
                C1Packet.SPayload AmpDSPVersionPayload = C1Packet.CreateStringPayload(_HuddleDeviceProps.AmpDSPVersion);
                C1Packet.SPayload FpgaVersionPayload = C1Packet.CreateStringPayload(_HuddleDeviceProps.FpgaVersion);
                C1Packet.SPayload HostDSPVersionPayload = C1Packet.CreateStringPayload(_HuddleDeviceProps.HostDSPVersion);
                C1Packet.SPayload SatDSPVersionPayload = C1Packet.CreateStringPayload(_HuddleDeviceProps.SatDSPVersion);
                C1Packet.SPayload VirtualDIDPayload = C1Packet.CreateStringPayload(_HuddleDeviceProps.VirtualDID);
                C1Packet.SPayload CurrentIPAddressPayload = C1Packet.CreateStringPayload(_HuddleDeviceProps.CurrentIPAddress);
                C1Packet.SPayload CpuTempPayload = C1Packet.CreateStringPayload(_HuddleDeviceProps.CpuTemp);
                C1Packet.SPayload FanSpeedPayload = C1Packet.CreateStringPayload(_HuddleDeviceProps.FanSpeed);
                C1Packet.SPayload PowerSupplyTempPayload = C1Packet.CreateStringPayload(_HuddleDeviceProps.PowerSupplyTemp);
                // Each nested object serialises itself. Only the header length of its payload is
                // needed here, to size and place it.
                C1Packet.SPayload EthernetValues0Payload;
                _EthernetValues[0].GetPayloadData(out EthernetValues0Payload);
                C1Packet.SPayload EthernetValues1Payload;
                _EthernetValues[1].GetPayloadData(out EthernetValues1Payload);
                C1Packet.SPayload EthernetValues2Payload;
                _EthernetValues[2].GetPayloadData(out EthernetValues2Payload);
                C1Packet.SPayload EthernetValues3Payload;
                _EthernetValues[3].GetPayloadData(out EthernetValues3Payload);
                C1Packet.SPayload EthernetValues4Payload;
                _EthernetValues[4].GetPayloadData(out EthernetValues4Payload);
                C1Packet.SPayload EthernetValues5Payload;
                _EthernetValues[5].GetPayloadData(out EthernetValues5Payload);
                C1Packet.SPayload LocationIDPayload;
                _LocationID.GetPayloadData(out LocationIDPayload);
                C1Packet.SPayload CommunicationTestPropsPayload;
                _CommunicationTestProps.GetPayloadData(out CommunicationTestPropsPayload);


                UInt32 payloadIndex = 0;
                // The total is the sum of the nested payload lengths plus the fixed widths: 1 for
                // a byte or bool, 2 for a UInt16, 4 for a UInt32. Counted together, those fixed
                // parts add up to 32 bytes. Any field added here must also be added to the write
                // sequence below and to SetPayloadData.
                UInt32 payloadLength = NamePayload.Header.PayloadLength +
                SerialNumberPayload.Header.PayloadLength +
                1 +
                4 +
                MacAddressPayload.Header.PayloadLength +
                4 +
                1 +
                4 +
                2 +
                IPMask0Payload.Header.PayloadLength +
                IPMask1Payload.Header.PayloadLength +
                IPMask2Payload.Header.PayloadLength +
                IPMask3Payload.Header.PayloadLength +
                IPMask4Payload.Header.PayloadLength +
                IPMask5Payload.Header.PayloadLength +
                IPMask6Payload.Header.PayloadLength +
                IPMask7Payload.Header.PayloadLength +
                AmpDSPVersionPayload.Header.PayloadLength +
                FpgaVersionPayload.Header.PayloadLength +
                HostDSPVersionPayload.Header.PayloadLength +
                SatDSPVersionPayload.Header.PayloadLength +
                VirtualDIDPayload.Header.PayloadLength +
                2 +
                4 +
                CurrentIPAddressPayload.Header.PayloadLength +
                2 +
                1 +
                CpuTempPayload.Header.PayloadLength +
                FanSpeedPayload.Header.PayloadLength +
                4 +
                1 +
                1 +
                1 +
                PowerSupplyTempPayload.Header.PayloadLength +
                EthernetValues0Payload.Header.PayloadLength +
                EthernetValues1Payload.Header.PayloadLength +
                EthernetValues2Payload.Header.PayloadLength +
                EthernetValues3Payload.Header.PayloadLength +
                EthernetValues4Payload.Header.PayloadLength +
                EthernetValues5Payload.Header.PayloadLength +
                LocationIDPayload.Header.PayloadLength +
                CommunicationTestPropsPayload.Header.PayloadLength;

                // The buffer is exactly the computed size. If the writes below go past it, CopyTo
                // throws and the catch turns that into false.
                payload.Payload = new Byte[payloadLength];
                // This write order is the wire layout. SetPayloadData reads the fields back in
                // exactly this sequence and finds the fixed-width fields by position alone, so
                // reordering either side breaks the other.
                C1Packet.PayloadToByteArray(NamePayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += NamePayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(SerialNumberPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += SerialNumberPayload.Header.PayloadLength; /*CountryCode*/
                // A single byte is written and the postfix increment advances the index by one.
                payload.Payload[payloadIndex++] = _HuddleDeviceProps.CountryCode; /*ErrorLogMask*/
                // BitConverter writes in the machine's byte order, which is little-endian on the
                // usual platforms. SetPayloadData reads with BitConverter too, so both sides agree
                // when they run on the same kind of machine.
                BitConverter.GetBytes(_HuddleDeviceProps.ErrorLogMask).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4;
                C1Packet.PayloadToByteArray(MacAddressPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += MacAddressPayload.Header.PayloadLength; /*ObjectID*/
                BitConverter.GetBytes(_HuddleDeviceProps.ObjectID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4; /*Index*/
                payload.Payload[payloadIndex++] = _HuddleDeviceProps.Index; /*ID*/
                BitConverter.GetBytes(_HuddleDeviceProps.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4; /*DeviceType*/
                BitConverter.GetBytes(_HuddleDeviceProps.DeviceType).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 2;
                C1Packet.PayloadToByteArray(IPMask0Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += IPMask0Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(IPMask1Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += IPMask1Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(IPMask2Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += IPMask2Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(IPMask3Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += IPMask3Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(IPMask4Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += IPMask4Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(IPMask5Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += IPMask5Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(IPMask6Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += IPMask6Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(IPMask7Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += IPMask7Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(AmpDSPVersionPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += AmpDSPVersionPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(FpgaVersionPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += FpgaVersionPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(HostDSPVersionPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += HostDSPVersionPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(SatDSPVersionPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += SatDSPVersionPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(VirtualDIDPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += VirtualDIDPayload.Header.PayloadLength; /*ProductID*/
                BitConverter.GetBytes(_HuddleDeviceProps.ProductID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 2; /*DID*/
                BitConverter.GetBytes(_HuddleDeviceProps.DID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4;
                C1Packet.PayloadToByteArray(CurrentIPAddressPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += CurrentIPAddressPayload.Header.PayloadLength; /*TelnetPort*/
                BitConverter.GetBytes(_HuddleDeviceProps.TelnetPort).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 2; /*HasBluetoothExpander*/
                // BitConverter.GetBytes(bool) yields one byte, 1 for true and 0 for false, which
                // matches the 1 counted in the total.
                BitConverter.GetBytes(_HuddleDeviceProps.HasBluetoothExpander).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 1;
                C1Packet.PayloadToByteArray(CpuTempPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += CpuTempPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(FanSpeedPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += FanSpeedPayload.Header.PayloadLength; /*LocateTimeout*/
                BitConverter.GetBytes(_HuddleDeviceProps.LocateTimeout).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4; /*EnableFTP*/
                BitConverter.GetBytes(_HuddleDeviceProps.EnableFTP).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 1; /*TelnetEnable*/
                BitConverter.GetBytes(_HuddleDeviceProps.TelnetEnable).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 1; /*SSHEnable*/
                BitConverter.GetBytes(_HuddleDeviceProps.SSHEnable).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 1;
                C1Packet.PayloadToByteArray(PowerSupplyTempPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += PowerSupplyTempPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(EthernetValues0Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += EthernetValues0Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(EthernetValues1Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += EthernetValues1Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(EthernetValues2Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += EthernetValues2Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(EthernetValues3Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += EthernetValues3Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(EthernetValues4Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += EthernetValues4Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(EthernetValues5Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += EthernetValues5Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += LocationIDPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CommunicationTestPropsPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += CommunicationTestPropsPayload.Header.PayloadLength;

                // Called last, after every byte has been placed, so the header describes the
                // finished payload.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Swallows any exception, such as a null nested object or a size mismatch, and
                // reports it only as false.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Reads fields in the order GetPayloadData writes them and applies them through the
        /// setters. Out-of-range numbers are therefore clamped, a CountryCode byte of 0 becoming 1,
        /// and overlong strings are dropped. With isCopy true, Name, ID and LocationID are skipped
        /// but their bytes are still consumed, so a copy keeps its own identity and address.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            // The type is checked before anything changes, so a payload of another type leaves
            // this object untouched and returns false.
            if (payload.Header.PayloadType != 1148)
            {
                return false;
            }

            try
            {
                // Turns notifications off for the bulk update. They are turned back on, with a
                // single summary event, at the end of the try block.
                if (!sendNotifications) { _SendNotification = false; }

                UInt32 payloadIndex = 0;
                // ByteArrayToPayload moves payloadIndex past the nested payload, header included,
                // so the next read starts on the next field.
                C1Packet.SPayload NamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                if (!isCopy)
                {
                    // Assumes the string bytes are UTF-8, which is the encoding every string field
                    // in this method reads with.
                    this.Name = System.Text.Encoding.UTF8.GetString(NamePayload.Payload);
                }

                C1Packet.SPayload SerialNumberPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.SerialNumber = System.Text.Encoding.UTF8.GetString(SerialNumberPayload.Payload);
                // CountryCode is one raw byte. The postfix increment consumes it, and the setter
                // then clamps it.
                this.CountryCode = payload.Payload[payloadIndex++];
                this.ErrorLogMask = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                payloadIndex += 4;
                C1Packet.SPayload MacAddressPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.MacAddress = System.Text.Encoding.UTF8.GetString(MacAddressPayload.Payload);
                this.ObjectID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                payloadIndex += 4;
                this.Index = payload.Payload[payloadIndex++];
                // On a copy the ID is not applied, but its four bytes are still skipped by the
                // increment that follows, so later fields stay aligned.
                if (!isCopy)
                {
                    this.ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                }

                payloadIndex += 4;
                this.DeviceType = BitConverter.ToUInt16(payload.Payload, (int)payloadIndex);
                payloadIndex += 2;
                C1Packet.SPayload IPMask0Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.IPMask[0] = System.Text.Encoding.UTF8.GetString(IPMask0Payload.Payload);
                C1Packet.SPayload IPMask1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.IPMask[1] = System.Text.Encoding.UTF8.GetString(IPMask1Payload.Payload);
                C1Packet.SPayload IPMask2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.IPMask[2] = System.Text.Encoding.UTF8.GetString(IPMask2Payload.Payload);
                C1Packet.SPayload IPMask3Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.IPMask[3] = System.Text.Encoding.UTF8.GetString(IPMask3Payload.Payload);
                C1Packet.SPayload IPMask4Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.IPMask[4] = System.Text.Encoding.UTF8.GetString(IPMask4Payload.Payload);
                C1Packet.SPayload IPMask5Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.IPMask[5] = System.Text.Encoding.UTF8.GetString(IPMask5Payload.Payload);
                C1Packet.SPayload IPMask6Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.IPMask[6] = System.Text.Encoding.UTF8.GetString(IPMask6Payload.Payload);
                C1Packet.SPayload IPMask7Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.IPMask[7] = System.Text.Encoding.UTF8.GetString(IPMask7Payload.Payload);
                C1Packet.SPayload AmpDSPVersionPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.AmpDSPVersion = System.Text.Encoding.UTF8.GetString(AmpDSPVersionPayload.Payload);
                C1Packet.SPayload FpgaVersionPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.FpgaVersion = System.Text.Encoding.UTF8.GetString(FpgaVersionPayload.Payload);
                C1Packet.SPayload HostDSPVersionPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.HostDSPVersion = System.Text.Encoding.UTF8.GetString(HostDSPVersionPayload.Payload);
                C1Packet.SPayload SatDSPVersionPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.SatDSPVersion = System.Text.Encoding.UTF8.GetString(SatDSPVersionPayload.Payload);
                C1Packet.SPayload VirtualDIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.VirtualDID = System.Text.Encoding.UTF8.GetString(VirtualDIDPayload.Payload);
                this.ProductID = (DeviceInfo.ProductID)BitConverter.ToUInt16(payload.Payload, (int)payloadIndex);
                payloadIndex += 2;
                this.DID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                payloadIndex += 4;
                C1Packet.SPayload CurrentIPAddressPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.CurrentIPAddress = System.Text.Encoding.UTF8.GetString(CurrentIPAddressPayload.Payload);
                this.TelnetPort = BitConverter.ToUInt16(payload.Payload, (int)payloadIndex);
                payloadIndex += 2;
                this.HasBluetoothExpander = BitConverter.ToBoolean(payload.Payload, (int)payloadIndex);
                payloadIndex += 1;
                C1Packet.SPayload CpuTempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.CpuTemp = System.Text.Encoding.UTF8.GetString(CpuTempPayload.Payload);
                C1Packet.SPayload FanSpeedPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.FanSpeed = System.Text.Encoding.UTF8.GetString(FanSpeedPayload.Payload);
                // The raw UInt32 is cast to int, and the setter then clamps it. A stored 0, for
                // example, becomes 1.
                this.LocateTimeout = (int)BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                payloadIndex += 4;
                this.EnableFTP = BitConverter.ToBoolean(payload.Payload, (int)payloadIndex);
                payloadIndex += 1;
                this.TelnetEnable = BitConverter.ToBoolean(payload.Payload, (int)payloadIndex);
                payloadIndex += 1;
                this.SSHEnable = BitConverter.ToBoolean(payload.Payload, (int)payloadIndex);
                payloadIndex += 1;
                C1Packet.SPayload PowerSupplyTempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.PowerSupplyTemp = System.Text.Encoding.UTF8.GetString(PowerSupplyTempPayload.Payload);
                C1Packet.SPayload EthernetValues0Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                // Each Ethernet record parses its own nested payload and receives the same isCopy
                // and sendNotifications flags.
                this.EthernetValues[0].SetPayloadData(EthernetValues0Payload, isCopy, sendNotifications);
                C1Packet.SPayload EthernetValues1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.EthernetValues[1].SetPayloadData(EthernetValues1Payload, isCopy, sendNotifications);
                C1Packet.SPayload EthernetValues2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.EthernetValues[2].SetPayloadData(EthernetValues2Payload, isCopy, sendNotifications);
                C1Packet.SPayload EthernetValues3Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.EthernetValues[3].SetPayloadData(EthernetValues3Payload, isCopy, sendNotifications);
                C1Packet.SPayload EthernetValues4Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.EthernetValues[4].SetPayloadData(EthernetValues4Payload, isCopy, sendNotifications);
                C1Packet.SPayload EthernetValues5Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.EthernetValues[5].SetPayloadData(EthernetValues5Payload, isCopy, sendNotifications);
                // The location payload is always read, even on a copy, so that
                // CommunicationTestProps is taken from the correct offset.
                C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                if (!isCopy)
                {
                    this.LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);
                }

                C1Packet.SPayload CommunicationTestPropsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                this.CommunicationTestProps.SetPayloadData(CommunicationTestPropsPayload, isCopy, sendNotifications);

                // Restores notifications and raises one "HuddleDeviceProps" event, so subscribers
                // refresh once instead of once per field.
                if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("HuddleDeviceProps"); }
            }
            catch
            {
                // Fields applied before the exception keep their new values; nothing is rolled
                // back.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// An alias that lets callers using stack terms reach SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Makes this object's path the parent's path plus one node of its own, then has every
        /// child extend that path. For example, parent nodes [A, B] give this object [A, B,
        /// Huddle], and each Ethernet record then appends its own node to that. With addNode false
        /// the current path is kept and only passed on to the children again. nodes must not be
        /// null when addNode is true.
        /// </summary>
        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                // The node carries this.ID, not ObjectID, and the type 1148 shared with the
                // payload.
                CIDNode localIDNode = new CIDNode();
                localIDNode.ObjectID = this.ID;
                localIDNode.Type = 1148;
                CIDNode[] idNodeArray = new CIDNode[nodes.Length + 1];
                for (int idNodeIndex = 0; idNodeIndex < nodes.Length; idNodeIndex++)
                {
                    idNodeArray[idNodeIndex] = nodes[idNodeIndex];
                }

                idNodeArray[idNodeArray.Length - 1] = localIDNode;
                // VersionNumber and IDNode are set first, because TotalSize is measured by
                // serialising the location with its new nodes.
                this.LocationID.VersionNumber = 1;
                this.LocationID.IDNode = idNodeArray;
                C1Packet.SPayload localpayload;
                this.LocationID.GetPayloadData(out localpayload);
                this.LocationID.TotalSize = localpayload.Header.PayloadLength;
            }

            // go through members that are not lists
            foreach (CEthernetValues member in _EthernetValues)
            {
                // Each Ethernet record gets this object's finished path and appends its own node
                // to it. Lookups that descend into children depend on this step.
                member.SetLocationNodes(this.LocationID.IDNode, true);
            }

            _CommunicationTestProps.SetLocationNodes(this.LocationID.IDNode, true);
        }
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches the request against this object's path as a prefix. An equal-length match
        /// returns this object; a longer request searches the children; anything else goes to the
        /// base lookup. For example, if this path is [A, B], then [A, B] returns this, [A, B, C]
        /// goes to the children, and [A, X] falls through to the base.
        /// </summary>
        public override object GetLocalObject(CLocationID locationid)
        {
            object result = null;
            CLocationID thisLocationID = this.LocationID;
            // A request shorter than this object's own path can name neither this object nor a
            // child, so it skips straight to the base lookup.
            if (thisLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                // everything matches up to now
                bool areSoFarSoGood = true;
                for (ushort index = 0; index < thisLocationID.IDNode.Length; index++)
                {
                    // Nodes are compared with Equals, one position at a time, and the first
                    // difference stops the loop.
                    if (!(thisLocationID.IDNode[index].Equals(locationid.IDNode[index])))
                    {
                        areSoFarSoGood = false;
                        break;
                    }
                }

                if (areSoFarSoGood)
                {
                    // check if the local location is longer
                    if (locationid.IDNode.Length > thisLocationID.IDNode.Length)
                    {
                        // Children are searched in order: Ethernet records 0 to 5 first, then the
                        // communication-test props.
                        result = this.GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        // the location id are the same return this object
                        result = this;
                    }
                }
            }

            // the channels and sub-devices the props hold sit beside them under the unit's node
            return result ?? base.GetLocalObject(locationid);
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. An exact match copies the given
        /// CHuddleDeviceProps into this object through SetValues, keeping this instance in place. A
        /// longer path is handed to the children. Anything else, including an exact match with an
        /// object of another type, returns false.
        /// </summary>
        public override bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool result = false;
            CLocationID thisLocationID = this.LocationID;
            if (thisLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                // everything matches up to now
                bool areSoFarSoGood = true;
                for (ushort index = 0; index < thisLocationID.IDNode.Length; index++)
                {
                    if (thisLocationID.IDNode[index] != locationid.IDNode[index])
                    {
                        areSoFarSoGood = false;
                        break;
                    }
                }

                if (areSoFarSoGood)
                {
                    // check if the local location is longer
                    if (locationid.IDNode.Length > thisLocationID.IDNode.Length)
                    {
                        result = this.SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CHuddleDeviceProps)
                    {
                        // the location id are the same and the object is the same object type
                        this.SetValues((CHuddleDeviceProps)obj);
                        // Reported as success even though individual values may have been dropped
                        // by their setters.
                        result = true;
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Finds the addressed object first. If it is of this type, the switch reads this
        /// instance's properties by property ID; otherwise the call is passed to the found object.
        /// An ID without a case returns null. For example, 246 returns ProductID as a UInt16, not
        /// as the enum.
        /// </summary>
        public override object GetValue(CLocationID locationid, uint propertyid)
        {
            object result = null;
            // dynamic binds the forwarded GetValue call at run time, so the found object only
            // needs a matching method, not a shared base type.
            dynamic localobject = this.GetLocalObject(locationid);
            if (localobject != null)
            {
                if (localobject is CHuddleDeviceProps)
                {
                    switch (propertyid)
                    {

                        case 0:
                        {
                            result = this.Name;
                            break;
                        }

                        case 108:
                        {
                            result = this.SerialNumber;
                            break;
                        }

                        case 111:
                        {
                            result = this.CountryCode;
                            break;
                        }

                        case 112:
                        {
                            result = this.ErrorLogMask;
                            break;
                        }

                        case 118:
                        {
                            result = this.MacAddress;
                            break;
                        }

                        case 143:
                        {
                            result = this.ObjectID;
                            break;
                        }

                        case 153:
                        {
                            result = this.Index;
                            break;
                        }

                        case 154:
                        {
                            result = this.ID;
                            break;
                        }

                        case 205:
                        {
                            result = this.DeviceType;
                            break;
                        }

                        case 240:
                        {
                            // Returns the live eight-entry array, so a caller writing into it
                            // changes this object without validation or notification.
                            result = this.IPMask;
                            break;
                        }

                        case 241:
                        {
                            result = this.AmpDSPVersion;
                            break;
                        }

                        case 242:
                        {
                            result = this.FpgaVersion;
                            break;
                        }

                        case 243:
                        {
                            result = this.HostDSPVersion;
                            break;
                        }

                        case 244:
                        {
                            result = this.SatDSPVersion;
                            break;
                        }

                        case 245:
                        {
                            result = this.VirtualDID;
                            break;
                        }

                        case 246:
                        {
                            // Cast to UInt16 so callers get the number that the metadata and the
                            // XML use.
                            result = (UInt16)this.ProductID;
                            break;
                        }

                        case 247:
                        {
                            result = this.DID;
                            break;
                        }

                        case 248:
                        {
                            result = this.CurrentIPAddress;
                            break;
                        }

                        case 249:
                        {
                            result = this.TelnetPort;
                            break;
                        }

                        case 257:
                        {
                            result = this.HasBluetoothExpander;
                            break;
                        }

                        case 294:
                        {
                            result = this.CpuTemp;
                            break;
                        }

                        case 295:
                        {
                            result = this.FanSpeed;
                            break;
                        }

                        case 258:
                        {
                            // Boxed as UInt32 to match LocateTimeout_Max and the rest of its
                            // metadata. For example, a stored 30 comes back as (UInt32)30.
                            result = (UInt32)this.LocateTimeout;
                            break;
                        }

                        case 313:
                        {
                            result = this.EnableFTP;
                            break;
                        }

                        case 326:
                        {
                            result = this.TelnetEnable;
                            break;
                        }

                        case 327:
                        {
                            result = this.SSHEnable;
                            break;
                        }

                        case 66343:
                        {
                            result = this.PowerSupplyTemp;
                            break;
                        }
                    }
                }
                else
                {
                    result = localobject.GetValue(locationid, propertyid);
                }
            }

            return result;
        }

        /// <summary>
        /// An alias used by room-level callers; it behaves exactly like SetValue.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Converts the object to the property's type with System.Convert and applies it through
        /// the setter. A conversion that fails throws, for example FormatException for text or
        /// OverflowException for an out-of-range number, and nothing here catches it. A value that
        /// converts but fails validation is silently dropped.
        /// </summary>
        public override bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool result = false;
            dynamic localobject = this.GetLocalObject(locationid);
            if (localobject != null)
            {
                if (localobject is CHuddleDeviceProps)
                {
                    switch (propertyid)
                    {

                        case 0:
                        {
                            this.Name = System.Convert.ToString(value);
                            break;
                        }

                        case 108:
                        {
                            this.SerialNumber = System.Convert.ToString(value);
                            break;
                        }

                        case 111:
                        {
                            // Convert.ToByte runs before the clamp. A value of 20 converts and
                            // becomes 16, while 300 throws OverflowException before the setter is
                            // reached.
                            this.CountryCode = System.Convert.ToByte(value);
                            break;
                        }

                        case 112:
                        {
                            this.ErrorLogMask = System.Convert.ToUInt32(value);
                            break;
                        }

                        case 118:
                        {
                            this.MacAddress = System.Convert.ToString(value);
                            break;
                        }

                        case 143:
                        {
                            this.ObjectID = System.Convert.ToUInt32(value);
                            break;
                        }

                        case 153:
                        {
                            this.Index = System.Convert.ToByte(value);
                            break;
                        }

                        case 154:
                        {
                            this.ID = System.Convert.ToUInt32(value);
                            break;
                        }

                        case 205:
                        {
                            this.DeviceType = System.Convert.ToUInt16(value);
                            break;
                        }

                        case 240:
                        {
                            // The value must already be a string array, or the cast throws. The
                            // setter then checks every entry and may throw
                            // ArgumentOutOfRangeException.
                            this.IPMask = (String[])(value);
                            break;
                        }

                        case 241:
                        {
                            this.AmpDSPVersion = System.Convert.ToString(value);
                            break;
                        }

                        case 242:
                        {
                            this.FpgaVersion = System.Convert.ToString(value);
                            break;
                        }

                        case 243:
                        {
                            this.HostDSPVersion = System.Convert.ToString(value);
                            break;
                        }

                        case 244:
                        {
                            this.SatDSPVersion = System.Convert.ToString(value);
                            break;
                        }

                        case 245:
                        {
                            this.VirtualDID = System.Convert.ToString(value);
                            break;
                        }

                        case 246:
                        {
                            // The number goes through UInt16 into the enum, so any 16-bit value is
                            // stored.
                            this.ProductID = (DeviceInfo.ProductID)System.Convert.ToUInt16(value);
                            break;
                        }

                        case 247:
                        {
                            this.DID = System.Convert.ToUInt32(value);
                            break;
                        }

                        case 248:
                        {
                            this.CurrentIPAddress = System.Convert.ToString(value);
                            break;
                        }

                        case 249:
                        {
                            this.TelnetPort = System.Convert.ToUInt16(value);
                            break;
                        }

                        case 257:
                        {
                            this.HasBluetoothExpander = System.Convert.ToBoolean(value);
                            break;
                        }

                        case 294:
                        {
                            this.CpuTemp = System.Convert.ToString(value);
                            break;
                        }

                        case 295:
                        {
                            this.FanSpeed = System.Convert.ToString(value);
                            break;
                        }

                        case 258:
                        {
                            // Convert.ToUInt32 throws for a negative input such as -1. A value of
                            // 0 converts and is clamped to 1.
                            this.LocateTimeout = (int)System.Convert.ToUInt32(value);
                            break;
                        }

                        case 313:
                        {
                            this.EnableFTP = System.Convert.ToBoolean(value);
                            break;
                        }

                        case 326:
                        {
                            this.TelnetEnable = System.Convert.ToBoolean(value);
                            break;
                        }

                        case 327:
                        {
                            this.SSHEnable = System.Convert.ToBoolean(value);
                            break;
                        }

                        case 66343:
                        {
                            this.PowerSupplyTemp = System.Convert.ToString(value);
                            break;
                        }
                    }

                    // true here means only that the target was this object. It does not mean the
                    // property ID had a case or that the setter kept the value.
                    result = true;
                }
                else
                {
                    // The value is passed on to the found child's own SetValue, with the same
                    // location and property ID.
                    result = localobject.SetValue(locationid, propertyid, value);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a complete element and appends it to rootNode only at the very end. If a fixed
        /// child fails or anything throws, nothing is added and the result is false. The list items
        /// follow the fixed children, and the preserved unknown nodes come last.
        /// </summary>
        public override bool ToXml(ref XElement rootNode, String name = "", UInt32 index = 0)
        {
            bool result = true;
            try
            {
                // create the node
                XElement newNode = new XElement((name == "" ? "HuddleDeviceProps" : name + "_HuddleDeviceProps"));
                // Written first so that FromXml, and a parent reading an array of these elements,
                // can tell which slot the element belongs to.
                newNode.SetAttributeValue("XmlArrayIndex", index);

                // pack the node
                newNode.SetAttributeValue("Name", _HuddleDeviceProps.Name); 
                // Values are taken from the struct, not from the properties. ProductID is
                // therefore written as its raw UInt16 number, which FromXml reads back with
                // Convert.ToUInt16.
                newNode.SetAttributeValue("SerialNumber", _HuddleDeviceProps.SerialNumber); 
                newNode.SetAttributeValue("CountryCode", _HuddleDeviceProps.CountryCode); 
                newNode.SetAttributeValue("ErrorLogMask", _HuddleDeviceProps.ErrorLogMask); 
                newNode.SetAttributeValue("MacAddress", _HuddleDeviceProps.MacAddress); 
                newNode.SetAttributeValue("ObjectID", _HuddleDeviceProps.ObjectID); 
                newNode.SetAttributeValue("Index", _HuddleDeviceProps.Index); 
                newNode.SetAttributeValue("ID", _HuddleDeviceProps.ID); 
                newNode.SetAttributeValue("DeviceType", _HuddleDeviceProps.DeviceType); 
                newNode.SetAttributeValue("IPMask_0", _HuddleDeviceProps.IPMask[0]); 
                newNode.SetAttributeValue("IPMask_1", _HuddleDeviceProps.IPMask[1]); 
                newNode.SetAttributeValue("IPMask_2", _HuddleDeviceProps.IPMask[2]); 
                newNode.SetAttributeValue("IPMask_3", _HuddleDeviceProps.IPMask[3]); 
                newNode.SetAttributeValue("IPMask_4", _HuddleDeviceProps.IPMask[4]); 
                newNode.SetAttributeValue("IPMask_5", _HuddleDeviceProps.IPMask[5]); 
                newNode.SetAttributeValue("IPMask_6", _HuddleDeviceProps.IPMask[6]); 
                newNode.SetAttributeValue("IPMask_7", _HuddleDeviceProps.IPMask[7]); 
                newNode.SetAttributeValue("AmpDSPVersion", _HuddleDeviceProps.AmpDSPVersion); 
                newNode.SetAttributeValue("FpgaVersion", _HuddleDeviceProps.FpgaVersion); 
                newNode.SetAttributeValue("HostDSPVersion", _HuddleDeviceProps.HostDSPVersion); 
                newNode.SetAttributeValue("SatDSPVersion", _HuddleDeviceProps.SatDSPVersion); 
                newNode.SetAttributeValue("VirtualDID", _HuddleDeviceProps.VirtualDID); 
                newNode.SetAttributeValue("ProductID", _HuddleDeviceProps.ProductID); 
                newNode.SetAttributeValue("DID", _HuddleDeviceProps.DID); 
                newNode.SetAttributeValue("CurrentIPAddress", _HuddleDeviceProps.CurrentIPAddress); 
                newNode.SetAttributeValue("TelnetPort", _HuddleDeviceProps.TelnetPort); 
                // Booleans are written in XML form as "true" or "false", and Convert.ToBoolean in
                // FromXml parses both.
                newNode.SetAttributeValue("HasBluetoothExpander", _HuddleDeviceProps.HasBluetoothExpander); 
                newNode.SetAttributeValue("CpuTemp", _HuddleDeviceProps.CpuTemp); 
                newNode.SetAttributeValue("FanSpeed", _HuddleDeviceProps.FanSpeed); 
                // The raw UInt32 in the struct is written, always within 1..60 because of the
                // setter's clamp.
                newNode.SetAttributeValue("LocateTimeout", _HuddleDeviceProps.LocateTimeout); 
                newNode.SetAttributeValue("EnableFTP", _HuddleDeviceProps.EnableFTP); 
                newNode.SetAttributeValue("TelnetEnable", _HuddleDeviceProps.TelnetEnable); 
                newNode.SetAttributeValue("SSHEnable", _HuddleDeviceProps.SSHEnable); 
                newNode.SetAttributeValue("PowerSupplyTemp", _HuddleDeviceProps.PowerSupplyTemp);
                // add the unknown attributes back on
                foreach (XAttribute attrib in _UnknownAttributes)
                {
                    // Written after the known attributes, so a load and save keeps attributes that
                    // this class does not parse.
                    newNode.SetAttributeValue(attrib.Name, attrib.Value);
                }

                // recursive call
                result = this.EthernetValues[0].ToXml(ref newNode, "EthernetValues", 0);
                // Returning here drops the whole element, so a failing Ethernet record means
                // nothing of this object reaches rootNode.
                if (!result)
                {
                    return result;
                }

                // recursive call
                result = this.EthernetValues[1].ToXml(ref newNode, "EthernetValues", 1);
                if (!result)
                {
                    return result;
                }

                // recursive call
                result = this.EthernetValues[2].ToXml(ref newNode, "EthernetValues", 2);
                if (!result)
                {
                    return result;
                }

                // recursive call
                result = this.EthernetValues[3].ToXml(ref newNode, "EthernetValues", 3);
                if (!result)
                {
                    return result;
                }

                // recursive call
                result = this.EthernetValues[4].ToXml(ref newNode, "EthernetValues", 4);
                if (!result)
                {
                    return result;
                }

                // recursive call
                result = this.EthernetValues[5].ToXml(ref newNode, "EthernetValues", 5);
                if (!result)
                {
                    return result;
                }

                // recursive call
                result = this.LocationID.ToXml(ref newNode, "LocationID", 0);
                if (!result)
                {
                    return result;
                }

                // recursive call
                result = this.CommunicationTestProps.ToXml(ref newNode, "CommunicationTestProps", 0);
                if (!result)
                {
                    return result;
                }

                // the channel and sub-device lists, each item as a node named after its list
                foreach (string list in ListNames)
                {
                    // Reflection looks up each name in ListNames as a public property. Array
                    // covariance lets a typed array such as CHuddleMicrophone[] be cast to
                    // IRRoomRObj[]. A name with no matching property throws, and the catch below
                    // turns that into false.
                    IRRoomRObj[] items = (IRRoomRObj[])GetType().GetProperty(list).GetValue(this);
                    for (uint i = 0; i < items.Length; i++)
                    {
                        // Unlike the fixed children, a failed item does not stop the loop. &=
                        // records the failure and the remaining items are still written.
                        result &= items[i].ToXml(ref newNode, list, i);
                    }
                }

                // add the unknown nodes back on
                foreach (XElement childNode in _UnknownNodes)
                {
                    // Appended after the known children, in the order they were read.
                    newNode.Add(childNode);
                }

                rootNode.Add(newNode);
            }
            catch
            {
                // Any exception, for example from reflection or from a child, turns into false,
                // and the element is not added.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Clears the preserved unknowns, applies the attributes through the setters, parses the
        /// child nodes, assigns the collected lists, and then restores notifications. With isCopy
        /// true, only the Name and ID attributes are skipped here; unlike SetPayloadData, the
        /// LocationID child is still applied. Conversion errors in attributes are not caught and
        /// propagate to the caller.
        /// </summary>
        public override bool FromXml(XElement rootNode, String name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            UInt32 localIndex = 0;
            // Clearing first means the unknowns from a previous load are not carried into this
            // one.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            // Turned back on at the very end. An early return from a failing child skips that
            // step, and the caller would then have to call SetSendNotification.
            if (!sendNotifications) { _SendNotification = false; }

            // unpack the attributes
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                // Matches on LocalName, so an attribute's namespace is ignored.
                switch (attrib.Name.LocalName)
                {

                    case "Name":
                    {
                        if (!isCopy)
                        {
                            this.Name = Convert.ToString(attrib.Value);
                        }

                        break;
                    }

                    case "SerialNumber":
                    {
                        this.SerialNumber = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "CountryCode":
                    {
                        // Parses the text and then clamps through the setter. For example, "20"
                        // becomes 16, while "300" throws OverflowException.
                        this.CountryCode = Convert.ToByte(attrib.Value);
                        break;
                    }

                    case "ErrorLogMask":
                    {
                        this.ErrorLogMask = Convert.ToUInt32(attrib.Value);
                        break;
                    }

                    case "MacAddress":
                    {
                        this.MacAddress = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "ObjectID":
                    {
                        this.ObjectID = Convert.ToUInt32(attrib.Value);
                        break;
                    }

                    case "Index":
                    {
                        this.Index = Convert.ToByte(attrib.Value);
                        break;
                    }

                    case "ID":
                    {
                        if (!isCopy)
                        {
                            this.ID = Convert.ToUInt32(attrib.Value);
                        }

                        break;
                    }

                    case "DeviceType":
                    {
                        this.DeviceType = Convert.ToUInt16(attrib.Value);
                        break;
                    }

                    case "IPMask_0":
                    {
                        this.IPMask[0] = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "IPMask_1":
                    {
                        this.IPMask[1] = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "IPMask_2":
                    {
                        this.IPMask[2] = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "IPMask_3":
                    {
                        this.IPMask[3] = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "IPMask_4":
                    {
                        this.IPMask[4] = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "IPMask_5":
                    {
                        this.IPMask[5] = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "IPMask_6":
                    {
                        this.IPMask[6] = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "IPMask_7":
                    {
                        this.IPMask[7] = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "AmpDSPVersion":
                    {
                        this.AmpDSPVersion = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "FpgaVersion":
                    {
                        this.FpgaVersion = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "HostDSPVersion":
                    {
                        this.HostDSPVersion = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "SatDSPVersion":
                    {
                        this.SatDSPVersion = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "VirtualDID":
                    {
                        this.VirtualDID = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "ProductID":
                    {
                        this.ProductID = (DeviceInfo.ProductID)Convert.ToUInt16(attrib.Value);
                        break;
                    }

                    case "DID":
                    {
                        this.DID = Convert.ToUInt32(attrib.Value);
                        break;
                    }

                    case "CurrentIPAddress":
                    {
                        this.CurrentIPAddress = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "TelnetPort":
                    {
                        this.TelnetPort = Convert.ToUInt16(attrib.Value);
                        break;
                    }

                    case "HasBluetoothExpander":
                    {
                        this.HasBluetoothExpander = Convert.ToBoolean(attrib.Value);
                        break;
                    }

                    case "CpuTemp":
                    {
                        this.CpuTemp = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "FanSpeed":
                    {
                        this.FanSpeed = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "LocateTimeout":
                    {
                        this.LocateTimeout = (int)Convert.ToUInt32(attrib.Value);
                        break;
                    }

                    case "EnableFTP":
                    {
                        this.EnableFTP = Convert.ToBoolean(attrib.Value);
                        break;
                    }

                    case "TelnetEnable":
                    {
                        this.TelnetEnable = Convert.ToBoolean(attrib.Value);
                        break;
                    }

                    case "SSHEnable":
                    {
                        this.SSHEnable = Convert.ToBoolean(attrib.Value);
                        break;
                    }

                    case "PowerSupplyTemp":
                    {
                        this.PowerSupplyTemp = Convert.ToString(attrib.Value);
                        break;
                    }

                    case "XmlArrayIndex":
                    {
                        // Only saved in a local. Which slot this element fills is decided by the
                        // caller that reads it.
                        localIndex = Convert.ToUInt32(attrib.Value);
                        break;
                    }

                    default:
                    {
                        // Kept as the original XAttribute, so ToXml writes back the same name and
                        // value.
                        _UnknownAttributes.Add(attrib);
                        break;
                    }
                }
            }

            // unpack the nodes
            var lists = new Dictionary<string, List<IRRoomRObj>>();
            // Each recognised fixed child is applied at once, while list items are gathered in the
            // lists dictionary, keyed by list name, and assigned after the loop.
            foreach (XElement childNode in rootNode.Nodes())
            {
                switch (childNode.Name.LocalName)
                {

                    case "EthernetValues":
                    // Both the plain name and the name with a prefix are accepted, so either
                    // spelling of the child element is read.
                    case "EthernetValues_EthernetValues":
                    {
                        // The element's XmlArrayIndex chooses which of the six Ethernet records it
                        // fills. For example, "3" fills EthernetValues[3].
                        String strIndex = childNode.Attributes("XmlArrayIndex").FirstOrDefault().Value;
                        localIndex = Convert.ToUInt32(strIndex);
                        // The child always parses with isCopy false and notifications on, whatever
                        // flags this method received.
                        result = this.EthernetValues[(int)localIndex].FromXml(childNode, "", false, true);
                        if (!result)
                        {
                            return result;
                        }

                        break;
                    }

                    case "LocationID":
                    case "LocationID_LocationID":
                    {
                        // Applied even when isCopy is true, unlike the payload path, which skips
                        // the location on a copy.
                        result = this.LocationID.FromXml(childNode, "", false, true);
                        if (!result)
                        {
                            return result;
                        }

                        break;
                    }

                    case "CommunicationTestProps":
                    case "CommunicationTestProps_CommunicationTestProps":
                    {
                        result = this.CommunicationTestProps.FromXml(childNode, "", false, true);
                        if (!result)
                        {
                            return result;
                        }

                        break;
                    }

                    default:
                    {
                        // The list name is the text before the first underscore. For example,
                        // "HuddleMicrophone_HuddleMicrophone" and "HuddleMicrophone" both give
                        // "HuddleMicrophone". No entry in ListNames contains an underscore, so
                        // none is cut short.
                        string list = childNode.Name.LocalName.Split('_')[0];
                        if (ListNames.Contains(list))
                        {
                            // an item of a channel or sub-device list; the lists are set below
                            // a channel by its copy constructor, which calls ExtInitializer (meters, filter list)
                            Type type = GetType().GetProperty(list).PropertyType.GetElementType();
                            // The element type comes from the property's array type. Types that
                            // are not IRChannel are built with a parameterless constructor, and
                            // Activator throws if one is missing.
                            IRRoomRObj item = (IRRoomRObj)(typeof(IRChannel).IsAssignableFrom(type) ? Activator.CreateInstance(type, Activator.CreateInstance(type)) : Activator.CreateInstance(type));
                            // Items are added in document order. Their XmlArrayIndex attribute is
                            // not used to place them.
                            result = item.FromXml(childNode, "", false, true);
                            (lists.TryGetValue(list, out var read) ? read : lists[list] = new List<IRRoomRObj>()).Add(item);
                            break;
                        }
                        // Any element that is neither a fixed child nor a list item is kept as it
                        // is for ToXml.
                        _UnknownNodes.Add(childNode);
                        break;
                    }
                }
            }
            // Each list found in the XML is assigned once, through its property, which raises one
            // notification per list. A list with no elements in the XML keeps its current array.
            foreach (var read in lists)
            {
                System.Reflection.PropertyInfo property = GetType().GetProperty(read.Key);
                // A typed array, such as CHuddleMicrophone[], is needed because the property
                // cannot take the IRRoomRObj[] that ToArray returns. Array.Copy casts each element
                // on the way.
                Array items = Array.CreateInstance(property.PropertyType.GetElementType(), read.Value.Count);
                Array.Copy(read.Value.ToArray(), items, items.Length);
                // Goes through the property setter, so a null guard and PropertyChanged apply just
                // as for a direct assignment.
                property.SetValue(this, items);
            }

            // Restores notifications and raises one summary event, as SetPayloadData does.
            if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("HuddleDeviceProps"); }
            return result;
        }
        /// <summary>
        /// Clears the preserved unknown XML on this object and on each fixed child, so the next
        /// ToXml writes only the known content.
        /// </summary>
        public override void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            this.EthernetValues[0].ClearExtraNodes();
            this.EthernetValues[1].ClearExtraNodes();
            this.EthernetValues[2].ClearExtraNodes();
            this.EthernetValues[3].ClearExtraNodes();
            this.EthernetValues[4].ClearExtraNodes();
            this.EthernetValues[5].ClearExtraNodes();
            this.LocationID.ClearExtraNodes();
            this.CommunicationTestProps.ClearExtraNodes();
        }

        /// <summary>
        /// Passes the flag to the six Ethernet records and to the two nested objects, so one call
        /// switches notifications for the whole fixed tree.
        /// </summary>
        public override void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            for (Int32 arrayIndex = 0; arrayIndex < 6; arrayIndex++)
            {
                _EthernetValues[arrayIndex].SetSendNotification(send);
            }

            _LocationID.SetSendNotification(send);
            _CommunicationTestProps.SetSendNotification(send);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Like the other string validators, it rejects null and anything over the limit, here 256
        /// characters. An empty string passes.
        /// </summary>
        protected bool IsValidName(String name)
        {
            bool result = true;
            if (name == null || name.Length < 0 || name.Length > 256)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// At most 20 characters. For example, a 21-character serial fails, and the setter keeps
        /// the old value.
        /// </summary>
        protected bool IsValidSerialNumber(String serialnumber)
        {
            bool result = true;
            if (serialnumber == null || serialnumber.Length < 0 || serialnumber.Length > 20)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Passes only 1 through 16. The CountryCode setter clamps before it calls this check, so
        /// values set through that setter always pass.
        /// </summary>
        protected bool IsValidCountryCode(byte countrycode)
        {
            bool result = true;
            if (countrycode < 1 || countrycode > 16)
            {
                result = false;
            }
            else if (((countrycode - 1) % 1) != 0 && countrycode != 16)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidErrorLogMask(UInt32 errorlogmask)
        {
            bool result = true;
            if (errorlogmask < 0 || errorlogmask > 4294967295)
            {
                result = false;
            }
            else if ((errorlogmask % 1) != 0 && errorlogmask != 4294967295)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidMacAddress(String macaddress)
        {
            bool result = true;
            if (macaddress == null || macaddress.Length < 0 || macaddress.Length > 20)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidObjectID(UInt32 objectid)
        {
            bool result = true;
            if (objectid < 0 || objectid > 4294967295)
            {
                result = false;
            }
            else if ((objectid % 1) != 0 && objectid != 4294967295)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidIndex(byte index)
        {
            bool result = true;
            if (index < 0 || index > 255)
            {
                result = false;
            }
            else if ((index % 1) != 0 && index != 255)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool result = true;
            if (id < 0 || id > 4294967295)
            {
                result = false;
            }
            else if ((id % 1) != 0 && id != 4294967295)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidDeviceType(UInt16 devicetype)
        {
            bool result = true;
            if (devicetype < 0 || devicetype > 65535)
            {
                result = false;
            }
            else if ((devicetype % 1) != 0 && devicetype != 65535)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Used both by the IPMask setter, where a failure throws, and by SetIPMask, where a
        /// failure returns false.
        /// </summary>
        protected bool IsValidIPMask(String ipmask)
        {
            bool result = true;
            if (ipmask == null || ipmask.Length < 0 || ipmask.Length > 20)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidAmpDSPVersion(String ampdspversion)
        {
            bool result = true;
            if (ampdspversion == null || ampdspversion.Length < 0 || ampdspversion.Length > 20)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidFpgaVersion(String fpgaversion)
        {
            bool result = true;
            if (fpgaversion == null || fpgaversion.Length < 0 || fpgaversion.Length > 20)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidHostDSPVersion(String hostdspversion)
        {
            bool result = true;
            if (hostdspversion == null || hostdspversion.Length < 0 || hostdspversion.Length > 20)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidSatDSPVersion(String satdspversion)
        {
            bool result = true;
            if (satdspversion == null || satdspversion.Length < 0 || satdspversion.Length > 20)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// The limit of 11 matches VirtualDID_Max.
        /// </summary>
        protected bool IsValidVirtualDID(String virtualdid)
        {
            bool result = true;
            if (virtualdid == null || virtualdid.Length < 0 || virtualdid.Length > 11)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidProductID(UInt16 productid)
        {
            bool result = true;
            if (productid < 0 || productid > 65535)
            {
                result = false;
            }
            else if ((productid % 1) != 0 && productid != 65535)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidDID(UInt32 did)
        {
            bool result = true;
            if (did < 0 || did > 4294967295)
            {
                result = false;
            }
            else if ((did % 1) != 0 && did != 4294967295)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidCurrentIPAddress(String currentipaddress)
        {
            bool result = true;
            if (currentipaddress == null || currentipaddress.Length < 0 || currentipaddress.Length > 20)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidTelnetPort(UInt16 telnetport)
        {
            bool result = true;
            if (telnetport < 0 || telnetport > 65535)
            {
                result = false;
            }
            else if ((telnetport % 1) != 0 && telnetport != 65535)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Always true. Both bool values pass, so this setter filters only on equality.
        /// </summary>
        protected bool IsValidHasBluetoothExpander(bool hasbluetoothexpander)
        {
            return true;
        }
        protected bool IsValidCpuTemp(String cputemp)
        {
            bool result = true;
            if (cputemp == null || cputemp.Length < 0 || cputemp.Length > 250)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidFanSpeed(String fanspeed)
        {
            bool result = true;
            if (fanspeed == null || fanspeed.Length < 0 || fanspeed.Length > 255)
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Passes only 1 to 60. The setter's clamp means values arriving through LocateTimeout
        /// always pass.
        /// </summary>
        protected bool IsValidLocateTimeout(UInt32 locatetimeout)
        {
            bool result = true;
            if (locatetimeout < 1 || locatetimeout > 60)
            {
                result = false;
            }
            else if (((locatetimeout - 1) % 1) != 0 && locatetimeout != 60)
            {
                result = false;
            }

            return result;
        }
        protected bool IsValidEnableFTP(bool enableftp)
        {
            return true;
        }
        protected bool IsValidTelnetEnable(bool telnetenable)
        {
            return true;
        }
        protected bool IsValidSSHEnable(bool sshenable)
        {
            return true;
        }
        protected bool IsValidPowerSupplyTemp(String powersupplytemp)
        {
            bool result = true;
            if (powersupplytemp == null || powersupplytemp.Length < 0 || powersupplytemp.Length > 250)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// EthenetValues Compare as a list of objects
        /// </summary>
        /// <param name="other">CEthernetValues array</param>
        /// <returns>true if the two are the same</returns>
        public bool EthernetValuesEquals(CEthernetValues[] other)
        {
            // Returns false at once when the lengths differ, otherwise compares the records by
            // position and stops at the first mismatch. For example, two six-record arrays that
            // differ only at index 2 stop after comparing index 2.
            bool isSoFarSoGood = true;
            if (_EthernetValues.Length != other.Length)
            {
                return false;
            }

            for (int index = 0; index < other.Length; index++)
            {
                isSoFarSoGood = _EthernetValues[index].Equals(other[index]);
                if (!isSoFarSoGood)
                {
                    break;
                }
            }

            return isSoFarSoGood;
        }

        // LocationID compare as a member object
        public bool LocationIDEquals(CLocationID other) { return _LocationID.Equals(other); }

        // CommunicationTestProps compare as a member object
        public bool CommunicationTestPropsEquals(CCommunicationTestProps other) { return _CommunicationTestProps.Equals(other); }

        /// <summary>
        /// Asks each Ethernet record in order, then the communication-test props, and returns the
        /// first non-null answer. It is protected virtual, so a subclass can search more children.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object result = null;
            if (result == null)
            {
                for (int index = 0; index < _EthernetValues.Length; index++)
                {
                    result = _EthernetValues[index].GetLocalObject(locationid);
                    if (result != null)
                    {
                        break;
                    }
                }
            }

            if (result == null)
            {
                result = _CommunicationTestProps.GetLocalObject(locationid);
            }

            return result;
        }

        /// <summary>
        /// Uses the same order as GetLocalObjectFromChild and stops at the first child that accepts
        /// the object. It returns false if none does.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool result = false;
            if (!result)
            {
                for (int index = 0; index < _EthernetValues.Length; index++)
                {
                    result = _EthernetValues[index].SetLocalObject(locationid, obj);
                    if (result)
                    {
                        break;
                    }
                }
            }

            if (!result)
            {
                result = _CommunicationTestProps.SetLocalObject(locationid, obj);
            }

            return result;
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// OnPropertyChanged raises this event. ExtInitializer subscribes the command handler to
        /// it, and Dispose removes that subscription.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when someone is subscribed and notifications are on. Suppressed
        /// changes are not queued for later.
        /// </summary>
        protected override void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

		/// <summary>
		/// When a source is given, its values are copied and id is ignored. When the source is
		/// null, the defaults of a new CHuddle are used instead, with id placed in both ObjectID
		/// and ID and with fixed ProductID and DeviceType values. In both cases the change handler
		/// is subscribed last.
		/// </summary>
		public CHuddleDeviceProps(uint id, CHuddleDeviceProps huddleDevicePropsObj)
        :this()
        {
            if (huddleDevicePropsObj != null)
            {
                this.SetValues(huddleDevicePropsObj);                
            }
            else
            {
                CHuddle defaultProps = new CHuddle();
                defaultProps.HuddleDeviceProps.ObjectID = id;
                defaultProps.HuddleDeviceProps.ID = id;
                // The numeric product and device type are fixed here and not taken from the
                // metadata defaults, which are 0.
                defaultProps.HuddleDeviceProps.ProductID = (DeviceInfo.ProductID)2000;
                defaultProps.HuddleDeviceProps.DeviceType = 60021;
                this.SetValues(defaultProps.HuddleDeviceProps);                
            }

            this.ExtInitializer();
        }

        /// <summary>
        /// Adds one subscription per call. The constructors call it once, and a second call would
        /// make every LocateTimeout change send its command twice.
        /// </summary>
        private void ExtInitializer()
        {
            PropertyChanged += CHuddleDeviceProps_PropertyChanged;
        }

        /// <summary>
        /// Removes one subscription of the handler. The other resources held here are left to the
        /// garbage collector.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged -= CHuddleDeviceProps_PropertyChanged;
        }

        /// <summary>
        /// Sends a command only when sending is allowed, the edit mode is Runtime and a consumer is
        /// attached. The sender is cast back to this type so the command uses the sender's own
        /// location and value.
        /// </summary>
        private void CHuddleDeviceProps_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.AllowSendingCommands && this.EditMode == EEditMode.Runtime && this.CommandConsumer != null)
            {
                CHuddleDeviceProps me = (sender as CHuddleDeviceProps);
                if (me != null)
                {
                    IRCommand command = null;
                    switch (e.PropertyName)
                    {
                    // A LocateTimeout change becomes a set-value command with this object's
                    // LocationID, the LocateTimeout property ID from CTimpDeviceProps and a 4-byte
                    // unsigned type. The value sent has already been clamped to 1..60.
                    case "LocateTimeout":
                        command = ExtPacketHelpers.GenerateSetValueIRCommand(me.LocationID, CTimpDeviceProps.LocateTimeout_PropertyID, Constants.EDataType.UInt_32, (UInt32)me.LocateTimeout);
                        this.CommandConsumer.SendCommand(command);
                        break;
                    case "TimpDeviceProps":
                        command = ExtPacketHelpers.GenerateSetValueIRCommand(me.LocationID, CTimpDeviceProps.LocateTimeout_PropertyID, Constants.EDataType.UInt_32, (UInt32)me.LocateTimeout);
                        this.CommandConsumer.SendCommand(command);
                        break;
                    }                    
                }
            }
        }

        /// <summary>
        /// Another name for Ethernet record 0. Setting it replaces that slot with no notification.
        /// </summary>
        public CEthernetValues Network1
        {
            get { return this.EthernetValues[0]; }
            set { this.EthernetValues[0] = value; }
        }

        #region IHaveCommunicationTestProps Members

        /// <summary>
        /// Passes the consumer to every current Ethernet record and to the communication-test
        /// props. Records put in later through SetValues or SetEthernetValues receive it only after
        /// the next time this property is set.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get { return _commandConsumer; }
            set
            {
                _commandConsumer = value;
                foreach (var network in this.EthernetValues)
                {
                    network.CommandConsumer = _commandConsumer;    
                }
                this.CommunicationTestProps.CommandConsumer = _commandConsumer;
            }
        }
        /// <summary>
        /// Passes the mode on the same way as CommandConsumer. The change handler itself sends
        /// commands only in Runtime.
        /// </summary>
        public EEditMode EditMode
        {
            get { return _editMode; }
            set
            {
                _editMode = value;
                foreach (var network in this.EthernetValues)
                {
                    network.EditMode = _editMode;
                }
                this.CommunicationTestProps.EditMode = _editMode;
            }
        }

        #endregion

        #region IDeviceProps Members

        /// <summary>
        /// These auto-properties exist only in memory. Payload, XML, Equals and SetValues do not
        /// touch them.
        /// </summary>
        public string DeviceTypeName
        {
            get;
            set;
        }

        /// <summary>
        /// Maps onto Index by casting to byte, which keeps the low eight bits. For example, 300
        /// becomes 44, and -1 becomes 255.
        /// </summary>
        public int OrderIndex
        {
            get { return this.Index; }
            set { this.Index = (byte)value;}
        }

        public DeviceInfo.EBaudRate BaudRate
        {
            get;
            set;
        }
        
        public DeviceInfo.ESerialEchoEnable SerialEchoEnable
        {
            get;
            set;
        }

        public DeviceInfo.EFlowControl FlowControl
        {
            get;
            set;
        }

        public override int DanteChannelCount
        {
            get;
            set;
        }

        public override bool LongDistancePlink
        {
            get;
            set;
        }

        public bool HasVoIP
        {
            get;
            set;
        }

        public override bool CalranexMuteSync
        {
            get;
            set;
        }

        public bool UsbAudioMuteSync
        {
            get;
            set;
        }

        /// <summary>
        /// Passes the enum through ushort so the value matches the UInt16 storage of the public
        /// ProductID property.
        /// </summary>
        DeviceInfo.ProductID IDeviceProps.ProductID
        {
            get { return this.ProductID; }
            set { this.ProductID = (DeviceInfo.ProductID)(ushort)value; }
        }

        int IDeviceProps.DID
        {
            get { return (int)this.DID; }
            set { this.DID = (byte)value; }
        }

        /// <summary>
        /// Forwards to the public property, so the 1..60 clamp and the command on change apply here
        /// as well.
        /// </summary>
        int IDeviceProps.LocateTimeout
        {
            get { return this.LocateTimeout; }
            set { this.LocateTimeout = value; }
        }

        string IDeviceProps.FanSpeed
        {
            get { return this.FanSpeed; }
            set { this.FanSpeed = value; }
        }

        string IDeviceProps.CpuTemp
        {
            get { return this.CpuTemp; }
            set { this.CpuTemp = value; }
        }

        string IDeviceProps.PowerSupplyTemp
        {
            get { return this.PowerSupplyTemp; }
            set { this.PowerSupplyTemp = value; }
        }

        /// <summary>
        /// Passes the flag to the communication-test props. The change handler reads it before each
        /// command.
        /// </summary>
        public bool AllowSendingCommands
        {
            get
            {
                return _allowSendingCommands;
            }
            set
            {
                _allowSendingCommands = value;
                this.CommunicationTestProps.AllowSendingCommands = value;
            }
        }

        #endregion

        #region IRRoomRObj Members

        /// <summary>
        /// Returns this instance itself, not a copy.
        /// </summary>
        public object GetRmrObject()
        {
            return this;
        }

        #endregion IRRoomRObj Members
    }
}
