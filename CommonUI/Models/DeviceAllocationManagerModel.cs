#region Using Statements

using Constants = Common.Constants;
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using BusinessModels;
using BusinessModels.Helpers;
using UndoFramework;
using EventArgs = System.EventArgs;
using static Common.CommonMethods;
#endregion Using Statements

namespace CommonUI.Models
{
    /// <summary>
    /// Base device allocation manager model
    /// </summary>
    public class DeviceAllocationManagerModel : ViewModelSupport.ViewModelBase
    {
        /// <summary>
        /// this[uint deviceObjectID] get the device view model from the list
        /// </summary>
        /// <param name="deviceObjectID">unique object id of the device to be retrieved</param>
        /// <returns>the IDeviceModel view model</returns>
        public IDeviceModel this[uint deviceObjectID] => AllocatedDeviceModels.FirstOrDefault(x => x.ObjectID == deviceObjectID);

        /// <summary>
        /// singleton instance of the business manager (known as DevicesModel)
        /// </summary>
        private KernelManager KernelMgr => BusinessManager.Manager.KrnlManager;

        /// <summary>
        /// Business manager
        /// </summary>
        private BusinessManager BusinessMgr => BusinessManager.Manager;

        /// <summary>
        /// CurrentDeviceType is the current type of timp device(above 128 channel, Mini Hub, Zalviro)
        /// </summary>
        public EDeviceTypes CurrentDeviceType => KernelMgr?.CurrentDeviceType ?? 0;

        /// <summary>
        /// this property will return true
        /// if the maximum count of devices have been allocated to the system
        /// else returns false
        /// </summary>
        public bool MaxDeviceCountReached
        {
            get
            {
                var val = true;

                // True means the limit is reached: val starts true, is cleared when either limit
                // is hit, and is negated on return. The device count is checked first, and the mic
                // count only while the device count is under MAX_DEVICES_PER_SYSTEM_TIMP. If
                // KernelMgr is null, the lifted comparison on the mic count is false, so only the
                // device count can trip it.
                if (AllocatedDeviceModels.Count >= Constants.MAX_DEVICES_PER_SYSTEM_TIMP)
                {
                    val = false;
                }
                else if (KernelMgr?.GetMicsFromAllTimpDeviceProps().Count() >= Constants.MAX_MICS_PER_SYSTEM_TIMP)
                {
                    val = false;
                }

                return !val;
            }
        }

        /// <summary>
        /// Defines if the mic gain and phantom power settings could be edited, based on the connection status
        /// </summary>
        public bool EnablePropertyChanges => BusinessMgr.IsConnected() == false;

        /// <summary>
        /// Configuration model, where a device model controls its own resources
        /// </summary>
        public ConfigModel ConfigModel { get; }

        /// <summary>
        /// List of all allocated device models on the panel
        /// </summary>
        public IList<IDeviceModel> AllocatedDeviceModels { get; } = new List<IDeviceModel>();

        /// <summary>
        /// Constructor of the device allocation view model
        /// </summary>
        /// <param name="configModel">configuration view model that handles resource clean up, etc</param>
        public DeviceAllocationManagerModel(ConfigModel configModel = null)
        {
            // Both handlers are attached before Init fills the list from the kernel. Dispose
            // detaches the same two handlers.
            KernelMgr.DevicesChangedEvent += KernelMgr_DevicesChangedEventHandler;

            if (KernelMgr is CP2KernelManager kernelMgr)
            {
                kernelMgr.DeviceAllocationOrderChanged += CP2KernelManager_DeviceAllocationOrderChanged;
            }

            this.ConfigModel = configModel;
            // Init runs after ConfigModel is set because AppendDevice passes ConfigModel into each
            // BaseTimpDeviceModel.
            Init();
        }

        /// <summary>
        /// AddDevice will allocate a device with the given EDataType device type
        /// </summary>
        /// <param name="deviceDataType">device data type</param>
        /// <returns>Error code, returns E_INVALID_RESULT when operation not completed</returns>
        public EErrorCode AddDevice(EDataType deviceDataType)
        {
            // The name is taken from NamingHelper before the command is sent. The list itself is
            // not touched here: it changes only when the kernel raises DevicesChangedEvent with
            // EADD.
            var command = new CAddDeviceCmd
            {
                Type = (uint)deviceDataType,
                Name = NamingHelper.GetNextTimpDeviceName(deviceDataType, KernelMgr)
            };

            return BusinessMgr.SendCommand(command);
        }

