/*
 * Handles protocol commands against the open project's kernel. The commands cover filter settings
 * (directly or through a group's members), macro command lists, truth configs on cameras, camera
 * allocation on devices, standard beam patterns, bulk operations, communication tests and stack
 * time. Each handler looks up its target by room location ID or location ID, changes it, and
 * records an undo action through RecordAction with an ActionBundle and the command's Boomeranged
 * flag. It then raises the matching change event and returns an EErrorCode. The last method moves
 * newly added channels to the same side of each mixer block as a group's first member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Helpers;
using DmsProtocol_V1;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        #region Static Data
 
        #region Instance Members

        /// <summary>
        /// Response to a Filter Command
        /// </summary>
        /// <param name="c"></param>
        /// <returns>Result of </returns>
        private EErrorCode HandleShelvingFilterCmd(CShelvingFilterCmd c)
        {
            // Each set call below overwrites bExecuted, so the final value comes from the last set
            // call made in the last matching config. With a project open, false at the end becomes
            // ParameterCmdNotExecuted.
            EErrorCode eEc = EErrorCode.NoError;
            bool bExecuted = false;

            if (IsProjectOpen)
            {
                // Walks every physical room and subroom. Only configs that are active, inside an
                // active subroom, are changed, and every one of them gets the values.
                foreach (CPhysicalRoom pr in
                    _CurrentProject.Kernel.PhysicalRooms)
                {
                    foreach (CSubroom sr in pr.Subrooms)
                    {
                        if (sr.IsActive)
                        {
                            foreach (CConfig cfg in sr.Configurations)
                            {
                                if (cfg.IsActive)
                                {                                    
                                    // A named group applies the filter to each of the group's
                                    // members. Without a group name, the command addresses one
                                    // filter by its own IDs (the else branch).
                                    if(!string.IsNullOrEmpty(c.GroupName))
                                    {
                                        // FirstOrDefault gives null when no group has this name,
                                        // and then neither branch below is taken.
                                        var modifyGrp = cfg.Groups.Where(g => g.Name == c.GroupName).FirstOrDefault();
                                        // Declared inside the config loop, so each active config
                                        // records at most one SetFilterAction, however many
                                        // members hold a filter.
                                        bool isRecorded = false;
                                        // Room-location members take priority. Plain location-ID
                                        // members are used only when the group has no room members
                                        // or the room branch's other conditions fail, and both
                                        // paths need a non-empty RoomLocationID node list.
                                        if (modifyGrp != null && modifyGrp.MemberRoomLocationIDs.Length > 0 && c.RoomLocationID.IDNode.Length > 0)
                                        {
                                            foreach (var memberRmLocationID in modifyGrp.MemberRoomLocationIDs)
                                            {
                                                // Builds this member's filter address from the
                                                // member ID and the command's RoomLocationID.
                                                // Members whose merged address finds no object are
                                                // skipped.
                                                CLocationID filterLocID =
                                                                     LocationIDHelpers.MergeLocationIDs(memberRmLocationID, c.RoomLocationID);
                                                CFilter filter = (CFilter)cfg.GetRoomObject(filterLocID);
                                                if (filter != null)
                                                {
                                                    if (!isRecorded)
                                                    {
                                                        isRecorded = true;
                                                        // The undo record is made before the first value
                                                        // changes, and it carries the command's
                                                        // RoomLocationID rather than the merged member
                                                        // address.
                                                        RecordAction(new ActionBundle(typeof(History.SetFilterAction), CommandConsumer, cfg, c, c.RoomLocationID), c.Boomeranged);
                                                    }
                                                    // Writes type, frequency, gain and enable in that
                                                    // order on the filter object itself, with
                                                    // room-addressed setters.
                                                    bExecuted = filter.SetRoomValue(filterLocID, (uint)ParameterLocalIdentifierEnum.cFilterType, c.Type);
                                                    bExecuted = filter.SetRoomValue(filterLocID, (uint)ParameterLocalIdentifierEnum.cFilterFrequency, c.Frequency);
                                                    bExecuted = filter.SetRoomValue(filterLocID, (uint)ParameterLocalIdentifierEnum.cFilterGain, c.FilterGain);
                                                    bExecuted = filter.SetRoomValue(filterLocID, (uint)ParameterLocalIdentifierEnum.cFilterEnable, c.Enable);
                                                }
                                            
                                            }
                                        }
                                        else if (modifyGrp != null && modifyGrp.MemberLocationIDs.Length > 0 && c.RoomLocationID.IDNode.Length > 0)
                                        {
                                            foreach (var memberLocationID in modifyGrp.MemberLocationIDs)
                                            {
                                                CLocationID filterLocID =
                                                    LocationIDHelpers.MergeLocationIDs(memberLocationID, c.RoomLocationID);
                                                // Mirrors the room branch above but uses location-ID
                                                // lookup and SetValue for members listed by plain
                                                // location IDs.
                                                CFilter filter = (CFilter)cfg.GetObject(filterLocID);
                                                if (filter != null)
                                                {
                                                    if (!isRecorded)
                                                    {
                                                        isRecorded = true;
                                                        RecordAction(new ActionBundle(typeof(History.SetFilterAction), CommandConsumer, cfg, c, c.RoomLocationID), c.Boomeranged);
                                                    }
                                                    bExecuted = filter.SetValue(filterLocID, (uint)ParameterLocalIdentifierEnum.cFilterType, c.Type);
                                                    bExecuted = filter.SetValue(filterLocID, (uint)ParameterLocalIdentifierEnum.cFilterFrequency, c.Frequency);
                                                    bExecuted = filter.SetValue(filterLocID, (uint)ParameterLocalIdentifierEnum.cFilterGain, c.FilterGain);
                                                    bExecuted = filter.SetValue(filterLocID, (uint)ParameterLocalIdentifierEnum.cFilterEnable, c.Enable);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Tries the room-location address first. The LocationID
                                        // path below runs only when this lookup finds nothing.
                                        object obj = cfg.GetRoomObject(c.RoomLocationID);
                                        if (obj != null)
                                        {
                                            //Record the undo action for the setFilterCmd
                                            RecordAction(new ActionBundle(typeof(History.SetFilterAction), CommandConsumer, cfg, c, c.RoomLocationID), c.Boomeranged);
                                            // The room path writes through the config rather than
                                            // a filter object, with the same four parameters in
                                            // the same order.
                                            bExecuted = cfg.SetRoomValue(c.RoomLocationID, (uint)ParameterLocalIdentifierEnum.cFilterType, c.Type);
                                            bExecuted = cfg.SetRoomValue(c.RoomLocationID, (uint)ParameterLocalIdentifierEnum.cFilterFrequency, c.Frequency);
                                            bExecuted = cfg.SetRoomValue(c.RoomLocationID, (uint)ParameterLocalIdentifierEnum.cFilterGain, c.FilterGain);
                                            bExecuted = cfg.SetRoomValue(c.RoomLocationID, (uint)ParameterLocalIdentifierEnum.cFilterEnable, c.Enable);
                                        }

                                        if (obj == null)
                                        {
                                            // Fallback path: the undo record here carries
                                            // c.LocationID, which matches the address the values
                                            // are written through.
                                            obj = cfg.GetObject(c.LocationID);
                                            if (obj != null)
                                            {
                                                //Record the undo action for the setFilterCmd                        
                                                RecordAction(new ActionBundle(typeof(History.SetFilterAction), CommandConsumer, cfg, c, c.LocationID), c.Boomeranged);
                                                bExecuted = cfg.SetValue(c.LocationID, (uint)ParameterLocalIdentifierEnum.cFilterType, c.Type);
                                                bExecuted = cfg.SetValue(c.LocationID, (uint)ParameterLocalIdentifierEnum.cFilterFrequency, c.Frequency);
                                                bExecuted = cfg.SetValue(c.LocationID, (uint)ParameterLocalIdentifierEnum.cFilterGain, c.FilterGain);
                                                bExecuted = cfg.SetValue(c.LocationID, (uint)ParameterLocalIdentifierEnum.cFilterEnable, c.Enable);
                                            }
                                        }
                                    }
                                }   
                            }
                        }
                    }
                }
            }
            else
            {
                eEc = EErrorCode.NoProjectOpen;
            }
            // Catches the case where a project is open but no active config holds the addressed
            // filter, for example a group name that matches no group, so no set call ran.
            if (eEc == EErrorCode.NoError && bExecuted == false)
            {
                eEc = EErrorCode.ParameterCmdNotExecuted;
            }

            return eEc;
        }

        private EErrorCode HandleUpdateMacroCmd(CUpdateMacroCmd c)
        {
            EErrorCode eEc = EErrorCode.NoError;

            // Tests _CurrentProject directly rather than IsProjectOpen and returns at once, before
            // any lookup.
            if (_CurrentProject == null) { return EErrorCode.NoProjectOpen; }

            string name = string.Empty;
            // The macro is found in the kernel by room location ID. Any object that is not a
            // CMacro counts as not found.
            CMacro macro = _CurrentProject.Kernel.GetRoomObject(c.MacroRoomLocationID) as CMacro;
            if (macro != null)
            {
                // Replaces the whole command list, then re-applies the macro's own room location
                // nodes with false as the second argument. No undo action is recorded for this
                // change.
                macro.Commands = c.Commands;
                macro.SetRoomLocationNodes(macro.RoomLocationID.IDNode, false);
                name = macro.Name;
            }
            else
            {
                eEc = EErrorCode.UnableToFindTarget;
            }
            
            // MacroChangedEvent fires only on success, so the empty default name is never sent
            // out.
            if(eEc == EErrorCode.NoError)
            {
                MacroChangedEvent?.Invoke(this, new MacroChangedEventArgs(name, EChangeType.Modify));
            }
            return eEc;
        }

        /// <summary>
        /// Response to a communicationTestCmd
        /// </summary>
        /// <param name="c"></param>
        /// <returns>Result of </returns>
        private EErrorCode HandleCommunicationTestCmd(CCommunicationTestCmd c)
        {
            EErrorCode eEc = EErrorCode.NoError;

            // Copies the delegate to a local before the null check, so a handler removed between
            // the check and the call cannot cause a null invocation.
            CommandReceivedEventHandler e = CommunicationTestEvent;
            if (null != e)
            {
                // Call event
                e(this, new CommandReceivedEventArgs(c));
            }
            // Always NoError; any response to the test is left to the event's handlers.
            return eEc;
        }

        private EErrorCode HandlePartitionPresetChangedCmd(CPartitionPresetChangeCmd c)
        {
            EErrorCode eEc = EErrorCode.NoError;
            // Only checks for an open project. No state changes here, and NoError is returned when
            // a project is open.
            if (_CurrentProject == null) { return EErrorCode.NoProjectOpen; }
            return eEc;
        }

        private EErrorCode HandleBulkOpCmd(CBulkOperationCmd bulkOperationCmd)
        {
            // A command already seen by IsCommandAlreadyExecuted is ignored entirely. NoError is
            // still returned, so a repeat is not reported as a failure.
            if (!IsCommandAlreadyExecuted(bulkOperationCmd))
            {
                // Only a Forward-mode command whose ObjectData is an undo Transaction disposes
                // that transaction. Other modes and payloads only raise the event.
                if (bulkOperationCmd.ObjectData is UndoFramework.Transaction transaction && bulkOperationCmd.BulkOpMode == (ushort)CBulkOperationCmd.EBulkOpMode.Forward)
                {
                    transaction.Dispose();
                }                
                BulkOpEvent?.Invoke(this, new BulkOpEventArgs(bulkOperationCmd));
            }
            return EErrorCode.NoError;
        }

        private EErrorCode HandleDeleteTruthConfigCmd(CDeleteTruthConfigCmd c)
        {
            EErrorCode eEc = EErrorCode.NoError;

            if (_CurrentProject == null) { return EErrorCode.NoProjectOpen; }
            // Keeps a reference to the removed truth config, so both the undo record and the
            // Removed event can carry it after it leaves the camera.
            CTruthConfig prevTruthConfig = null;
            // Search for the Camera
            CCamera oCamera = _CurrentProject.Kernel.GetRoomObject(c.CameraRoomLocationID) as CCamera;

            if (oCamera != null)
            {
                // The truth config is looked up inside the camera, not in the kernel, so a config
                // belonging to another camera is not found here.
                CTruthConfig oTruthConfig = oCamera.GetRoomObject(c.TruthConfigLocationID) as CTruthConfig;
                if (oTruthConfig != null)
                {
                    prevTruthConfig = oTruthConfig;
                    // Remove the Truth Config from the Camera
                    if (oCamera.RemoveRoomObject(oCamera.RoomLocationID, c.TruthConfigLocationID) == false)
                    {
                        eEc = EErrorCode.UnableToRemoveTruthConfig;
                    }
                }
                else
                {
                    eEc = EErrorCode.UnableToFindTarget;
                }
            }
            else
            {
                eEc = EErrorCode.UnableToFindTarget;
            }

            // Undo recording and the event happen only after a successful removal, so a failed
            // delete leaves the history unchanged.
            if(eEc == EErrorCode.NoError)
            {
                RecordAction(new ActionBundle(typeof(History.RemoveTruthConfigAction), CommandConsumer,c,prevTruthConfig), c.Boomeranged);

                TruthConfigChangedEvent?.Invoke(this, new TruthConfigChangedEventArgs(prevTruthConfig, ETruthConfigChangeType.Removed, c.CameraRoomLocationID));
            }

            return eEc;
        }

        private EErrorCode HandleAddTruthConfigCmd(CAddTruthConfigCmd c)
        {
            EErrorCode eEc = EErrorCode.NoError;

            if (_CurrentProject == null) { return EErrorCode.NoProjectOpen; }
            // The camera is reached through its parent audio config. When none is found, nothing
            // changes and NoError is returned.
            var audioConfig = GetCameraParentAudioConfig(c.CameraRoomLocationID);
            if (audioConfig != null)
            {
                var camera = audioConfig.GetRoomObject(c.CameraRoomLocationID) as CCamera;
                // A truth config is identified by its camera preset and controller pair. A second
                // add with the same pair updates the existing entry instead of adding a duplicate.
                var oTruthConfig = camera.TruthConfig.FirstOrDefault(x => x.CameraPresetRoomLocationID.Equals(c.TruthConfig.CameraPresetRoomLocationID) &&
                                                                          x.ControllerRoomLocationID.Equals(c.TruthConfig.ControllerRoomLocationID));
                if (oTruthConfig == null)
                {

                    // The index is assigned before insertion, so the stored config carries it from
                    // the start.
                    c.TruthConfig.ObjectIndex = GetNextIndexForTruthConfig(camera);

                    if (audioConfig.SetRoomObjectByParent(c.CameraRoomLocationID, c.TruthConfig) == false)
                    {
                        eEc = EErrorCode.UnableToModifyTruthConig;
                    }
                    else
                    {
                        // The newly inserted config is read back as the camera's last truth
                        // config. Its room location ID goes into the undo record and the Added
                        // event.
                        RecordAction(new ActionBundle(typeof(History.AddTruthConfigAction), CommandConsumer, c,camera.TruthConfig.Last().RoomLocationID), c.Boomeranged);
                        TruthConfigChangedEvent?.Invoke(this, new TruthConfigChangedEventArgs(camera.TruthConfig.Last(), ETruthConfigChangeType.Added, c.CameraRoomLocationID));
                    }
                }
                else
                {
                    // Copies the command's values onto the existing entry, records the undo action
                    // and raises Updated. It still returns TruthConfigAlreadyAdded, so callers can
                    // tell an update from a fresh add.
                    oTruthConfig.SetValues(c.TruthConfig);
                    RecordAction(new ActionBundle(typeof(History.AddTruthConfigAction), CommandConsumer, c, oTruthConfig.RoomLocationID), c.Boomeranged);                    
                    TruthConfigChangedEvent?.Invoke(this, new TruthConfigChangedEventArgs(oTruthConfig, ETruthConfigChangeType.Updated, c.CameraRoomLocationID));
                    eEc = EErrorCode.TruthConfigAlreadyAdded;
                }
            }

            return eEc;
        }
        private EErrorCode HandleAllocateCameraCmd(CAllocateCameraCmd c)
        {
            EErrorCode eEc = EErrorCode.NoError;

            if (_CurrentProject == null) { return EErrorCode.NoProjectOpen; }

            // Refuses once allocations reach the stack's allowed maximum (with a maximum of 4 and
            // 4 allocated, a fifth is refused), or when the device already has a camera. Both
            // cases return TruthConfigAlreadyAdded.
            if (GetCameraAllocationCount() >= GetStackConfigAllowedMaxCameraCount() ||
                IsDeviceAssociatedWithCamera(c.DeviceLocationID))
            {
                eEc = EErrorCode.TruthConfigAlreadyAdded;
            }
            else
            {
                // The kernel's lookup also finds a CP2 project's units among its device properties.
                CBaseObject target = _CurrentProject.Kernel.GetObject(c.DeviceLocationID) as CBaseObject;
                // The device must implement ISupportCamera. Otherwise, or when it is not found,
                // the result is UnableToFindTarget.
                if (target != null && target is ISupportCamera)
                {
                    // The device's camera properties are reached through its CameraProps object
                    // property, and name, gating group and allocation flag are written onto them.
                    CCameraProps cameraProps = target.GetObjectProperty("CameraProps") as CCameraProps;

                    cameraProps.SetObjectProperty("GatingGroupStackLocationID", c.GatingGroupStackLocationID);
                    cameraProps.SetObjectProperty("Name", c.Name);
                    // Marks the device's camera allocated, which the camera count, the device
                    // association and the deallocation look for (deallocation replaces the props).
                    cameraProps.SetObjectProperty("IsAllocated", true);
                    cameraProps.Camera.SetObjectProperty("FVDimensions", c.FVDimensions);
                    // Where a placed camera (another unit's) holds the camera's own index, it takes the
                    // lowest index no placed camera holds, so each camera has a room address of its own.
                    bool taken(uint index) => GetAllConfig().Any(config => config.Camera.Any(x => x.ObjectIndex == index));
                    // Trace: with the camera at index 2 and placed cameras holding 0 and 2,
                    // taken(2) sets it to 0, taken(0) sets it to 1, and taken(1) is false, leaving
                    // 1. An index that is not taken is kept as it is.
                    for (uint index = 0; taken(cameraProps.Camera.ObjectIndex); index++)
                        cameraProps.Camera.ObjectIndex = index;
                    // Places the camera in every config returned by GetAllConfig, then reads back
                    // the config's last camera as the one just placed and applies per-config
                    // settings to it.
                    foreach (var config in GetAllConfig())
                    {
                        config.SetRoomObjectByParent(config.RoomLocationID, cameraProps.Camera);
                        var camera = config.Camera.Last();
                        camera.SetObjectProperty("FVDimensions", c.FVDimensions);
                        // Preset names and hex strings are copied only for indices present in both
                        // the camera and the command. Extra presets on either side are left alone,
                        // and a null command preset array changes none.
                        for (int i = 0; i < camera.CameraPreset.Length; i++)
                        {
                            if(c.CameraPreset != null && c.CameraPreset.Length > i)
                            {
                                var currPreset = camera.CameraPreset[i];
                                currPreset.SetObjectProperty("Name", c.CameraPreset[i].Name);
                                currPreset.SetObjectProperty("HexString", c.CameraPreset[i].HexString);
                            }                            
                        }
                    }
                    // The undo record holds the whole command. The Add event carries the camera
                    // props' location ID, which is the same ID the deallocation's Removed event
                    // uses.
                    RecordAction(new ActionBundle(typeof(History.AddCameraAction), CommandConsumer,c), c.Boomeranged);
                    CameraChangedEvent?.Invoke(this, new CameraChangedEventArgs(cameraProps.LocationID, EAssetChangeType.Add));
                }
                else
                {
                    eEc = EErrorCode.UnableToFindTarget;
                }
            }

            return eEc;
        }
        private EErrorCode HandleDeAllocateCameraCmd(CDeAllocateCameraCmd c)
        {
            EErrorCode eEc = EErrorCode.NoError;
            object deletedCamera = null;
            if (IsProjectOpen)
            {
                // The device's camera is looked up as an untyped object. Anything that is not a
                // CCameraProps counts as not found.
                deletedCamera = GetDeviceCamera(c.DeviceLocationID);
                CCameraProps cameraProps = deletedCamera as CCameraProps;
                if (cameraProps != null)
                {
                    // Snapshots the props into a new CCameraProps before any change, so the undo
                    // item keeps the pre-removal state.
                    var addAction = new History.CameraItem(new CCameraProps(cameraProps));
                    foreach (var config in GetAllConfig())
                    {
                        // Finds this camera in each config by the props' camera LocationID. Each
                        // match is cloned into the undo item before removal, so undo can put back
                        // every placed copy.
                        var camera = config.Camera.FirstOrDefault(x => x.LocationID == cameraProps.Camera.LocationID);
                        if (camera != null)
                        {
                            addAction.Cameras.Add(camera.Clone() as CCamera);
                            config.RemoveRoomObject(config.RoomLocationID, camera.RoomLocationID);
                        }
                    }
                    // The device is taken from those with allocated cameras. Its props are
                    // replaced with a fresh CCameraProps bound to the device's location nodes,
                    // which clears IsAllocated and frees a slot for the allocation count check.
                    var device = GetAllDevicesWithAllocatedCameras().First(x => x.LocationID == c.DeviceLocationID);
                    device.CameraProps = new CCameraProps();
                    device.CameraProps.SetLocationNodes(device.LocationID.IDNode, true);
                    // The Removed event fires before the undo action is recorded.
                    CameraChangedEvent?.Invoke(this, new CameraChangedEventArgs(cameraProps.LocationID, EAssetChangeType.Removed));
                    // The undo bundle receives the CameraItem snapshot rather than the live props,
                    // which were just replaced on the device.
                    deletedCamera = addAction;
                }
                else
                {
                    eEc = EErrorCode.UnableToFindTarget;
                }
            }
            else
            {
                eEc = EErrorCode.NoProjectOpen;
            }
            if (eEc == EErrorCode.NoError)
            {
                RecordAction(new ActionBundle(typeof(History.RemoveCameraAction), CommandConsumer, c, deletedCamera), c.Boomeranged);
            }            
            return eEc;
        }

        private EErrorCode HandleStackDateTimeCmd(CStackDateTimeCmd c)
        {
            // c.Time is treated as seconds: 1000 × 10000 = 10,000,000 ticks per second. So Time =
            // 1 gives a DateTime one second after DateTime.MinValue, not after the Unix epoch.
            var dt = new DateTime((long)c.Time * 1000L * 10000L);
            StackDateTimeEvent?.Invoke(this, new StackDateTimeEventArgs(dt));
            return EErrorCode.NoError;
        }

        private EErrorCode HandleStandardBeamPatternSizeCmd(CStandardBeamPatternSizeCmd c)
        {
            EErrorCode eEc = EErrorCode.NoError;
            bool bExecuted = false;

            if (IsProjectOpen)
            {
                foreach (CPhysicalRoom pr in
                    _CurrentProject.Kernel.PhysicalRooms)
                {
                    foreach (CSubroom sr in pr.Subrooms)
                    {
                        if (sr.IsActive)
                        {
                            foreach (CConfig cfg in sr.Configurations)
                            {
                                if (cfg.IsActive)
                                {
                                    // Same walk as the filter handler: every active config of
                                    // every active subroom is tried, with the room-location lookup
                                    // first.
                                    object obj = cfg.GetRoomObject(c.RoomLocationID);
                                    if (obj != null)
                                    {
                                        // Reads the current pattern before writing, so the undo
                                        // record holds both the old and new values.
                                        object prevBeam = cfg.GetRoomValue(c.RoomLocationID, (uint)ParameterLocalIdentifierEnum.cStandardBeamPattern);
                                        //Record the undo action for the beam pattern change
                                        RecordAction(new ActionBundle(typeof(History.StandardBeamPatternSizeAction), CommandConsumer, c, prevBeam, c.BeamPattern), c.Boomeranged);
                                        bExecuted = cfg.SetRoomValue(c.RoomLocationID, (uint)ParameterLocalIdentifierEnum.cStandardBeamPattern, c.BeamPattern);
                                    }

                                    // The LocationID fallback writes the pattern without recording
                                    // an undo action.
                                    if (obj == null)
                                    {
                                        obj = cfg.GetObject(c.LocationID);
                                        if (obj != null)
                                        {
                                            bExecuted = cfg.SetValue(c.LocationID, (uint)ParameterLocalIdentifierEnum.cStandardBeamPattern, c.BeamPattern);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                eEc = EErrorCode.NoProjectOpen;
            }
            // NoError with nothing written means no active config held the target, and it becomes
            // ParameterCmdNotExecuted.
            if (eEc == EErrorCode.NoError && bExecuted == false)
            {
                eEc = EErrorCode.ParameterCmdNotExecuted;
            }

            return eEc;
        }
        private void HandleRefineMemberLineSideOfInOutChannel(CGroup group, List<CLocationID> channelAddeds, CLocationID firstMemberId)
        {
            object parent;
            // Takes the group's parent one level up. When that parent is not a CConfig, the method
            // changes nothing.
            GetParent(group.RoomLocationID, out parent, 1);
            var config = parent as CConfig;
            if (config != null)
            {
                var mxbs = config.MixerBlocks;
                foreach (var channelAdded in channelAddeds)
                {
                    for (int i = 0; i < mxbs.Length; i++)
                    {
                        // Working copies are taken once per mixer block and channel. Both side
                        // checks below build on them and then write them back as arrays.
                        var leftRms = mxbs[i].LeftRoomLocationIDs.ToList();
                        var rightRms = mxbs[i].RightRoomLocationIDs.ToList();
                        var leftMxbConnectors = mxbs[i].LeftMixerBlockConnector.ToList();
                        var rightMxbConnectors = mxbs[i].RightMixerBlockConnector.ToList();
                        // When the group's first member sits on this block's left side, the added
                        // channel is moved to the left. Any right-side entry and its connector are
                        // dropped first, so the channel does not stay on both sides.
                        bool isLeftFirstMember = mxbs[i].LeftRoomLocationIDs.ToList().Exists(id => id.Equals(firstMemberId));
                        if (isLeftFirstMember)
                        {
                            if (mxbs[i].RightRoomLocationIDs.ToList().Exists(id => id.Equals(channelAdded)))
                            {
                                rightRms.Remove(channelAdded);
                                mxbs[i].RightRoomLocationIDs = rightRms.ToArray();
                                rightMxbConnectors.RemoveAll(cnt => cnt.ConnectedRoomLocationID.Equals(channelAdded));
                                mxbs[i].RightMixerBlockConnector = rightMxbConnectors.ToArray();
                            }
                            // The channel ID is added unconditionally, but a left connector is
                            // created only when none already points at the channel. The true
                            // argument marks the left side.
                            leftRms.Add(channelAdded);
                            mxbs[i].LeftRoomLocationIDs = leftRms.ToArray();
                            if (!leftMxbConnectors.Any(cnt => cnt.ConnectedRoomLocationID.Equals(channelAdded)))
                            {
                                var mxbConnector = Helpers.MixerBlockConnectorHelper.CreateMxbConnector(mxbs[i], channelAdded, true);
                                leftMxbConnectors.Add(mxbConnector);
                                mxbs[i].LeftMixerBlockConnector = leftMxbConnectors.ToArray();
                            }
                        }
                        // Re-reads the block's right side after any left-side change. A first
                        // member on the right pulls the channel to the right the same way, with
                        // false for the connector side.
                        bool isRighttFirstMember = mxbs[i].RightRoomLocationIDs.ToList().Exists(id => id.Equals(firstMemberId));
                        if (isRighttFirstMember)
                        {
                            if (mxbs[i].LeftRoomLocationIDs.ToList().Exists(id => id.Equals(channelAdded)))
                            {
                                leftRms.Remove(channelAdded);
                                mxbs[i].LeftRoomLocationIDs = leftRms.ToArray();
                                leftMxbConnectors.RemoveAll(cnt => cnt.ConnectedRoomLocationID.Equals(channelAdded));
                                mxbs[i].LeftMixerBlockConnector = leftMxbConnectors.ToArray();
                            }
                            rightRms.Add(channelAdded);
                            mxbs[i].RightRoomLocationIDs = rightRms.ToArray();
                            if (!rightMxbConnectors.Any(cnt => cnt.ConnectedRoomLocationID.Equals(channelAdded)))
                            {
                                var mxbConnector = Helpers.MixerBlockConnectorHelper.CreateMxbConnector(mxbs[i], channelAdded, false);
                                rightMxbConnectors.Add(mxbConnector);
                                mxbs[i].RightMixerBlockConnector = rightMxbConnectors.ToArray();
                            }
                        }
                    }
                }
            }
        }
        #endregion
        
        #endregion
    }
}
