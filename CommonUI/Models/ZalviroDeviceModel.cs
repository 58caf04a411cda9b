/*
 * Wraps a device's CZalviroDeviceProps as a bindable model and keeps the list of sub-device
 * (PLink) models hosted by that device. Property changes on the props are forwarded, and property
 * setters send commands through the business manager. Adding a sub device runs as a chain:
 * RequestAddingSubDevice opens a kernel transaction, sets IsAddingPLink and sends the add command.
 * InitiatePLinkAssetAllocation then subscribes to the kernel manager's BulkOpEvent, sends one
 * allocation command per sub-device channel, and sends a mode-0 bulk operation tagged with the
 * grouping step. KernelMgr_BulkOpEvent handles that step by grouping same-type channels and
 * sending a bulk operation tagged with the routing step. On the routing step it adds mixer block
 * rows, crosspoints, gating membership and possibly a mic reference, then unsubscribes, sends the
 * recording transaction and clears IsAddingPLink.
 */
using Constants = Common.Constants;
using BusinessModels.Helpers;
using Common;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;

namespace CommonUI.Models
{
    /// <summary>
    /// Provides an item source collection for any plink objects.
    /// </summary>
    public class ZalviroDeviceModel : ViewModelSupport.ViewModelBase, IDeviceModel, INotifyPropertyChanged
    {
        #region Public/Protected Properties
        /// <summary>
        /// Returns the backing list itself rather than a copy, so AppendPLinkDevice and
        /// RemovePLinkDevice change what callers already hold; both raise PropertyChanged for this
        /// name afterwards.
        /// </summary>
        public IList<IPLinkDeviceModel> PlinkModels { get { return plinkModels; } }
        
        /// <summary>
        /// Set once in the constructor. It is null when the manager's kernel manager is some other
        /// kernel manager type.
        /// </summary>
        public BusinessModels.ZalviroKernelManager KernelMgr { get; private set; }
        #endregion

        #region Private Attributes

        /// <summary>
        /// Holds one model per sub device added through AppendPLinkDevice. Entries are matched by
        /// DeviceLocation in ContainsPLink, RemovePLinkDevice and InitiatePLinkAssetAllocation.
        /// </summary>
        private readonly IList<IPLinkDeviceModel> plinkModels = new List<IPLinkDeviceModel>();
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ZalviroDeviceModel"/> class.
        /// </summary>
        /// <param name="deviceProps">The device properties.</param>
        public ZalviroDeviceModel(CZalviroDeviceProps deviceProps)
        {
            // Taken from the static BusinessManager.Manager, so every instance sends its commands
            // through the same manager.
            Manager = BusinessModels.BusinessManager.Manager;
            // The as-cast yields null if the kernel manager is not a ZalviroKernelManager. Only
            // IsConnectedAndOffline guards against that.
            KernelMgr = Manager.KrnlManager as BusinessModels.ZalviroKernelManager;
            
            DeviceProps = deviceProps;            
            // This subscription is what keeps Name, SerialNumber and the other pass-through
            // properties current in bindings, since their getters read DeviceProps directly.
            DeviceProps.PropertyChanged += new PropertyChangedEventHandler(DeviceProps_PropertyChanged);
        }
        #endregion
        #region Protected Methods
        protected BusinessModels.BusinessManager Manager { get; private set; }
        #region Overrides
        /// <summary>
        /// Undoes the two subscriptions made by this class. Removing BulkOpEvent is harmless when
        /// no allocation is pending, because removing an unsubscribed handler from a C# event does
        /// nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // A fresh delegate still removes the original subscription, because delegates compare
            // equal when their target and method match.
            DeviceProps.PropertyChanged -= new PropertyChangedEventHandler(DeviceProps_PropertyChanged);
            KernelMgr.BulkOpEvent -= KernelMgr_BulkOpEvent;
            base.Dispose(disposing);
        }
        #endregion
        #endregion

        #region Private Methods