        /// <summary>
        /// AddSubDevice method will allocate new p-link device for a given parent deviceLocationID and p-link type
        /// </summary>
        /// <param name="parentDeviceLocationID">device location id of Zalviro parent device to be allocated for p-link sub device</param>
        /// <param name="subDevDataType">p-link data type</param>
        /// <returns>Error code, returns E_INVALID_RESULT when operation not completed</returns>
        public EErrorCode AddSubDevice(CLocationID parentDeviceLocationID, EDataType subDevDataType)
        {
            // First throws InvalidOperationException if no allocated device has this location.
            var device = AllocatedDeviceModels.First(x => Equals(x.DeviceLocation, parentDeviceLocationID));
            return device.RequestAddingSubDevice(subDevDataType);
        }

        /// <summary>
        /// RemoveDevice method will RemoveDevice the device from the system when a given device location matches
        /// </summary>
        /// <param name="deviceLocationID">device location id to be removed from allocated device</param>
        /// <returns>Error code, returns E_SUCCESS when duplicated else returns other reasons</returns>
        public EErrorCode RemoveDevice(CLocationID deviceLocationID)
        {
            // The transaction taken here groups the resource cleanup, sub-device removals and the
            // remove command sent below. It is passed back in the CBulkOperationCmd only after all
            // of them are sent.
            var transaction = KernelMgr.GetNewTransaction();

            //Gets the device props to send to cleanup
            object device = KernelMgr.GetKernel().GetObject(deviceLocationID);

            // This stays null for any device that is neither CP2 nor Huddle, so such devices get
            // no sub-device cleanup.
            IEnumerable<IPlinkDeviceProps> subDevicesOnDevProps = null;

            //If the device is a cp2 device, there is additional cleanup
            if (device is CCP2DeviceProps cp2DeviceProps)
            {
                ConfigModel.CleanupCP2DeviceResources(cp2DeviceProps, BusinessMgr);
                subDevicesOnDevProps = cp2DeviceProps.GetCP2PlinkDeviceProps();
            }
            else if (device is CZalviroDeviceProps zalviroDeviceProps)
            {
                // Zalviro devices are never removed through this method; it always throws for them.
                throw new NotSupportedException("At this point in time, we are not allowed to remove a Zalviro device, if we're here then there is something wrong");
            }
            else if (device is CHuddleDeviceProps huddleDeviceProps)
            {
                ConfigModel.CleanupHuddleDeviceResources(huddleDeviceProps, BusinessMgr);
                subDevicesOnDevProps = huddleDeviceProps.GetHuddlePlinkDeviceProps();
            }

            //Cleanup of sub devices
            if (subDevicesOnDevProps != null)
            {
                // Sub devices are removed one by one before the parent remove command is sent.
                // Each call opens and closes its own transaction inside the outer one.
                foreach (var subDevice in subDevicesOnDevProps)
                {
                    RemoveSubDevice(subDevice.LocationID);
                }
            }

            //delete the whole device from the railboard
            var cmdToKernel = new CRemoveDeviceCmd { LocationID = deviceLocationID };
            var errorCode = BusinessMgr.SendCommand(cmdToKernel);

            //Do the undo operation
            BusinessMgr.SendCommand(new CBulkOperationCmd { BulkOpMode = 0, ObjectData = transaction });

            // The result is that of the remove command; the code of the bulk command is not
            // returned.
            return errorCode;
        }

