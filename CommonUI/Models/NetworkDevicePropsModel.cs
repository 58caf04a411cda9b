/*
 * Binds a device's network settings to the UI. SetModelObject takes the general Ethernet values
 * from the given model and, for props that carry VoIP, also takes the VoIP device, its Ethernet
 * values, its VLAN and the VLAN's Ethernet values. Getters read straight from those objects.
 * Setters store nothing and send a property-set command through the shared BusinessManager, so a
 * new value shows only once the object itself changes and its event is forwarded here. Change
 * events from the five objects are re-raised under this model's property names, with the three
 * same-named Ethernet fields renamed per source. Until SetModelObject has run with a suitable
 * model, every getter returns its default and every setter does nothing.
 */
using System;
using System.ComponentModel;

using BusinessModels;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

using ViewModelSupport;

namespace CommonUI.Models
{
    public class NetworkDevicePropsModel : ViewModelBase
    {
        //---------------------------------------------------------------------------------------------
        #region Public
        public NetworkDevicePropsModel()
        {
            // Both managers come from the single BusinessManager.Manager instance at construction;
            // commands later go through Manager, and Kernel asks KernelMgr again on every read.
            Manager = BusinessManager.Manager;
            KernelMgr = BusinessManager.Manager.KrnlManager;
        }

        /// <summary>
        /// Detaches the forwarding handlers in the same nesting that SetModelObject attaches them
        /// in: VoIP objects are looked at only when general Ethernet values are set, and the VLAN's
        /// Ethernet values only under a VLAN. Once detached, the device objects no longer reference
        /// this model through their events.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (GeneralEthernetValue != null)
            {
                GeneralEthernetValue.PropertyChanged -= GeneralEthernetValues_PropertyChanged;
                GeneralEthernetValue = null;

                if (VoipDevice != null)
                {
                    VoipDevice.PropertyChanged -= VoipDevice_PropertyChanged;
                    VoipDevice = null;

                    if (VoipEthernetValue != null)
                    {
                        VoipEthernetValue.PropertyChanged -= VoipEthernetValues_PropertyChanged;
                        VoipEthernetValue = null;
                    }

                    if (VoipVlan != null)
                    {
                        VoipVlan.PropertyChanged -= VoipVlan_PropertyChanged;

                        if (VoipVlanEthernetValue != null)
                        {
                            VoipVlanEthernetValue.PropertyChanged -= VoipVlanEthernetValues_PropertyChanged;
                        }
                    }
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Three Ethernet value objects raise the same names DHCPEnable, IPAddress and SubnetMask,
        /// so each source gets its own prefix. For example, an IPAddress change on the VoIP VLAN's
        /// values is raised as VoipVlanIPAddress and leaves the EthernetIPAddress and VoipIPAddress
        /// bindings alone. Any other name, such as Gateway or DNSAddress1, passes through
        /// unchanged.
        /// </summary>
        private void VoipVlanEthernetValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "DHCPEnable":
                    RaisePropertyChanged("VoipVlanDHCPEnable");
                    break;
                case "IPAddress":
                    RaisePropertyChanged("VoipVlanIPAddress");
                    break;
                case "SubnetMask":
                    RaisePropertyChanged("VoipVlanSubnetMask");
                    break;
                default:
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }

        /// <summary>
        /// Same renaming with the Voip prefix. A Gateway change here is forwarded as Gateway, whose
        /// getter reads the general values, so bindings re-read the general gateway.
        /// </summary>
        private void VoipEthernetValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "DHCPEnable":
                    RaisePropertyChanged("VoipDHCPEnable");
                    break;
                case "IPAddress":
                    RaisePropertyChanged("VoipIPAddress");
                    break;
                case "SubnetMask":
                    RaisePropertyChanged("VoipSubnetMask");
                    break;
                default:
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }

        /// <summary>
        /// Renames with the Ethernet prefix; here the pass-through names Gateway, DNSAddress1 and
        /// DNSAddress2 match getters that read this very object.
        /// </summary>
        private void GeneralEthernetValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "DHCPEnable":
                    RaisePropertyChanged("EthernetDHCPEnable");
                    break;
                case "IPAddress":
                    RaisePropertyChanged("EthernetIPAddress");
                    break;
                case "SubnetMask":
                    RaisePropertyChanged("EthernetSubnetMask");
                    break;
                default:
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }

        /// <summary>
        /// Forwarded unchanged because VoipLanPort, the device property this model exposes, has the
        /// same name here.
        /// </summary>
        private void VoipDevice_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Forwarded unchanged because UseVoIPVLAN, VLanID, SipVlanPriority, RedirectUSBMac and
        /// LLDPEnable keep the same names on this model.
        /// </summary>
        private void VoipVlan_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        #endregion

        //---------------------------------------------------------------------------------------------
        #region Protected Properties

        protected BusinessManager Manager { get; private set; }
        public KernelManager KernelMgr { get; private set; }

        #endregion

        //---------------------------------------------------------------------------------------------
        #region Public Properties

        // device objects
        public IDeviceModel DeviceModel { get; private set; }

        /// <summary>
        /// Assigned in SetModelObject only for BaseTimpDeviceModel and ZalviroDeviceModel; the
        /// Ethernet and VoIP objects below are taken from it.
        /// </summary>
        public IGeneralDeviceProps GeneralDeviceProps { get; private set; }
        /// <summary>
        /// These five device objects are assigned only by SetModelObject and stay null when the
        /// model offers no matching props; VoipVlan also serves as the VoIP availability flag.
        /// </summary>
        public CVoipVlan VoipVlan { get; private set; }
        public CVoipDevice VoipDevice { get; private set; }
        public CEthernetValues GeneralEthernetValue { get; private set; }
        public CEthernetValues VoipEthernetValue { get; private set; }
        public CEthernetValues VoipVlanEthernetValue { get; private set; }
        /// <summary>
        /// Not stored; each read calls KernelMgr.GetKernel again.
        /// </summary>
        internal CKernel Kernel
        {
            get
            {
                return KernelMgr.GetKernel();
            }
        }

