using System;
using System.Collections.Generic;
using System.Linq;
using BusinessModels.Helpers;
using C1Logger;
using Common;
using DmsProtocol_V1;
using UndoFramework;
namespace BusinessModels
{
    /// <summary>
    /// FrameWork of project kernel Management
    /// </summary>
    public abstract partial class KernelManager : IDisposable
    {
        #region Methods
        /// <summary>
        /// Get All TIMP Device Mics
        /// </summary>
        /// <returns>Return list of TIMP Mics</returns>
        public IEnumerable<CMicrophone> GetMicsFromAllTimpDeviceProps()
        {
            // Each model's list may be null, and the null-conditional passes null on to
            // GetMicrophones; the models are yielded in this fixed order, so callers see
            // microphones grouped by device model.
            foreach (CMicrophone item in GetMicrophones(_CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps?.Select(x => x.Microphones)))
            {
                yield return item;
            }

            foreach (CMicrophone item in GetMicrophones(_CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps?.Select(x => x.Microphones)))
            {
                yield return item;
            }

            foreach (CMicrophone item in GetMicrophones(_CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps?.Select(x => x.Microphones)))
            {
                yield return item;
            }

            foreach (CMicrophone item in GetMicrophones(_CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps?.Select(x => x.Microphones)))
            {
                yield return item;
            }

            foreach (CMicrophone item in GetMicrophones(_CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps?.Select(x => x.Microphones)))
            {
                yield return item;
            }

            foreach (CMicrophone item in GetMicrophones(_CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps?.Select(x => x.Microphones)))
            {
                yield return item;
            }

            foreach (CMicrophone item in GetMicrophones(_CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps?.Select(x => x.Microphones)))
            {
                yield return item;
            }

            foreach (CMicrophone item in GetMicrophones(_CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps?.Select(x => x.Microphones)))
            {
                yield return item;
            }

            foreach (CMicrophone item in GetMicrophones(_CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps?.Select(x => x.Microphones)))
            {
                yield return item;
            }

            foreach (CMicrophone item in GetMicrophones(_CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps?.Select(x => x.Microphones)))
            {
                yield return item;
            }

            foreach (CMicrophone item in GetMicrophones(_CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps?.Select(x => x.Microphones)))
            {
                yield return item;
            }

            foreach (CMicrophone item in GetMicrophones(_CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps?.Select(x => x.Microphones)))
            {
                yield return item;
            }

            foreach (CMicrophone item in GetMicrophones(_CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps?.Select(x => x.Microphones)))
            {
                yield return item;
            }
        }

        /// <summary>
        /// Get the project checklist
        /// </summary>
        /// <returns></returns>
        public CCheckList GetProjectChecklist()
        {
            return _CurrentProject.Kernel.Checklist;
        }

        /// <summary>
        /// Get all the Macros
        /// </summary>
        /// <returns></returns>
        public IEnumerable<CMacro> GetAllMacros()
        {
            // With no open project the sequence is simply empty.
            if (IsProjectOpen)
            {
                foreach (var room in _CurrentProject.Kernel.PhysicalRooms)
                {
                    foreach (var subRoom in room.Subrooms)
                    {
                        foreach (var macro in subRoom.Macros)
                        {
                            yield return macro;
                        }
                    }
                }
            }

            yield break;
        }

        /// <summary>
        /// Get TIMP devie props sorted by stack order
        /// </summary>
        /// <returns></returns>
        public IEnumerable<CCP2DeviceProps> GetTimpDevicePropsByStackOrder()
        {
            // DID is used as the stack order, so ascending DID gives the devices from the top of
            // the stack down.
            return GetAllTimpDeviceProps().OrderBy(x => x.DID);
        }


        /// <summary>
        /// Get all device props
        /// </summary>
        /// <returns></returns>
        public virtual IEnumerable<IGeneralDeviceProps> GetAllDevicesPropsByStackOrder()
        {
            // The base returns a single null element, not an empty sequence, so callers on a type
            // that does not override this must handle a null item.
            yield return null!;
        }