        /// <summary>
        /// RemoveSubDevice method will RemoveDevice the sub device from the parent device when a given location matches
        /// </summary>
        /// <param name="subDevLocation">sub device location id to be removed from device location id's sub devices</param>
        /// <returns>Error code, returns S_SUCCESS when duplicated else returns other reasons</returns>
        public EErrorCode RemoveSubDevice(CLocationID subDevLocation)
        {
            EErrorCode errorCode = EErrorCode.E_INVALID_RESULT;

            object deviceOnSubDev = KernelMgr.GetKernel().GetObject(subDevLocation);

            // On Kanab the sub device is never removed through a command. A Kanab Bluetooth module
            // instead sets the status property on the first allocated device to 1, and any other
            // sub device returns E_INVALID_RESULT with nothing sent. This relies on Init adding
            // exactly one Kanab device, at index 0.
            if (CurrentDeviceType == EDeviceTypes.Kanab)
            {
                if (deviceOnSubDev is CKBluetoothDeviceProps)
                {
                    var cmd = CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, AllocatedDeviceModels[0].DeviceLocation, CKanabDeviceProps.StatusPropertyID, 1u);
                    errorCode = BusinessMgr.SendCommand(cmd);
                }
                return errorCode;
            }

            var transaction = KernelMgr.GetNewTransaction();

            // GPIO expanders are plinks but skip plink resource cleanup; only the remove command
            // and the bulk command are sent for them.
            if (deviceOnSubDev is not CGPIOExpanderDeviceProps && deviceOnSubDev is IPlinkDeviceProps plinkProps)
            {
                ConfigModel.CleanupPlinkResources(plinkProps, BusinessMgr);
            }

            if (CurrentDeviceType != EDeviceTypes.Kanab)
            {
                //delete the whole plink device from the railboard
                var cmdToKernel = new CRemoveSubDeviceCmd { LocationID = subDevLocation };
                errorCode = BusinessMgr.SendCommand(cmdToKernel);
            }
            //Do the undo operation
            errorCode = BusinessMgr.SendCommand(new CBulkOperationCmd { BulkOpMode = 0, ObjectData = transaction });
            return errorCode;
        }

        /// <summary>
        /// Morphs a single CP device from one model to another
        /// </summary>
        /// <param name="existingDeviceLocationID">existing device location id</param>
        /// <param name="newDeviceType">new device type</param>
        /// <returns>E_SUCCESS or E_UNKNOWN</returns>
        public EErrorCode MorphDevice(CLocationID existingDeviceLocationID, EDataType newDeviceType)
        {
            var cmd = new CMorphDeviceCmd
            {
                LocationID = existingDeviceLocationID,
                Type = (uint)newDeviceType,
            };

            return BusinessMgr.SendCommand(cmd);
        }

        /// <summary>
        /// CanAllocatePLink - queries the underlying business manager to see if we are
        /// able to allocate a PLink of this data type to the given parent device.
        /// </summary>
        /// <param name="parentDeviceLocation">CLocation object containing the location of the parent device</param>
        /// <param name="pLinkType">PLink data type, zalviro type 0 will allocate a zalviro device</param>
        /// <returns></returns>
        public bool CanAllocatePLink(CLocationID parentDeviceLocation, EDataType pLinkType)
        {
            var canAllocatePLink = KernelMgr?.CanAllocatePLink(parentDeviceLocation, pLinkType);
            // A null kernel manager gives false, so nothing can be allocated without one.
            return canAllocatePLink ?? false;
        }

        /// <summary>
        /// GetApplicablePlinks returns a list of plink device models that are available for allocation
        /// dependant on the type of device we have, i.e. Kanab gets bluetooth, 360 gets HDMI etc.
        /// </summary>
        /// <returns>IEnumerable of IPLinkDeviceModel. Returns null if no device is selected.</returns>
        public IEnumerable<IPLinkDeviceModel> GetApplicablePlinks()
        {
            // Each product family gets its own filter over the full plink list. TIMP takes every
            // type except the five listed, which belong to Kanab, Hybeam and 360 families.
            if (KernelMgr.CurrentDeviceType == EDeviceTypes.Timp)
            {
                return GetAllPLinkModels().Where(x => x.DataType != EDataType.DATATYPE_SPG48_K
                                                        && x.DataType != EDataType.DATATYPE_K_BLUETOOTH
                                                        && x.DataType != EDataType.DATATYPE_BMA_CT_H
                                                        && x.DataType != EDataType.DATATYPE_BMA_CT_HDMI
                                                        && x.DataType != EDataType.DATATYPE_BMA_T_ANA);
            }
            if (KernelMgr.CurrentDeviceType == EDeviceTypes.Kanab)
            {
                return GetAllPLinkModels().Where(x => x.DataType == EDataType.DATATYPE_K_BLUETOOTH);
            }
            if (KernelMgr.CurrentDeviceType == EDeviceTypes.Huddle)
            {
                return GetAllPLinkModels().Where(x => x.DataType == EDataType.DATATYPE_BMA_CT_H || x.DataType == EDataType.DATATYPE_BLUETOOTH);
            }
            if (KernelMgr.CurrentDeviceType == EDeviceTypes.Zalviro)
            {
                return GetAllPLinkModels().Where(x => x.DataType == EDataType.DATATYPE_BMA360 ||
                                                        x.DataType == EDataType.DATATYPE_BLUETOOTH ||
                                                        x.DataType == EDataType.DATATYPE_USB_EXPANDER ||
                                                        x.DataType == EDataType.DATATYPE_BMA_CT_HDMI ||
                                                        x.DataType == EDataType.DATATYPE_BMA_T_ANA);
            }

            // Any other device type, for example BMA360Dante, gets null rather than an empty
            // sequence, so callers must check for null.
            return null;
        }

