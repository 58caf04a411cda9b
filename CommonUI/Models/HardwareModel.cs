/*
 * Presents one device to the UI and sends locate and reset commands for it. The constructor copies
 * identity and network fields from the IDevice and subscribes to the device's property changes and
 * to the business manager's identify events. It then sends an identify query, flags the model as
 * connected when the manager's connected device has the same IP address, and builds the
 * NetworkInfo rows from the Ethernet values. The locate LED state lives in _isLocateRunning, which
 * only identify events matching this device's location ID change; setting LocateLED just sends a
 * toggle request. Dispose tears down the lazily built P-link child models and both subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

using Common;
using Common.Helpers;
using Common.Interfaces;

using BusinessModels;

using ViewModelSupport;

using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using MacroCommand.CommandComponents;




using CommonUI.ViewModels;
using CommonUI.Collections;

using Path = System.IO.Path;
using System.Net;
using System.Windows;

namespace CommonUI.Models
{
    public class HardwareModel : ViewModelBase
    {
        /// <summary>
        /// Cache behind PlinkInfo. It stays null until first read and is disposed in Dispose only
        /// if it was built.
        /// </summary>
        private IList<PLinkInfoModel> _PLinkInfo;

        #region Members
        private string _deviceName;
        /// <summary>
        /// Locate LED state as last reported by an identify event for this device; LocateLED
        /// returns it.
        /// </summary>
        private bool _isLocateRunning;
        #endregion

        #region Constructor & Destructor
        public HardwareModel(IDevice device)
        {
            _deviceName = string.Empty;

            _deviceName = device.Name;
            this.OrderByCounter = device.OnlineCLinkOrder;
            this.DataType = device.DeviceType;
            this.VboxDeviceName = device.Name;
            this.DeviceType = device.DeviceType.DeviceTypeToDeviceDefaultName();
            this.FamilyName = device.FamilyID;
            this.FirmwareVersion = device.Version;
            this.IPAddress = device.IPAddress;
            this.MacAddress = device.DeviceProps.MacAddress;
            this.SerialNumber = device.SerialNumber;
            _isLocateRunning = false;
            this.HostName = device.HostName;

            // Details must be assigned before the identify command below, because GetLocationID
            // reads the location ID from it.
            Details = device;
            ((System.ComponentModel.INotifyPropertyChanged)Details.DeviceProps).PropertyChanged += Device_PropertyChanged;

            BusinessManager = BusinessModels.BusinessManager.Manager;
            // The handler is attached before the query is sent, so a reply matched to this device
            // is not missed whenever it is raised.
            BusinessManager.IdentifyReceivedEvent += new IdentifyEventHandler(BusinessManager_IdentifyReceivedEvent);

            CIdentifyCmd identifyCmd = new CIdentifyCmd()
            {
                Query = true,
                IPAddress = device.IPAddress,
                LocationID = this.GetLocationID()
            };

            BusinessManager.SendCommand(identifyCmd);

            KernelMgr = BusinessManager.KrnlManager;
            var connectedDevice = BusinessManager.GetConnectedDevice();
            // Connection is decided once, by exact string comparison of IP addresses. An empty IP
            // never counts as connected, and IsConnected raises no change notification when set
            // later.
            if (connectedDevice != null && !string.IsNullOrEmpty(this.IPAddress))
            {
                if (connectedDevice.IPAddress == this.IPAddress)
                {
                    IsConnected = true;
                }
            }

            BuildNetworkInfo();
        }
        #endregion

        #region Properties
        internal BusinessManager BusinessManager { get; }
        internal KernelManager KernelMgr { get; }

        public bool IsConnected { get; set; }
        public int OrderByCounter { get; set; }
        public string DeviceType { get; set; }
        public EDataType DataType { get; set; }
        public string SerialNumber { get; set; }
        public string MacAddress { get; set; }
        public string IPAddress { get; set; }
        public string VLanIPAddress { get; set; }
        public string FirmwareVersion { get; set; }
        public string FamilyName { get; set; }
        /// <summary>
        /// Built on first read from Details.Plinks, keeping only entries whose data type is a
        /// P-link, and cached afterwards, so later changes to Details.Plinks are not reflected.
        /// Reading this property is also what sets HasDialog20, which stays false until then.
        /// </summary>
        virtual public IList<PLinkInfoModel> PlinkInfo
        {
            get
            {
                if (_PLinkInfo == null)
                {
                    _PLinkInfo = Details.Plinks.Where(p => p.DataType.IsPLink()).Select(x => new PLinkInfoModel(x)).ToList();

                    this.HasDialog20 = _PLinkInfo.Any(x => x.DataType == EDataType.eVBX36DIAL);
                }

                return _PLinkInfo;
            }
        }
        public string VboxDeviceName { get; set; }
        public IDevice Details { get; set; }
        public List<NetworkData> NetworkInfo { get; private set; }
        virtual public string Name
        {
            get { return _deviceName; }
            set
            {
                _deviceName = value;
                RaisePropertyChanged("Name");
            }
        }

        public string DeviceEnumString
        {
            get { return EnumDescription.GetDescription(DataType); }
        }

        /// <summary>
        /// The setter ignores the assigned value. It sends a request that inverts the current state
        /// and re-raises the notification, while the getter keeps returning the old value until a
        /// matching identify event arrives. For example, with the LED off, setting either true or
        /// false sends Enable = 1, and LocateLED reads false until a reply with a non-zero Enable
        /// comes in.
        /// </summary>
        public bool LocateLED
        {
            get { return _isLocateRunning; }

            set
            {
                SendLocateCommand();
                RaisePropertyChanged("LocateLED");
            }
        }

        public bool PlinkVisible
        {
            get
            {
                // Reading this forces the lazy PlinkInfo build.
                return PlinkInfo != null && PlinkInfo.Count > 0;
            }
        }

        /// <summary>
        /// Splits FirmwareVersion on dots and parses the first part only when there are at least
        /// two parts: 3.1 gives 3, but a bare 3 gives 0. A part that fails to parse also gives 0,
        /// and a null FirmwareVersion throws.
        /// </summary>
        public int FirmwareVersionMajor
        {
            get
            {
                var parts = FirmwareVersion.Split('.');
                var retval = 0;
                if (parts.Length > 1)
                {
                    int.TryParse(parts[0], out retval);
                }
                return retval;
            }
        }

        /// <summary>
        /// Needs at least three parts: 3.1.7 gives 1, while 3.1 gives 0.
        /// </summary>
        public int FirmwareVersionMinor
        {
            get
            {
                var parts = FirmwareVersion.Split('.');
                var retval = 0;
                if (parts.Length > 2)
                {
                    int.TryParse(parts[1], out retval);
                }
                return retval;
            }
        }

        public int FirmwareVersionBuild
        {
            get
            {
                var parts = FirmwareVersion.Split('.');
                var retval = 0;
                if (parts.Length > 2)
                {
                    int.TryParse(parts[2], out retval);
                }
                return retval;
            }
        }

        public int FirmwareVersionRevision
        {
            get
            {
                var parts = FirmwareVersion.Split('.');
                var retval = 0;
                if (parts.Length > 3)
                {
                    int.TryParse(parts[3], out retval);
                }
                return retval;
            }
        }

        public bool IsVoipDevice { get; set; }
        public bool IsVoipOrSkypeRegistered { get; set; }

        /// <summary>
        /// Set only as a side effect of building PlinkInfo: true when any P-link model has the
        /// eVBX36DIAL data type.
        /// </summary>
        public bool HasDialog20
        {
            get;
            private set;
        }

        public string HostName
        {
            get;
            private set;
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Enable is the inverse of the current LocateLED, which makes each set a toggle. The
        /// command is addressed by the device's serial number, IP address and location ID, and the
        /// result of SendCommand is discarded.
        /// </summary>
        internal void SendLocateCommand()
        {
            CIdentifyCmd identifyCmd = new CIdentifyCmd()
            {
                Enable = (byte)(!this.LocateLED ? 1 : 0),
                SerialNumber = Details.DeviceProps.SerialNumber,
                IPAddress = Details.IPAddress,
                LocationID = this.GetLocationID()
            };

            BusinessManager.SendCommand(identifyCmd);
        }
        #endregion

        #region Protected or internal methods
        internal virtual void SetName(string name)
        {
            _deviceName = name;
            RaisePropertyChanged("Name");
        }

        /// <summary>
        /// The reset is addressed by the current Name, so a rename through Name or SetName changes
        /// the name that is sent. The manager's error code is returned to the caller.
        /// </summary>
        internal EErrorCode ExecuteResetSequence()
        {
            CSystemResetCmd cmd = new CSystemResetCmd
            {
                Name = this.Name
            };

            return BusinessManager.SendCommand(cmd);
        }

        /// <summary>
        /// Looks up this device's project-side properties by serial number. Returns null when no
        /// project is open, when the current device type is not Timp, Huddle or Zalviro, or when no
        /// serial number matches.
        /// </summary>
        internal IGeneralDeviceProps GetDeviceProps()
        {
            IGeneralDeviceProps deviceProps = null;

            if (BusinessManager.IsProjectOpen)
            {
                // The list searched is chosen by the kernel manager's current device type, not by
                // this model's DataType. Any other type leaves the result null.
                switch (KernelMgr.CurrentDeviceType)
                {
                    case EDeviceTypes.Timp:

                        // Matching is by exact serial number and takes the first hit.
                        var tempDevice = KernelMgr.GetAllTimpDeviceProps().FirstOrDefault(x => x.SerialNumber == this.Details.DeviceProps.SerialNumber);
                        if (tempDevice != null)
                        {
                            deviceProps = tempDevice;
                        }
                        break;

                    case EDeviceTypes.Huddle:
                        var Huddle = KernelMgr.GetHuddleDeviceProps().FirstOrDefault(x => x.SerialNumber == Details.DeviceProps.SerialNumber);
                        if (Huddle != null)
                        {
                            deviceProps = Huddle;
                        }
                        break;

                    case EDeviceTypes.Zalviro:
                        var tempZalviroDevice =
                            KernelMgr.GetZalviroDeviceProps()
                                .FirstOrDefault(x => x.SerialNumber == this.Details.DeviceProps.SerialNumber);
                        if (tempZalviroDevice != null)
                        {
                            deviceProps = tempZalviroDevice;
                        }
                        break;
                }
            }

            return deviceProps;
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Returns null when Details is null; otherwise DeviceProps is dereferenced as is.
        /// </summary>
        private CLocationID GetLocationID()
        {
            IDevice device = this.Details;
            return device?.DeviceProps.LocationID;
        }

        /// <summary>
        /// Every HardwareModel listens to the same manager, so replies are filtered by location ID.
        /// Any non-zero Enable means the locate LED is running.
        /// </summary>
        private void BusinessManager_IdentifyReceivedEvent(object sender, IdentifyEventArgs e)
        {
            CIdentifyCmd identifyCmd = e.IdentifyCmd;
            if (identifyCmd != null && identifyCmd.LocationID.Equals(this.GetLocationID()))
            {
                _isLocateRunning = (identifyCmd.Enable != 0);
                RaisePropertyChanged("LocateLED");
            }
        }

        /// <summary>
        /// Forwards device property changes under the same name so bindings refresh. The exception
        /// is Version, which is raised as FirmwareVersion, the name this model exposes.
        /// </summary>
        private void Device_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Version")
                RaisePropertyChanged("FirmwareVersion");
            else
                RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Builds one row per Ethernet entry for at most the first four: index 0 as ePrimary, 1 as
        /// eAVB1, 2 as ePrimary2 and 3 as eAVB2. A null or empty array leaves an empty list, and
        /// any further entries are ignored. For example, three entries yield ePrimary, eAVB1 and
        /// ePrimary2 rows.
        /// </summary>
        private void BuildNetworkInfo()
        {
            this.NetworkInfo = new List<NetworkData>();

            IDevice device = this.Details;
            if (device.EthernetValues != null && device.EthernetValues.Length != 0)
            {
                CEthernetValues primary = device.EthernetValues[0];
                this.NetworkInfo.Add(new NetworkData
                {
                    DeviceName = device.Name,
                    DNS1 = primary.DNSAddress1,
                    DNS2 = primary.DNSAddress2,
                    Gateway = primary.Gateway,
                    IPAddress = primary.IPAddress,
                    IsNetworkAvailable = Convert.ToBoolean(primary.LinkStatus),
                    MACAddress = primary.MacAddress,
                    NetworkType = ENetworkType.ePrimary,
                    SubNetMask = primary.SubnetMask
                });
            }
            if (device.EthernetValues != null && device.EthernetValues.Length > 1)
            {
                CEthernetValues avb1 = device.EthernetValues[1];
                this.NetworkInfo.Add(new NetworkData
                {
                    DeviceName = device.Name,
                    DNS1 = avb1.DNSAddress1,
                    DNS2 = avb1.DNSAddress2,
                    Gateway = avb1.Gateway,
                    IPAddress = avb1.IPAddress,
                    IsNetworkAvailable = Convert.ToBoolean(avb1.LinkStatus),
                    MACAddress = avb1.MacAddress,
                    NetworkType = ENetworkType.eAVB1,
                    SubNetMask = avb1.SubnetMask
                });
            }
            if (device.EthernetValues != null && device.EthernetValues.Length > 2)
            {
                CEthernetValues avb2 = device.EthernetValues[2];
                this.NetworkInfo.Add(new NetworkData
                {
                    DeviceName = device.Name,
                    DNS1 = avb2.DNSAddress1,
                    DNS2 = avb2.DNSAddress2,
                    Gateway = avb2.Gateway,
                    IPAddress = avb2.IPAddress,
                    IsNetworkAvailable = Convert.ToBoolean(avb2.LinkStatus),
                    MACAddress = avb2.MacAddress,
                    NetworkType = ENetworkType.ePrimary2,
                    SubNetMask = avb2.SubnetMask
                });
            }
            if (device.EthernetValues != null && device.EthernetValues.Length > 3)
            {
                CEthernetValues avb3 = device.EthernetValues[3];
                this.NetworkInfo.Add(new NetworkData
                {
                    DeviceName = device.Name,
                    DNS1 = avb3.DNSAddress1,
                    DNS2 = avb3.DNSAddress2,
                    Gateway = avb3.Gateway,
                    IPAddress = avb3.IPAddress,
                    IsNetworkAvailable = Convert.ToBoolean(avb3.LinkStatus),
                    MACAddress = avb3.MacAddress,
                    NetworkType = ENetworkType.eAVB2,
                    SubNetMask = avb3.SubnetMask
                });
            }
        }
        #endregion

        /// <summary>
        /// Disposes the cached P-link models in parallel, if they were built, then detaches both
        /// handlers. Removing with a new delegate works because delegates for the same method and
        /// target compare equal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _PLinkInfo?.AsParallel().ForAll(x => x.Dispose());
            ((System.ComponentModel.INotifyPropertyChanged)Details.DeviceProps).PropertyChanged -= Device_PropertyChanged;
            BusinessManager.IdentifyReceivedEvent -= new IdentifyEventHandler(BusinessManager_IdentifyReceivedEvent);
            base.Dispose(disposing);
        }
    }
}
