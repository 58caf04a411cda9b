/*
 * Wraps the shared BusinessManager to discover devices, connect to and disconnect from one device,
 * and keep two product-grouped lists of recently used devices. Discovery events from the manager
 * flow through AppendDiscoveredDevice into FoundDeviceList, and the Discovered flag of entries in
 * RecentConnectionList is updated from those entries. The two MRU stores, ManualConnectionMRU and
 * ConnectionMRU, are the source for RecentManualConnectionList and RecentConnectionList, which are
 * cleared and refilled with only the products whose Activate setting is on. Each connect attempt
 * attaches the connection handlers before calling the manager. It keeps them on success and
 * detaches them on failure, and the disconnect handler detaches them all. ConnectionStatus moves
 * from Connecting to Connected when LiveFileReady, LimitedConnection or DeviceConnected arrives,
 * and to NotConnected on disconnect.
 */
namespace Aurora.Models
{
    using System;
    using System.Linq;
    using BusinessModels;
    using CommonUI;
    using CommonUI.Collections;
    using static CommonUI.Enumerations;
    using CommonUI.Helpers;
    using CommonUI.Models;
    using Common;
    using DmsProtocol_V1;
    using Common.Helpers;
    using CommonUI.Properties;
    using ViewModelSupport;

    /// <summary>Model class for Connection base management and features.</summary>
    public class ConnectionModel : ViewModelBase
    {
        /// <summary>
        /// Backing field for FoundDeviceList; it is created on first read of that property, so code
        /// inside the class goes through the property rather than this field.
        /// </summary>
        private DeviceProductFamilyCollectionModel foundDevices;
        /// <summary>
        /// Created on first read of RecentManualConnectionList and refilled by
        /// UpdateRecentManualConnectionList.
        /// </summary>
        private ProductGroupCollection<RecentManualConnectInfo> _recentManualConnectionList;
        /// <summary>
        /// Created on first read of RecentConnectionList and refilled by
        /// UpdateRecentConnectionList.
        /// </summary>
        private ProductGroupCollection<RecentConnectInfo> _recentConnectionList;

        #region Class Events
        /// <summary>
        /// Raised from CommandManager_DeviceChanged for arrivals and removals alike, but only while
        /// IsConnected is false.
        /// </summary>
        public event DeviceChangeEventHandler IncomingDeviceEvent;
        /// <summary>
        /// Forwarded from BusinessManager.LiveFileReady, which this model is subscribed to only
        /// between a connect attempt and the following disconnect or failure.
        /// </summary>
        public event LiveFileReadyEventHandler LiveFileReadyEvent;
        /// <summary>
        /// Raised by the disconnect handler after every connection handler has been detached and
        /// ConnectionStatus is NotConnected.
        /// </summary>
        public event DisconnectedEventHandler DeviceConnectionLostEvent;
        /// <summary>
        /// Relayed with the manager's sender, not with this model as sender.
        /// </summary>
        public event EventHandler LiveValuesReceivedChanged;
        /// <summary>
        /// Raised after ConnectionStatus has already been set to Connected.
        /// </summary>
        public event LimitedConnectionEventHandler LimitedConnection;
        #endregion
        #region Properties

        /// <summary>
        /// Shared business manager instance
        /// </summary>
        private BusinessManager BusinessManager => BusinessManager.Manager;

        /// <summary>
        /// Current Connecction state of the device
        /// </summary>
        public bool IsConnected => BusinessManager.IsConnected();

        /// <summary>
        /// Current Connection Status
        /// </summary>
        public EConnectionStatus ConnectionStatus
        {
            // Set to Connecting by the two connect methods and to Connected or NotConnected by the
            // event handlers. Only BusinessManager_DeviceConnected raises PropertyChanged for it.
            get;
            private set;
        }


        /// <summary>
        /// Discovered Devices.
        /// </summary>
        public DeviceProductFamilyCollectionModel FoundDeviceList
        {
            get
            {
                if (this.foundDevices == null)
                {
                    this.foundDevices = new DeviceProductFamilyCollectionModel();
                }
                return this.foundDevices;
            }
        }