        /// <summary>
        /// GetAllPlinkDeviceModels returns all IPLinkDeviceModel's available
        /// </summary>
        /// <returns>IEnumerable with all IPLinkDeviceModel's</returns>
        public static IEnumerable<IPLinkDeviceModel> GetAllPLinkModels()
        {
            // The sequence is lazy: every enumeration builds new BasePlinkDeviceModel instances
            // around fresh props. Their order is the order of GetAllPlinkDataTypes.
            return GetAllPlinkDataTypes().Select(x =>
            {
                return x switch
                {
                    EDataType.DATATYPE_ILINK_80 => new BasePlinkDeviceModel(new CBMA2DeviceProps()),
                    EDataType.DATATYPE_WCANHD => new BasePlinkDeviceModel(new CD20DeviceProps()),
                    EDataType.DATATYPE_USB_EXPANDER => new BasePlinkDeviceModel(new CUSBExpanderDeviceProps()),
                    EDataType.DATATYPE_GPIO_STANDALONE => new BasePlinkDeviceModel(new CGPIOExpanderDeviceProps()),
                    EDataType.DATATYPE_BMA_CT => new BasePlinkDeviceModel(new CBMACTDeviceProps()),
                    EDataType.DATATYPE_BLUETOOTH => new BasePlinkDeviceModel(new CBluetoothDeviceProps()),
                    EDataType.DATATYPE_BMA360 => new BasePlinkDeviceModel(new CBMA360DeviceProps()),
                    EDataType.DATATYPE_BMA_CT_H => new BasePlinkDeviceModel(new CBMACTHDeviceProps()),
                    EDataType.DATATYPE_SPG48_K => new BasePlinkDeviceModel(new CCTKBeamForm2DeviceProps()),
                    EDataType.DATATYPE_K_BLUETOOTH => new BasePlinkDeviceModel(new CKBluetoothDeviceProps()),
                    EDataType.DATATYPE_BMA_CT_HDMI => new BasePlinkDeviceModel(new CHDMIDeviceProps()),
                    EDataType.DATATYPE_BMA_T_ANA => new BasePlinkDeviceModel(new CAnalogDeviceProps()),
                    _ => throw new NotSupportedException("PLink data type model matching failed"),
                };
            });
        }

