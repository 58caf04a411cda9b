/*
 * Four view models back the device property pages by wrapping a model that each one creates in its
 * constructor. Each subscribes to the model's PropertyChanged and removes that subscription in
 * Dispose. Most properties pass straight through to a model property of the same name, so each
 * handler re-raises the model's property name unchanged and adds notices for the derived
 * properties that depend on it. SetModelObject hands the device to the model. The general view
 * model then also asks a connected device for fan speed and temperatures. Derived properties turn
 * raw model strings and numbers into display text, filtered option lists and radio-button states.
 */
using Common;
using EDeviceDataTypes = DmsProtocol_V1.Constants.EDevice;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using ViewModelSupport;
using DmsProtocol_V1;
using CommonUI.Models;
using CommonUI.Views;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using C1Logger;
using System.Windows.Input;
using System.Globalization;
using System.Windows.Controls;
using System.Runtime.CompilerServices;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// View model for network device properties - general
    /// </summary>
    public class GeneralDevicePropsVM : ErrorHandlerViewModelBase
    {
        /// <summary>
        /// Create an instance
        /// </summary>
        public GeneralDevicePropsVM()
        {
            // initiate model
            Model = new GeneralDevicePropsModel();
            // The handler added here is removed again in Dispose, so the model stops forwarding
            // changes once this view model is disposed.
            Model.PropertyChanged += Model_PropertyChanged;
        }

        //need to dispose of model when necessary
        protected override void Dispose(bool disposing)
        {
            // The handler is detached before the base disposal runs, so no model change is
            // re-raised on a view model that is being torn down.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        #region Frequently used properties

        /// <summary>
        /// Model for the general device properties.
        /// </summary>
        protected GeneralDevicePropsModel Model { get; private set; }

        public CKernel KernelDataModel => Model.Kernel;

        /// <summary>
        /// is device connected
        /// </summary>
        public bool IsConnected
        {
            get { return Model.IsConnected; }
        }

        /// <summary>
        /// whether this is a status supported device
        /// </summary>
        public bool IsStatusSupported
        {
            // True only for a connected device whose type is not EchoStationC. A disconnected
            // device is never status-supported, whatever its type.
            get { return Model.IsConnected && Model.CurrentDeviceType != EDeviceTypes.EchoStationC; }
        }

        /// <summary>
        /// return device type name
        /// </summary>
        public string DeviceTypeName
        {
            get { return Model.DeviceTypeName; }
        }

        /// <summary>
        /// is this a device with voip ports
        /// </summary>
        public bool IsVoipVisible
        {
            get { return Model.IsVoipVisible; }
        }

        #endregion

        #region Device Name

        /// <summary>
        /// device Name.
        /// </summary>
        public String DeviceName
        {
            // Null from the model is shown as an empty string. The setter passes the value on as
            // given, including null.
            get { return Model.DeviceName ?? ""; }
            set { Model.DeviceName = value; }
        }

        /// <summary>
        /// maximum length of device name
        /// </summary>
        public int DeviceNameMax
        {
            get { return Model.DeviceNameMax; }
        }

        #endregion

        #region Serial Number

        /// <summary>
        /// device Serial Number
        /// </summary>
        public String SerialNumber
        {
            get { return Model.SerialNumber; }
            set { Model.SerialNumber = value; }
        }

        /// <summary>
        /// maximum length of SerialNumber
        /// </summary>
        public int SerialNumberMax
        {
            get { return Model.SerialNumberMax; }
        }

        #endregion

        #region Locate Timeout

        /// <summary>
        /// Locate Timeout in minutes
        /// </summary>
        public uint LocateTimeout
        {
            get { return Model.LocateTimeout; }
            set { Model.LocateTimeout = value; }
        }

        /// <summary>
        /// Min, max and increment are read from the model. The LocateTimeout setter above passes
        /// any value through without checking it against them.
        /// </summary>
        public int LocateTimeoutMin
        {
            get { return Model.LocateTimeoutMin; }
        }

        public int LocateTimeoutMax
        {
            get { return Model.LocateTimeoutMax; }
        }

        public int LocateTimeoutIncrement
        {
            get { return Model.LocateTimeoutIncrement; }
        }

        #endregion

        #region Serial Port

        /// <summary>
        /// device has serial ports
        /// </summary>
        public bool HasSerialPort
        {
            get { return Model.HasSerialPort; }
        }

        /// <summary>
        /// serial port Baud Rate
        /// </summary>
        public byte BaudRate
        {
            // The baud rate is held as a byte, while BaudRateList gives the resource strings for
            // the DeviceInfo.EBaudRate values.
            get { return Model.BaudRate; }
            set { Model.BaudRate = value; }
        }

        /// <summary>
        /// returns the list of supported values for Baud Rate
        /// </summary>
        public List<string> BaudRateList
        {
            get
            {
                // A new list is built on every read of this property.
                return PropertyHelpers.EnumToResourceStringList(typeof(DeviceInfo.EBaudRate));
            }
        }

        #endregion

        #region Voip

        /// <summary>
        /// device has voip
        /// </summary>
        public bool HasVoip
        {
            get { return Model.HasVoip; }
        }

        #endregion

        /// <summary>
        /// Redirect USB Mac
        /// </summary>
        public bool RedirectUSBMac
        {
            get { return Model.RedirectUSBMac; }
            set
            {
                Model.RedirectUSBMac = value;
            }
        }

        /// <summary>
        /// returns the list of supported values for Redirect USB Mac
        /// </summary>
        public List<string> RedirectUSBMacList
        {
            get
            {
                return PropertyHelpers.EnumToResourceStringList(typeof(ERedirectUSBMac));
            }
        }


        /// <summary>
        /// Shows nothing for a disconnected device. Otherwise the model string is parsed as a
        /// decimal integer, and both the codes 1 to 3 and the codes 0x10, 0x20 and 0x40 map to a
        /// level. For example, "32" parses to 0x20 and shows Medium. Any other number, or text that
        /// does not parse, yields an empty string.
        /// </summary>
        public string FanSpeed
        {
            get
            {
                if (!Model.IsConnected)
                    return String.Empty;

                int fanSpeed;
                if (int.TryParse(Model.FanSpeed, out fanSpeed))
                {
                    switch (fanSpeed)
                    {
                        // Only 0 is shown as Off.
                        case 0:
                            return Properties.Resources.Off;
                        case 1:
                        case 0x10:
                            return Properties.Resources.Low;
                        case 2:
                        case 0x20:
                            return Properties.Resources.Medium;

                        case 3:
                        case 0x40:
                            return Properties.Resources.High;
                    }
                }

                return String.Empty;
            }
        }

        /// <summary>
        /// Parses the model string with the current culture and formats it right-aligned in five
        /// characters with one decimal. It adds the critical text at 62.0 or above and the warning
        /// text from 60.0 up to 62.0. For example, 61.4 becomes " 61.4°C" followed by the warning
        /// text. The higher threshold is tested first, so a critical reading never gets the warning
        /// text.
        /// </summary>
        public string CpuTemp
        {
            get
            {
                double cpuTemp;
                if (double.TryParse(Model.CpuTemp, out cpuTemp))
                {
                    if (cpuTemp >= 62.0)
                    {
                        // high alert
                        return String.Format("{0,5:N1}°C {1}", cpuTemp, Properties.Resources.TemperatureCritical);

                    }
                    if (cpuTemp >= 60.0)
                    {
                        // low alert
                        return String.Format("{0,5:N1}°C {1}", cpuTemp, Properties.Resources.TemperatureWaring);
                    }
                    return String.Format("{0,5:N1}°C", cpuTemp);
                }
                // Text that is not a number is shown as received while connected and hidden
                // otherwise. A number that parses is formatted whether or not the device is
                // connected, since the parse comes before this check.
                if (Model.IsConnected)
                    return Model.CpuTemp;
                else
                    return String.Empty;
            }
        }

        /// <summary>
        /// Returns 0 when the string is null or not a number, because TryParse sets its out value
        /// to 0 on failure. A reading of 0 therefore looks the same as a failed parse.
        /// </summary>
        public double CpuTempValue
        {
            get
            {
                double cpuTemp;
                double.TryParse(Model.CpuTemp, out cpuTemp);
                return cpuTemp;
            }
        }

        /// <summary>
        /// Uses the same thresholds and formatting as CpuTemp, applied to the power supply reading.
        /// A reading of 60.0 gets the warning text and 62.0 gets the critical text.
        /// </summary>
        public string PowerSupplyTemp
        {
            get
            {
                double powerTemp;
                if (double.TryParse(Model.PowerSupplyTemp, out powerTemp))
                {
                    if (powerTemp >= 62.0)
                    {
                        // high alert
                        return String.Format("{0,5:N1}°C {1}", powerTemp, Properties.Resources.TemperatureCritical);
                    }
                    else if (powerTemp >= 60.0)
                    {
                        // low alert
                        return String.Format("{0,5:N1}°C {1}", powerTemp, Properties.Resources.TemperatureWaring);
                    }

                    return String.Format("{0,5:N1}°C", powerTemp);
                }
                else if (Model.IsConnected)
                    return Model.PowerSupplyTemp;
                else
                    return String.Empty;
            }
        }

        /// <summary>
        /// Like CpuTempValue, this yields 0 for a missing or unparsable reading.
        /// </summary>
        public double PowerSupplyTempValue
        {
            get
            {
                double powerTemp;
                double.TryParse(Model.PowerSupplyTemp, out powerTemp);
                return powerTemp;
            }
        }

        /// <summary>
        /// Calranex Mute sync
        /// </summary>
        public bool CalranexMuteSync
        {
            get { return Model.CalranexMuteSync; }
            set
            {
                Model.CalranexMuteSync = value;
            }
        }

        /// <summary>
        /// device has CalranexMuteSync
        /// </summary>
        public bool HasCalranexMuteSync
        {
            get { return Model.HasCalranexMuteSync; }
        }

        /// <summary>
        /// communication test type
        /// </summary>
        public byte CommTestType
        {
            get
            {
                return Model.CommTestType;
            }
            // Changing the test type also prepares the fields the test needs. An empty or null
            // address gets a default host name. The network port is reset to eth1 for a device
            // with VoIP, or to eth0 without it, overwriting any earlier port choice.
            set
            {
                Model.CommTestType = value;

                if (String.IsNullOrEmpty(NetworkAddress))
                {
                    NetworkAddress = @"www.vendor.example";
                }

                if (HasVoip)
                {
                    NetworkPort = (byte)ECommTestNetworkPort.eth1;
                }
                else
                {
                    NetworkPort = (byte)ECommTestNetworkPort.eth0;
                }

                // These dependents are announced here because they all follow from the new test
                // type. NetworkPortList comes before NetworkPort because reading the list may
                // reassign NetworkPort, and the later notice lets the selected port follow.
                RaisePropertyChanged("IsTracerouteTest");
                RaisePropertyChanged("IsPingOrTracerouteTest");
                RaisePropertyChanged("NetworkAddress");
                RaisePropertyChanged("NetworkPortList");
                RaisePropertyChanged("NetworkPort");
            }
        }

        /// <summary>
        /// returns the list of supported values for CommTestType
        /// </summary>
        public List<string> CommTestTypeList
        {
            get
            {
                // Without VoIP on the device, Traceroute is filtered out of the offered test
                // types.
                var filteredItems = new List<Enum>();
                if (!HasVoip)
                {
                    filteredItems.Add(ECommTestType.Traceroute);
                }
                return PropertyHelpers.FilteredEnumToResourceStringList(typeof(ECommTestType), filteredItems.ToArray());
            }
        }

        /// <summary>
        /// CommTestType is stored as a byte, so it is compared with the byte form of the enum
        /// value.
        /// </summary>
        public bool IsTracerouteTest
        {
            get
            {
                return CommTestType == (byte)ECommTestType.Traceroute;
            }
        }

        public bool IsPingOrTracerouteTest
        {
            get
            {
                return CommTestType == (byte)ECommTestType.Traceroute || CommTestType == (byte)ECommTestType.PingTest;
            }
        }

        public string NetworkAddress
        {
            get
            {
                return Model.NetworkAddress;
            }
            set
            {
                Model.NetworkAddress = value;
            }
        }

        /// <summary>
        /// maximum length of Address
        /// </summary>
        public int NetworkAddressMax
        {
            get { return Model.NetworkAddressMax; }
        }

        /// <summary>
        /// network port
        /// </summary>
        public byte NetworkPort
        {
            get
            {
                return Model.NetworkPort;
            }
            set
            {
                Model.NetworkPort = value;
            }
        }

        /// <summary>
        /// returns the list of supported values for NetworkPort
        /// </summary>
        public List<string> NetworkPortList
        {
            // Reading this list also moves NetworkPort to the port that stays visible. A
            // Traceroute test filters out eth0 and selects eth1. A device without VoIP filters out
            // eth1 and selects eth0. When neither applies, nothing is filtered and NetworkPort is
            // left as it was.
            get
            {
                var filteredItems = new List<Enum>();

                if (IsTracerouteTest)
                {
                    filteredItems.Add(ECommTestNetworkPort.eth0);
                    NetworkPort = (byte)ECommTestNetworkPort.eth1;
                }

                if (!HasVoip)
                {
                    filteredItems.Add(ECommTestNetworkPort.eth1);
                    NetworkPort = (byte)ECommTestNetworkPort.eth0;
                }

                return PropertyHelpers.FilteredEnumToResourceStringList(typeof(ECommTestNetworkPort), filteredItems.ToArray());
            }
        }

        /// <summary>
        /// port
        /// </summary>
        public int Port
        {
            get { return Model.Port; }
            set { Model.Port = value; }
        }

        /// <summary>
        /// Port, Hops and MaxSeconds each expose a minimum, maximum and increment read from the
        /// model. Their setters pass values through without checking them against these limits.
        /// </summary>
        public int PortMax
        {
            get { return Model.PortMax; }
        }

        public int PortMin
        {
            get { return Model.PortMin; }
        }

        public int PortIncrement
        {
            get { return Model.PortIncrement; }
        }

        /// <summary>
        /// hops
        /// </summary>
        public int Hops
        {
            get { return Model.Hops; }
            set { Model.Hops = value; }
        }

        public int HopsMax
        {
            get { return Model.HopsMax; }
        }

        public int HopsMin
        {
            get { return Model.HopsMin; }
        }

        public int HopsIncrement
        {
            get { return Model.HopsIncrement; }
        }

        /// <summary>
        /// max seconds
        /// </summary>
        public byte MaxSeconds
        {
            get { return Model.MaxSeconds; }
            set { Model.MaxSeconds = value; }
        }

        public int MaxSecondsMax
        {
            get { return Model.MaxSecondsMax; }
        }

        public int MaxSecondsMin
        {
            get { return Model.MaxSecondsMin; }
        }

        public int MaxSecondsIncrement
        {
            get { return Model.MaxSecondsIncrement; }
        }

        /// <summary>
        /// ComTestResult
        /// </summary>
        public string ComTestResult
        {
            get { return Model.ComTestResult; }
        }

        #region HostName
        /// <summary>
        /// host name
        /// </summary>
        public string HostName
        {
            // Null is shown as empty. The setter writes to the model only when the value differs,
            // so assigning the current name causes no model write.
            get { return Model.HostName ?? ""; }
            set
            {
                if (Model.HostName != value)
                    Model.HostName = value;
            }
        }

        /// <summary>
        /// returns all the existing host names from the bridge
        /// </summary>
        public IEnumerable<string> ExistingHostNames
        {
            get
            {
                // The Where is evaluated lazily, when the result is enumerated, so it compares
                // against HostName at that moment. It drops the device's own current name, so that
                // name is not counted among the other host names. A null from the kernel manager
                // is passed on as null.
                var hostNames = Model.KernelMgr.GetAllHostNames();
                if (hostNames == null)
                    return null;
                return hostNames.Where(x => x != HostName);
            }
        }

        /// <summary>
        /// This limit is a static value on CBaseDeviceProps rather than a model property, unlike
        /// the other maximums here.
        /// </summary>
        public uint HostNameMaxLength { get { return CBaseDeviceProps.HostNameMax; } }

        #endregion

        #region public functions
        /// <summary>
        /// The order matters: DeviceRequests checks the model's connection state and device model,
        /// so it runs only after the device object has been handed to the model.
        /// </summary>
        public void SetModelObject(IDeviceModel deviceModel)
        {
            Model.SetModelObject(deviceModel);

            DeviceRequests();
        }
        #endregion


        #region Private implementations
        /// <summary>
        /// Every model property name is re-raised as it is, which relies on view-model properties
        /// sharing the model's names. Derived values such as FanSpeed and CpuTemp refresh this way
        /// too, because they keep the model's names. A HostName change also refreshes
        /// ExistingHostNames, whose filter depends on it.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);

            if (e.PropertyName == "HostName")
                RaisePropertyChanged("ExistingHostNames");
        }

        //making requests
        private void DeviceRequests()
        {
            // Nothing is requested from a disconnected device, and an EchoLux device gets no fan
            // or temperature requests at all. The shown values come from the model's FanSpeed,
            // CpuTemp and PowerSupplyTemp strings.
            if (Model.IsConnected)
            {
                if (Model.DeviceModel.DeviceDataType != EDeviceDataTypes.EchoLux)
                {
                    Model.RequestFanSpeed();
                    Model.RequestCPUTemp();
                    Model.RequestPowerSupplyTemp();
                }
            }
        }
        #endregion

        #region Run Communication Test devices

        private RelayCommand _RunComTestCommand;
        public ICommand RunComTestCommand
        {
            get
            {
                if (_RunComTestCommand == null)
                {
                    // Created on first read and then reused. It can run only when a test type
                    // other than Off is chosen and an address is filled in. Running it hands the
                    // test to the model.
                    _RunComTestCommand = new RelayCommand(param => this.ExecuteRunComTest(param),
                        (param) =>
                        {
                            if (CommTestType != (byte)ECommTestType.Off && !String.IsNullOrEmpty(NetworkAddress))
                                return true;
                            else
                                return false;
                        });
                }
                return _RunComTestCommand;
            }
        }

        private void ExecuteRunComTest(object obj)
        {
            Model.RunTest();
        }
        #endregion
    }

    /// <summary>
    /// View model for network device properties - voip properties
    /// </summary>
    public class ZalviroIPPhoneDevicePropsVM : ViewModelBase
    {
        /// <summary>
        /// Create an instance
        /// </summary>
        public ZalviroIPPhoneDevicePropsVM()
        {
            // initiate model
            Model = new ZalviroIPPhoneDevicePropsModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        //need to dispose of model when necessary
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // VoipPhoneEnableWarning is derived from UAEnable, so a UAEnable change refreshes the
            // warning as well as forwarding its own name.
            if (e.PropertyName == "UAEnable")
                RaisePropertyChanged("VoipPhoneEnableWarning");

            RaisePropertyChanged(e.PropertyName);
        }
        #region VoipPhone
        /// <summary>
        /// View model for Voip Phone Data Model.
        /// </summary>
        protected ZalviroIPPhoneDevicePropsModel Model { get; private set; }

        public CVoipPhone VoipPhone
        {
            get { return Model.VoipPhone; }
        }

        /// <summary>
        /// Built once, on first read, for the single phone. That phone is passed both as the
        /// current item and as the only member of the phone array.
        /// </summary>
        private VoipPhoneVM _VoipPhoneVM;
        public VoipPhoneVM VoipPhoneVM
        {
            get
            {
                if (_VoipPhoneVM == null)
                {
                    // initiate
                    _VoipPhoneVM = new VoipPhoneVM();
                    _VoipPhoneVM.SetDataModelObjects(VoipPhone, new CVoipPhone[] { VoipPhone });
                }
                return _VoipPhoneVM;
            }
        }

        public bool UAEnable
        {
            get { return Model.UAEnable; }
        }

        public string VoipPhoneEnableWarning
        {
            get
            {
                // Chooses one of two warning texts depending on whether UAEnable is set.
                if (UAEnable)
                    return Properties.Resources.VoipPhoneEnableVDXWarning1;
                else
                    return Properties.Resources.VoipPhoneEnableVDXWarning0;
            }
        }
        #endregion

        #region public functions
        public void SetModelObject(IDeviceModel deviceModel)
        {
            Model.SetModelObject(deviceModel);
        }
        #endregion

    }

    /// <summary>
    /// View model for network device properties - voip properties
    /// </summary>
    public class IPPhoneDevicePropsVM : ViewModelBase
    {
        /// <summary>
        /// Create an instance
        /// </summary>
        public IPPhoneDevicePropsVM()
        {
            // initiate model
            Model = new IPPhoneDevicePropsModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        //need to dispose of model when necessary
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The warning text is chosen by UAEnableCount, so a change of the count also refreshes
            // VoipPhoneEnableWarning.
            if (e.PropertyName == "UAEnableCount")
                RaisePropertyChanged("VoipPhoneEnableWarning");

            RaisePropertyChanged(e.PropertyName);
        }
        #region VoipPhone
        /// <summary>
        /// View model for Voip Phone Data Model.
        /// </summary>
        protected IPPhoneDevicePropsModel Model { get; private set; }

        public CVoipPhone[] VoipPhones
        {
            get { return Model.VoipPhones; }
        }

        VoipPhoneVM[] _VoipPhoneVM;

        public VoipPhoneVM[] VoipPhoneVM
        {
            get
            {
                // The array is sized from VoipPhones at first read and is not rebuilt later. Each
                // child gets its own phone plus the full phone array.
                if (_VoipPhoneVM == null)
                {
                    _VoipPhoneVM = new VoipPhoneVM[VoipPhones.Length];
                    for (int i = 0; i < VoipPhones.Length; i++)
                    {
                        // initiate
                        _VoipPhoneVM[i] = new VoipPhoneVM();
                        _VoipPhoneVM[i].SetDataModelObjects(VoipPhones[i], VoipPhones);
                    }
                }
                return _VoipPhoneVM;
            }
        }

        public int UAEnableCount
        {
            get { return Model.UAEnableCount; }
        }

        public string VoipPhoneEnableWarning
        {
            get
            {
                // Counts 1 to 5 each pick their own warning text. A count of 0, a negative count
                // or a count above 5 falls back to the zero-count text.
                switch (UAEnableCount)
                {
                    case 1:
                        return Properties.Resources.VoipPhoneEnableWarning1;
                    case 2:
                        return Properties.Resources.VoipPhoneEnableWarning2;
                    case 3:
                        return Properties.Resources.VoipPhoneEnableWarning3;
                    case 4:
                        return Properties.Resources.VoipPhoneEnableWarning4;
                    case 5:
                        return Properties.Resources.VoipPhoneEnableWarning5;
                    default:
                        return Properties.Resources.VoipPhoneEnableWarning0;
                }
            }
        }

        /// <summary>
        /// Each availability flag is true when the phone array has at least that many entries. For
        /// example, three phones make flags 1 to 3 true and flags 4 and 5 false.
        /// </summary>
        public bool IsVoipPhone1Available
        {
            get { return VoipPhones.Length >= 1; }
        }

        public bool IsVoipPhone2Available
        {
            get { return VoipPhones.Length >= 2; }
        }

        public bool IsVoipPhone3Available
        {
            get { return VoipPhones.Length >= 3; }
        }

        public bool IsVoipPhone4Available
        {
            get { return VoipPhones.Length >= 4; }
        }

        public bool IsVoipPhone5Available
        {
            get { return VoipPhones.Length >= 5; }
        }
        #endregion

        #region public functions
        public void SetModelObject(IDeviceModel deviceModel)
        {
            Model.SetModelObject(deviceModel);
        }
        #endregion

    }

    /// <summary>
    /// View model for network device properties - network configuration
    /// </summary>
    public class NetworkDevicePropsVM : ErrorHandlerViewModelBase
    {
        /// <summary>
        /// Radio-button state for the DHCP choices. The getters below only ever return UseDHCP or
        /// UseStaticIP, and setting Null leaves the underlying flag unchanged.
        /// </summary>
        public enum ENullDHCPEnable
        {
            Null,
            UseDHCP,
            UseStaticIP
        }

        /// <summary>
        /// Create an instance
        /// </summary>
        public NetworkDevicePropsVM()
        {
            // initiate model
            Model = new NetworkDevicePropsModel();

            Model.PropertyChanged += Model_PropertyChanged;
        }

        #region Frequently used Properties
        protected NetworkDevicePropsModel Model { get; private set; }
        public bool IsVoipAvailable { get { return Model.IsVoipAvailable; } }

        public string VoipGatewayDisclaimer
        {
            get
            {
                // Fills the disclaimer's placeholder with the Ethernet text when the VoIP LAN port
                // is set to Ethernet, and with the VoIP group header for any other port value.
                if (VoipLanPort == (byte)EVoipLanPort.Ethernet)
                    return string.Format(CultureInfo.CurrentCulture, Properties.Resources.VoipGatewayDisclaimer, Properties.Resources.Ethernet);
                else
                    return string.Format(CultureInfo.CurrentCulture, Properties.Resources.VoipGatewayDisclaimer, ExConstants.GroupHeaderVoip);
            }
        }

        public bool IsPortSetToVoip { get { return VoipLanPort == (byte)EVoipLanPort.Voip; } }

        public byte VoipLanPort
        {
            get { return Model.VoipLanPort; }
            set { Model.VoipLanPort = value; }
        }


        /// <summary>
        /// returns the list of supported values for VoipLanPort
        /// </summary>
        public List<string> VoipLanPortList
        {
            get
            {
                return PropertyHelpers.EnumToResourceStringList(typeof(EVoipLanPort));
            }
        }

        #endregion

        //need to dispose of model when necessary
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each model flag that feeds a derived property also raises that property. The port drives
        /// the disclaimer and IsPortSetToVoip, and each DHCP flag drives its radio-button
        /// counterpart. The model's own property name is forwarded after the switch in every case.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "VoipLanPort":
                    RaisePropertyChanged("VoipGatewayDisclaimer");
                    RaisePropertyChanged("IsPortSetToVoip");
                    break;
                case "EthernetDHCPEnable":
                    RaisePropertyChanged("EthernetDHCPEnableRB");
                    break;
                case "VoipDHCPEnable":
                    RaisePropertyChanged("VoipDHCPEnableRB");
                    break;
                case "VoipVlanDHCPEnable":
                    RaisePropertyChanged("VoipVlanDHCPEnableRB");
                    break;
            }
            RaisePropertyChanged(e.PropertyName);
        }

        #region Ethernet IP Address
        /// <summary>
        /// Ethernet DHCP enable
        /// </summary>
        public bool EthernetDHCPEnable
        {
            get { return Model.EthernetDHCPEnable; }
            set { Model.EthernetDHCPEnable = value; }
        }
        /// <summary>
        /// Ethernet DHCP enable radio buttons
        /// </summary>
        public ENullDHCPEnable EthernetDHCPEnableRB
        {
            get
            {
                // True maps to UseDHCP and false maps to UseStaticIP.
                if (EthernetDHCPEnable == true)
                    return ENullDHCPEnable.UseDHCP;
                else
                    return ENullDHCPEnable.UseStaticIP;
            }
            set
            {
                // Null matches no case, so assigning it changes nothing.
                switch (value)
                {
                    case ENullDHCPEnable.UseDHCP:
                        EthernetDHCPEnable = true;
                        break;
                    case ENullDHCPEnable.UseStaticIP:
                        EthernetDHCPEnable = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Ethernet IP Address
        /// </summary>
        public string EthernetIPAddress
        {
            get { return Model.EthernetIPAddress; }
            set { Model.EthernetIPAddress = value; }
        }

        /// <summary>
        /// maximum length of IP Address
        /// </summary>
        public int IPAddressMax
        {
            get { return Model.IPAddressMax; }
        }

        /// <summary>
        /// Ethernet Subnet Mask
        /// </summary>
        public string EthernetSubnetMask
        {
            get { return Model.EthernetSubnetMask; }
            set { Model.EthernetSubnetMask = value; }
        }

        /// <summary>
        /// maximum length of Subnet Mask
        /// </summary>
        public int SubnetMaskMax
        {
            get { return Model.SubnetMaskMax; }
        }
        #endregion

        #region Voip IP Address
        /// <summary>
        /// Voip DHCP enable
        /// </summary>
        public bool VoipDHCPEnable
        {
            get { return Model.VoipDHCPEnable; }
            set { Model.VoipDHCPEnable = value; }
        }
        /// <summary>
        /// Voip DHCP enable radio buttons
        /// </summary>
        public ENullDHCPEnable VoipDHCPEnableRB
        {
            get
            {
                // This uses the same mapping as the Ethernet radio buttons, applied to the VoIP
                // DHCP flag.
                if (VoipDHCPEnable == true)
                    return ENullDHCPEnable.UseDHCP;
                else
                    return ENullDHCPEnable.UseStaticIP;
            }
            set
            {
                switch (value)
                {
                    case ENullDHCPEnable.UseDHCP:
                        VoipDHCPEnable = true;
                        break;
                    case ENullDHCPEnable.UseStaticIP:
                        VoipDHCPEnable = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Voip IP Address
        /// </summary>
        public string VoipIPAddress
        {
            get { return Model.VoipIPAddress; }
            set { Model.VoipIPAddress = value; }
        }

        /// <summary>
        /// Voip Subnet Mask
        /// </summary>
        public string VoipSubnetMask
        {
            get { return Model.VoipSubnetMask; }
            set { Model.VoipSubnetMask = value; }
        }

        /// <summary>
        /// Enable or disable Voip Vlan
        /// </summary>
        public bool UseVoIPVLAN
        {
            get { return Model.UseVoIPVLAN; }
            set { Model.UseVoIPVLAN = value; }
        }

        /// <summary>
        /// Vlan Id
        /// </summary>
        public ushort VLanID
        {
            // The VLAN ID is held as a ushort, while its limits are exposed as int. The setter
            // does not check the value against those limits.
            get { return Model.VLanID; }
            set { Model.VLanID = value; }
        }

        /// <summary>
        /// maximum value of Vlan Id
        /// </summary>
        public int VLanIDMax
        {
            get { return Model.VLanIDMax; }
        }

        /// <summary>
        /// minimum value of Vlan Id
        /// </summary>
        public int VLanIDMin
        {
            get { return Model.VLanIDMin; }
        }

        /// <summary>
        /// increment of Vlan Id
        /// </summary>
        public int VLanIDIncrement
        {
            get { return Model.VLanIDIncrement; }
        }

        /// <summary>
        /// Sip Vlan Priority
        /// </summary>
        public byte SipVlanPriority
        {
            get { return Model.SipVlanPriority; }
            set { Model.SipVlanPriority = value; }
        }

        /// <summary>
        /// maximum value of Sip Vlan Priority
        /// </summary>
        public int SipVlanPriorityMax
        {
            get { return Model.SipVlanPriorityMax; }
        }

        /// <summary>
        /// minimum value of Sip Vlan Priority
        /// </summary>
        public int SipVlanPriorityMin
        {
            get { return Model.SipVlanPriorityMin; }
        }

        /// <summary>
        /// increment value of Sip Vlan Priority
        /// </summary>
        public int SipVlanPriorityIncrement
        {
            get { return Model.SipVlanPriorityIncrement; }
        }
        #endregion

        public bool RedirectUSBMac
        {
            get { return Model.RedirectUSBMac; }
            set { Model.RedirectUSBMac = value; }
        }

        public bool LLDPEnable
        {
            get { return Model.LLDPEnable; }
            set { Model.LLDPEnable = value; }
        }

        /// <summary>
        /// Always false, whatever LLDPEnable holds.
        /// </summary>
        public bool IsLLDPAvailable { get { return false; } }

        #region Voip Vlan IP Address
        /// <summary>
        /// Voip Vlan DHCP enable
        /// </summary>
        public bool VoipVlanDHCPEnable
        {
            get { return Model.VoipVlanDHCPEnable; }
            set { Model.VoipVlanDHCPEnable = value; }
        }
        /// <summary>
        /// Voip Vlan DHCP enable radio buttons
        /// </summary>
        public ENullDHCPEnable VoipVlanDHCPEnableRB
        {
            get
            {
                // This uses the same mapping as the Ethernet radio buttons, applied to the VoIP
                // VLAN DHCP flag.
                if (VoipVlanDHCPEnable == true)
                    return ENullDHCPEnable.UseDHCP;
                else
                    return ENullDHCPEnable.UseStaticIP;
            }
            set
            {
                switch (value)
                {
                    case ENullDHCPEnable.UseDHCP:
                        VoipVlanDHCPEnable = true;
                        break;
                    case ENullDHCPEnable.UseStaticIP:
                        VoipVlanDHCPEnable = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Voip Vlan IP Address
        /// </summary>
        public string VoipVlanIPAddress
        {
            get { return Model.VoipVlanIPAddress; }
            set { Model.VoipVlanIPAddress = value; }
        }

        /// <summary>
        /// Voip Vlan Subnet Mask
        /// </summary>
        public string VoipVlanSubnetMask
        {
            get { return Model.VoipVlanSubnetMask; }
            set { Model.VoipVlanSubnetMask = value; }
        }
        #endregion

        #region Gateway
        /// <summary>
        /// Gateway Address
        /// </summary>
        public string Gateway
        {
            get { return Model.Gateway; }
            set { Model.Gateway = value; }
        }

        /// <summary>
        /// maximum length of Gateway
        /// </summary>
        public int GatewayMax
        {
            get { return Model.GatewayMax; }
        }

        #endregion

        #region DNSAddress
        /// <summary>
        /// DNS Address 1
        /// </summary>
        public string DNSAddress1
        {
            get { return Model.DNSAddress1; }
            set { Model.DNSAddress1 = value; }
        }

        /// <summary>
        /// maximum length of DNS 1
        /// </summary>
        public int DNSAddress1Max
        {
            get { return Model.DNSAddress1Max; }
        }

        /// <summary>
        /// DNS Address 2
        /// </summary>
        public string DNSAddress2
        {
            get { return Model.DNSAddress2; }
            set { Model.DNSAddress2 = value; }
        }

        /// <summary>
        /// maximum length of DNS 2
        /// </summary>
        public int DNSAddress2Max
        {
            get { return Model.DNSAddress2Max; }
        }
        #endregion

        #region public functions
        /// <summary>
        /// Only hands the device to the model. Unlike the general view model, this one sends no
        /// device requests.
        /// </summary>
        public void SetModelObject(IDeviceModel deviceModel)
        {
            Model.SetModelObject(deviceModel);
        }
        #endregion
    }
}
