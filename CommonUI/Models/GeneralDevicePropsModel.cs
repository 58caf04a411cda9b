/*
 * Connects one device, chosen through SetModelObject, to editable and read-only properties, and
 * runs a network communication test from it. SetModelObject finds the device-property object
 * through GetDeviceProps. AttachDeviceProps then hooks PropertyChanged on that object and on its
 * serial port, so changes on the device are raised again here under this model's names. Readings
 * such as fan speed or CPU temperature are fetched by the Request methods, which send get-value
 * commands. The communication test keeps its inputs in local fields until RunTest sends them, and
 * the reply comes back through the kernel manager's event into ComTestResult. Dispose removes
 * every handler this model added.
 */
using System;
using System.ComponentModel;
using System.Linq;

using BusinessModels;
using Common;
using CommonUI.Interfaces;
using DmsProtocol_V1;

using ViewModelSupport;

namespace CommonUI.Models
{
    /// <summary>
    /// Model over the general properties of one device (name, serial number, host name, locate
    /// time-out, serial port, fan and temperature readings) and its communication test. Getters read
    /// the device-side object; setters send a set-value command, as NetworkDevicePropsModel does, so
    /// a bound control changes once the device object raises PropertyChanged.
    /// </summary>
    public class GeneralDevicePropsModel : ViewModelBase
    {
        public GeneralDevicePropsModel()
        {
            Manager = BusinessManager.Manager;
            KernelMgr = BusinessManager.Manager.KrnlManager;
            // The kernel manager holds a reference to this model through this subscription until
            // Dispose removes it.
            KernelMgr.CommunicationTestEvent += KernelMgr_CommunicationTestEvent;
        }

        protected override void Dispose(bool disposing)
        {
            KernelMgr.CommunicationTestEvent -= KernelMgr_CommunicationTestEvent;
            // Passing null detaches the device and serial-port handlers without attaching new
            // ones.
            AttachDeviceProps(null);
            base.Dispose(disposing);
        }

        protected BusinessManager Manager { get; private set; }
        public KernelManager KernelMgr { get; private set; }

        public IDeviceModel DeviceModel { get; private set; }

        /// <summary>The device-property object of the bound device; null before SetModelObject.</summary>
        public CBaseDeviceProps DeviceProps { get; private set; }

        internal CKernel Kernel => KernelMgr.GetKernel();

        public bool IsConnected => Manager.IsConnected();

        public EDeviceTypes CurrentDeviceType => KernelMgr.CurrentDeviceType;

        public string DeviceTypeName => DeviceModel != null ? DeviceModel.ModelName : string.Empty;

        /// <summary>
        /// True only for a device whose props implement IHaveVoipProps and carry a VoIP device. It
        /// also reads false before SetModelObject.
        /// </summary>
        public bool HasVoip => DeviceProps is IHaveVoipProps voip && voip.VoipDevice != null;

        public bool IsVoipVisible => HasVoip;

        public string DeviceName
        {
            get => DeviceProps?.Name;
            set => SetDeviceValue(CBaseDeviceProps.NamePropertyID, value);
        }

        public int DeviceNameMax => (int)CBaseDeviceProps.NameMax;

        public string SerialNumber
        {
            get => DeviceProps?.SerialNumber;
            set => SetDeviceValue(CBaseDeviceProps.SerialNumberPropertyID, value);
        }

        public int SerialNumberMax => (int)CBaseDeviceProps.SerialNumberMax;

        public string HostName
        {
            get => DeviceProps?.HostName;
            // The data model gives the host name no property ID, so it is written on the device
            // object itself.
            set { if (DeviceProps != null) DeviceProps.HostName = value; }
        }

        public uint LocateTimeout
        {
            // Reads 0 while no device is bound. The setter casts to int, so a uint above
            // int.MaxValue is sent as a negative number; the Min and Max properties below give the
            // range a bound control offers.
            get => DeviceProps != null ? (uint)DeviceProps.LocateTimeout : 0;
            set => SetDeviceValue(CBaseDeviceProps.LocateTimeoutPropertyID, (int)value);
        }

        public int LocateTimeoutMin => CBaseDeviceProps.LocateTimeoutMin;
        public int LocateTimeoutMax => CBaseDeviceProps.LocateTimeoutMax;
        public int LocateTimeoutIncrement => CBaseDeviceProps.LocateTimeoutIncrement;