        /// <summary>
        /// Get the channel hardware address
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        public string GetChannelHardwareAddress(IChannel channel)
        {
            var hardwareAddress = string.Empty;
            // The first processing resource whose details hold the channel's location wins; if
            // none does, an empty string is returned.
            var resource = GetAllocatableResourcesAvailable(EResourceBarMode.Processing).FirstOrDefault(x => x.ResourcesDetails.Any(y => y.Key.Equals(channel.LocationID)));

            if (resource is not null)
            {
                hardwareAddress = resource.HardwareAddressString;
            }

            return hardwareAddress;

        }

        /// <summary>
        /// Gets the stack order of device's parent device 
        /// </summary>
        /// <param name="objectLocationId"></param>
        /// <returns></returns>
        public uint GetParentDeviceStatckOrder(CLocationID objectLocationId)
        {
            uint id = 0;
            try
            {
                // The last argument asks for the parent one level up; any failure inside the
                // lookup is logged and leaves the result at zero.
                this.GetParent(objectLocationId, out object? parent, 1);

                // A parent of any other type, or no parent at all, matches no case and leaves the
                // result at zero.
                switch (parent)
                {
                    case CCP2DeviceProps ccp2:
                        id = ccp2.DID;
                        break;
                    case CZalviroDeviceProps zalviro:
                        id = zalviro.DID;
                        break;
                    case CKanabDeviceProps kanab:
                        id = kanab.ObjectID;
                        break;
                    case CHuddleDeviceProps huddle:
                        id = huddle.DID;
                        break;
                    case IPlinkDeviceProps pLink:
                        id = pLink.PLinkOrder;
                        break;
                }


            }
            catch (Exception ex)
            {
                Logger.Log.LogIt(ELogLevels.Warning, "Parent device not found");
                Logger.Log.LogIt(ELogLevels.Warning, ex.ToString());
            }


            return id;
        }

