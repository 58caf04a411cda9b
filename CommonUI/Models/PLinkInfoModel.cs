/*
 * Presents one P-link to the UI, built either from an IPlink or from an IPlinkDeviceProps. Both
 * public constructors chain to the protected one, which subscribes to the business manager's
 * identify events. The IPlink constructor also fills the name, version and hardware serial number
 * and forwards the device's property changes. The IPlinkDeviceProps constructor fills only the
 * configuration serial number. Locate requests, and the location ID used to match identify
 * replies, work only when Details is a CVTablePlink.
 */
using System;
using System.ComponentModel;
using System.Linq;
using BusinessModels;
using Common;
using Common.Interfaces;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class PLinkInfoModel : ViewModelBase, CommonUI.Interfaces.IMarriagePLinkDevice
    {
        #region Constructor and Destructor

        /// <summary>
        /// Runs for both public constructors. The identify subscription made here is removed in
        /// Dispose.
        /// </summary>
        protected PLinkInfoModel()
        {
            _isLocateRunning = false;
            BusinessManager = BusinessModels.BusinessManager.Manager;
            BusinessManager.IdentifyReceivedEvent += BusinessManager_IdentifyReceivedEvent;
            KernelMgr = BusinessModels.BusinessManager.Manager.KrnlManager;
        }

        public PLinkInfoModel(IPlink device)
            : this()
        {
            // Details is the IPlink itself; GetLocationID and SendLocateCommand act only when it
            // is a CVTablePlink.
            Details = device;
            _Name = device.Name;
            DeviceTypeName = device.DataType.DataTypeToPLinkDefaultName();
            _hardwareSerialNumber = device.SerialNumber;
            this.Type = (int)device.DataType;
            this.DataType = device.DataType;
            this.PLinkOrder = device.PLinkOrder;
            this.Version = device.Version;

            (device as INotifyPropertyChanged).PropertyChanged += Device_PropertyChanged;
        }

        /// <summary>
        /// Name and Version stay null, and the hardware serial keeps its empty initial value. No
        /// property-change forwarding is set up for this source.
        /// </summary>
        public PLinkInfoModel(IPlinkDeviceProps device) : this()
        {
            Details = device;
            DeviceTypeName = device.DataType.DataTypeToPLinkDefaultName();
            DataType = device.DataType;
            _configSerialNumber = device.SerialNumber;
            Type = (int)device.DataType;
            PLinkOrder = device.PLinkOrder;
        }
        #endregion

        #region Properties
        internal BusinessManager BusinessManager { get; }
        internal KernelManager KernelMgr { get; }

        public string Version { get; set; }

        public string DeviceTypeName { get; set; }
        public int Type { get; set; }
        public int PLinkOrder { get; set; }

        public int HardwareId { get; set; }

        public object Details { get; set; }

        virtual public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                RaisePropertyChanged("Name");
            }
        }

        virtual public string ConfigSerialNumber
        {
            get { return _configSerialNumber; }
            set
            {
                _configSerialNumber = value;
                RaisePropertyChanged("ConfigSerialNumber");
            }
        }

        virtual public string HardwareSerialNumber
        {
            get { return _hardwareSerialNumber; }
            set
            {
                _hardwareSerialNumber = value;
                RaisePropertyChanged("HardwareSerialNumber");
            }
        }

        /// <summary>
        /// The base model always reports an empty serial number; the property is virtual so derived
        /// types can override it.
        /// </summary>
        virtual public string SerialNumber => string.Empty;

        /// <summary>
        /// Unlike HardwareModel, the new value is stored first and the command is sent with Enable
        /// equal to it. Setting true sends Enable = 1 and the getter returns true at once, though a
        /// later matching identify reply can still overwrite it.
        /// </summary>
        public bool LocateLED
        {
            get { return _isLocateRunning; }

            set
            {
                this._isLocateRunning = value;
                SendLocateCommand();
                RaisePropertyChanged("LocateLED");
            }
        }

        public int VersionMajor
        {
            get
            {
                int retval = 0;
                if (this.Version != null)
                {
                    string[] parts = this.Version.Split('.');
                    if (parts.Length > 1)
                    {
                        int.TryParse(parts[0], out retval);
                    }
                }

                return retval;
            }
        }

        public int VersionMinor
        {
            get
            {
                int retval = 0;
                if (this.Version != null)
                {
                    string[] parts = this.Version.Split('.');
                    if (parts.Length > 2)
                    {
                        int.TryParse(parts[1], out retval);
                    }
                }

                return retval;
            }
        }

        public int VersionBuild
        {
            get
            {
                int retval = 0;
                if (this.Version != null)
                {
                    string[] parts = this.Version.Split('.');
                    if (parts.Length > 2)
                    {
                        int.TryParse(parts[2], out retval);
                    }
                }

                return retval;
            }
        }

        public int VersionRevision
        {
            get
            {
                int retval = 0;
                if (this.Version != null)
                {
                    string[] parts = this.Version.Split('.');
                    if (parts.Length > 3)
                    {
                        int.TryParse(parts[3], out retval);
                    }
                }

                return retval;
            }
        }

        /// <summary>
        /// Get-only, so only the constructors can assign it.
        /// </summary>
        public EDataType DataType
        {
            get;
            }

        #endregion

        #region Overidden - Public methods

        #endregion

        #region Overidden -  Protected or internal methods

        /// <summary>
        /// Writes the field directly, bypassing any override of the virtual Name setter, then
        /// raises the same notification.
        /// </summary>
        internal void SetName(string name)
        {
            _Name = name;
            RaisePropertyChanged("Name");
        }

        internal virtual void SetConfigSerialNumber(string serialNumber)
        {
            _configSerialNumber = serialNumber;
            RaisePropertyChanged("ConfigSerialNumber");
        }

        internal virtual void SetHardwareSerialNumber(string serialNumber)
        {
            _hardwareSerialNumber = serialNumber;
            RaisePropertyChanged("HardwareSerialNumber");
        }

        /// <summary>
        /// Does nothing unless Details is a CVTablePlink. The command carries the serial number and
        /// location ID but, unlike HardwareModel's, no IP address, and the send result is
        /// discarded.
        /// </summary>
        internal void SendLocateCommand()
        {
            CVTablePlink plinkDevice = Details as CVTablePlink;
            if (plinkDevice != null)
            {
                var identifyCmd = new CIdentifyCmd
                {
                    Enable = (byte) (LocateLED ? 1 : 0),
                    SerialNumber = plinkDevice.SerialNumber,
                    LocationID = GetLocationID()
                };

                BusinessManager.Manager.SendCommand(identifyCmd);
            }
        }

        /// <summary>
        /// Finds this P-link's project properties by HardwareSerialNumber, taking the first match.
        /// Returns null when no project is open, when there is no kernel manager, when its current
        /// device type is None, or when no serial number matches.
        /// </summary>
        internal IPlinkDeviceProps GetDevProps()
        {
            if (BusinessManager.IsProjectOpen)
            {
                var mgr = KernelMgr;
                if (mgr != null)
                {
                    if (mgr.CurrentDeviceType != EDeviceTypes.None)
                    {
                        var props = mgr?.GetAllPlinkDeviceProps().FirstOrDefault(x => x.SerialNumber == HardwareSerialNumber);
                        if (props != null)
                            return props;
                    }
                }
            }

            return null;
        }

        #endregion

        #region Private methods

        private string _Name;
        private bool _isLocateRunning;
        private string _configSerialNumber = string.Empty;
        private string _hardwareSerialNumber = string.Empty;

        /// <summary>
        /// All P-link models listen to the same manager, so only replies whose location ID matches
        /// the one computed for this P-link update the state. Any non-zero Enable counts as
        /// running.
        /// </summary>
        private void BusinessManager_IdentifyReceivedEvent(object sender, IdentifyEventArgs e)
        {
            CIdentifyCmd identifyCmd = e.IdentifyCmd;
            if (identifyCmd != null && identifyCmd.LocationID.Equals(GetLocationID()))
            {
                _isLocateRunning = (identifyCmd.Enable != 0);
                RaisePropertyChanged("LocateLED");
            }
        }

        private void Device_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Builds a new one-node location ID from Type, the data type as a number, and the P-link's
        /// ObjectIndex. Returns null when Details is not a CVTablePlink.
        /// </summary>
        private CLocationID GetLocationID()
        {
            CVTablePlink plink = this.Details as CVTablePlink;
            if (plink != null)
            {
                var identifyNodes = new CIDNode[]
                    {new CIDNode() {Type = (uint) Type, ObjectID = plink.ObjectIndex}};

                return new CLocationID {IDNode = identifyNodes};
            }

            return null;
        }

        /// <summary>
        /// The cast guards against a Details that does not implement INotifyPropertyChanged.
        /// Removing a handler that was never added, as for the IPlinkDeviceProps constructor, has
        /// no effect.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            BusinessManager.IdentifyReceivedEvent -= BusinessManager_IdentifyReceivedEvent;

            var link = Details as INotifyPropertyChanged;
            if (link != null)
                link.PropertyChanged -= Device_PropertyChanged;

            base.Dispose(disposing);
        }

        #endregion
    }
}
