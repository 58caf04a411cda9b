/*
 * Keeps one device's settings in plain fields. Every property setter goes through
 * CBaseObject.SetProperty, so each real change raises PropertyChanged with the property's name.
 * String setters that have a maximum keep the old value when given null or text that is too long.
 * LocateTimeout clamps its input instead of rejecting it. The static "xPropertyID" members are
 * what CBaseObject.PropertyByID matches to reach a property by numeric ID; for example, ID 258
 * resolves to LocateTimeout. Subclasses fill in the product-specific parts by overriding the
 * virtual properties.
 */
namespace DmsProtocol_V1
{
    /// <summary>
    /// Base of the device-property objects of the DMS form: the device's number on the stack (DID),
    /// name, serial number, host name, locate time-out, its network (EthernetValues), serial port,
    /// VoIP and Dante properties, the services it runs (SSH, Telnet, FTP) and the Dante custom-event
    /// settings. The property IDs are those of the data model's device properties (Name 0, SerialNumber 108,
    /// LocateTimeout 258, Version 166, DID 247).
    /// </summary>
    public abstract class CBaseDeviceProps : CBaseObject, IDeviceProps, IGeneralDeviceProps, IBaseDeviceProps
    {
        /// <summary>
        /// Read and written as an int through IDeviceProps.DID; property ID 247 reaches it.
        /// </summary>
        private uint _DID;
        private uint _ObjectID;
        /// <summary>
        /// Strings start empty rather than null.
        /// </summary>
        private string _Name = string.Empty;
        private string _SerialNumber = string.Empty;
        private string _HostName = string.Empty;
        private string _Version = string.Empty;
        /// <summary>
        /// The setter keeps this between LocateTimeoutMin and LocateTimeoutMax.
        /// </summary>
        private int _LocateTimeout;
        private DeviceInfo.ProductID _ProductID;
        private int _DanteChannelCount;
        private string _FanSpeed = string.Empty;
        private string _CpuTemp = string.Empty;
        private string _PowerSupplyTemp = string.Empty;
        private bool _SSHEnable;
        private bool _TelnetEnable;
        private bool _EnableFTP;
        private bool _CalranexMuteSync;
        private bool _LongDistancePlink;
        private byte _VoipSetupType;
        private ushort _DanteCustEvtListenPort;
        private string _DanteCustEvtMulticastIPAddress = string.Empty;
        private ushort _DanteCustEvtDestinationPort;
        /// <summary>
        /// Two interfaces are allocated up front, so EthernetValues[0] and EthernetValues[1] exist
        /// on a new object until the whole array is replaced.
        /// </summary>
        private CEthernetValues[] _EthernetValues = new CEthernetValues[] { new CEthernetValues(), new CEthernetValues() };
        private CSerialPort _SerialPort = new CSerialPort();
        /// <summary>
        /// VoipProps and DanteProps stay null until assigned, and CBaseObject.ToXml writes nothing
        /// for a null value.
        /// </summary>
        private CVoipProps _VoipProps;
        private CDanteProps _DanteProps;
        /// <summary>
        /// These are empty arrays rather than null, so a device without USB audio simply has no USB
        /// children for GetChildren to yield.
        /// </summary>
        private CUsbReceive[] _UsbReceives = new CUsbReceive[0];
        private CUsbTransmit[] _UsbTransmits = new CUsbTransmit[0];

        /// <summary>
        /// PropertyByID finds these by the name pattern "xPropertyID", so the part before
        /// "PropertyID" must match the instance property's name exactly.
        /// </summary>
        public static uint NamePropertyID { get { return 0; } }
        /// <summary>
        /// Limits are in characters as counted by string.Length.
        /// </summary>
        public static uint NameMax { get { return 256; } }
        public static uint SerialNumberPropertyID { get { return 108; } }
        public static uint SerialNumberMax { get { return 256; } }
        public static uint VersionPropertyID { get { return 166; } }
        public static uint DIDPropertyID { get { return 247; } }
        public static uint ObjectIDPropertyID { get { return 143; } }
        public static uint LocateTimeoutPropertyID { get { return 258; } }
        /// <summary>
        /// LocateTimeout's range is 0 to 255, enforced by clamping in its setter.
        /// </summary>
        public static int LocateTimeoutMin { get { return 0; } }
        public static int LocateTimeoutMax { get { return 255; } }
        public static int LocateTimeoutDefault { get { return 0; } }
        public static int LocateTimeoutIncrement { get { return 1; } }
        /// <summary>
        /// HostName's limit is 63 characters.
        /// </summary>
        public static uint HostNameMax { get { return 63; } }

        protected CBaseDeviceProps()
        {
        }

        public virtual uint DID
        {
            get { return _DID; }
            // Raises PropertyChanged named "DID" only when the value differs, also when it is set
            // through IDeviceProps.
            set { SetProperty(ref _DID, value); }
        }

        /// <summary>The DID as the older device interface reads it (a signed number).</summary>
        int IDeviceProps.DID
        {
            // In an unchecked context a DID of 4294967295 reads as -1 here, and setting -1 stores
            // 4294967295.
            get { return (int)DID; }
            set { DID = (uint)value; }
        }

        /// <summary>The device's identifier among the devices of its model (the ObjectID of its location node).</summary>
        public virtual uint ObjectID
        {
            get { return _ObjectID; }
            set { SetProperty(ref _ObjectID, value); }
        }

