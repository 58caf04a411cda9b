/*
 * Binds the device's first Ethernet entry on top of the general device model and forwards its
 * PropertyChanged events. The getters read that entry and fall back to false or an empty string
 * when there is none. The setters change nothing locally: a new value shows only once the Ethernet
 * object itself changes and raises PropertyChanged.
 */
using System.ComponentModel;

using CommonUI.Interfaces;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// The settings page of a BMA 360 Dante device: the general properties of
    /// GeneralDevicePropsModel plus the device's first Ethernet interface, and a restart. Setters
    /// send set-value commands; the Ethernet object's IPAddress is reported as EthernetIPAddress.
    /// </summary>
    public class BMA360DanteDeviceSettingsModel : GeneralDevicePropsModel
    {
        /// <summary>
        /// Only SetModelObject assigns this, together with the change-handler subscription. It
        /// stays null while no Ethernet entry is bound.
        /// </summary>
        public CEthernetValues EthernetValue { get; private set; }

        /// <summary>
        /// This hides the base method rather than overriding it. A call made through a
        /// GeneralDevicePropsModel reference runs only the base version and leaves EthernetValue
        /// unchanged.
        /// </summary>
        public new void SetModelObject(IDeviceModel deviceModel)
        {
            base.SetModelObject(deviceModel);

            // The old object is unhooked before it is replaced; otherwise it would keep raising
            // changes into this model.
            if (EthernetValue != null)
                EthernetValue.PropertyChanged -= EthernetValue_PropertyChanged;
            // A missing DeviceProps, or a null or empty Ethernet array, leaves EthernetValue null.
            EthernetValue = DeviceProps?.EthernetValues?.Length > 0 ? DeviceProps.EthernetValues[0] : null;
            if (EthernetValue != null)
                EthernetValue.PropertyChanged += EthernetValue_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (EthernetValue != null)
                EthernetValue.PropertyChanged -= EthernetValue_PropertyChanged;
            base.Dispose(disposing);
        }

        private void EthernetValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property names pass through as they are.
            RaisePropertyChanged(e.PropertyName == "IPAddress" ? nameof(EthernetIPAddress) : e.PropertyName);
        }

        public bool DHCPEnable
        {
            get => EthernetValue != null && EthernetValue.DHCPEnable;
            set => SetEthernetValue(CEthernetValues.DHCPEnablePropertyID, value);
        }

        public string EthernetIPAddress
        {
            get => EthernetValue != null ? EthernetValue.IPAddress : string.Empty;
            set => SetEthernetValue(CEthernetValues.IPAddressPropertyID, value);
        }

        /// <summary>
        /// These limits come straight from CEthernetValues, whether or not a device is bound.
        /// </summary>
        public int IPAddressMax => CEthernetValues.IPAddressMax;

        public string SubnetMask
        {
            get => EthernetValue != null ? EthernetValue.SubnetMask : string.Empty;
            set => SetEthernetValue(CEthernetValues.SubnetMaskPropertyID, value);
        }

        public int SubnetMaskMax => CEthernetValues.SubnetMaskMax;

        public string Gateway
        {
            get => EthernetValue != null ? EthernetValue.Gateway : string.Empty;
            set => SetEthernetValue(CEthernetValues.GatewayPropertyID, value);
        }

        public int GatewayMax => CEthernetValues.GatewayMax;

        public string DNSAddress1
        {
            get => EthernetValue != null ? EthernetValue.DNSAddress1 : string.Empty;
            set => SetEthernetValue(CEthernetValues.DNSAddress1PropertyID, value);
        }

        public int DNSAddress1Max => CEthernetValues.DNSAddress1Max;

        public string DNSAddress2
        {
            get => EthernetValue != null ? EthernetValue.DNSAddress2 : string.Empty;
            set => SetEthernetValue(CEthernetValues.DNSAddress2PropertyID, value);
        }

        public int DNSAddress2Max => CEthernetValues.DNSAddress2Max;

        /// <summary>Restarts the device (the same command as the admin page's restart).</summary>
        public void RestartDevice()
        {
            // A missing device name is sent as an empty string.
            Manager.SendCommand(new CSystemResetCmd { Name = DeviceName ?? string.Empty });
        }

        private void SetEthernetValue(uint propertyID, object value)
        {
            // Without a bound Ethernet object, the value is dropped.
            if (EthernetValue == null)
                return;
            // The first argument is an empty string here. The target is chosen by the Ethernet
            // object's LocationID and the property ID.
            ICmd command = CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, EthernetValue.LocationID, propertyID, value);
            Manager.SendCommand(command);
        }
    }
}
