/*
 * Applies incoming protocol commands to the open project's object tree under
 * _CurrentProject.Kernel. The commands delete macros and timed events, change gating-group
 * membership, set filter values, update matrix crosspoints and meter levels, morph devices and
 * move assets. Every handler returns an EErrorCode, and most first check that a project is open.
 * Successful changes are usually logged through RecordAction, which also gets the command's
 * Boomeranged flag, and are announced through the class's change events. The three filter handlers
 * and the meter handler walk physical rooms, then active subrooms, then active configs. Morph and
 * move build internal commands and pass them to the remove, deallocate and allocate handlers.
 */
using Common;
using C1Logger;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Linq;
using Devices = DmsProtocol_V1.Constants.EDevice;
using DmsActionTypes = BusinessModels.History;
using LocationID = DmsProtocol_V1.CLocationID;
using Common.Helpers;

namespace BusinessModels
{
public abstract partial class KernelManager : IDisposable
{
    #region Command Handler Methods
    /// <summary>
    /// Processes a CDeleteMacroCmd and removes a macro from the room
    /// </summary>
    /// <param name="c">CDeleteMacroCmd to process</param>
    /// <returns>ErrorCode is returned</returns>
    private Common.EErrorCode HandleDeleteMacroCmd(DmsProtocol_V1.CDeleteMacroCmd c)
    {
        // errorCode is changed only when a step fails, and the Removed event at the end depends on
        // it still being NoError.
        Common.EErrorCode errorCode = Common.EErrorCode.NoError;

        if (_CurrentProject == null)
            return Common.EErrorCode.NoProjectOpen;


        // The 'as' cast yields null both when nothing exists at the ID and when the object there
        // is not a subroom, so either case is reported as RoomDoesNotExist.
        DmsProtocol_V1.CSubroom subroom = _CurrentProject.Kernel.GetRoomObject(c.RoomLocationID) as CSubroom;
        if (subroom != null)
        {
            // The macro is looked up inside the subroom, not across the kernel, and the 'as' cast
            // turns a non-macro object into null.
            var macro = subroom.GetRoomObject(c.MacroRoomLocationID) as CMacro;
            // When no macro is found, the && short-circuits: RemoveRoomObject is not called,
            // errorCode stays NoError and the Removed event below is still raised. Removal gets
            // the subroom ID from the command and the macro ID read from the found object.
            if (macro != null && !subroom.RemoveRoomObject(c.RoomLocationID, macro.RoomLocationID))
            {
                errorCode = EErrorCode.RemoveObjectFromParentFailed;
            }
        }
        else
        {
            errorCode = EErrorCode.RoomDoesNotExist;
        }

        // The event carries the raw command message, so listeners see what was requested rather
        // than the removed object.
        if (errorCode == EErrorCode.NoError)
            MacroChangedEvent?.Invoke(this, new MacroChangedEventArgs(c.Message, EChangeType.Removed));

        return errorCode;
    }

    /// <summary>
    /// Processes a CDeleteTimedEventCmd and removes a timer from the stack settings
    /// </summary>
    /// <param name="c">CDeleteTimedEventCmd to process</param>
    /// <returns>ErrorCode is returned</returns>
    private Common.EErrorCode HandleDeleteTimedEventCmd(DmsProtocol_V1.CDeleteTimedEventCmd c)
    {
        Common.EErrorCode errorCode = Common.EErrorCode.NoError;

        if (_CurrentProject == null)
            return Common.EErrorCode.NoProjectOpen;


        // Only the first timed event whose StackLocationID equals the command's is taken as the
        // target.
        DmsProtocol_V1.CTimedEvent ster = _CurrentProject.Kernel.StackSettings.TimedEvents.FirstOrDefault(x => x.StackLocationID.Equals(c.StackLocationID));
        if (ster == null)
        {
            // When there is no match, the stack settings are left untouched and no event is
            // raised.
            errorCode = Common.EErrorCode.TimedEventDoesNotExist;
        }
        else
        {
            //In order to make an array one element smaller, you must create a List and copy everything over.  
            //The desired element must not be copied.
            List<DmsProtocol_V1.CTimedEvent> temp = new List<DmsProtocol_V1.CTimedEvent>();

            // Builds a copy of the array that leaves out the target.
            foreach (DmsProtocol_V1.CTimedEvent tevt in _CurrentProject.Kernel.StackSettings.TimedEvents)
            {
                // Elements are compared to the found event with its Equals method, so every
                // element that compares equal is dropped, not just one. For example, [A, B, C]
                // with B as the target becomes [A, C].
                if (!tevt.Equals(ster))
                    temp.Add(tevt);
            }
            // A new array is assigned. Any code still holding the old array keeps seeing the old
            // contents.
            _CurrentProject.Kernel.StackSettings.TimedEvents = temp.ToArray();
        }

        if (errorCode == Common.EErrorCode.NoError)
            SetTimedEvent?.Invoke(this, new TimerChangedEventArgs(c.StackLocationID, Common.EChangeType.Removed));

        return errorCode;
    }