        public Common.EProduct SelectedProduct
        {
            get; set;
        }

        /// <summary>
        /// Created and loaded by Refresh in the constructor; UpdateRecentManualConnectionList and
        /// ImproveDirectConnectInfo read and rewrite it.
        /// </summary>
        public ManualConnectionMRU ManualConnectionMRU
        {
            get;
        }

        /// <summary>
        /// Created and loaded in the constructor; entries are added after a successful connect and
        /// read back by UpdateRecentConnectionList.
        /// </summary>
        public ConnectionMRU ConnectionMRU
        {
            get;
        }

        /// <summary>
        /// With no connected device the null-conditional yields null, and null == true is false.
        /// </summary>
        public bool IsUsbConnection => BusinessManager.GetConnectedDevice()?.USBDevice == true;


        /// <summary>
        /// Recent Manual Connection Lists
        /// </summary>
        public ProductGroupCollection<RecentManualConnectInfo> RecentManualConnectionList
        {
            get
            {
                if (_recentManualConnectionList is null)
                {
                    _recentManualConnectionList = new ProductGroupCollection<RecentManualConnectInfo>();
                }

                return _recentManualConnectionList;
            }

        }
        /// <summary>
        /// Recent Connection Lists
        /// </summary>
        public ProductGroupCollection<RecentConnectInfo> RecentConnectionList
        {
            get
            {
                if (_recentConnectionList is null)
                {
                    _recentConnectionList = new ProductGroupCollection<RecentConnectInfo>();
                }

                return _recentConnectionList;
            }

        }

        /// <summary>
        /// Each flag reads Settings.Default on every access, so a changed setting takes effect at
        /// the next list rebuild. ActivateTimp is the flag that gates the CP2 product.
        /// </summary>
        public bool ActivateTimp => Settings.Default.ActivateTimp;
        public bool ActivateHuddle => Settings.Default.ActivateHuddle;
        public bool ActivateKanab => Settings.Default.ActivateKanab;
        public bool ActivateZalviro => Settings.Default.ActivateZalviro;
        public bool ActivateBMA360Dante => Settings.Default.ActivateBMA360Dante;
        #endregion

        #region Public Methods


        /// <summary>Raises the <see cref="ViewModelBase.PropertyChanged"/> event.</summary>
        /// <param name="propertyName">Name of the property.</param>
        internal void RaisePropertyChangedInvokeMethod(string propertyName)
        {
            // Discovered devices are rebuilt before the recent lists, so the recent lists match
            // against the fresh FoundDeviceList.
            this.RaisePropertyChanged(propertyName);
            this.UpdateDiscoveredDevices();
            UpdateRecentConnectionList();
            UpdateRecentManualConnectionList();
        }


        #endregion
        #region Constructors

        public ConnectionModel()
        {
            // Detached again in Dispose; while attached, the manager holds a reference to this
            // instance.
            BusinessManager.DeviceChanged += CommandManager_DeviceChanged;
            BusinessManager.LiveValuesReceivedChanged += BusinessManager_LiveValuesReceivedChanged;
            // Both MRU stores must exist and be refreshed before the Update calls below, which
            // read RecentConnectedDevices.
            ManualConnectionMRU = new ManualConnectionMRU();
            ConnectionMRU = new ConnectionMRU();
            ManualConnectionMRU.Refresh();
            ConnectionMRU.Refresh();
            // At this point FoundDeviceList is still empty, so manual entries keep the product
            // parsed from their stored family string, and no recent entry has Discovered set from
            // a found device.
            this.UpdateRecentManualConnectionList();
            this.UpdateRecentConnectionList();
        }
        #endregion