        /// <summary>
        /// All TIMP device models, i.e. view models
        /// </summary>
        /// <returns>IEnumerable of IDeviceModel</returns>
        /// <exception cref="NotSupportedException">not supportted if the device model does not exist</exception>
        public static IEnumerable<IDeviceModel> GetAllTimpDeviceModels()
        {
            // These MUST MATCH order in EDevice
            foreach (var value in GetAllDeviceTypes())
            {
                // The sequence is lazy. Models for earlier enum values are yielded before an
                // unsupported value throws on the element that reaches it.
                switch (value)
                {
                    case EDevice.TIMP_128_T:
                        yield return new BaseTimpDeviceModel(new CTimp128TDeviceProps());
                        break;

                    case EDevice.TIMP_128:
                        yield return new BaseTimpDeviceModel(new CTimp128DeviceProps());
                        break;

                    case EDevice.TIMP_128_D:
                        yield return new BaseTimpDeviceModel(new CTimp128DDeviceProps());
                        break;

                    case EDevice.TIMP_128_TD:
                        yield return new BaseTimpDeviceModel(new CTimp128TDDeviceProps());
                        break;

                    case EDevice.TIMP_128_V:
                        yield return new BaseTimpDeviceModel(new CTimp128VDeviceProps());
                        break;

                    case EDevice.TIMP_128_V_D:
                        yield return new BaseTimpDeviceModel(new CTimp128VDDeviceProps());
                        break;

                    case EDevice.TIMP_120:
                        yield return new BaseTimpDeviceModel(new CTimp120DeviceProps());
                        break;

                    case EDevice.TIMP_48_T:
                        yield return new BaseTimpDeviceModel(new CTimp48TDeviceProps());
                        break;

                    case EDevice.TIMP_128_SRD:
                        yield return new BaseTimpDeviceModel(new CTimp128SRDeviceProps());
                        break;

                    case EDevice.TIMP_128_SRD_D:
                        yield return new BaseTimpDeviceModel(new CTimp128SRDDeviceProps());
                        break;

                    case EDevice.TIMP_48_V:
                        yield return new BaseTimpDeviceModel(new CTimp48VDeviceProps());
                        break;

                    case EDevice.TIMP_012:
                        yield return new BaseTimpDeviceModel(new CTimp012DeviceProps());
                        break;
                    case EDevice.TIMP_128_V_T:
                        yield return new BaseTimpDeviceModel(new CTimp128VTDeviceProps());
                        break;
                    case EDevice.TIMP_128_V_TD:
                        yield return new BaseTimpDeviceModel(new CTimp128VTDDeviceProps());
                        break;
                    case EDevice.TIMP_48_V_T:
                        yield return new BaseTimpDeviceModel(new CTimp48VTDeviceProps());
                        break;

                    case EDevice.TIMP_48_V_TD:
                        yield return new BaseTimpDeviceModel(new CTimp48VTDDeviceProps());
                        break;

                    // devices without a TIMP model are skipped
                    case EDevice.EDEV_MINIHUB:
                    case EDevice.EDEV_360_32:
                    case EDevice.EDEV_360_64:
                    case EDevice.Kanab:
                    // as are the other products, the device kinds and the units' node types EDevice also holds
                    case EDevice.Unknown: case EDevice.Huddle: case EDevice.Zalviro:
                    case EDevice.EDeviceTypeDevice: case EDevice.EDeviceTypeDynaColor: case EDevice.EchoLux:
                    case EDevice.eCP2NoKnob: case EDevice.eCP2Small: case EDevice.eCP2Small_100: case EDevice.eCP2Small_200_NoKey:
                    case EDevice.eCP2Small_200_WithKey: case EDevice.eCP2Medium: case EDevice.eCP2Large: case EDevice.eCP2Large_W_HHK:
                    case EDevice.eCP2Large_W_USBC: case EDevice.eCP2Wideo: case EDevice.eCP2ISO: case EDevice.eCP2111: case EDevice.eCP2111_NoKnob:
                    case EDevice.eHuddleUnited: case EDevice.eHuddleFlipGen3: case EDevice.eHuddle353Gen3: case EDevice.eHuddle353Gen3WMic:
                    case EDevice.eZalviroGen3: case EDevice.eDante: case EDevice.CIS2TableExtender:
                        break;

                    default:
                        // A new EDevice value with no case here makes every full enumeration throw
                        // once it is reached.
                        throw new NotSupportedException("Device model not added");
                }
            }
        }

        /// <summary>
        /// Returns all device types as an enumerable
        /// </summary>
        public static IEnumerable<EDevice> GetAllDeviceTypes()
            => GetAllDeviceListAsString().Select(x => x.GetValueFromDescription<EDevice>());

        /// <summary>
        /// The names are taken from the descriptions on EDevice. GetAllDeviceTypes maps each one
        /// back to its value, so device order follows this list.
        /// </summary>
        public static List<string> GetAllDeviceListAsString() => GetEnumDescriptions(typeof(EDevice));