    /// <summary>
    /// Process CGatingGroupMembershipCmd, adds/removed mics from the gating group, based on the room location id provided
    /// </summary>
    /// <param name="c">CGatingGroupMembershipCmd</param>
    /// <returns>ErrorCode is returned</returns>
    private Common.EErrorCode HandleGatingGroupMembershipCmd(DmsProtocol_V1.CGatingGroupMembershipCmd c)
    {
        Common.EErrorCode errorCode = Common.EErrorCode.NoError;

        if (_CurrentProject == null)
            return Common.EErrorCode.NoProjectOpen;


        // The 'as' cast makes a missing group and an object of another type both end in
        // RoomDoesNotExist.
        DmsProtocol_V1.CGatingGroup gate = _CurrentProject.Kernel.GetRoomObject(c.GroupRoomLocationID) as DmsProtocol_V1.CGatingGroup;

        if (gate != null)
        {
            // A snapshot of the current mic IDs. Lookups use it, and the result is built in a
            // separate list that replaces the array at the end.
            List<DmsProtocol_V1.CLocationID> oldList = gate.MicLocationIDs.ToList();
            List<DmsProtocol_V1.CLocationID> newList = new List<DmsProtocol_V1.CLocationID>();

            // AddToList picks between merging the incoming IDs into the group and subtracting them
            // from it. Membership checks use the Equals of the location ID type.
            if (c.AddToList)
            {
                // c.MemberRoomLocationID is the incoming new list of Mics
                foreach (var member in c.MemberRoomLocationID)
                {
                    // Only oldList is checked, so an ID that appears twice in the incoming list
                    // and is not yet a member is added twice.
                    if (!oldList.Contains(member))
                    {
                        newList.Add(member);
                    }
                }

                // Existing members keep their order and new ones go to the end. For example, old
                // [A, B] with incoming [B, C] gives [A, B, C].
                newList = oldList.Concat(newList).ToList();
            }
            else
            {
                // Removal keeps each old member that is not in the incoming list. For example, old
                // [A, B, C] with incoming [B] gives [A, C]. Incoming IDs that were never members
                // are ignored.
                foreach (var x in oldList)
                {
                    if (!c.MemberRoomLocationID.Contains(x))
                    {
                        newList.Add(x);
                    }
                }
            }

            // The whole mic array is replaced in one assignment, even when the contents did not
            // change.
            gate.MicLocationIDs = newList.ToArray();

            // The action is recorded after the new membership is set and includes the group's
            // name. It is recorded whenever the group exists, whether or not any member changed.
            RecordAction(new ActionBundle(typeof(DmsActionTypes.GatingGroupMembershipAction), CommandConsumer, c, gate.Name), c.Boomeranged);
        }
        else
        {
            errorCode = Common.EErrorCode.RoomDoesNotExist;
        }

        return errorCode;
    }