        /// <summary>
        /// Tries a connection through the manager and, on success, records the device in
        /// ConnectionMRU. USB devices skip the address check. A network device with an invalid IP
        /// returns InvalidParameter before any status change or subscription.
        /// </summary>
        internal EErrorCode ConnectToDevice(VTableDeviceModel deviceToConnect, bool manualConnect)
        {
            EErrorCode ecErrorCode;
            if ((deviceToConnect != null) && (!deviceToConnect.USBDevice) && (!AdminUtils.IsValidIpAddress(deviceToConnect.IPAddress)))
            {
                return EErrorCode.InvalidParameter;
            }
            // The handlers are attached before the manager call, so an event raised while the call
            // runs already reaches this model.
            ConnectionStatus = EConnectionStatus.Connecting;
            BusinessManager.LiveFileReady += BusinessManager_LiveFileReady;
            BusinessManager.LimitedConnection += this.BusinessManager_LimitedConnection;
            BusinessManager.DeviceConnected += BusinessManager_DeviceConnected;
            // On NoError the disconnect handler is attached as well; when it runs, it detaches
            // this whole set of handlers.
            if ((ecErrorCode = BusinessManager.ConnectToDevice(deviceToConnect.VTableDevice, manualConnect)) == EErrorCode.NoError)
            {
                BusinessManager.DeviceDisconnected += this.CommandManager_DeviceDisconnected;
                // A device with an empty or null name is connected but not added to ConnectionMRU.
                if (!string.IsNullOrEmpty(deviceToConnect.Name))
                {
                    // The product is stored as its enum name. UpdateRecentConnectionList parses
                    // that string back with DeviceFamilyStrToProduct to choose its group.
                    ConnectionMRU.InsertDevice(deviceToConnect.IPAddress, deviceToConnect.Name, AdminUtils.DeviceTypeToProductType(deviceToConnect.VTableDevice.IDNode.Type).ToString(), deviceToConnect.SerialNumber, deviceToConnect.UserName, deviceToConnect.Password);
                    this.UpdateRecentConnectionList();
                }
            }
            else
            {
                // A failed attempt detaches what was attached above. Attaching again with += on
                // the next attempt would otherwise make each forwarded event run twice.
                BusinessManager.LiveFileReady -= BusinessManager_LiveFileReady;
                BusinessManager.LimitedConnection -= this.BusinessManager_LimitedConnection;
                BusinessManager.DeviceConnected -= BusinessManager_DeviceConnected;
            }
            return ecErrorCode;
        }



        /// <summary>
        /// Builds a device model from only an address and a family string, using the minimum
        /// version allowed for manual connection. For example, a family that maps to Huddle gives
        /// type cdHuddleV3 with HuddleMinManualConnectVersion. BMA360Dante gets the Dante type but
        /// the Zalviro version, and Kanab has no case of its own.
        /// </summary>
        internal VTableDeviceModel GetManualConnectInfo(string iPAddress, string deviceFamily)
        {
            var dev = new CVTableDevice();
            switch (AdminUtils.DeviceFamilyStrToProduct(deviceFamily))
            {
                case EProduct.Huddle:
                    dev.IDNode.Type = CT.cdHuddleV3;
                    dev.Version = Common.Constants.HuddleMinManualConnectVersion;
                    break;
                case EProduct.CP2:
                    dev.IDNode.Type = CT.cdCP2V3;
                    dev.Version = Common.Constants.CP2MinManualConnectVersion;
                    break;
                case EProduct.Zalviro:
                    dev.IDNode.Type = CT.cdZalviroV3;
                    dev.Version = Common.Constants.ZalviroMinManualConnectVersion;
                    break;
                case EProduct.BMA360Dante:
                    dev.IDNode.Type = CT.cdZalviroDanteV3;
                    dev.Version = Common.Constants.ZalviroMinManualConnectVersion;
                    break;
                // Unknown or unmatched family strings fall back to the Zalviro type and version.
                default:
                    dev.IDNode.Type = CT.cdZalviroV3;
                    dev.Version = Common.Constants.ZalviroMinManualConnectVersion;
                    break;
            }

            // Only the type, version and address are set here; name, serial number and credentials
            // keep the CVTableDevice defaults.
            dev.IPAddress = iPAddress;
            return new VTableDeviceModel(dev);
        }


        /// <summary>
        /// Only forwards to the manager. Status reset and handler removal happen in
        /// CommandManager_DeviceDisconnected, if the manager raises DeviceDisconnected.
        /// </summary>
        internal void DisconnectFromActiveDevice(EDisconnectReason reason = EDisconnectReason.Normal)
        {
            BusinessManager.DisconnectFromDevice(reason);
        }