        /// <summary>
        /// Re-raises each props change under the same property name. This works because this
        /// model's pass-through properties use the same names as the props.
        /// </summary>
        private void DeviceProps_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }
        /// <summary>
        /// Drives the two follow-up steps of a sub-device allocation. It acts only when three
        /// things hold: the bulk command is mode 0, its ObjectData is the event/model tuple built
        /// in this class, and the tuple's model sits at the command's LocationID. Anything else
        /// arriving on BulkOpEvent is ignored.
        /// </summary>
        private void KernelMgr_BulkOpEvent(object sender, Common.BulkOpEventArgs e)
        {
            if (e.CBulkOperationCmd != null && e.CBulkOperationCmd.BulkOpMode == 0)// plink config create - initial
            {
                if (e.CBulkOperationCmd.ObjectData is Tuple<Enumerations.EBulkEvent, IPLinkDeviceModel> data)
                {
                    // The location check pairs each step with its own sub device. Commands for
                    // other sub devices, or ones carrying no LocationID match, pass through
                    // untouched.
                    if (data.Item2 is BasePlinkDeviceModel plinkModel && plinkModel.DeviceLocation.Equals(e.CBulkOperationCmd.LocationID))
                    {
                        // Grouping has to finish before routing runs, because the routing step
                        // reads channels and groups as they stand after grouping.
                        if (data.Item1 == Enumerations.EBulkEvent.SubDeviceAllocatedCreateChannelGrouping)
                        {
                            CreateChannelGrouping(plinkModel.DeviceLocation);
                            // Sends the next step as another mode-0 bulk command for the same
                            // model and location. This handler then picks it up in the routing
                            // branch below.
                            var datItem = new Tuple<Enumerations.EBulkEvent, IPLinkDeviceModel>(Enumerations.EBulkEvent.SubDeviceAllocatedCreateChannelRouting, plinkModel);
                            var bulkOpCmd = new CBulkOperationCmd { BulkOpMode = 0, ObjectData = datItem, LocationID = plinkModel.DeviceLocation };

                            Manager.SendCommand(bulkOpCmd);
                        }
                        else if (data.Item1 == Enumerations.EBulkEvent.SubDeviceAllocatedCreateChannelRouting)
                        {
                            // The order is fixed: crosspoints and mixer block rows first, then
                            // gating membership. Both helpers look up the sub device's props by
                            // location again, so the props must still exist at this point.
                            CreateSubDeviceInitialAllocationCrosspoints(plinkModel.DeviceLocation);
                            AssignMicsToGatingGroup(plinkModel.DeviceLocation);

                            // Ends this instance's part in the sequence, so later bulk operations
                            // no longer reach it. Each InitiatePLinkAssetAllocation call adds one
                            // subscription and only one is removed here, so a second call before
                            // this point makes the handler run twice per event.
                            KernelMgr.BulkOpEvent -= KernelMgr_BulkOpEvent;
                            // This bulk command carries no tuple and no LocationID. It therefore
                            // could not match the checks above even if the handler were still
                            // subscribed.
                            var cmd = new CBulkOperationCmd { BulkOpMode = 0, ObjectData = KernelMgr.GetRecordingTransaction() };
                            Manager.SendCommand(cmd);
                            // The flag is cleared only on this branch. If the routing step never
                            // arrives, IsAddingPLink stays true.
                            IsAddingPLink = false;
                            RaisePropertyChanged(nameof(IsAddingPLink));
                        }
                    }
                }
            }
        }
        #endregion

        #region Events/Internal Event Handlers

        /// <summary>
        /// Raised only while allocating an AnalogIO sub device. The sender is the list of renamed
        /// CAnalogIO channels and the event args are null, and it fires before any allocation
        /// command for those channels is sent.
        /// </summary>
        public event EventHandler AllocatingAnalogChannelsEvent;
        #endregion


        #region IDeviceModel Implementation

        #region Public Properties

        /// <summary>
        /// Fixed at construction. All device-level properties below read from it, and SetValue
        /// targets its LocationID.
        /// </summary>
        internal CZalviroDeviceProps DeviceProps { get; }

        public string Name
        {
            get { return DeviceProps.Name; }
            set
            {
                // The getter keeps returning the old name until DeviceProps itself changes and
                // PropertyChanged is forwarded.
                SetValue(CZalviroDeviceProps.NamePropertyID, value);
            }
        }

        public EDataType DevicePropDataType => DeviceProps.DataType;

        public uint ObjectID => DeviceProps.ObjectID;

        public CLocationID DeviceLocation => DeviceProps.LocationID;

        /// <summary>
        /// Derived in a chain: the props data type maps to a device type, and ModelName and
        /// DefaultName are both looked up from that device type.
        /// </summary>
        public EDevice DeviceDataType => DevicePropDataType.DataTypeToDeviceType();

        public string ModelName => DeviceDataType.DeviceTypeToDeviceModelName();

        public string DefaultName => DeviceDataType.DeviceTypeToDeviceDefaultName();

        public string SerialNumber
        {
            get
            {
                return DeviceProps.SerialNumber;
            }
            set
            {
                // Like Name, this only sends a set command. The getter reflects the new serial
                // number only once DeviceProps is updated.
                SetValue(CBaseDeviceProps.SerialNumberPropertyID, value);
            }
        }

        /// <summary>
        /// Null when KernelMgr is null; otherwise it is the kernel manager's answer for this
        /// device's serial number.
        /// </summary>
        public bool? IsConnectedAndOffline =>
            KernelMgr?.IsConnectedAndOffline(SerialNumber);

        /// <summary>
        /// Set true by RequestAddingSubDevice without raising PropertyChanged. The notification is
        /// raised only when the bulk-op handler clears it after the routing step.
        /// </summary>
        public bool IsAddingPLink { get; private set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Wraps sub-device props in a model, stores it and notifies. Each supported data type
        /// builds a BasePlinkDeviceModel with the Normal context. Any other data type throws
        /// NotSupportedException rather than returning false.
        /// </summary>
        public bool AppendPLinkDevice(IPlinkDeviceProps plinkDeviceProps)
        {
            BasePlinkDeviceModel item = null;
            switch (plinkDeviceProps.DataType)
            {
                case EDataType.AnalogIO:
                case EDataType.PPLINKBLUETOOTH:
                    item = new BasePlinkDeviceModel(plinkDeviceProps, this, Enumerations.EUseContext.Normal);
                    break;
                case EDataType.HDMIConfig:
                case EDataType.PPLINKUSBEXP:
                case EDataType.PPLINKD20:
                case EDataType.PPLINKBMA360:
                    item = new BasePlinkDeviceModel(plinkDeviceProps, this, Enumerations.EUseContext.Normal);
                    break;
                default:
                    throw new NotSupportedException("PLink data type model matching failed");
            }

            if (item != null)
            {
                // No duplicate check is made, so adding the same location twice leaves two
                // entries. ContainsPLink can be used to test for this first.
                plinkModels.Add(item);
                RaisePropertyChanged(nameof(PlinkModels));
                return true;
            }
            return false;
        }

        public bool ContainsPLink(CLocationID subDevLocationID)
        {
            // Location comparison uses CLocationID.Equals rather than reference identity, so a
            // separately built ID for the same location matches.
            return PlinkModels.Any(x => x.DeviceLocation.Equals(subDevLocationID));
        }

        /// <summary>
        /// Removes only the first model found at the location. PropertyChanged is raised even when
        /// nothing was removed, and the return value tells whether a model was found.
        /// </summary>
        public bool RemovePLinkDevice(CLocationID subDevLocationID)
        {
            // remove item from collection
            var plinkModel = PlinkModels.FirstOrDefault(x => x.DeviceLocation.Equals(subDevLocationID));
            if (plinkModel != null)
            {
                plinkModels.Remove(plinkModel);
            }
            RaisePropertyChanged(nameof(PlinkModels));
            return plinkModel != null;
        }

        /// <summary>
        /// Starts the add chain. It opens a new kernel transaction before anything is sent, marks
        /// the model as adding, and sends the add command. The returned code is whatever
        /// SendCommand reports; it does not mean the later allocation steps succeeded.
        /// </summary>
        public EErrorCode RequestAddingSubDevice(EDataType subDevDataType)
        {
            KernelMgr.GetNewTransaction();
            IsAddingPLink = true;
            var addCmd = new CAddSubDeviceCmd
            {
                Name = NamingHelper.GetNextPLinkName(subDevDataType, Name, KernelMgr, true),
                ParentLocationID = this.DeviceLocation,
                Type = (uint)subDevDataType
            };

            return Manager.SendCommand(addCmd);
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Must be called after AppendPLinkDevice has added the model at plinkLoc, because the
        /// First lookup throws InvalidOperationException otherwise. The subscription is made before
        /// any command is sent, so the handler is in place when the grouping-step bulk operation
        /// arrives.
        /// </summary>
        internal void InitiatePLinkAssetAllocation(CLocationID plinkLoc)
        {
            KernelMgr.BulkOpEvent += KernelMgr_BulkOpEvent;
            // Its EErrorCode result is not checked. The grouping step is sent whatever the
            // allocation returned.
            AllocateSubDeviceAssets(plinkLoc);

            var tup = new Tuple<Enumerations.EBulkEvent, IPLinkDeviceModel>(Enumerations.EBulkEvent.SubDeviceAllocatedCreateChannelGrouping, PlinkModels.First(x => x.DeviceLocation.Equals(plinkLoc)));
            var cmd = new CBulkOperationCmd { BulkOpMode = 0, ObjectData = tup, LocationID = plinkLoc };
            Manager.SendCommand(cmd);
        }

        #endregion

        #region Private Methods

        #region Data Set/Get Methods

        /// <summary>
        /// Targets this device's own location; SetObjectValue takes the location as a parameter
        /// instead. Neither changes DeviceProps locally.
        /// </summary>
        private void SetValue(UInt32 propertyID, object value)
        {
            var cmd = CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, DeviceProps.LocationID, propertyID, value);
            Manager.SendCommand(cmd);
        }

        private void SetObjectValue(CLocationID locationID, UInt32 propertyID, object value)
        {
            var cmd = CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, locationID, propertyID, value);
            Manager.SendCommand(cmd);
        }

        #endregion

        /// <summary>
        /// Sends one CAllocateAssetCmd per channel of the sub device, into the room of the first
        /// active config. Names are chosen against the names already allocated, and placement comes
        /// from GetBestAutoPlacement. It returns NoError for the six handled data types and
        /// InvalidCommand for any other.
        /// </summary>
        private EErrorCode AllocateSubDeviceAssets(CLocationID subdeviceLocation)
        {
            var stopWatch = new Stopwatch();
            stopWatch.Start();

            // Throws InvalidOperationException if the kernel manager holds no sub-device props at
            // this location.
            var pLinkProps = KernelMgr.GetAllPlinkDeviceProps().First(x => x.LocationID.Equals(subdeviceLocation));
            var cConfig = KernelMgr.GetAllConfig().Where(x => x.IsActive)?.FirstOrDefault();

            // create device assets...
            var usedNames = KernelMgr.GetAllAllocatedChannelNames().ToList();
            var err = EErrorCode.InvalidCommand;

            // Both lists are passed by ref to every GetBestAutoPlacement call below. Each
            // placement therefore receives whatever lists the previous call left, across all loops
            // of a case.
            var inputLocations = KernelMgr.GetAllocatedInputChannelsLocation();
            var outputLocations = KernelMgr.GetAllocatedOutputChannelsLocation();

            switch (pLinkProps.DataType)
            {
                #region BluetoothConfig
                case EDataType.PPLINKBLUETOOTH:

                    // The cast yields the Bluetooth props subtype. Receive channels are allocated
                    // first, then the single transmit channel.
                    var btProps = pLinkProps as CBluetoothDeviceProps;
                    foreach (var receive in btProps.BluetoothReceive)
                    {
                        var cmd = new CAllocateAssetCmd
                        {
                            AssetLocationID = receive.LocationID,
                            RoomLocationID = cConfig.RoomLocationID,
                            Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(receive.DataType.DataTypeToAllocateType(), false), receive.DataType, unchecked((int)receive.ObjectIndex), usedNames),
                            FVDimensions = KernelMgr.GetBestAutoPlacement(receive, ref inputLocations, ref outputLocations),
                            Type = (uint)receive.DataType
                        };
                        Manager.SendCommand(cmd);
                    }

                    var transmitCmd = new CAllocateAssetCmd
                    {
                        AssetLocationID = btProps.BluetoothTransmit.LocationID,
                        RoomLocationID = cConfig.RoomLocationID,
                        Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(btProps.BluetoothTransmit.DataType.DataTypeToAllocateType(), false), btProps.BluetoothTransmit.DataType, unchecked((int)btProps.BluetoothTransmit.ObjectIndex), usedNames),
                        FVDimensions = KernelMgr.GetBestAutoPlacement(btProps.BluetoothTransmit, ref inputLocations, ref outputLocations),
                        Type = (uint)btProps.BluetoothTransmit.DataType
                    };
                    Manager.SendCommand(transmitCmd);

                    err = EErrorCode.NoError;
                    break;
                #endregion

                #region BMA360 Audio Device
                case EDataType.PPLINKBMA360:

                    // Allocates the single microphone first, then each speaker output, so the mic
                    // gets the first placement from the shared location lists.
                    var BMA360Props = pLinkProps as CBMA360DeviceProps;

                    var micCmd = new CAllocateAssetCmd
                    {
                        AssetLocationID = BMA360Props.BMA360Microphone.LocationID,
                        RoomLocationID = cConfig.RoomLocationID,
                        Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(BMA360Props.BMA360Microphone.DataType.DataTypeToAllocateType(), false), BMA360Props.BMA360Microphone.DataType, unchecked((int)BMA360Props.BMA360Microphone.ObjectIndex), usedNames),
                        FVDimensions = KernelMgr.GetBestAutoPlacement(BMA360Props.BMA360Microphone, ref inputLocations, ref outputLocations),
                        Type = (uint)BMA360Props.BMA360Microphone.DataType
                    };
                    Manager.SendCommand(micCmd);
                    foreach (var spkOut in BMA360Props.BMA360SpeakerOutput)
                    {
                        var spkOutCmd = new CAllocateAssetCmd
                        {
                            AssetLocationID = spkOut.LocationID,
                            RoomLocationID = cConfig.RoomLocationID,
                            Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(spkOut.DataType.DataTypeToAllocateType(), false), spkOut.DataType, unchecked((int)spkOut.ObjectIndex), usedNames),
                            FVDimensions = KernelMgr.GetBestAutoPlacement(spkOut, ref inputLocations, ref outputLocations),
                            Type = (uint)spkOut.DataType
                        };
                        Manager.SendCommand(spkOutCmd);
                    }
                    err = EErrorCode.NoError;
                    break;
                #endregion

                #region D20Config
                case EDataType.PPLINKD20:
                    // One allocation command is sent per D20 microphone. The same pattern applies
                    // to USB and HDMI below, with inputs always sent before outputs.
                    var d20Props = pLinkProps as CD20DeviceProps;

                    foreach (var d20Mic in d20Props.D20Microphone)
                    {
                        var cmd = new CAllocateAssetCmd
                        {
                            AssetLocationID = d20Mic.LocationID,
                            RoomLocationID = cConfig.RoomLocationID,
                            Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(d20Mic.DataType.DataTypeToAllocateType(), false), d20Mic.DataType, unchecked((int)d20Mic.ObjectIndex), usedNames),
                            FVDimensions = KernelMgr.GetBestAutoPlacement(d20Mic, ref inputLocations, ref outputLocations),
                            Type = (uint)d20Mic.DataType
                        };
                        Manager.SendCommand(cmd);
                    }
                    err = EErrorCode.NoError;
                    break;
                #endregion

                #region USB Expander Plink
                case EDataType.PPLINKUSBEXP:
                    var usbExpProps = pLinkProps as CUSBExpanderDeviceProps;

                    foreach (var usbRx in usbExpProps.UsbReceiveExp)
                    {
                        var cmd = new CAllocateAssetCmd
                        {
                            AssetLocationID = usbRx.LocationID,
                            RoomLocationID = cConfig.RoomLocationID,
                            Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(usbRx.DataType.DataTypeToAllocateType(), false), usbRx.DataType, unchecked((int)usbRx.ObjectIndex), usedNames),
                            FVDimensions = KernelMgr.GetBestAutoPlacement(usbRx, ref inputLocations, ref outputLocations),
                            Type = (uint)usbRx.DataType
                        };
                        Manager.SendCommand(cmd);
                    }

                    foreach (var usbTx in usbExpProps.UsbTransmitExp)
                    {
                        var cmd = new CAllocateAssetCmd
                        {
                            AssetLocationID = usbTx.LocationID,
                            RoomLocationID = cConfig.RoomLocationID,
                            Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(usbTx.DataType.DataTypeToAllocateType(), false), usbTx.DataType, unchecked((int)usbTx.ObjectIndex), usedNames),
                            FVDimensions = KernelMgr.GetBestAutoPlacement(usbTx, ref inputLocations, ref outputLocations),
                            Type = (uint)usbTx.DataType
                        };
                        Manager.SendCommand(cmd);
                    }

                    err = EErrorCode.NoError;
                    break;
                #endregion

                #region HDMIConfig / HDMIDevice
                case EDataType.HDMIConfig:

                    var hdmiProps = pLinkProps as CHDMIDeviceProps;

                    foreach (var hdmiInput in hdmiProps.HDMIInputs)
                    {
                        var cmd = new CAllocateAssetCmd
                        {
                            AssetLocationID = hdmiInput.LocationID,
                            RoomLocationID = cConfig.RoomLocationID,
                            Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(hdmiInput.DataType.DataTypeToAllocateType(), false), hdmiInput.DataType, unchecked((int)hdmiInput.ObjectIndex), usedNames),
                            FVDimensions = KernelMgr.GetBestAutoPlacement(hdmiInput, ref inputLocations, ref outputLocations),
                            Type = (uint)hdmiInput.DataType
                        };
                        Manager.SendCommand(cmd);
                    }

                    foreach (var hdmiOutput in hdmiProps.HDMIOutputs)
                    {
                        var cmd = new CAllocateAssetCmd
                        {
                            AssetLocationID = hdmiOutput.LocationID,
                            RoomLocationID = cConfig.RoomLocationID,
                            Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(hdmiOutput.DataType.DataTypeToAllocateType(), false), hdmiOutput.DataType, unchecked((int)hdmiOutput.ObjectIndex), usedNames),
                            FVDimensions = KernelMgr.GetBestAutoPlacement(hdmiOutput, ref inputLocations, ref outputLocations),
                            Type = (uint)hdmiOutput.DataType
                        };
                        Manager.SendCommand(cmd);
                    }

                    err = EErrorCode.NoError;
                    break;
                #endregion

                #region AnalogConfig / AnalogDevice
                case EDataType.AnalogIO:

                    var aProps = pLinkProps as CAnalogDeviceProps;
                    foreach (var usbRx in aProps.UsbReceiveExps)
                    {
                        var cmd = new CAllocateAssetCmd
                        {
                            AssetLocationID = usbRx.LocationID,
                            RoomLocationID = cConfig.RoomLocationID,
                            Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(usbRx.DataType.DataTypeToAllocateType(), false), usbRx.DataType, unchecked((int)usbRx.ObjectIndex), usedNames),
                            FVDimensions = KernelMgr.GetBestAutoPlacement(usbRx, ref inputLocations, ref outputLocations),
                            Type = (uint)usbRx.DataType
                        };
                        Manager.SendCommand(cmd);
                    }

                    foreach (var usbTx in aProps.UsbTransmitExps)
                    {
                        var cmd = new CAllocateAssetCmd
                        {
                            AssetLocationID = usbTx.LocationID,
                            RoomLocationID = cConfig.RoomLocationID,
                            Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(usbTx.DataType.DataTypeToAllocateType(), false), usbTx.DataType, unchecked((int)usbTx.ObjectIndex), usedNames),
                            FVDimensions = KernelMgr.GetBestAutoPlacement(usbTx, ref inputLocations, ref outputLocations),
                            Type = (uint)usbTx.DataType
                        };
                        Manager.SendCommand(cmd);
                    }

                    // Works on new CAnalogIO objects built from the props' channels, so the
                    // renaming below is applied to these objects and not to the entries in
                    // aProps.AnalogIOs.
                    var realIoCopy = aProps.AnalogIOs.Select(x => new CAnalogIO(x)).ToList();
                    foreach (var c in realIoCopy)
                    {
                        // Names follow list position, so three channels become seed_0, seed_1 and
                        // seed_2, with the seed taken from Common.Constants.AnalogIOSeedName.
                        c.Name = $"{Common.Constants.AnalogIOSeedName}_{realIoCopy.IndexOf(c)}";
                    }
                    AllocatingAnalogChannelsEvent?.Invoke(realIoCopy, null);
                    // assets
                    foreach (var ch in realIoCopy)
                    {
                        var cmd = new CAllocateAssetCmd
                        {
                            AssetLocationID = ch.LocationID,
                            RoomLocationID = cConfig.RoomLocationID,
                            Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(ch.DataType.DataTypeToAllocateType(), ch.IsInput), ch.DataType, unchecked((int)ch.ObjectIndex), usedNames),
                            FVDimensions = KernelMgr.GetBestAutoPlacement(ch, ref inputLocations, ref outputLocations),
                            IsAnalogInput = ch.IsInput,
                            Type = (uint)ch.DataType
                        };

                        Manager.SendCommand(cmd);
                    }
                    err = EErrorCode.NoError;

                    break;
                    #endregion

            }

            stopWatch.Stop();
            return err;
        }

        private void CreateSubDeviceInitialAllocationCrosspoints(CLocationID subdeviceLocation)
        {
            // Runs in the routing step. It adds new channels to the first mixer block, sends
            // crosspoints between new channels, existing channels and the mic and speaker faders,
            // and finally applies the standard mic reference.
            var pLinkProps = KernelMgr.GetAllPlinkDeviceProps().First(x => x.LocationID.Equals(subdeviceLocation));
            var cConfig = KernelMgr.GetAllConfig().FirstOrDefault();

            var assets = GetPlacedChannels(pLinkProps);

            // Existing allocated channels outside this sub device. The last clause of the filter
            // keeps only VoiceLiftSpeakerDesignationInput and ReverbInput channels, so the result
            // holds only those two types.
            var exceptChannels = KernelMgr.GetAllAllocatedChannels().Except(assets).Where(x => x.DataType != EDataType.AnalogMicInput &&
                                                                                                x.DataType != EDataType.ABridgedMicBox &&
                                                                                                x.DataType != EDataType.ABridgedMicInput &&
                                                                                                x.DataType != EDataType.AcousticEchoCancellerInput &&
                                                                                                (x.DataType == EDataType.VoiceLiftSpeakerDesignationInput || x.DataType == EDataType.ReverbInput)).ToArray();

            // Either fader may be null, and every fader route below is skipped in that case.
            var micFader = KernelMgr.GetMicControlFader();
            var speakerFader = KernelMgr.GetSpeakerControlFader();

            var stopWatch = new Stopwatch();
            stopWatch.Start();

            // HDMI sub devices add only their inputs to the mixer block. Their routing goes only
            // through the speaker fader: each input to the fader and the fader to each output.
            if (pLinkProps.DataType == EDataType.HDMIConfig)
            {
                // mixer block rows
                AppendChannelsToFirstMixerBlock(
                    assets.Where(x => KernelMgr.CanActAsInput(x) && !KernelMgr.IsAKindOfMic(x)).Select(y => y.RoomLocationID).Distinct(),
                    new List<CLocationID>()
                );

                if (speakerFader != null)
                {
                    foreach (var input in assets.Where(x => KernelMgr.CanActAsInput(x)).ToArray())
                    {
                        // skip already routed by P series
                        if (cConfig.Crosspoints.Any(cp => cp.InputRoomLocationIDEquals(input.RoomLocationID) && cp.OutputRoomLocationIDEquals(speakerFader.RoomLocationID))) 
                            continue;

                        RouteChannels(cConfig, input, speakerFader);
                    }
                    foreach (var output in assets.Where(x => !KernelMgr.CanActAsInput(x)).ToArray())
                    {
                        // skip already routed by P series
                        if (cConfig.Crosspoints.Any(cp => cp.InputRoomLocationIDEquals(speakerFader.RoomLocationID) && cp.OutputRoomLocationIDEquals(output.RoomLocationID)))
                            continue;

                        RouteChannels(cConfig, speakerFader, output);
                    }
                }
            }
            else
            {
                // mixer block rows
                AppendChannelsToFirstMixerBlock(
                    assets.Where(x => KernelMgr.CanActAsInput(x) && !KernelMgr.IsAKindOfMic(x)).Select(y => y.RoomLocationID).Distinct(),
                    assets.Where(x => !KernelMgr.CanActAsInput(x) && !KernelMgr.NonMixerRoutable(x)).Select(y => y.RoomLocationID).Distinct()
                );

                // individual device route
                foreach (var input in assets.Where(x => KernelMgr.CanActAsInput(x) && !KernelMgr.IsAKindOfMic(x)).ToArray())
                {
                    foreach (var output in exceptChannels.Where(x => KernelMgr.CanActAsInput(x) && !KernelMgr.IsAKindOfMic(x)).ToArray())
                    {
                        RouteChannels(cConfig, input, output);
                    }
                }

                foreach (var input in exceptChannels.Where(x => KernelMgr.CanActAsInput(x) && !KernelMgr.IsAKindOfMic(x)).ToArray())
                {
                    foreach (var output in assets.Where(x => !KernelMgr.CanActAsInput(x) && !KernelMgr.NonMixerRoutable(x)).ToArray())
                    {
                        RouteChannels(cConfig, input, output);
                    }
                }

                if (pLinkProps.DataType == EDataType.PPLINKBMA360)
                {
                    // Within a BMA360 sub device, each CVoiceLift channel is routed to each
                    // non-mic input-capable channel of the same sub device. Mics then feed the mic
                    // fader, and the speaker fader feeds the speaker outputs.
                    foreach (var input in assets.Where(x => x is CVoiceLift).ToArray())
                    {
                        foreach (var output in assets.Where(x => KernelMgr.CanActAsInput(x) && !KernelMgr.IsAKindOfMic(x)).ToArray())
                        {
                            RouteChannels(cConfig, input, output);
                        }
                    }

                    if (micFader != null)
                    {
                        foreach (var bma360Mic in assets.Where(x => x is CBMA360Microphone).ToArray())
                        {
                            RouteChannels(cConfig, bma360Mic, micFader);
                        }
                    }

                    if (speakerFader != null)
                    {
                        foreach (var bma360Speaker in assets.Where(x => x is CBMA360SpeakerOutput).ToArray())
                        {
                            RouteChannels(cConfig, speakerFader, bma360Speaker);
                        }
                    }
                }
                else if (pLinkProps.DataType == EDataType.AnalogIO)
                {
                    // Analog inputs go to every analog output and USB transmit. For example, 4
                    // inputs, 4 outputs and 2 transmits give 4 × 6 = 24 crosspoints.
                    foreach (var input in assets.Where(x => x is CAnalogIO IOChannel1 && IOChannel1.IsInput).ToArray())
                    {
                        foreach (var output in assets.Where(x => (x is CAnalogIO IOChannel2 && !IOChannel2.IsInput) || x is CUsbTransmit).ToArray())
                        {
                            RouteChannels(cConfig, input, output);
                        }
                    }

                    // USB receive channels are routed only to analog outputs, not to USB
                    // transmits.
                    foreach (var input in assets.Where(x => x is CUsbReceive).ToArray())
                    {
                        foreach (var output in assets.Where(x => x is CAnalogIO IOChannel2 && !IOChannel2.IsInput).ToArray())
                        {
                            RouteChannels(cConfig, input, output);
                        }
                    }
                }


                // D20 mics are routed to the mic fader only when one exists; there is no check for
                // existing crosspoints here.
                if (pLinkProps.DataType == EDataType.PPLINKD20 && micFader != null)
                {
                    foreach (var d20Mic in assets.Where(x => x is CD20Microphone).ToArray())
                    {
                        RouteChannels(cConfig, d20Mic, micFader);
                    }
                }

                if (micFader != null)
                {
                    // Outputs must also accept a route from the mic fader, as checked by
                    // CanRouteTo. Pairs already in the config are skipped.
                    foreach (var output in exceptChannels.Where(x => !KernelMgr.CanActAsInput(x) && !KernelMgr.NonMixerRoutable(x) && micFader.CanRouteTo(x, KernelMgr)).ToArray()) //only route if it can be routed to the room mic Channel strips will not route to themselves
                    {
                        // default to mic fader as input
                        if (cConfig.Crosspoints.Any(cp => cp.InputRoomLocationIDEquals(micFader.RoomLocationID) && cp.OutputRoomLocationIDEquals(output.RoomLocationID))) // aready routed by preset
                            continue;

                        RouteChannels(cConfig, micFader, output);
                    }
                }

                if (speakerFader != null)
                {
                    // Here an output-side speaker channel is used as the crosspoint input and the
                    // speaker fader as its output. Existing pairs are skipped as above.
                    foreach (var input in exceptChannels.Where(x => !KernelMgr.CanActAsInput(x) && !KernelMgr.NonMixerRoutable(x) && KernelMgr.IsAKindOfSpeaker(x)).ToArray())
                    {
                        // skip already routed by P series
                        if (cConfig.Crosspoints.Any(cp => cp.InputRoomLocationIDEquals(input.RoomLocationID) && cp.OutputRoomLocationIDEquals(speakerFader.RoomLocationID)))
                            continue;

                        RouteChannels(cConfig, input, speakerFader);
                    }
                }
            }

            // Runs for HDMI and all other types alike, after all routing commands have been sent.
            AssignStandardReference(assets);

            stopWatch.Stop();
        }

        /// <summary>
        /// The non-orphan placed channels of the sub device's props, matched by LocationID as
        /// ConfigModel.CleanupPlinkResources does: a placed BMA 360, D20 or USB channel carries its
        /// room path as its LocationID, so its parent is no sub device.
        /// </summary>
        private IChannel[] GetPlacedChannels(IPlinkDeviceProps pLinkProps)
        {
            // Compared by LocationID only. The result is materialized to an array, so grouping,
            // routing and gating each work on a fixed snapshot taken when they call this.
            var ownLocations = DevChannelHelper.GetChannelsFromPLinkProps(pLinkProps).Select(c => c.LocationID).ToList();
            return KernelMgr.GetAllAllocatedChannels().Where(x => !(x as CBaseObject).IsOrphan() && ownLocations.Contains(x.LocationID)).ToArray();
        }

        /// <summary>
        /// This runs only when the new channels include a mic and some allocated channel already
        /// uses the first BMA360 speaker output as its reference; the first new mic takes it.
        /// </summary>
        private void AssignStandardReference(IEnumerable<IChannel> subDeviceChannels)
        {
            // if new mics added
            if (subDeviceChannels.Any(x => KernelMgr.IsAKindOfMic(x)))
            {
                // check if any BMA360 speakers were added
                var bma360Speaker = KernelMgr.GetAllAllocatedChannels().FirstOrDefault(x => x.DataType == EDataType.CT2SpeakerOutput) as CBMA360SpeakerOutput;
                // The as-cast gives null if the first CT2SpeakerOutput channel is not a
                // CBMA360SpeakerOutput, and then nothing is changed. A null reference location
                // counts as no match through the == true comparison.
                if (bma360Speaker != null)
                {
                    // see if bma360 speakers existed.
                    if (KernelMgr.GetAllAllocatedChannels().Any(x => BusinessModels.KernelManager.GetReferenceLocationID(x)?.Equals(bma360Speaker.RoomLocationID) == true))
                    {
                        // set the references to this location
                        ConfigModel.UpdateMicReferenceLocationID(subDeviceChannels.First(x => KernelMgr.IsAKindOfMic(x)).RoomLocationID, bma360Speaker.RoomLocationID, BusinessModels.BusinessManager.Manager);
                    }
                }
            }
        }

        /// <summary>
        /// Runs in the grouping step. New channels of the same data type and direction are joined
        /// into one group whenever there are at least two of them. For example, two USB receives
        /// and one other input give a single group of two, and the lone input stays ungrouped.
        /// </summary>
        private void CreateChannelGrouping(CLocationID subdeviceLocation)
        {
            var pLinkProps = KernelMgr.GetAllPlinkDeviceProps().First(x => x.LocationID.Equals(subdeviceLocation));
            var cConfig = KernelMgr.GetAllConfig().FirstOrDefault();

            var assets = GetPlacedChannels(pLinkProps);


            var inputLocations = KernelMgr.GetAllocatedInputChannelsLocation();
            var outputLocations = KernelMgr.GetAllocatedOutputChannelsLocation();

            var usedNames = KernelMgr.GetAllAllocatedChannelNames().ToList();

            var receivers = assets.Where(c => c.IsInputChannel()).GroupBy(y => y.DataType).Where(y => y.Count() > 1);
            // Drops the channels about to be grouped from the placement list, and any non-IChannel
            // entries with them, before placement is chosen. The group is then placed using the
            // remaining channels.
            inputLocations = inputLocations.Where(x => x is IChannel channel && !receivers.SelectMany(a => a)
                .Any(r => r.RoomLocationID.Equals(channel.RoomLocationID))).ToList();

            foreach (var group in receivers)
            {
                GroupChannels(pLinkProps, cConfig, ref inputLocations, ref outputLocations, usedNames, group);
            }

            // Output groups go straight to AddGroup; input groups pass through GroupChannels
            // first. Both paths skip empty groups.
            var transmitters = assets.Where(x => !x.IsInputChannel()).GroupBy(y => y.DataType).Where(y => y.Count() > 1);
            outputLocations = outputLocations.Where(x => x is IChannel channel && !transmitters.SelectMany(a => a)
                .Any(r => r.RoomLocationID.Equals(channel.RoomLocationID))).ToList();

            foreach (var group in transmitters)
            {
                AddGroup(pLinkProps.Name, group, usedNames, cConfig.RoomLocationID, ref inputLocations, ref outputLocations);
            }
        }

        /// <summary>
        /// Thin guard around AddGroup that does nothing for an empty sequence.
        /// </summary>
        private void GroupChannels(IPlinkDeviceProps subDevice, CConfig cConfig, ref List<IChannel> inputLocations, ref List<IChannel> outputLocations, List<string> usedNames, IEnumerable<IChannel> channels)
        {
            if (channels.Any())
            {
                AddGroup(subDevice.Name, channels, usedNames, cConfig.RoomLocationID, ref inputLocations, ref outputLocations);
            }
        }

        /// <summary>
        /// Sends exactly one command for a non-empty set of channels. If an allocated group of that
        /// data type already has the computed name, the channels are added to it as members.
        /// Otherwise a new group is created in the config's room, placed at the spot picked for the
        /// first channel.
        /// </summary>
        private void AddGroup(string subDeviceName, IEnumerable<IChannel> channels, List<string> usedNames, CLocationID configRoomLocationID, ref List<IChannel> inputLocations, ref List<IChannel> outputLocations)
        {
            if (channels.Any())
            {
                var ChannelType = channels.First().DataType;

                // Constants here is the alias for Common.Constants from the top of the file, not
                // DmsProtocol_V1.Constants.
                string channelGroupSeedName = $"{subDeviceName}_{Constants.GroupSeedName}";

                // forceAppendIndex always adds an index to the name. The input and output flags
                // can be true only for ChannelComFilter channels.
                var groupName = NamingHelper.GetDefaultObjectName(channelGroupSeedName, channels.First().DataType, forceAppendIndex: true, usedNames: usedNames, 
                    hasInputChannels:channels.Any(x => x.DataType == EDataType.ChannelComFilter && x.IsInputChannel()),
                    hasOutputChannels:channels.Any(x => x.DataType == EDataType.ChannelComFilter && !x.IsInputChannel()),
                    locationId: null);

                var cmds = new List<ICmd>();

                var existingGroup = KernelMgr.GetAllocatedGroups(channels.First().DataType).
                    FirstOrDefault(x => x.Name == groupName);
                if (existingGroup != default)
                {
                    var cmd = new CAddGroupMembersCmd
                    {
                        GroupRoomLocationID = existingGroup.RoomLocationID,
                        MemberRoomLocationIDs = channels.Select(x => x.RoomLocationID).ToArray()
                    };
                    cmds.Add(cmd);
                }
                else
                {
                    // add a mixer group for all of the channels in this PLink
                    var cmd = new CAddGroupCmd
                    {
                        Name = groupName,
                        RoomLocationID = configRoomLocationID,
                        Type = (uint)ChannelType,
                        FVDimensions = KernelMgr.GetBestAutoPlacement(channels.First(), ref inputLocations, ref outputLocations),
                        MemberRoomLocationIDs = channels.Select(x => x.RoomLocationID).ToArray()
                    };

                    cmds.Add(cmd);
                }

                foreach (var command in cmds)
                {
                    Manager.SendCommand(command);
                }
            }
        }

        /// <summary>
        /// Only the first allocated gating group receives the mics, all in one membership command.
        /// Nothing is sent when the sub device has no mics or no gating group exists.
        /// </summary>
        private void AssignMicsToGatingGroup(CLocationID subdeviceLocation)
        {
            var pLinkProps = KernelMgr.GetAllPlinkDeviceProps().First(x => x.LocationID.Equals(subdeviceLocation));
            var cConfig = KernelMgr.GetAllConfig().FirstOrDefault();

            var assets = GetPlacedChannels(pLinkProps);

            var micsAssets = assets.Where(x => KernelMgr.IsAKindOfMic(x));
            if (micsAssets != null && micsAssets.Any() && KernelMgr.GetAllocatedGatingGroups().Any())
            {
                CGatingGroupMembershipCmd cmd = new CGatingGroupMembershipCmd
                {
                    AddToList = true,
                    GroupRoomLocationID = KernelMgr.GetAllocatedGatingGroups().First().RoomLocationID,
                    MemberRoomLocationID = micsAssets.Select(y => y.RoomLocationID).ToArray()
                };
                Manager.SendCommand(cmd);
            }
        }

        /// <summary>
        /// Sends one crosspoint command into the config's room. The crosspoint type comes from the
        /// input channel's data type. It does no duplicate check; callers that need one test
        /// cConfig.Crosspoints first.
        /// </summary>
        private void RouteChannels(CConfig cConfig, IChannel input, IChannel output)
        {
            var cp = new CCrosspoint
            {
                CrosspointType = BusinessModels.ZalviroKernelManager.GetCrosspointType(input.DataType),
                InputRoomLocationID = input.RoomLocationID,
                OutputRoomLocationID = output.RoomLocationID
            };

            var cmd = new CAddCrosspointCmd
            {
                Crosspoint = cp,
                RoomLocationID = cConfig.RoomLocationID
            };

            Manager.SendCommand(cmd);
        }

        /// <summary>
        /// Appends the channels to first mixer block.
        /// </summary>
        /// <param name="leftLocations">The left locations.</param>
        /// <param name="rightLocations">The right locations.</param>
        private void AppendChannelsToFirstMixerBlock(IEnumerable<CLocationID> leftLocations, IEnumerable<CLocationID> rightLocations)
        {
            // Only the first allocated mixer block is updated, and nothing happens when there is
            // none.
            var dspModel = KernelMgr.GetAllocatedMixerBlocks().FirstOrDefault();
            if (dspModel != null)
            {
                // The row height and block copy are passed by ref to both calls, so the right-side
                // update starts from the height and block the left-side update left behind.
                double cumulativeRowHeight = 0;
                var mb = new CMixerBlock(dspModel);

                if (leftLocations.Any())
                {
                    // The existing left members come first and the new ones are appended, with
                    // Distinct dropping repeats under CLocationID equality. The first flag is true
                    // for the left side and false for the right.
                    ConfigModel.UpdateMixerBlockMembers(dspModel.LeftRoomLocationIDs.Concat(leftLocations).Distinct(), true, true, Manager, out List<CSetValueObjectPropertyCmd> updateMBMembersCmds, ref cumulativeRowHeight, ref mb);
                }

                if (rightLocations.Any())
                {
                    ConfigModel.UpdateMixerBlockMembers(dspModel.RightRoomLocationIDs.Concat(rightLocations).Distinct(), false, true, Manager, out List<CSetValueObjectPropertyCmd> updateMBMembersCmds, ref cumulativeRowHeight, ref mb);
                }
            }
        }

        #endregion
        #endregion
    }
}