    /// <summary>
    /// Processes CHornFilterCmd and changes the linkable array filters across all configs
    /// </summary>
    /// <param name="c">CHornFilterCmd to process</param>
    private Common.EErrorCode HandleHornFilterCmd(DmsProtocol_V1.CHornFilterCmd c)
    {
        Common.EErrorCode errorCode = Common.EErrorCode.NoError;
        // result holds only the outcome of the most recent value write, and at the end it decides
        // between NoError and DataNotFound.
        Boolean result = false;

        if (IsProjectOpen)
        {
            // Every active config of every active subroom in every physical room is visited, so
            // one command can change filters in several configs.
            foreach (CPhysicalRoom dpy in _CurrentProject.Kernel.PhysicalRooms)
            {
                foreach (CSubroom suby in dpy.Subrooms)
                {
                    if (suby.IsActive)
                    {
                        foreach (CConfig cfg in suby.Configurations)
                        {
                            if (cfg.IsActive)
                            {
                                // A non-empty GroupName applies the values to each member of the
                                // named group. Without one, the command's own IDs address a single
                                // filter.
                                if (!String.IsNullOrEmpty(c.GroupName))
                                {
                                    // Takes the first group in this config whose name matches
                                    // exactly with ==, so case matters.
                                    CGroup matchedGroup = cfg.Groups.Where(g => g.Name == c.GroupName).FirstOrDefault();
                                    bool isAdded = false;

                                    // continue moves on to the next config, so configs without the
                                    // group are skipped quietly.
                                    if (matchedGroup == null)
                                        continue;

                                    // Members stored as room location IDs are used first. The
                                    // plain member location IDs are used only when the room ID
                                    // list is empty. Both branches need the command's
                                    // RoomLocationID to have at least one IDNode element.
                                    if (matchedGroup.MemberRoomLocationIDs.Length > 0 && c.RoomLocationID.IDNode.Length > 0)
                                    {
                                        foreach (LocationID id in matchedGroup.MemberRoomLocationIDs)
                                        {
                                            // Each member ID is merged with the command's ID to
                                            // address the filter under that member.
                                            LocationID combinedID = LocationIDHelpers.MergeLocationIDs(id, c.RoomLocationID);
                                            // The direct cast throws InvalidCastException if the
                                            // object at the merged ID exists but is not a CFilter.
                                            // Null is skipped.
                                            CFilter fil = (CFilter)cfg.GetRoomObject(combinedID);

                                            if (fil != null)
                                            {
                                                // isAdded limits recording to one action per config,
                                                // made before that config's first write.
                                                if (!isAdded)
                                                {
                                                    isAdded = true;
                                                    // The recorded action holds the command's
                                                    // RoomLocationID, not the merged member ID.
                                                    RecordAction(new ActionBundle(typeof(DmsActionTypes.SetFilterAction), CommandConsumer, cfg, c, c.RoomLocationID), c.Boomeranged);
                                                }

                                                // Writes the fixed byte 7 under 32u, then
                                                // c.Frequency under 29u, then c.Enable under 178u.
                                                // Each assignment overwrites result, so only the
                                                // last write's outcome counts.
                                                result = fil.SetRoomValue(combinedID, 32u, (byte)7);

                                                result = fil.SetRoomValue(combinedID, 29u, c.Frequency);

                                                result = fil.SetRoomValue(combinedID, 178u, c.Enable);
                                            }
                                        }
                                    }
                                    else if (matchedGroup.MemberLocationIDs.Length > 0 && c.RoomLocationID.IDNode.Length > 0)
                                    {
                                        // This branch uses GetObject and SetValue, which take
                                        // location IDs instead of the room location IDs used
                                        // above.
                                        foreach (LocationID id in matchedGroup.MemberLocationIDs)
                                        {
                                            LocationID combinedID = LocationIDHelpers.MergeLocationIDs(id, c.RoomLocationID);
                                            // The same InvalidCastException rule applies here for
                                            // a non-filter object at the merged ID.
                                            CFilter fil = (CFilter)cfg.GetObject(combinedID);

                                            if (fil != null)
                                            {
                                                if (!isAdded)
                                                {
                                                    isAdded = true;
                                                    RecordAction(new ActionBundle(typeof(DmsActionTypes.SetFilterAction), CommandConsumer, cfg, c, c.RoomLocationID), c.Boomeranged);
                                                }

                                                result = fil.SetValue(combinedID, 32u, (byte)7);

                                                result = fil.SetValue(combinedID, 29u, c.Frequency);

                                                result = fil.SetValue(combinedID, 178u, c.Enable);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // With no group, the filter is first looked up in the config
                                    // by the command's RoomLocationID.
                                    object fil = cfg.GetRoomObject(c.RoomLocationID);

                                    if (fil != null)
                                    {
                                        RecordAction(new ActionBundle(typeof(DmsActionTypes.SetFilterAction), CommandConsumer, cfg, c, c.RoomLocationID), c.Boomeranged);
                                        // The values are written through the config with the same
                                        // ID rather than through the found object.
                                        result = cfg.SetRoomValue(c.RoomLocationID, 32u, (byte)7);

                                        result = cfg.SetRoomValue(c.RoomLocationID, 29u, c.Frequency);

                                        result = cfg.SetRoomValue(c.RoomLocationID, 178u, c.Enable);
                                    }

                                    // The plain location ID is tried only when the room ID found
                                    // nothing in this config.
                                    if (fil == null)
                                    {
                                        // c.LocationID is used here, and the recorded action below
                                        // also holds it instead of RoomLocationID.
                                        fil = cfg.GetObject(c.LocationID);

                                        if (fil != null)
                                        {
                                            RecordAction(new ActionBundle(typeof(DmsActionTypes.SetFilterAction), CommandConsumer, cfg, c, c.LocationID), c.Boomeranged);
                                            result = cfg.SetValue(c.LocationID, 32u, (byte)7);

                                            result = cfg.SetValue(c.LocationID, 29u, c.Frequency);

                                            result = cfg.SetValue(c.LocationID, 178u, c.Enable);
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
            errorCode = EErrorCode.NoProjectOpen;
        }

        // DataNotFound covers both a command that matched no filter and one whose last write
        // returned false.
        if (errorCode == Common.EErrorCode.NoError && !result)
            errorCode = Common.EErrorCode.DataNotFound;

        return errorCode;
    }

    /// <summary>
    /// Processes CMatrixCmd and updates the matrix, notifying other classes a config matrix has been updates.
    /// </summary>
    /// <param name="c">CMatrixCmd to process</param>
    /// <returns>ErrorCode returned</returns>
    private Common.EErrorCode HandleMatrixCmd(DmsProtocol_V1.CMatrixCmd c)
    {
        Common.EErrorCode errorCode = Common.EErrorCode.NoError;
        // Finds the first config anywhere whose RoomLocationID equals the command's.
        DmsProtocol_V1.CConfig config = GetAllConfig().FirstOrDefault(x => x.RoomLocationID.Equals(c.RoomLocationID));
        // A missing or inactive config leaves everything unchanged and still returns NoError.
        if (config != null && config.IsActive)
        {
            // need configuration ID for crosspoint
            DmsProtocol_V1.CCrosspoint xp = config.Crosspoints.FirstOrDefault(x => x.InputRoomLocationIDEquals(c.Crosspoint.InputRoomLocationID) && x.OutputRoomLocationIDEquals(c.Crosspoint.OutputRoomLocationID));

            // A crosspoint is matched only when both its input and output IDs equal those of the
            // incoming crosspoint.
            if (xp != null)
            {
                // The update action is recorded before SetValues copies the new values in, so it
                // is given the crosspoint while it still holds its current values.
                RecordAction(new ActionBundle(typeof(DmsActionTypes.UpdateCrosspointAction), CommandConsumer, c, xp), c.Boomeranged);
                // As the add-crosspoint command reports them: an edit is an update, and a
                // crosspoint whose route was deleted (type -1) and is routed again is an add.
                bool wasRemoved = xp.CrosspointType == -1;
                xp.SetValues(c.Crosspoint);

                // A CrosspointType of -1 after the update is reported to listeners as a delete.
                if (xp.CrosspointType == -1)
                {
                    CrosspointChangedEvent?.Invoke(this, new CrosspointChangedEventArgs(xp, ECrosspointChangeType.Remove, false));
                }
                else
                {
                    CrosspointChangedEvent?.Invoke(this, new CrosspointChangedEventArgs(xp, wasRemoved ? ECrosspointChangeType.Add : ECrosspointChangeType.Update, false));
                }
            }
            else
            {
                // A new crosspoint gets its ObjectIndex from GetNextIndexForCrosspoint before it
                // is inserted. This changes the object carried by the command itself.
                c.Crosspoint.ObjectIndex = GetNextIndexForCrosspoint(config);
                // A failed insertion is reported with the RemoveObjectFromParentFailed code. No
                // action is recorded and no event is raised.
                if (!config.SetRoomObjectByParent(config.RoomLocationID, c.Crosspoint))
                    errorCode = EErrorCode.RemoveObjectFromParentFailed;
                else
                {
                    // The config's last crosspoint is taken as the one just inserted, both for the
                    // recorded location ID and for the Add event.
                    RecordAction(new ActionBundle(typeof(DmsActionTypes.MatrixCommandAction), CommandConsumer, c, config.Crosspoints.Last().RoomLocationID), c.Boomeranged);
                    CrosspointChangedEvent?.Invoke(this, new CrosspointChangedEventArgs(config.Crosspoints.Last(), ECrosspointChangeType.Add, false));
                }
            }
        }

        return errorCode;
    }

    /// <summary>
    /// Processes a CMeterCmd and updates a DSP device's volume(s) across all configs
    /// </summary>
    /// <param name="c">CMeterCmd to process</param>
    /// <returns>ErrorCode returned</returns>
    private Common.EErrorCode HandleMeterCmd(DmsProtocol_V1.CMeterCmd c)
    {
        Common.EErrorCode errorCode = Common.EErrorCode.NoError;
        // result decides both the early exit from the loops and the final error code.
        Boolean result = false;

        if (IsProjectOpen)
        {
            foreach (DmsProtocol_V1.CPhysicalRoom dpy in _CurrentProject.Kernel.PhysicalRooms)
            {
                foreach (DmsProtocol_V1.CSubroom suby in dpy.Subrooms)
                {
                    if (suby.IsActive)
                    {
                        foreach (DmsProtocol_V1.CConfig cfg in suby.Configurations)
                        {
                            if (cfg.IsActive)
                            {
                                // Every meter in the command is written into the current config.
                                // result keeps only the outcome of the last non-null meter.
                                foreach (DmsProtocol_V1.CMeter met in c.Meter)
                                {
                                    // Null entries are skipped. If the list is empty or all null,
                                    // result stays false and the call ends in DataNotFound.
                                    if (met != null)
                                        result = cfg.SetValue(met.LocationID, 191u, met.Level);
                                }

                                // Once the last write into a config succeeds, this break and the
                                // two below leave all three loops, so later configs are not
                                // touched.
                                if (result)
                                    break;
                            }
                        }

                        if (result)
                            break;
                    }
                }

                if (result)
                    break;
            }
        }
        else
        {
            errorCode = EErrorCode.NoProjectOpen;
        }

        // DataNotFound is returned when no config took the last meter's level.
        if (errorCode == Common.EErrorCode.NoError && !result)
            errorCode = Common.EErrorCode.DataNotFound;

        return errorCode;
    }

    /// <summary>
    /// Processes a CMorphDeviceCmd and morphs a device from one type to another.
    /// </summary>
    /// <param name="c">CMorphDeviceCmd to process</param>
    /// <returns>ErrorCode returned</returns>
    private Common.EErrorCode HandleMorphDeviceCmd(DmsProtocol_V1.CMorphDeviceCmd c)
    {
        Common.EErrorCode errorCode = Common.EErrorCode.NoError;
        // The device is found by location ID anywhere in the kernel. This handler does not check
        // _CurrentProject first.
        Object toRemove = _CurrentProject.Kernel.GetObject(c.LocationID);

        if (toRemove != null)
        {
            // c.Type is cast to the device enum, and the changed device is entered into the device
            // properties before any removal.
            errorCode = AddChangedDeviceToDevProps((Devices)c.Type, toRemove);

            // Each step runs only if the steps before it returned NoError, and the first failing
            // code is returned unchanged.
            if (errorCode == Common.EErrorCode.NoError)
                errorCode = UpdateAllocatedChannelsWithNewDeviceType(c);

            if (errorCode == Common.EErrorCode.NoError)
            {
                // The old device is removed with a remove command built here that carries only the
                // location ID, so the existing remove handler does the work.
                DmsProtocol_V1.CRemoveDeviceCmd remove = new DmsProtocol_V1.CRemoveDeviceCmd
                {
                    LocationID = c.LocationID
                };
                errorCode = HandleRemoveDeviceCmd(remove);
            }
        }
        else
        {
            errorCode = Common.EErrorCode.RoomDoesNotExist;
        }

        // The Morphed event is raised only after all three steps have succeeded.
        if (errorCode == Common.EErrorCode.NoError)
            DevicesChangedEvent?.Invoke(this, new DevicesChangedEventArgs(Common.EDeviceLevel.MCHW, c.LocationID, Common.EDevicesChangeType.Morphed));

        return errorCode;
    }

    /// <summary>
    /// Processes a CMoveAssetCmd and moves an asset from one room to another by deallocating it and allocating it again.
    /// </summary>
    /// <param name="c">CMoveAssetCmd to process</param>
    /// <returns>ErrorCode is returned</returns>
    private Common.EErrorCode HandleMoveAssetCmd(DmsProtocol_V1.CMoveAssetCmd c)
    {
        Common.EErrorCode errorCode = Common.EErrorCode.NoError;

        if (IsProjectOpen)
        {
            // parentStack is the asset's current object. It is found before deallocation and
            // reused afterwards to build the allocation.
            object parentStack = null;

            foreach (DmsProtocol_V1.CPhysicalRoom dpy in _CurrentProject.Kernel.PhysicalRooms)
            {
                // Each physical room is searched in turn, and the first one that returns an object
                // for the asset ID wins.
                parentStack = dpy.GetRoomObject(c.AssetRoomLocationID);

                if (parentStack != null)
                    break;
            }

            if (parentStack != null)
            {
                DmsProtocol_V1.CDeallocateAssetCmd deal = new DmsProtocol_V1.CDeallocateAssetCmd
                {
                    AssetRoomLocationID = c.AssetRoomLocationID,
                    RoomLocationID = c.OldRoomLocationID
                };

                // Deallocation from the old room comes first. If it fails, its code is returned
                // and no allocation is attempted.
                errorCode = HandleDeallocateAssetCmd(deal);

                if (errorCode == Common.EErrorCode.NoError)
                {
                    LocationID chanLoc = new LocationID();
                    LocationID gateStackLoc = new LocationID();

                    // Only one of the two IDs is filled in: a channel gives its location ID and a
                    // gating group gives its room location ID. For any other type, both stay as
                    // new empty location IDs.
                    if (parentStack is DmsProtocol_V1.CChannel)
                    {
                        DmsProtocol_V1.CChannel chan = (DmsProtocol_V1.CChannel)parentStack;
                        chanLoc = chan.LocationID;
                    }
                    else if (parentStack is DmsProtocol_V1.CGatingGroup)
                    {
                        DmsProtocol_V1.CGatingGroup gate = (DmsProtocol_V1.CGatingGroup)parentStack;
                        gateStackLoc = gate.RoomLocationID;
                    }

                    // DataType is read through dynamic, so it is bound at run time. An object with
                    // no such member throws RuntimeBinderException. IsOrphan is also computed from
                    // the object found before deallocation.
                    DmsProtocol_V1.CAllocateAssetCmd alloc = new DmsProtocol_V1.CAllocateAssetCmd
                    {
                        IsOrphan = BusinessModels.Helpers.OrphanHelper.IsOrphan(parentStack),
                        Type = (uint)((dynamic)parentStack).DataType,
                        AssetLocationID = chanLoc,
                        AssetStackLocationID = gateStackLoc,
                        RoomLocationID = c.NewRoomLocationID
                    };

                    // The allocation handler's code becomes the result of the whole move.
                    errorCode = HandleAllocateAssetCmd(alloc);
                }
            }
            else
            {
                errorCode = Common.EErrorCode.RoomDoesNotExist;
            }
        }
        else
        {
            errorCode = EErrorCode.NoProjectOpen;
        }

        return errorCode;
    }

    /// <summary>
    /// Processes a CNotchFilterCmd and changes the linkable array filters across all configs
    /// </summary>
    /// <param name="c">CNotchFilterCmd to process</param>
    /// <returns>ErrorCode is returned</returns>
    private Common.EErrorCode HandleNotchFilterCmd(DmsProtocol_V1.CNotchFilterCmd c)
    {
        Common.EErrorCode errorCode = Common.EErrorCode.NoError;
        Boolean result = false;

        if (IsProjectOpen)
        {
            foreach (CPhysicalRoom dpy in _CurrentProject.Kernel.PhysicalRooms)
            {
                foreach (CSubroom suby in dpy.Subrooms)
                {
                    if (suby.IsActive)
                    {
                        foreach (CConfig cfg in suby.Configurations)
                        {
                            if (cfg.IsActive)
                            {
                                // Works like the horn handler: group members are addressed through
                                // merged IDs, otherwise the command's own IDs are used. The
                                // differences are the fixed byte and the extra bandwidth write.
                                if (!String.IsNullOrEmpty(c.GroupName))
                                {
                                    CGroup matchedGroup = cfg.Groups.Where(g => g.Name == c.GroupName).FirstOrDefault();
                                    bool isAdded = false;

                                    if (matchedGroup == null)
                                        continue;

                                    if (matchedGroup.MemberRoomLocationIDs.Length > 0 && c.RoomLocationID.IDNode.Length > 0)
                                    {
                                        foreach (LocationID id in matchedGroup.MemberRoomLocationIDs)
                                        {
                                            LocationID combinedID = LocationIDHelpers.MergeLocationIDs(id, c.RoomLocationID);
                                            CFilter fil = (CFilter)cfg.GetRoomObject(combinedID);

                                            if (fil != null)
                                            {
                                                if (!isAdded)
                                                {
                                                    isAdded = true;
                                                    RecordAction(new ActionBundle(typeof(DmsActionTypes.SetFilterAction), CommandConsumer, cfg, c, c.RoomLocationID), c.Boomeranged);
                                                }

                                                // Writes the fixed byte 11 under 32u, then
                                                // frequency, then c.Bandwidth under 31u, then
                                                // enable. Only the last write sets result.
                                                result = fil.SetRoomValue(combinedID, 32u, (byte)11);

                                                result = fil.SetRoomValue(combinedID, 29u, c.Frequency);

                                                result = fil.SetRoomValue(combinedID, 31u, c.Bandwidth);

                                                result = fil.SetRoomValue(combinedID, 178u, c.Enable);
                                            }
                                        }
                                    }
                                    else if (matchedGroup.MemberLocationIDs.Length > 0 && c.RoomLocationID.IDNode.Length > 0)
                                    {
                                        foreach (LocationID id in matchedGroup.MemberLocationIDs)
                                        {
                                            LocationID combinedID = LocationIDHelpers.MergeLocationIDs(id, c.RoomLocationID);
                                            CFilter fil = (CFilter)cfg.GetObject(combinedID);

                                            if (fil != null)
                                            {
                                                if (!isAdded)
                                                {
                                                    isAdded = true;
                                                    RecordAction(new ActionBundle(typeof(DmsActionTypes.SetFilterAction), CommandConsumer, cfg, c, c.RoomLocationID), c.Boomeranged);
                                                }

                                                result = fil.SetValue(combinedID, 32u, (byte)11);

                                                result = fil.SetValue(combinedID, 29u, c.Frequency);

                                                result = fil.SetValue(combinedID, 31u, c.Bandwidth);

                                                result = fil.SetValue(combinedID, 178u, c.Enable);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    object fil = cfg.GetRoomObject(c.RoomLocationID);

                                    if (fil != null)
                                    {
                                        RecordAction(new ActionBundle(typeof(DmsActionTypes.SetFilterAction), CommandConsumer, cfg, c, c.RoomLocationID), c.Boomeranged);
                                        // Writes go through the config with the room ID, in the
                                        // same order as in the group branch.
                                        result = cfg.SetRoomValue(c.RoomLocationID, 32u, (byte)11);

                                        result = cfg.SetRoomValue(c.RoomLocationID, 29u, c.Frequency);

                                        result = cfg.SetRoomValue(c.RoomLocationID, 31u, c.Bandwidth);

                                        result = cfg.SetRoomValue(c.RoomLocationID, 178u, c.Enable);
                                    }

                                    if (fil == null)
                                    {
                                        fil = cfg.GetObject(c.LocationID);

                                        if (fil != null)
                                        {
                                            RecordAction(new ActionBundle(typeof(DmsActionTypes.SetFilterAction), CommandConsumer, cfg, c, c.LocationID), c.Boomeranged);
                                            // Fallback through the plain location ID, with the
                                            // same four writes in the same order.
                                            result = cfg.SetValue(c.LocationID, 32u, (byte)11);

                                            result = cfg.SetValue(c.LocationID, 29u, c.Frequency);

                                            result = cfg.SetValue(c.LocationID, 31u, c.Bandwidth);

                                            result = cfg.SetValue(c.LocationID, 178u, c.Enable);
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
            errorCode = EErrorCode.NoProjectOpen;
        }

        // As in the horn handler, DataNotFound means no filter matched or the last write returned
        // false.
        if (errorCode == Common.EErrorCode.NoError && !result)
            errorCode = Common.EErrorCode.DataNotFound;

        return errorCode;
    }

    /// <summary>
    /// Processes a CPassFilterCmd and changes the linkable array filters across all configs
    /// </summary>
    /// <param name="c">CPassFilterCmd to process</param>
    /// <returns>ErrorCode returned</returns>
    private Common.EErrorCode HandlePassFilterCmd(DmsProtocol_V1.CPassFilterCmd c)
    {
        Common.EErrorCode errorCode = Common.EErrorCode.NoError;
        Boolean result = false;

        if (IsProjectOpen)
        {
            foreach (CPhysicalRoom dpy in _CurrentProject.Kernel.PhysicalRooms)
            {
                foreach (CSubroom suby in dpy.Subrooms)
                {
                    if (suby.IsActive)
                    {
                        foreach (CConfig cfg in suby.Configurations)
                        {
                            if (cfg.IsActive)
                            {
                                // Works like the horn handler, except that the value under 32u
                                // comes from c.Type instead of a fixed byte.
                                if (!String.IsNullOrEmpty(c.GroupName))
                                {
                                    CGroup matchedGroup = cfg.Groups.Where(g => g.Name == c.GroupName).FirstOrDefault();
                                    bool isAdded = false;

                                    if (matchedGroup == null)
                                        continue;

                                    if (matchedGroup.MemberRoomLocationIDs.Length > 0 && c.RoomLocationID.IDNode.Length > 0)
                                    {
                                        foreach (LocationID id in matchedGroup.MemberRoomLocationIDs)
                                        {
                                            LocationID combinedID = LocationIDHelpers.MergeLocationIDs(id, c.RoomLocationID);
                                            CFilter fil = (CFilter)cfg.GetRoomObject(combinedID);

                                            if (fil != null)
                                            {
                                                if (!isAdded)
                                                {
                                                    isAdded = true;
                                                    RecordAction(new ActionBundle(typeof(DmsActionTypes.SetFilterAction), CommandConsumer, cfg, c, c.RoomLocationID), c.Boomeranged);
                                                }

                                                // Writes c.Type, then frequency, then enable. result
                                                // is overwritten on each write.
                                                result = fil.SetRoomValue(combinedID, 32u, c.Type);

                                                result = fil.SetRoomValue(combinedID, 29u, c.Frequency);

                                                result = fil.SetRoomValue(combinedID, 178u, c.Enable);
                                            }
                                        }
                                    }
                                    else if (matchedGroup.MemberLocationIDs.Length > 0 && c.RoomLocationID.IDNode.Length > 0)
                                    {
                                        foreach (LocationID id in matchedGroup.MemberLocationIDs)
                                        {
                                            LocationID combinedID = LocationIDHelpers.MergeLocationIDs(id, c.RoomLocationID);
                                            CFilter fil = (CFilter)cfg.GetObject(combinedID);

                                            if (fil != null)
                                            {
                                                if (!isAdded)
                                                {
                                                    isAdded = true;
                                                    RecordAction(new ActionBundle(typeof(DmsActionTypes.SetFilterAction), CommandConsumer, cfg, c, c.RoomLocationID), c.Boomeranged);
                                                }

                                                result = fil.SetValue(combinedID, 32u, c.Type);

                                                result = fil.SetValue(combinedID, 29u, c.Frequency);

                                                result = fil.SetValue(combinedID, 178u, c.Enable);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    object fil = cfg.GetRoomObject(c.RoomLocationID);

                                    if (fil != null)
                                    {
                                        RecordAction(new ActionBundle(typeof(DmsActionTypes.SetFilterAction), CommandConsumer, cfg, c, c.RoomLocationID), c.Boomeranged);
                                        // For a direct match, the config writes through the room
                                        // ID. The plain location ID below is used only when the
                                        // room ID finds nothing.
                                        result = cfg.SetRoomValue(c.RoomLocationID, 32u, c.Type);

                                        result = cfg.SetRoomValue(c.RoomLocationID, 29u, c.Frequency);

                                        result = cfg.SetRoomValue(c.RoomLocationID, 178u, c.Enable);
                                    }

                                    if (fil == null)
                                    {
                                        fil = cfg.GetObject(c.LocationID);

                                        if (fil != null)
                                        {
                                            RecordAction(new ActionBundle(typeof(DmsActionTypes.SetFilterAction), CommandConsumer, cfg, c, c.LocationID), c.Boomeranged);
                                            result = cfg.SetValue(c.LocationID, 32u, c.Type);

                                            result = cfg.SetValue(c.LocationID, 29u, c.Frequency);

                                            result = cfg.SetValue(c.LocationID, 178u, c.Enable);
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
            errorCode = EErrorCode.NoProjectOpen;
        }

        // Errors map as in the other filter handlers: NoProjectOpen when no project is open,
        // DataNotFound when the last write failed or nothing matched.
        if (errorCode == Common.EErrorCode.NoError && !result)
            errorCode = Common.EErrorCode.DataNotFound;

        return errorCode;
    }
    #endregion
}
}