        internal EErrorCode CancelOperation(EDeviceTypes dev, ProgressEventArgs progressEventArgs)
        {
            // Only the ProgressReason of the arguments is passed on.
            return BusinessManager.CancelProcess(dev, progressEventArgs.ProgressReason);
        }

        internal void RemoveManualConnectionAddress(string networkAddress)
        {
            // A null or empty address is ignored. Unlike RemoveAllManualConnectMRU, this does not
            // rebuild RecentManualConnectionList.
            if (!string.IsNullOrEmpty(networkAddress))
            {
                ManualConnectionMRU.RemoveDevice(networkAddress);
            }
        }

        /// <summary>
        /// Rebuilds the manual list from ManualConnectionMRU. Each entry is grouped by the product
        /// found at its address if one is discovered there, and otherwise by its stored family.
        /// Entries whose product is unlisted or disabled are left out.
        /// </summary>
        internal void UpdateRecentManualConnectionList()
        {
            // The lock is taken on the collection instance itself, so it excludes only other code
            // that locks the same object.
            lock (RecentManualConnectionList)
            {

                RecentManualConnectionList.Clear();

                // With no stored entries the list stays empty, but PropertyChanged is still raised
                // below.
                if (ManualConnectionMRU.RecentConnectedDevices != null)
                {
                    foreach (var device in ManualConnectionMRU.RecentConnectedDevices)
                    {

                        RecentManualConnectInfo deviceInfo = new RecentManualConnectInfo(device.NetworkAddress, device.DeviceFamily);
                        var deviceProduct = AdminUtils.DeviceFamilyStrToProduct(deviceInfo.DeviceFamily);

                        // AllEntries is copied with ToArray before the search, and the match is
                        // exact string equality on the address.
                        var discoveredDevice = FoundDeviceList.AllEntries.ToArray().FirstOrDefault(x => x.IPAddress == device.NetworkAddress);
                        if (discoveredDevice != null)
                        {
                            // A discovered device overrides the stored family, and the MRU entry
                            // is rewritten with it. For example, an entry saved as Zalviro whose
                            // address now reports a Huddle device is grouped under Huddle and
                            // saved as Huddle.
                            deviceProduct = discoveredDevice.ProductType;
                            ManualConnectionMRU.InsertDevice(discoveredDevice.IPAddress, deviceProduct.ToString());
                        }
                        // Any product not listed here falls out of the switch and is not added.
                        switch (deviceProduct)
                        {
                            case EProduct.CP2:
                                // ActivateTimp is the setting that controls the CP2 group.
                                if (ActivateTimp)
                                {
                                    RecentManualConnectionList.AddItem(deviceProduct, deviceInfo);
                                }
                                break;
                            case EProduct.Kanab:
                                if (ActivateKanab)
                                {
                                    RecentManualConnectionList.AddItem(deviceProduct, deviceInfo);
                                }
                                break;
                            case EProduct.Huddle:
                                if (ActivateHuddle)
                                {
                                    RecentManualConnectionList.AddItem(deviceProduct, deviceInfo);
                                }
                                break;

                            case EProduct.Zalviro:
                                if (ActivateZalviro)
                                {
                                    RecentManualConnectionList.AddItem(deviceProduct, deviceInfo);
                                }
                                break;
                            case EProduct.BMA360Dante:
                                if (ActivateBMA360Dante)
                                {
                                    RecentManualConnectionList.AddItem(deviceProduct, deviceInfo);
                                }
                                break;
                        }
                    }
                }
                // Raised while the lock is still held, so handlers that read the list see it fully
                // rebuilt.
                RaisePropertyChanged(nameof(RecentManualConnectionList));
            }
        }

