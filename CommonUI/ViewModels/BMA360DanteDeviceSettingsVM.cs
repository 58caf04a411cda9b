/*
 * Exposes the settings of a networked audio device to bound views by forwarding every property to
 * a BMA360DanteDeviceSettingsModel it creates and owns. Change notifications from that model are
 * re-raised under the same name, except DHCPEnable, which is re-raised as the radio-button
 * property EthernetDHCPEnableRB. SetModelObject hands the device to the model, and Dispose
 * detaches the relay handler. Restarting the device is offered only once the user has touched the
 * DHCP choice or the IP address and the model reports a connection.
 */
using System.ComponentModel;
using CommonUI.Helpers;
using System.Windows.Automation;
using System.Windows.Input;
using CommonUI.Models;
using DmsProtocol_V1;
using ViewModelSupport;
using CommonUI.Interfaces;
using System;
using System.Windows;

namespace CommonUI.ViewModels
{
    public class BMA360DanteDeviceSettingsVM : ViewModelBase
    {
        public BMA360DanteDeviceSettingsVM()
        {
            Model = new BMA360DanteDeviceSettingsModel();
            // The subscription is undone in Dispose; until then the model's event keeps this view
            // model reachable.
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The model's property name differs from the view model's, so the radio-button
            // property is the one announced; any other name passes through unchanged, which relies
            // on both classes using the same property names.
            if (e.PropertyName == nameof(BMA360DanteDeviceSettingsModel.DHCPEnable))
                RaisePropertyChanged(nameof(EthernetDHCPEnableRB));
            else
                RaisePropertyChanged(e.PropertyName);
        }

        public IDeviceModel DeviceModel { get; private set; }

        protected BMA360DanteDeviceSettingsModel Model { get; }

        #region Timeout

        public UInt32 LocateTimeout
        {
            get => Model.LocateTimeout;
            set => Model.LocateTimeout = value;
        }

        /// <summary>
        /// Bounds and step for the locate timeout come straight from the model, so the range is
        /// defined in one place.
        /// </summary>
        public int LocateTimeoutMin => Model.LocateTimeoutMin;

        public int LocateTimeoutMax => Model.LocateTimeoutMax;

        public int LocateTimeoutIncrement => Model.LocateTimeoutIncrement;

        #endregion Timeout


        #region Serial Number
        public string SerialNumber
        {
            get => Model.SerialNumber;
            set => Model.SerialNumber = value;
        }

        public int SerialNumberMax => Model.SerialNumberMax;

        #endregion Serial Number

        #region Device Type
        public string DeviceTypeName => Model.DeviceTypeName;
        #endregion Device Type


        #region Device Name

        public string DeviceName
        {
            get => Model.DeviceName;
            set => Model.DeviceName = value;
        }

        public int DeviceNameMax => Model.DeviceNameMax;

        #endregion Device Name

        

        #region Ethernet

        public bool EthernetDHCPEnable
        {
            get => Model.DHCPEnable;
            set => Model.DHCPEnable = value;
        }

        public enum ENullDHCPEnable
        {
            Null = 0,
            UseDHCP = 1,
            UseStaticIP = 2,
        }
        /// <summary>
        /// Maps the bool onto a three-valued enum for radio buttons; the getter only ever yields
        /// UseDHCP or UseStaticIP, never Null.
        /// </summary>
        public ENullDHCPEnable EthernetDHCPEnableRB
        {
            get => EthernetDHCPEnable ? ENullDHCPEnable.UseDHCP : ENullDHCPEnable.UseStaticIP;
            set
            {
                // Set before the switch, so even a Null value makes the restart command executable
                // while leaving DHCPEnable unchanged.
                _userChangedDHCPEnable = true;
                switch (value)
                {
                    case ENullDHCPEnable.UseDHCP:
                        EthernetDHCPEnable = true;
                        break;
                    case ENullDHCPEnable.UseStaticIP:
                        EthernetDHCPEnable = false;
                        break;
                    default:
                        break;
                }
            }
        }


        public string EthernetIPAddress
        {
            get => Model.EthernetIPAddress;
            set
            {
                // Editing the IP address counts as a network change too, which is what lets the
                // restart command become executable.
                _userChangedDHCPEnable = true;
                Model.EthernetIPAddress = value;
            }
        }

        public int IPAddressMax => Model.IPAddressMax;

        public string SubnetMask
        {
            get => Model.SubnetMask;
            set => Model.SubnetMask = value;
        }

        public int SubnetMaskMax => Model.SubnetMaskMax;

        public string Gateway
        {
            get => Model.Gateway;
            set => Model.Gateway = value;
        }

        public int GatewayMax => Model.GatewayMax;

        public string DNSAddress1
        {
            get => Model.DNSAddress1;
            set => Model.DNSAddress1 = value;
        }

        public int DNSAddress1Max => Model.DNSAddress1Max;

        public string DNSAddress2
        {
            get => Model.DNSAddress2;
            set => Model.DNSAddress2 = value;
        }

        public int DNSAddress2Max => Model.DNSAddress2Max;
        #endregion Ethernet

        public CKernel KernelDataModel => Model.Kernel;

        /// <summary>
        /// The serial number is editable only while the model reports no connection.
        /// </summary>
        public bool IsSerialNumberEnabled => !Model.IsConnected;

        public void SetModelObject(IDeviceModel deviceModel)
        {
            // Throws before touching the model, so a null argument leaves both DeviceModel and the
            // model's device unchanged.
            DeviceModel = deviceModel ?? throw new ArgumentNullException(nameof(deviceModel));

            Model.SetModelObject(deviceModel);
        }


        #region RestartDeviceCommand

        private RelayCommand _RestartDeviceCommand;
        /// <summary>
        /// Set by the DHCP radio-button setter and the IP address setter and never cleared in this
        /// class, so once true it stays true for this instance.
        /// </summary>
        private bool _userChangedDHCPEnable;

        public ICommand RestartDeviceCommand
        {
            get
            {
                // Created on first read and reused, so every binding sees the same command
                // instance.
                _RestartDeviceCommand ??= new RelayCommand(
                    obj => ExecuteRestartDevice(obj),
                    obj => CanRestartDeviceCommand(obj)
                    );

                return _RestartDeviceCommand;
            }
        }
        private void ExecuteRestartDevice(object obj)
        {
            // The restart is sent only when the user answers Yes; No leaves the device untouched.
            if (C1MessageBox.Show(Properties.Resources.AreYouSureRestart, Properties.Resources.Warning, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                Model.RestartDevice();
        }

        private bool CanRestartDeviceCommand(object obj)
        {
            // Both conditions are needed: a pending network change made through this view model
            // and a live connection.
            return _userChangedDHCPEnable && Model.IsConnected;
        }
        #endregion RestartDeviceCommand


    }
}