        /// <summary>
        /// Not cached: each read queries Manager.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return Manager.IsConnected();
            }
        }

        // device availability
        public bool IsVoipAvailable
        {
            // VoipVlan stands for the whole VoIP chain, since SetModelObject assigns the VoIP
            // device, its Ethernet values, the VLAN and the VLAN's Ethernet values in one branch.
            get
            {
                return VoipVlan != null;
            }
        }

        /// <summary>
        /// Every setter in this region works the same way. With no source object the value is
        /// dropped. Otherwise a set command carrying the object's LocationID and the property's ID
        /// goes to the device, and the getter keeps returning the old value until the object
        /// reports the change.
        /// </summary>
        public byte VoipLanPort
        {
            get
            {
                return VoipDevice != null ? VoipDevice.VoipLanPort : (byte)0;
            }

            set
            {
                if (VoipDevice != null)
                {
                    SetObjectValue(VoipDevice.LocationID, CVoipDevice.VoipLanPortPropertyID, value);
                }
            }
        }

        /// <summary>
        /// Reads the general Ethernet values; false while no model with general props is set.
        /// </summary>
        public bool EthernetDHCPEnable
        {
            get
            {
                return GeneralEthernetValue != null ? GeneralEthernetValue.DHCPEnable : false;
            }

            set
            {
                if (GeneralEthernetValue != null)
                {
                    SetObjectValue(GeneralEthernetValue.LocationID, CEthernetValues.DHCPEnablePropertyID, value);
                }
            }
        }

        public string EthernetIPAddress
        {
            get
            {
                return GeneralEthernetValue != null ? GeneralEthernetValue.IPAddress : string.Empty;
            }

            set
            {
                if (GeneralEthernetValue != null)
                {
                    SetObjectValue(GeneralEthernetValue.LocationID, CEthernetValues.IPAddressPropertyID, value);
                }
            }
        }

        /// <summary>
        /// Limits such as this one are static values of the protocol classes, so they are available
        /// even before SetModelObject runs.
        /// </summary>
        public int IPAddressMax
        {
            get
            {
                return CEthernetValues.IPAddressMax;
            }
        }

        public string EthernetSubnetMask
        {
            get
            {
                return GeneralEthernetValue != null ? GeneralEthernetValue.SubnetMask : string.Empty;
            }

            set
            {
                if (GeneralEthernetValue != null)
                {
                    SetObjectValue(GeneralEthernetValue.LocationID, CEthernetValues.SubnetMaskPropertyID, value);
                }
            }
        }

        public int SubnetMaskMax
        {
            get
            {
                return CEthernetValues.SubnetMaskMax;
            }
        }

        /// <summary>
        /// The VoIP side keeps its own DHCP flag, address and mask. These three are written only to
        /// the VoIP Ethernet values and are not copied to the general or VLAN ones.
        /// </summary>
        public bool VoipDHCPEnable
        {
            get
            {
                return VoipEthernetValue != null ? VoipEthernetValue.DHCPEnable : false;
            }

            set
            {
                if (VoipEthernetValue != null)
                {
                    SetObjectValue(VoipEthernetValue.LocationID, CEthernetValues.DHCPEnablePropertyID, value);
                }
            }
        }

        public string VoipIPAddress
        {
            get
            {
                return VoipEthernetValue != null ? VoipEthernetValue.IPAddress : string.Empty;
            }

            set
            {
                if (VoipEthernetValue != null)
                {
                    SetObjectValue(VoipEthernetValue.LocationID, CEthernetValues.IPAddressPropertyID, value);
                }
            }
        }

        public string VoipSubnetMask
        {
            get
            {
                return VoipEthernetValue != null ? VoipEthernetValue.SubnetMask : string.Empty;
            }

            set
            {
                if (VoipEthernetValue != null)
                {
                    SetObjectValue(VoipEthernetValue.LocationID, CEthernetValues.SubnetMaskPropertyID, value);
                }
            }
        }

        public bool UseVoIPVLAN
        {
            get
            {
                return VoipVlan != null ? VoipVlan.UseVoIPVLAN : false;
            }

            set
            {
                if (VoipVlan != null)
                {
                    SetObjectValue(VoipVlan.LocationID, CVoipVlan.UseVoIPVLANPropertyID, value);
                }
            }
        }

        /// <summary>
        /// Returns 0 without a VLAN. VLanIDMin, VLanIDMax and VLanIDIncrement below give the range
        /// offered to the UI, but this setter sends the value as given, without checking it against
        /// them.
        /// </summary>
        public ushort VLanID
        {
            get
            {
                return VoipVlan != null ? VoipVlan.VLanID : (ushort)0;
            }

            set
            {
                if (VoipVlan != null)
                {
                    SetObjectValue(VoipVlan.LocationID, CVoipVlan.VLanIDPropertyID, value);
                }
            }
        }

        public int VLanIDMax
        {
            get
            {
                return CVoipVlan.VLanIDMax;
            }
        }

        public int VLanIDMin
        {
            get
            {
                return CVoipVlan.VLanIDMin;
            }
        }

        public int VLanIDIncrement
        {
            get
            {
                return CVoipVlan.VLanIDIncrement;
            }
        }

        /// <summary>
        /// Sent as a byte. Its range comes from the SipVlanPriority limits below and is not checked
        /// here.
        /// </summary>
        public byte SipVlanPriority
        {
            get
            {
                return VoipVlan != null ? VoipVlan.SipVlanPriority : (byte)0;
            }

            set
            {
                if (VoipVlan != null)
                {
                    SetObjectValue(VoipVlan.LocationID, CVoipVlan.SipVlanPriorityPropertyID, value);
                }
            }
        }

        public int SipVlanPriorityMax
        {
            get
            {
                return CVoipVlan.SipVlanPriorityMax;
            }
        }

        public int SipVlanPriorityMin
        {
            get
            {
                return CVoipVlan.SipVlanPriorityMin;
            }
        }

        public int SipVlanPriorityIncrement
        {
            get
            {
                return CVoipVlan.SipVlanPriorityIncrement;
            }
        }

        public bool RedirectUSBMac
        {
            get
            {
                return VoipVlan != null ? VoipVlan.RedirectUSBMac : false;
            }

            set
            {
                if (VoipVlan != null)
                {
                    SetObjectValue(VoipVlan.LocationID, CVoipVlan.RedirectUSBMacPropertyID, value);
                }
            }
        }

        public bool LLDPEnable
        {
            get
            {
                return VoipVlan != null ? VoipVlan.LLDPEnable : false;
            }

            set
            {
                if (VoipVlan != null)
                {
                    SetObjectValue(VoipVlan.LocationID, CVoipVlan.LLDPEnablePropertyID, value);
                }
            }
        }

        /// <summary>
        /// Address settings of the VoIP VLAN's own Ethernet values, kept apart from the VoIP and
        /// general ones.
        /// </summary>
        public bool VoipVlanDHCPEnable
        {
            get
            {
                return VoipVlanEthernetValue != null ? VoipVlanEthernetValue.DHCPEnable : false;
            }

            set
            {
                if (VoipVlanEthernetValue != null)
                {
                    SetObjectValue(VoipVlanEthernetValue.LocationID, CEthernetValues.DHCPEnablePropertyID, value);
                }
            }
        }

        public string VoipVlanIPAddress
        {
            get
            {
                return VoipVlanEthernetValue != null ? VoipVlanEthernetValue.IPAddress : string.Empty;
            }

            set
            {
                if (VoipVlanEthernetValue != null)
                {
                    SetObjectValue(VoipVlanEthernetValue.LocationID, CEthernetValues.IPAddressPropertyID, value);
                }
            }
        }

        public string VoipVlanSubnetMask
        {
            get
            {
                return VoipVlanEthernetValue != null ? VoipVlanEthernetValue.SubnetMask : string.Empty;
            }

            set
            {
                if (VoipVlanEthernetValue != null)
                {
                    SetObjectValue(VoipVlanEthernetValue.LocationID, CEthernetValues.SubnetMaskPropertyID, value);
                }
            }
        }

        /// <summary>
        /// Gateway and the two DNS addresses are shared. The getter reads only the general values.
        /// The setter writes the same value to all three Ethernet value objects when VoIP is
        /// available, sending three commands with the general one first; without VoIP it sends one
        /// command.
        /// </summary>
        public string Gateway
        {
            get
            {
                return GeneralEthernetValue != null ? GeneralEthernetValue.Gateway : string.Empty;
            }

            set
            {
                if (GeneralEthernetValue != null)
                {
                    SetObjectValue(GeneralEthernetValue.LocationID, CEthernetValues.GatewayPropertyID, value);
                    // IsVoipAvailable checks only VoipVlan. The two Ethernet value objects used
                    // next are expected to be set, and SetModelObject assigns them in the same
                    // branch that sets VoipVlan.
                    if (IsVoipAvailable)
                    {
                        SetObjectValue(VoipEthernetValue.LocationID, CEthernetValues.GatewayPropertyID, value);
                        SetObjectValue(VoipVlanEthernetValue.LocationID, CEthernetValues.GatewayPropertyID, value);
                    }
                }
            }
        }

        public int GatewayMax
        {
            get
            {
                return CEthernetValues.GatewayMax;
            }
        }

        /// <summary>
        /// Same fan-out to the VoIP and VLAN Ethernet values as Gateway.
        /// </summary>
        public string DNSAddress1
        {
            get
            {
                return GeneralEthernetValue != null ? GeneralEthernetValue.DNSAddress1 : string.Empty;
            }

            set
            {
                if (GeneralEthernetValue != null)
                {
                    SetObjectValue(GeneralEthernetValue.LocationID, CEthernetValues.DNSAddress1PropertyID, value);
                    if (IsVoipAvailable)
                    {
                        SetObjectValue(VoipEthernetValue.LocationID, CEthernetValues.DNSAddress1PropertyID, value);
                        SetObjectValue(VoipVlanEthernetValue.LocationID, CEthernetValues.DNSAddress1PropertyID, value);
                    }
                }
            }
        }

        public int DNSAddress1Max
        {
            get
            {
                return CEthernetValues.DNSAddress1Max;
            }
        }

        public string DNSAddress2
        {
            get
            {
                return GeneralEthernetValue != null ? GeneralEthernetValue.DNSAddress2 : string.Empty;
            }

            set
            {
                if (GeneralEthernetValue != null)
                {
                    SetObjectValue(GeneralEthernetValue.LocationID, CEthernetValues.DNSAddress2PropertyID, value);
                    if (IsVoipAvailable)
                    {
                        SetObjectValue(VoipEthernetValue.LocationID, CEthernetValues.DNSAddress2PropertyID, value);
                        SetObjectValue(VoipVlanEthernetValue.LocationID, CEthernetValues.DNSAddress2PropertyID, value);
                    }
                }
            }
        }

        public int DNSAddress2Max
        {
            get
            {
                return CEthernetValues.DNSAddress2Max;
            }
        }

        #endregion

        //---------------------------------------------------------------------------------------------
        #region Public Methods

        public void SetModelObject(IDeviceModel deviceModel)
        {
            // Switches the model to a new device. It detaches and clears the previous objects,
            // picks the props from the new model, subscribes to each new object, and finally
            // notifies all bindings.
            if (GeneralEthernetValue != null)
            {
                GeneralEthernetValue.PropertyChanged -= GeneralEthernetValues_PropertyChanged;
                GeneralEthernetValue = null;
                if (VoipDevice != null)
                {
                    VoipDevice.PropertyChanged -= VoipDevice_PropertyChanged;
                    VoipDevice = null;
                    if (VoipEthernetValue != null)
                    {
                        VoipEthernetValue.PropertyChanged -= VoipEthernetValues_PropertyChanged;
                        VoipEthernetValue = null;
                    }
                    if (VoipVlan != null)
                    {
                        VoipVlan.PropertyChanged -= VoipVlan_PropertyChanged;
                        VoipVlan = null;
                        if (VoipVlanEthernetValue != null)
                        {
                            VoipVlanEthernetValue.PropertyChanged -= VoipVlanEthernetValues_PropertyChanged;
                            VoipVlanEthernetValue = null;
                        }
                    }
                }
            }

            // The null check runs only after the old objects are detached. A null argument
            // therefore throws ArgumentNullException with those objects already cleared and
            // DeviceModel still holding the previous model.
            DeviceModel = deviceModel ?? throw new ArgumentNullException("deviceModel");

            // get device properties
            GeneralDeviceProps = null;
            // Only these two model types yield props. Both checks run, so a model matching both
            // would end with the Zalviro props. Any other model leaves GeneralDeviceProps and
            // every device object null, and the getters at their defaults.
            if (DeviceModel is BaseTimpDeviceModel deviceTimp)
            {
                GeneralDeviceProps = deviceTimp.DeviceProps;
            }
            if (DeviceModel is ZalviroDeviceModel systemZalviro)
            {
                GeneralDeviceProps = systemZalviro.DeviceProps;
            }

            if (GeneralDeviceProps != null)
            {
                // Only the first entry of EthernetValues is bound.
                GeneralEthernetValue = GeneralDeviceProps.EthernetValues[0];
                GeneralEthernetValue.PropertyChanged += GeneralEthernetValues_PropertyChanged;

                // Props implementing IHaveVoipProps bring the VoIP chain: the device, then its
                // first Ethernet values, then its VLAN, then the VLAN's first Ethernet values.
                // Each is subscribed as it is taken, so that Dispose and the next call can detach
                // it.
                if (GeneralDeviceProps is IHaveVoipProps voipDevice)
                {
                    VoipDevice = voipDevice.VoipDevice;
                    VoipDevice.PropertyChanged += VoipDevice_PropertyChanged;

                    VoipEthernetValue = VoipDevice.EthernetValues[0];
                    VoipEthernetValue.PropertyChanged += VoipEthernetValues_PropertyChanged;

                    VoipVlan = VoipDevice.VoipVlan;
                    VoipVlan.PropertyChanged += VoipVlan_PropertyChanged;

                    VoipVlanEthernetValue = VoipVlan.EthernetValues[0];
                    VoipVlanEthernetValue.PropertyChanged += VoipVlanEthernetValues_PropertyChanged;
                }
            }

            // An empty property name is the INotifyPropertyChanged signal that all properties
            // changed, so bindings re-read every getter for the new device, including those now
            // returning defaults.
            RaisePropertyChanged(string.Empty);
        }

        #endregion

        //---------------------------------------------------------------------------------------------
        #region Private Methods

        private void SetObjectValue(CLocationID locationID, uint propertyID, object value)
        {
            // Wraps one property write into a device set-value command via CommandHelpers and
            // sends it through Manager. No result is used here, so the UI value updates only if
            // the device object later raises PropertyChanged.
            ICmd command = CommandHelpers.PropertyToDeviceSetValueCommand(
                    string.Empty,
                    locationID,
                    propertyID,
                    value);
            Manager.SendCommand(command);
        }

        #endregion

    }
}