        /// <summary>
        /// Rebuilds RecentConnectionList from ConnectionMRU. The first switch sets Discovered from
        /// found devices, and the second adds the entry to its product group if that product is
        /// enabled.
        /// </summary>
        internal void UpdateRecentConnectionList()
        {
            if (FoundDeviceList == null)
            {
                return;
            }
            lock (RecentConnectionList)
            {
                RecentConnectionList.Clear();

                if (ConnectionMRU.RecentConnectedDevices != null)
                {
                    foreach (var device in ConnectionMRU.RecentConnectedDevices)
                    {
                        // Entries carry the stored user name and password along with address,
                        // name, type and serial number.
                        RecentConnectInfo recentDevice = new RecentConnectInfo(device.NetworkAddress, device.DeviceName, device.DeviceType, device.SerialNumber, device.UserName, device.Password);
                        // DeviceType holds the enum name written by the connect methods, so it
                        // parses back to the product it was stored with.
                        var returnedProduct = AdminUtils.DeviceFamilyStrToProduct(recentDevice.DeviceType);
                        switch (returnedProduct)
                        {
                            // Found devices are matched by serial number alone, because the
                            // product test inside the loop repeats the case already chosen. The
                            // break leaves only the inner loop, so a later group holding the same
                            // serial overwrites Discovered: the last match wins. With no match,
                            // Discovered keeps the value RecentConnectInfo was built with.
                            case EProduct.CP2:
                                foreach (var deviceInfo in FoundDeviceList.AllEntries)
                                {
                                    foreach (var item in deviceInfo.Devices)
                                    {
                                        if ((recentDevice.SerialNumber == item.SerialNumber) && (AdminUtils.DeviceFamilyStrToProduct(recentDevice.DeviceType).HasFlag(EProduct.CP2)))
                                        {
                                            recentDevice.Discovered = item.IsAvailable;
                                            break;
                                        }
                                    }
                                }
                                break;
                            case EProduct.Huddle:
                                foreach (var deviceInfo in FoundDeviceList.AllEntries)
                                {
                                    foreach (var item in deviceInfo.Devices)
                                    {
                                        if ((recentDevice.SerialNumber == item.SerialNumber) && (AdminUtils.DeviceFamilyStrToProduct(recentDevice.DeviceType).HasFlag(EProduct.Huddle)))
                                        {
                                            recentDevice.Discovered = item.IsAvailable;
                                            break;
                                        }
                                    }
                                }
                                break;
                            case EProduct.Zalviro:
                                foreach (var deviceInfo in FoundDeviceList.AllEntries)
                                {
                                    foreach (var item in deviceInfo.Devices)
                                    {
                                        if ((recentDevice.SerialNumber == item.SerialNumber) && (AdminUtils.DeviceFamilyStrToProduct(recentDevice.DeviceType).HasFlag(EProduct.Zalviro)))
                                        {
                                            recentDevice.Discovered = item.IsAvailable;
                                            break;
                                        }
                                    }
                                }
                                break;
                            case EProduct.BMA360Dante:
                                foreach (var deviceInfo in FoundDeviceList.AllEntries)
                                {
                                    foreach (var item in deviceInfo.Devices)
                                    {
                                        if ((recentDevice.SerialNumber == item.SerialNumber) && (AdminUtils.DeviceFamilyStrToProduct(recentDevice.DeviceType).HasFlag(EProduct.BMA360Dante)))
                                        {
                                            recentDevice.Discovered = item.IsAvailable;
                                            break;
                                        }
                                    }
                                }
                                break;
                            case EProduct.Kanab:
                                foreach (var deviceInfo in FoundDeviceList.AllEntries)
                                {
                                    foreach (var item in deviceInfo.Devices)
                                    {
                                        if ((recentDevice.SerialNumber == item.SerialNumber) && (AdminUtils.DeviceFamilyStrToProduct(recentDevice.DeviceType).HasFlag(EProduct.Kanab)))
                                        {
                                            recentDevice.Discovered = item.IsAvailable;
                                            break;
                                        }
                                    }
                                }
                                break;

                        }

                        // Entries of unlisted or disabled products are skipped, even if the first
                        // switch has just set their Discovered flag.
                        switch (returnedProduct)
                        {
                            case EProduct.Zalviro:
                                if (ActivateZalviro)
                                {
                                    RecentConnectionList.AddItem(EProduct.Zalviro, recentDevice);
                                }
                                break;
                            case EProduct.Kanab:
                                if (ActivateKanab)
                                {
                                    RecentConnectionList.AddItem(EProduct.Kanab, recentDevice);
                                }
                                break;
                            case EProduct.CP2:
                                // CP2 is gated by ActivateTimp, as in the other list and in
                                // AppendDiscoveredDevice.
                                if (ActivateTimp)
                                {
                                    RecentConnectionList.AddItem(EProduct.CP2, recentDevice);
                                }
                                break;
                            case EProduct.Huddle:
                                if (ActivateHuddle)
                                {
                                    RecentConnectionList.AddItem(EProduct.Huddle, recentDevice);
                                }
                                break;
                            case EProduct.BMA360Dante:
                                if (ActivateBMA360Dante)
                                {
                                    RecentConnectionList.AddItem(EProduct.BMA360Dante, recentDevice);
                                }
                                break;
                        }
                    }
                }
                RaisePropertyChanged(nameof(RecentConnectionList));
            }
        }