        /// <summary>
        /// GetAllPlinkDataTypes gets all p-link data types as an enumerable
        /// </summary>
        public static IEnumerable<EDataType> GetAllPlinkDataTypes()
        {
            // The order of these yields sets the order of GetAllPLinkModels and of
            // GetApplicablePlinks.
            yield return EDataType.DATATYPE_ILINK_80;//don't change orders
            yield return EDataType.DATATYPE_WCANHD;
            yield return EDataType.DATATYPE_USB_EXPANDER;
            yield return EDataType.DATATYPE_GPIO_STANDALONE;
            yield return EDataType.DATATYPE_BMA_CT;
            yield return EDataType.DATATYPE_BLUETOOTH;
            yield return EDataType.DATATYPE_BMA360;
            yield return EDataType.DATATYPE_BMA_CT_H;
            yield return EDataType.DATATYPE_SPG48_K;
            yield return EDataType.DATATYPE_K_BLUETOOTH;
            yield return EDataType.DATATYPE_BMA_CT_HDMI;
            yield return EDataType.DATATYPE_BMA_T_ANA;
        }

        /// <summary>
        /// CP2KernelManager_DeviceAllocationOrderChanged we simply clear and re-populate the stack
        /// </summary>
        private void CP2KernelManager_DeviceAllocationOrderChanged(object sender, EventArgs e)
        {
            // A reorder rebuilds the whole list from the kernel instead of moving single entries.
            // For TIMP, Init reads GetTimpDevicePropsByStackOrder, so the list takes the new stack
            // order.
            AllocatedDeviceModels.Clear();
            Init();
            RaisePropertyChanged(nameof(AllocatedDeviceModels));
        }

        /// <summary>
        /// subscribed devices changed event from device model
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="args">DeviceChangedArgs</param>
        private void KernelMgr_DevicesChangedEventHandler(object sender, DevicesChangedEventArgs args)
        {
            // Unknown change types or device levels change nothing, but MaxDeviceCountReached is
            // still raised at the end.
            switch (args.ChangeType)
            {
                case EDevicesChangeType.Add:
                    {
                        switch (args.DeviceLevel)
                        {
                            // Only parent-level changes and morphs raise AllocatedDeviceModels.
                            // Child changes alter the plink list held by a device model, not this
                            // list.
                            case EDeviceLevel.EPARENT:
                                AppendDevice(args.DeviceLocation);
                                RaisePropertyChanged(nameof(AllocatedDeviceModels));

                                break;
                            case EDeviceLevel.ECHILD:
                                AppendSubDevice(args.ParentDeviceLocation, args.DeviceLocation);
                                break;
                        }

                        break;
                    }

                case EDevicesChangeType.DELETE:
                    {
                        switch (args.DeviceLevel)
                        {
                            case EDeviceLevel.EPARENT:
                                DeleteDevice(args.DeviceLocation);
                                RaisePropertyChanged(nameof(AllocatedDeviceModels));
                                break;
                            case EDeviceLevel.ECHILD:
                                DeleteSubDevice(args.DeviceLocation);
                                break;
                        }

                        break;
                    }

                case EDevicesChangeType.Morphed:
                    // This calls the private overload, which rebuilds the local model. It does not
                    // call the public one that sends CMorphDeviceCmd.
                    MorphDevice(args.DeviceLocation);
                    RaisePropertyChanged(nameof(AllocatedDeviceModels));
                    break;
            }

            RaisePropertyChanged(nameof(MaxDeviceCountReached));
        }