        public bool HasSerialPort => DeviceProps?.SerialPort != null;

        public byte BaudRate
        {
            // The baud rate lives on the serial port object, so the setter addresses the port's
            // own LocationID, not the device's. With no serial port the getter reads 0 and the
            // setter sends nothing.
            get => DeviceProps?.SerialPort != null ? DeviceProps.SerialPort.BaudRate : (byte)0;
            set
            {
                if (DeviceProps?.SerialPort != null)
                    SetObjectValue(DeviceProps.SerialPort.LocationID, CSerialPort.BaudRatePropertyID, value);
            }
        }

        private CVoipVlan VoipVlan => (DeviceProps as IHaveVoipProps)?.VoipDevice?.VoipVlan;

        public bool RedirectUSBMac
        {
            // The VLAN is reached through the VoIP device, so a device without VoIP props or
            // without a VoIP device reads false and ignores writes.
            get => VoipVlan != null && VoipVlan.RedirectUSBMac;
            set
            {
                if (VoipVlan != null)
                    SetObjectValue(VoipVlan.LocationID, CVoipVlan.RedirectUSBMacPropertyID, value);
            }
        }

        public string FanSpeed => DeviceProps?.FanSpeed;
        public string CpuTemp => DeviceProps?.CpuTemp;
        public string PowerSupplyTemp => DeviceProps?.PowerSupplyTemp;

        public bool HasCalranexMuteSync => DeviceProps is CCP2DeviceProps;

        public bool CalranexMuteSync
        {
            get => DeviceProps != null && DeviceProps.CalranexMuteSync;
            // No property ID either: written on the device object itself.
            set { if (DeviceProps != null) DeviceProps.CalranexMuteSync = value; }
        }

        #region Communication test
        // The test parameters are the user's input for one test; they live here until RunTest
        // sends them in a communication-test command.
        private byte _CommTestType;
        public byte CommTestType
        {
            get => _CommTestType;
            set { _CommTestType = value; RaisePropertyChanged(nameof(CommTestType)); }
        }

        private string _NetworkAddress = string.Empty;
        public string NetworkAddress
        {
            get => _NetworkAddress;
            set { _NetworkAddress = value; RaisePropertyChanged(nameof(NetworkAddress)); }
        }

        public int NetworkAddressMax => 255;

        private byte _NetworkPort;
        public byte NetworkPort
        {
            get => _NetworkPort;
            set { _NetworkPort = value; RaisePropertyChanged(nameof(NetworkPort)); }
        }

        private int _Port = 80;
        public int Port
        {
            get => _Port;
            set { _Port = value; RaisePropertyChanged(nameof(Port)); }
        }

        /// <summary>
        /// Port ranges from 1 to 65535, so RunTest's ushort cast keeps the value; Hops and
        /// MaxSeconds likewise stay within a byte.
        /// </summary>
        public int PortMax => ushort.MaxValue;
        public int PortMin => 1;
        public int PortIncrement => 1;

        private int _Hops = 30;
        public int Hops
        {
            get => _Hops;
            set { _Hops = value; RaisePropertyChanged(nameof(Hops)); }
        }

        public int HopsMax => byte.MaxValue;
        public int HopsMin => 1;
        public int HopsIncrement => 1;

        private byte _MaxSeconds = 10;
        public byte MaxSeconds
        {
            get => _MaxSeconds;
            set { _MaxSeconds = value; RaisePropertyChanged(nameof(MaxSeconds)); }
        }

        public int MaxSecondsMax => byte.MaxValue;
        public int MaxSecondsMin => 1;
        public int MaxSecondsIncrement => 1;

        private string _ComTestResult = string.Empty;
        public string ComTestResult
        {
            get => _ComTestResult;
            private set { _ComTestResult = value; RaisePropertyChanged(nameof(ComTestResult)); }
        }