        /// <summary>
        /// Updates Discovered on one existing recent entry without rebuilding the list. It is used
        /// on device arrival and on later IsAvailable changes.
        /// </summary>
        internal void UpdateRecentConnectionDevice(CVTableDevice device)
        {
            if (FoundDeviceList == null)
            {
                return;
            }
            lock (RecentConnectionList)
            {
                // The device is wrapped so that its product type and serial number can be compared
                // with those of the recent entries.
                VTableDeviceModel devModel = new VTableDeviceModel(device);
                // Only the first entry whose parsed type and serial both match is changed; a
                // device not in the list is ignored.
                var recentDevice = RecentConnectionList.AllEntries.FirstOrDefault(x => (AdminUtils.DeviceFamilyStrToProduct(x.DeviceType) == devModel.ProductType) &&
                                                                                    x.SerialNumber == devModel.SerialNumber);


                if (recentDevice is not null)
                {
                    recentDevice.Discovered = device.IsAvailable;

                }
            }
        }

        /// <summary>
        /// Clears the store, then rebuilds so the bound list becomes empty.
        /// </summary>
        internal void RemoveAllManualConnectMRU()
        {
            ManualConnectionMRU.RemoveAllDevices();
            UpdateRecentManualConnectionList();
        }

        internal void RemoveConnectMRU(string networkAddress, string serialNumber)
        {
            // The entry is identified by both address and serial number; the list is rebuilt
            // afterwards.
            ConnectionMRU.RemoveDevice(networkAddress, serialNumber);
            UpdateRecentConnectionList();
        }
        internal void RemoveAllConnectMRU()
        {
            ConnectionMRU.RemoveAllDevices();
            UpdateRecentConnectionList();
        }

        /// <summary>
        /// Follows the same subscribe, connect and detach flow as ConnectToDevice, but without the
        /// address check, with manualConnect always true, and with the device added to
        /// ConnectionMRU even when its name is empty.
        /// </summary>
        internal EErrorCode ConnectToDeviceManually(VTableDeviceModel deviceToConnect)
        {
            EErrorCode result;

            ConnectionStatus = EConnectionStatus.Connecting;
            BusinessManager.LiveFileReady += BusinessManager_LiveFileReady;
            BusinessManager.LimitedConnection += this.BusinessManager_LimitedConnection;
            BusinessManager.DeviceConnected += BusinessManager_DeviceConnected;

            if ((result = BusinessManager.ConnectToDevice(deviceToConnect.VTableDevice, manualConnect: true)) == EErrorCode.NoError)
            {
                BusinessManager.DeviceDisconnected += this.CommandManager_DeviceDisconnected;
                ConnectionMRU.InsertDevice(deviceToConnect.IPAddress, deviceToConnect.Name, AdminUtils.DeviceTypeToProductType(deviceToConnect.VTableDevice.IDNode.Type).ToString(), deviceToConnect.SerialNumber, deviceToConnect.UserName, deviceToConnect.Password);
                this.UpdateRecentConnectionList();
            }
            else
            {
                BusinessManager.LiveFileReady -= BusinessManager_LiveFileReady;
                BusinessManager.LimitedConnection -= this.BusinessManager_LimitedConnection;
                BusinessManager.DeviceConnected -= BusinessManager_DeviceConnected;
            }
            return result;
        }