        public virtual string Name
        {
            get { return _Name; }
            set
            {
                // Null or a name longer than 256 characters is ignored: the old name is kept and
                // no event is raised, yet CBaseObject.SetValue still returns true for such a
                // write.
                if (value != null && value.Length <= NameMax)
                {
                    SetProperty(ref _Name, value);
                }
            }
        }

        public virtual string SerialNumber
        {
            get { return _SerialNumber; }
            set
            {
                // Follows the same rule as Name, using SerialNumberMax.
                if (value != null && value.Length <= SerialNumberMax)
                {
                    SetProperty(ref _SerialNumber, value);
                }
            }
        }

        public virtual string HostName
        {
            get { return _HostName; }
            set
            {
                // Follows the same rule, using HostNameMax: 63 characters pass and 64 are ignored.
                if (value != null && value.Length <= HostNameMax)
                {
                    SetProperty(ref _HostName, value);
                }
            }
        }

        public string Version
        {
            get { return _Version; }
            // Null becomes the empty string; no length cap applies here.
            set { SetProperty(ref _Version, value ?? string.Empty); }
        }

        public virtual int LocateTimeout
        {
            get { return _LocateTimeout; }
            // Clamps rather than rejects: 300 stores 255 and -5 stores 0, each raising an event
            // only if the stored value changed.
            set { SetProperty(ref _LocateTimeout, value > LocateTimeoutMax ? LocateTimeoutMax : value < LocateTimeoutMin ? LocateTimeoutMin : value); }
        }

        public virtual DeviceInfo.ProductID ProductID
        {
            get { return _ProductID; }
            set { SetProperty(ref _ProductID, value); }
        }

        public virtual int DanteChannelCount
        {
            get { return _DanteChannelCount; }
            set { SetProperty(ref _DanteChannelCount, value); }
        }

        public virtual string FanSpeed
        {
            get { return _FanSpeed; }
            // Unlike Name, these status strings take null as given.
            set { SetProperty(ref _FanSpeed, value); }
        }

        public virtual string CpuTemp
        {
            get { return _CpuTemp; }
            set { SetProperty(ref _CpuTemp, value); }
        }

        public virtual string PowerSupplyTemp
        {
            get { return _PowerSupplyTemp; }
            set { SetProperty(ref _PowerSupplyTemp, value); }
        }

        public virtual bool SSHEnable
        {
            get { return _SSHEnable; }
            set { SetProperty(ref _SSHEnable, value); }
        }

        public virtual bool TelnetEnable
        {
            get { return _TelnetEnable; }
            set { SetProperty(ref _TelnetEnable, value); }
        }

        public virtual bool EnableFTP
        {
            get { return _EnableFTP; }
            set { SetProperty(ref _EnableFTP, value); }
        }

        public virtual bool CalranexMuteSync
        {
            get { return _CalranexMuteSync; }
            set { SetProperty(ref _CalranexMuteSync, value); }
        }

        public virtual bool LongDistancePlink
        {
            get { return _LongDistancePlink; }
            set { SetProperty(ref _LongDistancePlink, value); }
        }

        public byte VoipSetupType
        {
            get { return _VoipSetupType; }
            set { SetProperty(ref _VoipSetupType, value); }
        }

        public ushort DanteCustEvtListenPort
        {
            get { return _DanteCustEvtListenPort; }
            set { SetProperty(ref _DanteCustEvtListenPort, value); }
        }

        public string DanteCustEvtMulticastIPAddress
        {
            get { return _DanteCustEvtMulticastIPAddress; }
            // Null becomes the empty string; the text is not checked as an address.
            set { SetProperty(ref _DanteCustEvtMulticastIPAddress, value ?? string.Empty); }
        }

        public ushort DanteCustEvtDestinationPort
        {
            get { return _DanteCustEvtDestinationPort; }
            set { SetProperty(ref _DanteCustEvtDestinationPort, value); }
        }

        /// <summary>The device's network interfaces, first and second.</summary>
        public virtual CEthernetValues[] EthernetValues
        {
            get { return _EthernetValues; }
            // Change detection compares array references, so editing an element in place raises no
            // event for this property.
            set { SetProperty(ref _EthernetValues, value); }
        }

        public CSerialPort SerialPort
        {
            get { return _SerialPort; }
            set { SetProperty(ref _SerialPort, value); }
        }

        /// <summary>VoIP properties; null on a device without VoIP.</summary>
        public CVoipProps VoipProps
        {
            get { return _VoipProps; }
            set { SetProperty(ref _VoipProps, value); }
        }

        /// <summary>The device's USB receives (empty on a device without USB audio).</summary>
        public virtual CUsbReceive[] UsbReceives
        {
            get { return _UsbReceives; }
            set { SetProperty(ref _UsbReceives, value); }
        }

        /// <summary>The device's USB transmits (empty on a device without USB audio).</summary>
        public virtual CUsbTransmit[] UsbTransmits
        {
            get { return _UsbTransmits; }
            set { SetProperty(ref _UsbTransmits, value); }
        }

        /// <summary>Dante properties; null on a device without Dante.</summary>
        public CDanteProps DanteProps
        {
            get { return _DanteProps; }
            set { SetProperty(ref _DanteProps, value); }
        }
    }
}