        /// <summary>
        /// AddDevice helper method to allocate new device
        /// </summary>
        /// <param name="deviceLocationID">device location to be added on the mainframe</param>
        /// <returns>true if allocated else false</returns>
        private bool AppendDevice(CLocationID deviceLocationID)
        {
            var isAppend = false;

            // The lookup order is TIMP, Huddle, Zalviro, then Kanab and BMA360 Dante. The first
            // three are matched on deviceLocationID.
            var timpDeviceProps = KernelMgr.GetAllTimpDeviceProps()
                .FirstOrDefault(x => Equals(x.LocationID, deviceLocationID));
            if (timpDeviceProps != null)
            {
                // Only TIMP models receive ConfigModel.
                AllocatedDeviceModels.Add(new BaseTimpDeviceModel(timpDeviceProps, ConfigModel));
                isAppend = true;
            }
            else
            {
                var huddleDeviceProps = KernelMgr.GetHuddleDeviceProps()
                    .FirstOrDefault(x => Equals(x.LocationID, deviceLocationID));
                if (huddleDeviceProps != null)
                {
                    AllocatedDeviceModels.Add(new HuddleDeviceModel(huddleDeviceProps));
                    isAppend = true;
                }
                else
                {
                    var zalviroDeviceProps = KernelMgr.GetZalviroDeviceProps()
                        .FirstOrDefault(x => Equals(x.LocationID, deviceLocationID));
                    if (zalviroDeviceProps != null)
                    {
                        AllocatedDeviceModels.Add(new ZalviroDeviceModel(zalviroDeviceProps));
                        isAppend = true;
                    }
                    else
                    {
                        // The Kanab and BMA360 Dante props are not compared with deviceLocationID.
                        // Whichever non-null props the kernel holds are added once the earlier
                        // lookups find nothing.
                        var kanabProps = KernelMgr.GetKanabDeviceProps();
                        if (kanabProps != null)
                        {
                            AllocatedDeviceModels.Add(new KanabDeviceModel(kanabProps));
                            isAppend = true;
                        }
                        else
                        {
                            var bma360DanteProps = KernelMgr.GetBMA360DanteDeviceProps();
                            if (bma360DanteProps != null)
                            {
                                AllocatedDeviceModels.Add(new BMA360DanteDeviceModel(bma360DanteProps));
                                isAppend = true;
                            }
                        }
                    }
                }
            }

            return isAppend;
        }

        /// <summary>
        /// AppendSubDevice helper method to allocate new sub device for a given parent location id
        /// </summary>
        /// <param name="parentDeviceLocationID">parent device location id</param>
        /// <param name="subDeviceLocationID">sub device location id</param>
        /// <returns>true if sub device is allocated else false</returns>
        private bool AppendSubDevice(CLocationID parentDeviceLocationID, CLocationID subDeviceLocationID)
        {
            var isAppend = false;

            // An unknown parent, or a plink location the kernel does not hold, leaves the list
            // unchanged and returns false.
            var deviceModel = AllocatedDeviceModels.FirstOrDefault(x => Equals(x.DeviceLocation, parentDeviceLocationID));
            if (deviceModel != null)
            {
                var plinkProps = KernelMgr.GetAllPlinkDeviceProps().FirstOrDefault(x => Equals(x.LocationID, subDeviceLocationID));
                if (plinkProps != null)
                {
                    deviceModel.AppendPLinkDevice(plinkProps);

                    //Handle initiation of the imageAsset in the case of new Hebermodel being 
                    //Otherwise the castings would be fallowed in this level.
                    if (deviceModel is ZalviroDeviceModel zalviroModel && KernelMgr.GetRecordingTransaction() != null)
                    {
                        //Populate the plink assets of the Zalviro model
                        zalviroModel.InitiatePLinkAssetAllocation(plinkProps.LocationID);
                    }

                    isAppend = true;
                }
            }

            return isAppend;
        }

        /// <summary>
        /// DeleteDevice helper method to remove device for a given device location id
        /// </summary>
        /// <param name="deviceLocation">device location id to be removed</param>
        /// <returns>true if device is removed else false</returns>
        private bool DeleteDevice(CLocationID deviceLocation)
        {
            var isDelete = false;

            var deviceModel = AllocatedDeviceModels.FirstOrDefault(x => Equals(x.DeviceLocation, deviceLocation));
            if (deviceModel != null)
            {
                AllocatedDeviceModels.Remove(deviceModel);
                isDelete = true;
            }

            return isDelete;
        }

        /// <summary>
        /// DeleteSubDevice helper method to remove sub device for a given sub device location id
        /// </summary>
        /// <param name="subDevLocationID">sub device location id to be removed</param>
        /// <returns>true if sub device is removed else false</returns>
        private bool DeleteSubDevice(CLocationID subDevLocationID)
        {
            var isDelete = false;
            // Every device is checked, so the plink is removed from each model that reports
            // holding it.
            foreach (var item in AllocatedDeviceModels)
            {
                if (item.ContainsPLink(subDevLocationID))
                {
                    item.RemovePLinkDevice(subDevLocationID);
                    isDelete = true;
                }
            }

            return isDelete;
        }