        /// <summary>
        /// Clears FoundDeviceList and refills it from all devices the manager currently knows. It
        /// then rebuilds RecentConnectionList so Discovered flags follow the new contents.
        /// </summary>
        internal void UpdateDiscoveredDevices()
        {
            // This is the same static lock the arrival handler takes, so an arrival cannot be
            // appended while the list is half cleared.
            lock (discLockObj)
            {
                this.FoundDeviceList.Clear();

                foreach (var CVTableDevice in this.BusinessManager.GetFoundDevices(EDeviceTypes.All))
                {
                    this.AppendDiscoveredDevice(CVTableDevice);
                }
                RaisePropertyChanged(nameof(FoundDeviceList));

                this.UpdateRecentConnectionList();
            }
        }
        /// <summary>
        /// Adds a device to FoundDeviceList only when its product's Activate setting is on; other
        /// device types are silently dropped. Both callers in this class hold discLockObj.
        /// </summary>
        internal void AppendDiscoveredDevice(CVTableDevice device)
        {
            switch (AdminUtils.DeviceTypeToProductType(device.IDNode.Type))
            {
                case EProduct.Zalviro:
                    if (Settings.Default.ActivateZalviro)
                    {
                        FoundDeviceList.HandleDeviceArrival(device);
                    }
                    return;
                case EProduct.Kanab:
                    if (Settings.Default.ActivateKanab)
                    {
                        FoundDeviceList.HandleDeviceArrival(device);
                    }
                    return;
                case EProduct.CP2:
                    // Reads the same setting as the ActivateTimp property; CP2 devices depend on
                    // it.
                    if (Settings.Default.ActivateTimp)
                    {
                        FoundDeviceList.HandleDeviceArrival(device);
                    }
                    return;
                case EProduct.Huddle:
                    if (Settings.Default.ActivateHuddle)
                    {
                        FoundDeviceList.HandleDeviceArrival(device);
                    }
                    return;
                case EProduct.BMA360Dante:
                    if (Settings.Default.ActivateBMA360Dante)
                    {
                        FoundDeviceList.HandleDeviceArrival(device);
                    }
                    return;


                default:
                    return;
            }
        }


        private void CommandManager_CommandReceived(object sender, CommandReceivedEventArgs e)
        {


        }

        /// <summary>
        /// Runs once per connection, because it detaches itself along with LiveFileReady,
        /// CommandReceived, LimitedConnection and DeviceConnected, so the next connect attempt
        /// starts with no handlers left over.
        /// </summary>
        private void CommandManager_DeviceDisconnected(object sender, DisconnectedEventArgs e)
        {
            BusinessManager.LiveFileReady -= BusinessManager_LiveFileReady;
            BusinessManager.CommandReceived -= CommandManager_CommandReceived;
            BusinessManager.DeviceDisconnected -= this.CommandManager_DeviceDisconnected;
            BusinessManager.LimitedConnection -= this.BusinessManager_LimitedConnection;
            BusinessManager.DeviceConnected -= BusinessManager_DeviceConnected;
            // The status is set before the event, so listeners of DeviceConnectionLostEvent see
            // NotConnected. No PropertyChanged is raised for the status here.
            ConnectionStatus = EConnectionStatus.NotConnected;
            DeviceConnectionLostEvent?.Invoke(this, e);
        }


