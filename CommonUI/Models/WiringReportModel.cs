/*
 * Builds a wiring report that lists, for every general device, its input and output channels, and
 * the same for each P-Link device located under it. GetWireReportObjectsData fetches all allocated
 * channels, general devices and P-Link devices from the kernel manager and assigns channels to
 * devices by comparing location IDs. It wraps the results in WiringReportDeviceModel and
 * WiringReportParentChildDeviceModel objects. The report is rebuilt from scratch on every read of
 * WireReportObjects. The kernel events subscribed in the constructor only raise a change for that
 * property, so bound views read it again; Dispose detaches them.
 */
using BusinessModels;
using BusinessModels.Helpers;
using Common;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using static CommonUI.Properties.Resources;
using static DmsProtocol_V1.Constants;

namespace CommonUI.Models
{

    /// <summary>
    /// One report row: the channel's display type and its name.
    /// </summary>
    public class WiringReportChannelInfo : ViewModelSupport.ViewModelBase, CommonUI.Interfaces.IWiringReportChannelInfo
    {
        public WiringReportChannelInfo(string channelType, string channelName)
        {
            ChannelType = channelType;
            ChannelName = channelName;
        }

        public string ChannelType { get; set; }
        public string ChannelName { get; set; }
    }

    /// <summary>
    /// One device's entry in the report, with its channels already split into inputs and outputs;
    /// each setter raises PropertyChanged for its own property.
    /// </summary>
    public class WiringReportDeviceModel : ViewModelSupport.ViewModelBase, CommonUI.Interfaces.IWiringReportDevice
    {
        private IBaseDeviceProps _deviceProps;
        private string _name;
        private ObservableCollection<CommonUI.Interfaces.IWiringReportChannelInfo> _inputChannels;
        private ObservableCollection<CommonUI.Interfaces.IWiringReportChannelInfo> _outputChannels;


        public WiringReportDeviceModel(IBaseDeviceProps deviceProps, string name, ObservableCollection<CommonUI.Interfaces.IWiringReportChannelInfo> inputs, ObservableCollection<CommonUI.Interfaces.IWiringReportChannelInfo> outputs)
        {
            DeviceProps = deviceProps;
            Name = name;
            InputChannels = inputs;
            OutputChannels = outputs;
        }

        /// <summary>
        /// Chooses which mapping DeviceModelName and DeviceType use.
        /// </summary>
        public bool IsPLink
        {
            get
            {
                return DeviceProps.DataType.IsPLink();
            }
        }

        public string DeviceModelName
        {
            get
            {
                // A non-P-Link data type is first mapped to a device type and then to a model
                // name; a P-Link type maps to its model name directly.
                if (!IsPLink) return DeviceProps.DataType.DataTypeToDeviceType().DeviceTypeToDeviceModelName();
                return DeviceProps.DataType.DataTypeToPLinkModelName();
            }
        }

        public EDataType DeviceType
        {
            get
            {
                // For non-P-Link devices, the mapped device type is cast back to EDataType, so the
                // result can differ from DeviceProps.DataType; P-Link devices return the data type
                // unchanged.
                if (!IsPLink) return (EDataType)DeviceProps.DataType.DataTypeToDeviceType();
                return DeviceProps.DataType;
            }
        }

        public IBaseDeviceProps DeviceProps
        {
            get { return _deviceProps; }
            set {
                    _deviceProps = value;
                    RaisePropertyChanged(nameof(DeviceProps));
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(nameof(Name));
            }
        }

        public ObservableCollection<CommonUI.Interfaces.IWiringReportChannelInfo> InputChannels
        {
            get { return _inputChannels; }
            set { _inputChannels = value;
                RaisePropertyChanged(nameof(InputChannels));
            }
        }

        public ObservableCollection<CommonUI.Interfaces.IWiringReportChannelInfo> OutputChannels
        {
            get { return _outputChannels; }
            set {
                _outputChannels = value;
                RaisePropertyChanged(nameof(OutputChannels));
            }
        }
    }

    public class WiringReportModel : ViewModelSupport.ViewModelBase
    {
        #region Constructors