        /// <summary>
        /// MorphDevice helper method to morph device remove and add for a given device location id
        /// </summary>
        /// <param name="deviceLocation">device location id</param>
        /// <returns>true if device is updated else false</returns>
        private bool MorphDevice(CLocationID deviceLocation)
        {
            var isMorphed = false;

            // If the delete finds no model, the append is skipped through short-circuit
            // evaluation. A morphed model is appended at the end of the list, so its position can
            // change.
            if (DeleteDevice(deviceLocation) && AppendDevice(deviceLocation))
            {
                isMorphed = true;
            }

            return isMorphed;
        }

        /// <summary>
        /// Init device allocation, will allocate all the devices one by one
        /// </summary>
        private void Init()
        {
            // handle all in one and hub
            if (CurrentDeviceType == EDeviceTypes.Timp)
            {
                // For TIMP, list order follows the kernel stack order.
                foreach (var timpDevice in KernelMgr.GetTimpDevicePropsByStackOrder())
                {
                    AppendDevice(timpDevice.LocationID);
                }
            }
            else if (CurrentDeviceType == EDeviceTypes.Huddle)
            {
                //Appending huddleProps
                foreach (var huddleProps in KernelMgr.GetHuddleDeviceProps())
                {
                    AppendDevice(huddleProps.LocationID);
                }
            }
            else if (CurrentDeviceType == EDeviceTypes.Kanab)
            {
                var kanabProp = KernelMgr.GetKanabDeviceProps();
                AppendDevice(kanabProp.LocationID);
            }
            else if (CurrentDeviceType == EDeviceTypes.Zalviro)
            {
                // Only one device can be connected 32 ch or 64ch 
                // but a device version can be determined by checking number of heberdevice props whether one is present or not
                foreach (var zalviroProps in KernelMgr.GetZalviroDeviceProps())
                {
                    AppendDevice(zalviroProps.LocationID);
                }
            }
            else if (CurrentDeviceType == EDeviceTypes.BMA360Dante)
            {
                var bma360ThreatDanteProps = KernelMgr.GetBMA360DanteDeviceProps();
                if (bma360ThreatDanteProps != null)
                {
                    AppendDevice(bma360ThreatDanteProps.LocationID);
                }
            }

            // Plinks are attached only after all parent devices are in the list, since
            // AppendSubDevice needs the parent model to be present.
            foreach (var plinkProps in KernelMgr.GetAllPlinkDeviceProps())
            {
                if (CurrentDeviceType == EDeviceTypes.Kanab)
                {
                    // Handles only one kanab device is allocated
                    AppendSubDevice(AllocatedDeviceModels.First().DeviceLocation, plinkProps.LocationID);
                }
                else
                {
                    // Finds the device model whose address the P-Link lies under
                    var deviceModel = AllocatedDeviceModels
                               .Where(x => x.DeviceLocation.IsParentOf(plinkProps.LocationID))
                               .FirstOrDefault();
                    if (deviceModel != null)
                    {
                        AppendSubDevice(deviceModel.DeviceLocation, plinkProps.LocationID);
                    }
                }
            }
        }

        /// <summary>
        /// Moves the device in a rail ascending or descending.
        /// </summary>
        /// <param name="deviceLocation">Device location in the mainframe</param>
        /// <param name="diff">Difference to insert the device</param>
        /// <param name="isIncrement">Direction to move the device to</param>
        internal void MoveDevice(CLocationID deviceLocation, int diff, bool isIncrement)
        {
            var cmd = new CReOrderDeviceCmd
            {
                LocationID = deviceLocation,
                Offset = (ushort)diff,
                IsIncrement = isIncrement,
            };

            BusinessMgr.SendCommand(cmd);
        }

        /// <summary>
        /// OnDispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // KernelMgr is read again from BusinessManager on each access, so the handlers are
            // detached from the kernel manager current at dispose time.
            if (KernelMgr != null)
            {
                KernelMgr.DevicesChangedEvent -= KernelMgr_DevicesChangedEventHandler;

                if (KernelMgr is CP2KernelManager kernelMgr)
                {
                    kernelMgr.DeviceAllocationOrderChanged -= CP2KernelManager_DeviceAllocationOrderChanged;
                }
            }

            base.Dispose(disposing);
        }
    }
}