        /// <summary>
        /// Sends the test to the device; the result arrives through the kernel manager's
        /// CommunicationTestEvent and is shown in ComTestResult.
        /// </summary>
        public void RunTest()
        {
            // Clearing first keeps an earlier result from showing while this test waits for its
            // reply.
            ComTestResult = string.Empty;
            // Port and Hops are narrowed to ushort and byte. Inside the ranges above they keep
            // their value, and outside them they wrap: Hops 256 is sent as 0. With no device
            // bound, the name is sent empty.
            var cmd = new CCommunicationTestCmd
            {
                Name = DeviceProps?.Name ?? string.Empty,
                FQDN = NetworkAddress,
                Type = CommTestType,
                NetworkPort = NetworkPort,
                Port = (ushort)Port,
                Hops = (byte)Hops,
                MaxSeconds = MaxSeconds
            };
            Manager.SendCommand(cmd);
        }

        private void KernelMgr_CommunicationTestEvent(object sender, CommandReceivedEventArgs e)
        {
            // Any communication-test command that arrives on this event fills the result; other
            // command types are ignored.
            if (e.Cmd is CCommunicationTestCmd result)
                ComTestResult = result.Message;
        }
        #endregion

        #region Device requests
        public void RequestFanSpeed() => RequestDeviceValue(CHuddleDeviceProps.FanSpeed_PropertyID);
        public void RequestCPUTemp() => RequestDeviceValue(CHuddleDeviceProps.CpuTemp_PropertyID);
        public void RequestPowerSupplyTemp() => RequestDeviceValue(CHuddleDeviceProps.PowerSupplyTemp_PropertyID);

        private void RequestDeviceValue(uint propertyID)
        {
            // Nothing is sent while no device is bound. Otherwise the request goes to the device's
            // own LocationID with the chosen property ID.
            if (DeviceProps == null)
                return;
            Manager.SendCommand(new CGetValueCmd { LocationID = DeviceProps.LocationID, PropertyID = propertyID });
        }
        #endregion

        public void SetModelObject(IDeviceModel deviceModel)
        {
            // A null model throws before DeviceModel or DeviceProps change. A model type that
            // GetDeviceProps does not know still becomes DeviceModel but leaves DeviceProps null,
            // so the getters read empty values and the setters send nothing.
            DeviceModel = deviceModel ?? throw new ArgumentNullException("deviceModel");
            AttachDeviceProps(GetDeviceProps(deviceModel));
        }

        internal static CBaseDeviceProps GetDeviceProps(IDeviceModel deviceModel)
        {
            // Only these three model types yield device props. IPPhoneDevicePropsModel uses the
            // same lookup to reach the VoIP phones.
            switch (deviceModel)
            {
                case BaseTimpDeviceModel timp: return timp.DeviceProps;
                case ZalviroDeviceModel zalviro: return zalviro.DeviceProps;
                case BMA360DanteDeviceModel dante: return dante.DeviceProps;
                default: return null;
            }
        }

        private void AttachDeviceProps(CBaseDeviceProps deviceProps)
        {
            // Handlers come off the old object before the property changes, so a replaced device
            // stops raising into this model. The serial-port subscription is made on the port
            // present at attach time.
            if (DeviceProps != null)
            {
                DeviceProps.PropertyChanged -= DeviceProps_PropertyChanged;
                if (DeviceProps.SerialPort != null)
                    DeviceProps.SerialPort.PropertyChanged -= DeviceProps_PropertyChanged;
            }
            DeviceProps = deviceProps;
            if (DeviceProps != null)
            {
                DeviceProps.PropertyChanged += DeviceProps_PropertyChanged;
                if (DeviceProps.SerialPort != null)
                    DeviceProps.SerialPort.PropertyChanged += DeviceProps_PropertyChanged;
            }
        }

        /// <summary>The device object's names are forwarded under this model's names.</summary>
        private void DeviceProps_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // When the device raises Name, this model raises DeviceName. When the serial port
            // raises BaudRate, this model raises BaudRate, which matches its own property. Any
            // other name passes through unchanged.
            RaisePropertyChanged(e.PropertyName == "Name" ? nameof(DeviceName) : e.PropertyName);
        }

        private void SetDeviceValue(uint propertyID, object value)
        {
            if (DeviceProps != null)
                SetObjectValue(DeviceProps.LocationID, propertyID, value);
        }

        private void SetObjectValue(CLocationID locationID, uint propertyID, object value)
        {
            // CommandHelpers builds the set-value command from the location, property ID and
            // value, and it goes out through the business manager like every other command in this
            // model.
            ICmd command = CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, locationID, propertyID, value);
            Manager.SendCommand(command);
        }
    }
}