        /// <summary>
        /// Gets the stack order of device by device location id
        /// </summary>
        /// <param name="devicecLocationId"></param>
        /// <returns></returns>
        public uint GetDeviceStatckOrder(CLocationID devicecLocationId)
        {
            // Zero is returned both when the device is missing and when its type matches no case,
            // so callers cannot tell these apart from a real stack order of zero.
            uint id = 0;
            try
            {
                var device = this.GetAllGeneralDeviceProps().FirstOrDefault(x => x.LocationID.Equals(devicecLocationId));

                if (device is not null)
                {
                    switch (device)
                    {
                        case CCP2DeviceProps ccp2:
                            id = ccp2.DID;
                            break;
                        case CZalviroDeviceProps zalviro:
                            id = zalviro.DID;
                            break;
                        // Kanab devices have no DID here, so their ObjectID stands in as the stack
                        // order.
                        case CKanabDeviceProps kanab:
                            id = kanab.ObjectID;
                            break;
                        case CHuddleDeviceProps huddle:
                            id = huddle.DID;
                            break;
                        case IPlinkDeviceProps pLink:
                            id = pLink.PLinkOrder;
                            break;
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.Log.LogIt(ELogLevels.Warning, "Device not found");
                Logger.Log.LogIt(ELogLevels.Warning, ex.ToString());
            }

            return id;
        }

        /// <summary>
        /// Gets the connector index, for Digi_64 nothing is returned, since it does not have index
        /// </summary>
        /// <param name="channelLocationID"></param>
        /// <returns></returns>
        public uint GetChannelConnectorIndex(CLocationID channelLocationID)
        {
            var channel = _CurrentProject.Kernel.DeviceProperties.GetObject(channelLocationID);
            // Zero is returned for an unknown location, which callers cannot tell apart from a
            // real index of zero.
            return channel is not null ? (uint)((dynamic)channel).ObjectIndex : 0;
        }

        public uint GetGatingGroupConnectorIndex(CLocationID gatingGroupLocationID)
        {
            // Gating groups and cameras are looked up in the stack settings, while channels are
            // looked up in the device properties.
            var gatingGroup = _CurrentProject.Kernel.StackSettings.GetObject(gatingGroupLocationID);
            return gatingGroup is not null ? (uint)((dynamic)gatingGroup).ObjectIndex : 0;
        }

        public uint GetCameraConnectorIndex(CLocationID cameraLocationID)
        {
            var camera = _CurrentProject.Kernel.StackSettings.GetObject(cameraLocationID);
            return camera is not null ? (uint)((dynamic)camera).ObjectIndex : 0;
        }

        /// <summary>
        /// Get a new transaction for create a new action, if there is another action recording the method will return null, 
        /// follow this rule to create a new atomic action :
        /// auto cpUndoTransaction = cpArticleManager->GetNewTransaction();
        /// if (cpUndoTransaction)
        /// cpUndoTransaction->Redo();
        /// </summary>
        /// <returns>Return new transaction to create action, else return null if there is a recording action.</returns>
        public Transaction? GetNewTransaction()
        {
            // Only one transaction may record at a time; while one is recording, callers get null
            // and must skip their action instead of nesting it.
            return IsThereaTransactionRunning() ? null : Transaction.Create(HistoryManager.ActionManager,false);
        }


        /// <summary>
        /// Get recording transaction for create a new action
        /// </summary>
        /// <returns></returns>
        public Transaction? GetRecordingTransaction()
        {
            return HistoryManager.ActionManager.RecordingTransaction;
        }

        /// <summary>
        /// Return true if there is a running recording.
        /// </summary>
        /// <returns></returns>
        public bool IsThereaTransactionRunning()
        {
            return GetRecordingTransaction() is not null;
        }

        /// <summary>
        /// Get total count of all gpio pins exist in project, actually all device types support gpio except Digi64
        /// </summary>
        /// <returns>Return total count of gpio pins</returns>
        public int GetTotalGPIOPinCount()
        {
            var totalNumberOfGpioPinsInProject = 0;
            // Only Timp2 projects count pins; every other device type returns zero.
            if (CurrentDeviceType == EDeviceTypes.Timp2)
            {
                // Pins on the Timp devices are added to the pins on all Plink GPIO expanders.
                totalNumberOfGpioPinsInProject = GetAllTimpDeviceGPIOPins().Count() + GetPlinkGPIOExpanderDeviceProps().SelectMany(x => x.GPIOPin).Count();
            }

            return totalNumberOfGpioPinsInProject;
        }

        /// <summary>
        /// Return total count of connectors, (except channel dev resources (e.g. faders, proc blocks))
        /// </summary>
        /// <returns>Return total count of connectors</returns>
        public uint GetConnectorCount()
        {
            UInt32 connectorCount = 0;
            if (CurrentDeviceType == EDeviceTypes.Timp2)
            {
                foreach (var cp2Device in this.GetAllTimpDeviceProps())
                {
                    // Each category below adds at most one per device, however many channels it
                    // holds, so the count is of connector groups, not channels.
                    if (cp2Device is IHaveTelcoProps)
                    {
                        connectorCount++;
                    }

                    if (cp2Device is DmsProtocol_V1.IHaveVoipProps)
                    {
                        connectorCount++;
                    }

                    // Dante adds a connector only when the input list is both present and
                    // non-empty; a null DanteProps or null inputs add nothing.
                    if (cp2Device.DanteProps is not null)
                    {
                        if (cp2Device.DanteProps.DanteInputs is not null &&
                            cp2Device.DanteProps.DanteInputs.Any())
                            connectorCount++;
                    }

                    if (DevChannelHelper.GetOutputsFromCP2DeviceProps(cp2Device).Any())
                    {
                        connectorCount++;
                    }

                    if (DevChannelHelper.GetSpeakerOutputsFromCP2DeviceProps(cp2Device).Any())
                    {
                        connectorCount++;
                    }

                    if (DevChannelHelper.GetUSBTransmitFromCP2DeviceProps(cp2Device).Any())
                    {
                        connectorCount++;
                    }

                    if (DevPropsHelper.GetCP2PlinkDeviceProps(cp2Device).Where(x => (x as CBaseDeviceProps)?.DataType == DmsProtocol_V1.Constants.EDataType.AnalogIO).Any())
                    {
                        connectorCount++;
                    }

                    if (DevChannelHelper.GetFadersFromCP2DeviceProps(cp2Device).Any())
                    {
                        connectorCount++;
                    }

                    if (DevChannelHelper.GetProcessingBlocksFromCP2DeviceProps(cp2Device).Any())
                    {
                        connectorCount++;
                    }
                }
            }
            else
            {
                // Any device type other than Timp2 is counted as a single connector, whatever its
                // contents.
                connectorCount = 1;
            }

            return connectorCount;
        }

        /// <summary>
        /// Gets the pLink order by plink loaction
        /// </summary>
        /// <param name="pLinkLocation"></param>
        /// <returns></returns>
        public uint GetPLinkOrder(CLocationID pLinkLocation)
        {
            uint id = 0;

            var pLink = GetAllPlinkDeviceProps().Where(x => x.LocationID.Equals(pLinkLocation)).FirstOrDefault();

            if (pLink is not null)
            {
                id = pLink.PLinkOrder;
            }


            return id;
        }

        /// <summary>
        /// Gets ID of any device by passing corresponding device location id
        /// </summary>
        /// <param name="devicecLocationId"></param>
        /// <returns></returns>
        public uint GetDeviceID(CLocationID devicecLocationId)
        {
            uint id = 0;
            try
            {
                var device = this.GetAllGeneralDeviceProps().FirstOrDefault(x => x.LocationID.Equals(devicecLocationId));

                if (device is not null)
                {
                    switch (device)
                    {
                        case CCP2DeviceProps ccp2:
                            id = ccp2.DID;
                            break;
                        case CZalviroDeviceProps zalviro:
                            // Unlike the stack order lookup, Zalviro and Huddle devices report
                            // ObjectID here, not DID.
                            id = zalviro.ObjectID;
                            break;
                        case CKanabDeviceProps kanab:
                            id = kanab.ObjectID;
                            break;
                        case CHuddleDeviceProps huddle:
                            id = huddle.ObjectID;
                            break;
                        case IPlinkDeviceProps pLink:
                            id = pLink.PLinkOrder;
                            break;
                    }
                }
                else
                {
                    // Plink devices not found among the general device props fall back to their
                    // object index, so the same device can yield PLinkOrder from the switch or
                    // ObjectIndex from here, depending on which list holds it.
                    var pLink = GetAllPlinkDeviceProps().FirstOrDefault(x => x.LocationID.Equals(devicecLocationId)) as CBaseObject;

                    if(pLink is not null)
                    {
                        id = pLink.ObjectIndex;
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.Log.LogIt(ELogLevels.Warning, "Device not found");
                Logger.Log.LogIt(ELogLevels.Warning, ex.ToString());
            }

            return id;
        }

        /// <summary>
        /// Return all camera devices exsist in Stack Settings Device Allocation
        /// </summary>
        /// <returns>Return all camera devices </returns>
        public IEnumerable<CCameraProps> GetAllAllocatedCameras()
        {
            // Zalviro cameras are yielded before Timp cameras, and only those marked as allocated
            // are included.
            foreach (var device in GetZalviroDeviceProps().Where(x => x.CameraProps.IsAllocated).Select(x => x.CameraProps))
            {
                yield return device;
            }

            foreach (var device in GetAllTimpDeviceProps().Where(x => x.CameraProps.IsAllocated).Select(x => x.CameraProps))
            {
                yield return device;
            }
        }

        /// <summary>
        /// Get all the device that has camera and it is allocated in stack settings
        /// </summary>
        /// <returns></returns>
        public IEnumerable<ISupportCamera> GetAllDevicesWithAllocatedCameras()
        {
            foreach (var device in GetZalviroDeviceProps().Where(x => x.CameraProps.IsAllocated))
            {
                yield return device;
            }

            foreach (var device in GetAllTimpDeviceProps().Where(x => x.CameraProps.IsAllocated))
            {
                yield return device;
            }
        }

        /// <summary>
        /// Gets the camera of specific device
        /// </summary>
        /// <param name="deviceLocation"></param>
        /// <returns></returns>
        public CCameraProps? GetDeviceCamera(CLocationID deviceLocation)
        {
            // Only devices with an allocated camera are searched, so a device with an unallocated
            // camera returns null. The match uses ==, which compares references unless CLocationID
            // overloads the operator, unlike the Equals calls used elsewhere.
            return GetAllDevicesWithAllocatedCameras().FirstOrDefault(x => x.LocationID == deviceLocation)?.CameraProps;
        }
        #endregion
    }
}