        public WiringReportModel()
        {
            this.KernelMgr = BusinessModels.BusinessManager.Manager.KrnlManager;
            // All five handlers only raise PropertyChanged for WireReportObjects; none of them
            // changes data here.
            KernelMgr.AssetChangedEvent += KernelMgr_AssetChangedEvent;
            KernelMgr.DevicesChangedEvent += KernelMgr_DevicesChangedEvent;
            KernelMgr.SetValueEvent += KernelMgr_SetValueEvent;
            KernelMgr.SetValueObjectPropertyEvent += KernelMgr_SetValueObjectPropertyEvent;
            KernelMgr.SetValueObjectEvent += KernelMgr_SetValueObjectEvent;
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches the same five handlers the constructor attached.
            if(KernelMgr != null)
            {
                KernelMgr.AssetChangedEvent -= KernelMgr_AssetChangedEvent;
                KernelMgr.DevicesChangedEvent -= KernelMgr_DevicesChangedEvent;
                KernelMgr.SetValueEvent -= KernelMgr_SetValueEvent;
                KernelMgr.SetValueObjectPropertyEvent -= KernelMgr_SetValueObjectPropertyEvent;
                KernelMgr.SetValueObjectEvent -= KernelMgr_SetValueObjectEvent;
            }

            base.Dispose(disposing);
        }
        private void KernelMgr_SetValueObjectEvent(object sender, SetValueObjectEventArgs e)
        {
            // Only analog I/O objects affect the report; updates to other objects are ignored.
            if(e.SetValueObjectCmd.ObjectData is CAnalogIO)
                RaisePropertyChanged(nameof(WireReportObjects));
        }

        private void KernelMgr_SetValueObjectPropertyEvent(object sender, SetValueObjectPropertyEventArgs e)
        {
            // permissible property names: name, is input
            switch(e.SetValueObjectPropertyCmd.PropertyName) {
                // The property name is compared as text through nameof, so only changes to Name or
                // IsInput trigger a rebuild.
                case nameof(CAnalogIO.Name):
                case nameof(CAnalogIO.IsInput):
                    RaisePropertyChanged(nameof(WireReportObjects));
                    break;
            }
        }

        private void KernelMgr_SetValueEvent(object sender, SetValueEventArgs e)
        {
            // permissible property ids:
            switch (e.SetValueCmd.PropertyID)
            {
                // Only these two property IDs trigger a rebuild; every other ID is ignored.
                case 0u:
                case 527u:
                    RaisePropertyChanged(nameof(WireReportObjects));
                    break;
            }
        }

        private void KernelMgr_DevicesChangedEvent(object sender, DevicesChangedEventArgs args)
        {
            // Any change to the device list rebuilds the report; the event args are not inspected.
            RaisePropertyChanged(nameof(WireReportObjects));
        }

        private void KernelMgr_AssetChangedEvent(object sender, AssetChangedEventArgs e)
        {
                // Any asset change rebuilds the report the same way.
                RaisePropertyChanged(nameof(WireReportObjects));
        }


        #endregion Constructors


        #region Public Properties

        public KernelManager KernelMgr
        {
            get;
        }

        /// <summary>
        /// Not cached: each read calls GetWireReportObjectsData and returns a new collection, so an
        /// earlier collection held by a caller does not see later changes.
        /// </summary>
        public ObservableCollection<WiringReportParentChildDeviceModel> WireReportObjects
        {
            get
            {
                return GetWireReportObjectsData();
            }
        }

        #endregion Public Properties

        #region Protected Methods

        private CLocationID GetParentLocationID(CLocationID childLocationID, int upperLvl=1)
        {
            // Drops the last upperLvl nodes of the ID; for example, nodes [1, 4, 2] with upperLvl
            // 1 give [1, 4]. Array.Resize puts a new, shorter array into ids, which is then
            // assigned back, so the child's node array is left as it was. With fewer nodes than
            // upperLvl, the new length is negative and Array.Resize throws.
            var parentID = new CLocationID(childLocationID);
            var ids = parentID.IDNode;
            Array.Resize(ref ids, parentID.IDNode.Length - upperLvl);
            parentID.IDNode = ids;

            return parentID;
        }

        private bool ChannelAsChildValidation(IBaseDeviceProps device, IChannel channel)
        {
            // For Dante and VoIP channels, the channel's parent ID is compared with the location
            // ID of the device's Dante or VoIP props rather than with the device's own ID.
            if((channel is CDanteInput || channel is CDanteOutput))
            {
                // Only Zalviro and CP2 device props are checked here; for CP2, a null DanteProps
                // means no match.
                if (device is CZalviroDeviceProps cZalviroDeviceProp && (cZalviroDeviceProp.ZalviroDanteProps.LocationID).Equals(GetParentLocationID(channel.LocationID)))
                    return true;
                else if (device is CCP2DeviceProps cCP2DeviceProps && cCP2DeviceProps.DanteProps != null && (cCP2DeviceProps.DanteProps.LocationID).Equals(GetParentLocationID(channel.LocationID)))
                    return true;

            }
            else if(channel is CVoipReceive || channel is CVoipTransmit)
            {
                // The VoIP branch follows the same pattern, using the Zalviro VoIP props or the
                // CP2 VoipProps, which also must not be null.
                if (device is CZalviroDeviceProps cZalviroDeviceProp && (cZalviroDeviceProp.ZalviroVoipProps.LocationID).Equals(GetParentLocationID(channel.LocationID)))
                    return true;
                else if (device is CCP2DeviceProps cCP2DeviceProps && cCP2DeviceProps.VoipProps != null && (cCP2DeviceProps.VoipProps.LocationID).Equals(GetParentLocationID(channel.LocationID)))
                    return true;

            }
            // Any other channel type or device props type is not a child by this route.
            return false;
        }