        private void CommandManager_DeviceChanged(object sender, DeviceArrivalEventArgs e)
        {

            // On arrival, the device is added, the found list is announced, and the matching
            // recent entry is updated under the discovery lock.
            if (e.Arrival)
            {
                lock (discLockObj)
                {
                    AppendDiscoveredDevice(e.Device);
                    RaisePropertyChanged(nameof(FoundDeviceList));
                    UpdateRecentConnectionDevice(e.Device);


                    // The callback registered on IsAvailable keeps the recent entry's Discovered
                    // flag in step with later availability changes of the same device object.
                    e.Device.Register(nameof(e.Device.IsAvailable), (Action)(() =>
                    {
                        {
                            UpdateRecentConnectionDevice(e.Device);
                        }
                    }));

                }
            }
            //allow connection model to raise event on device arrival while not connected
            if (!IsConnected)
            {
                IncomingDeviceEvent?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Forwards readiness of the live file, then starts listening for commands, then marks the
        /// connection Connected.
        /// </summary>
        private void BusinessManager_LiveFileReady(object sender, LiveFileReadyEventArgs e)
        {

            LiveFileReadyEvent?.Invoke(this, e);

            BusinessManager.CommandReceived += CommandManager_CommandReceived;

            ConnectionStatus = EConnectionStatus.Connected;
        }

        /// <summary>
        /// The status is set to Connected before LimitedConnection is raised, so listeners read the
        /// new status. The manual MRU entry is then refined from the connected device.
        /// </summary>
        private void BusinessManager_LimitedConnection(object sender, LimitedConnectionEventArgs e)
        {
            BusinessManager.CommandReceived += CommandManager_CommandReceived;

            ConnectionStatus = EConnectionStatus.Connected;
            LimitedConnection?.Invoke(this, e);
            ImproveDirectConnectInfo();
        }

        /// <summary>
        /// The only handler that announces the status change through PropertyChanged.
        /// </summary>
        private void BusinessManager_DeviceConnected(object sender, DeviceConnectedEventArgs e)
        {
            ConnectionStatus = EConnectionStatus.Connected;
            RaisePropertyChanged(nameof(ConnectionStatus));
        }
        /// <summary>
        /// Every live-values change also rechecks the connected device against the manual MRU. That
        /// rewrite and its list rebuilds can therefore run often while values are arriving.
        /// </summary>
        private void BusinessManager_LiveValuesReceivedChanged(object sender, EventArgs e)
        {
            LiveValuesReceivedChanged?.Invoke(sender, e);
            ImproveDirectConnectInfo();
        }

        #region helpers


        /// <summary>
        /// Does something only when a device is connected and its address is already in
        /// ManualConnectionMRU. In that case, it rewrites that entry with the product taken from
        /// the device type and rebuilds the manual list. If the device also has a name, the device
        /// is recorded in ConnectionMRU as well and the recent list is rebuilt.
        /// </summary>
        private void ImproveDirectConnectInfo()
        {
            if (BusinessModels.BusinessManager.Manager.GetConnectedDevice() is CVTableDevice device)
            {
                // The address match is exact string equality on a ToArray copy of the stored
                // entries.
                if (ManualConnectionMRU.RecentConnectedDevices.ToArray().FirstOrDefault(x => x.NetworkAddress == device.IPAddress) != null)
                {

                    ManualConnectionMRU.InsertDevice(device.IPAddress, AdminUtils.DeviceTypeToProductType(device.IDNode.Type).ToString());
                    UpdateRecentManualConnectionList();

                    if (!string.IsNullOrEmpty(device.Name))
                    {
                        ConnectionMRU.InsertDevice(device.IPAddress, device.Name, AdminUtils.DeviceTypeToProductType(device.IDNode.Type).ToString(), device.SerialNumber, device.UserName, device.Password);
                        UpdateRecentConnectionList();
                    }
                }
            }
        }

        #endregion
        /// <summary>Disposes the object.</summary>
        /// <param name="disposing">True to explicitly dispose.</param>
        protected override void Dispose(bool disposing)
        {

            // The disconnect request runs before the subscriptions below are removed; the
            // collections are then disposed, and finally the base class.
            if (this.IsConnected)
            {
                this.DisconnectFromActiveDevice();
            }
            BusinessManager.DeviceChanged -= CommandManager_DeviceChanged;
            BusinessManager.LiveValuesReceivedChanged -= BusinessManager_LiveValuesReceivedChanged;
            this.FoundDeviceList?.Dispose();
            this.RecentManualConnectionList?.Dispose();
            this.RecentConnectionList?.Dispose();

            base.Dispose(disposing);
        }

        #region Variables
        /// <summary>
        /// Static, so every ConnectionModel instance shares one discovery lock.
        /// </summary>
        private static readonly object discLockObj = new object();

        #endregion
    }
}