        private WiringReportDeviceModel GenerateWireReportDeviceModel(IBaseDeviceProps device, string deviceName, IEnumerable<IChannel> allocatedChannels)
        {
            var deviceChannels = new List<IChannel>();
            // Every allocated channel is tested against this device, so the whole list is scanned
            // once per device.
            foreach (var channel in allocatedChannels)
            {
                // are we directly a child of the device
                // otherwise find out if we belong as a child of the device
                // dante input/output channel 
                // voip transmit/receive
                if (GetParentLocationID(channel.LocationID).Equals(device.LocationID))
                {
                    deviceChannels.Add(channel);
                }
                else if (ChannelAsChildValidation(device, channel))
                {
                    deviceChannels.Add(channel);
                }

            }

            var inputChannels = new List<WiringReportChannelInfo>();
            var outputChannels = new List<WiringReportChannelInfo>();
            foreach (var channel in deviceChannels)
            {
                // channel type
                var channelType = BusinessModels.Helpers.NamingHelper.GetChannelTypeNameForWiringReport(channel, deviceName);
                // channel name
                if (channel.IsInputChannel())
                {
                    inputChannels.Add(new WiringReportChannelInfo(channelType, channel.Name));
                }
                else
                {
                    outputChannels.Add(new WiringReportChannelInfo(channelType, channel.Name));
                }

            }

            // Both lists are copied into new observable collections typed by the interface.
            return new WiringReportDeviceModel(device, deviceName, new ObservableCollection<CommonUI.Interfaces.IWiringReportChannelInfo>(inputChannels), new ObservableCollection<CommonUI.Interfaces.IWiringReportChannelInfo>(outputChannels));
        }

        #endregion Protected Methods

        #region Private Methods

        private ObservableCollection<WiringReportParentChildDeviceModel> GetWireReportObjectsData()
        {
            var wireReportOuput = new ObservableCollection<WiringReportParentChildDeviceModel>();
            // AllocatedChannels lookup by kernel.
            var allocatedChannels = KernelMgr.GetAllAllocatedChannels();

            var allGenDevs = KernelMgr.GetAllGeneralDeviceProps(); 
            var allPLinks = KernelMgr.GetAllPlinkDeviceProps();

            foreach (var parent in allGenDevs)
            {
                // Every general device becomes a parent entry, even when it has no channels or
                // P-Links.
                var parentDevice = GenerateWireReportDeviceModel(parent as IBaseDeviceProps, parent.Name, allocatedChannels);
                // if parent has plinks
                var plinks = allPLinks.Where(p => GetParentLocationID(p.LocationID).Equals(parent.LocationID)).OrderBy(p => p.PLinkOrder).ToList();
                var wireReportDevices = new List<WiringReportDeviceModel>();
                foreach (var plink in plinks)
                {
                    // The P-Link name is read through IDeviceNameProps; the cast throws if a
                    // P-Link props object does not implement it.
                    var d = GenerateWireReportDeviceModel(plink, ((IDeviceNameProps)plink).Name, allocatedChannels);
                    wireReportDevices.Add(d);
                }
                var item = new WiringReportParentChildDeviceModel(parentDevice, new ObservableCollection<CommonUI.Interfaces.IWiringReportDevice>(wireReportDevices));
                wireReportOuput.Add(item);
            }

            return wireReportOuput;
        }
        #endregion Private Methods
    }

    /// <summary>
    /// Pairs a general device entry with the P-Link device entries found under it; both setters
    /// raise PropertyChanged.
    /// </summary>
    public class WiringReportParentChildDeviceModel : ViewModelSupport.ViewModelBase
    {
        private CommonUI.Interfaces.IWiringReportDevice _parentDevice;
        private ObservableCollection<CommonUI.Interfaces.IWiringReportDevice> _pLinkDevices;

        public WiringReportParentChildDeviceModel(CommonUI.Interfaces.IWiringReportDevice parentDevice, ObservableCollection<CommonUI.Interfaces.IWiringReportDevice> plinks)
        {
            ParentDevice = parentDevice;
            PLinkDevices = plinks;
        }

        public CommonUI.Interfaces.IWiringReportDevice ParentDevice
        {
            get { return _parentDevice; }
            set { 
                    _parentDevice = value;
                    RaisePropertyChanged(nameof(ParentDevice));
                }
        }

        public ObservableCollection<CommonUI.Interfaces.IWiringReportDevice> PLinkDevices
        {
            get { return _pLinkDevices; }
            set
            {
                _pLinkDevices = value;
                RaisePropertyChanged(nameof(PLinkDevices));
            }
        }
    }
}
