/*
 * Applies incoming protocol commands to the open project and answers each with an EErrorCode. The
 * live-state and parameter handlers walk every physical room, its subrooms and their
 * configurations, acting only on active subrooms and active configs. They usually resolve a target
 * first by its room location ID and then by its plain location ID. The deallocate and delete
 * handlers remove objects from physical rooms or configs. After a successful change, most of them
 * record an undoable action through RecordAction with an ActionBundle and raise the matching
 * changed event. All handlers depend on _CurrentProject, checked through IsProjectOpen or a null
 * test, and return NoFileLoaded when no project is loaded.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BusinessModels.History;
using BusinessModels.Interfaces;
using Common;
using Common.Helpers;
using CommunicationManager;
using DmsProtocol_V1;
using ProjectFileConverter;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        /// <summary>
        /// Copies the live IsActiveLive flag of each beamforming zone from the reported beams onto
        /// matching BMA 360 microphones, analogue or Dante, in every active config. Returns NoError
        /// when at least one report matched, NotExisting when none did, and NoFileLoaded without a
        /// project. Reports that match nothing are ignored without error.
        /// </summary>
        private EErrorCode HandleBeamReportCmd(CBeamReportCmd cmd)
        {
            EErrorCode result = EErrorCode.NoError;

            // Set when any report in any config resolves to a beam. It also stops the outer walk
            // once the current subroom is finished.
            bool bBeamFound = false;
            if (IsProjectOpen)
            {
                foreach (CPhysicalRoom physRoom in _CurrentProject.Kernel.PhysicalRooms)
                {
                    foreach (CSubroom subroom in physRoom.Subrooms)
                    {
                        if (subroom.IsActive)
                        {
                            foreach (CConfig config in subroom.Configurations)
                            {
                                if (config.IsActive)
                                {
                                    foreach (CBeamReport beamReport in cmd.BeamReport)
                                    {
                                        // `as` binds tighter than `??`, so the room-ID lookup is
                                        // used only when it yields a CBMA360Microphone. Any other
                                        // object type, or null, falls through to the location-ID
                                        // lookup.
                                        CBMA360Microphone beam = config.GetRoomObject(beamReport.RoomLocationID) as CBMA360Microphone ?? config.GetObject(beamReport.LocationID) as CBMA360Microphone;
                                        if (beam != null)
                                        {
                                            bBeamFound = true;
                                            // The loop runs over the report's zone count, so the
                                            // target's BFZone array must have at least that many
                                            // entries. Extra target zones are left untouched.
                                            for (int i = 0; i < beamReport.BFZone.Length; i++)
                                            {
                                                beam.BFZone[i].IsActiveLive = beamReport.BFZone[i].IsActiveLive;
                                            }
                                        }

                                        // The Dante variant is tried only when neither lookup
                                        // produced the analogue type, so one report updates at
                                        // most one beam per config.
                                        if (beam == null)
                                        {
                                            CBMA360DanteMicrophone beamDante = config.GetRoomObject(beamReport.RoomLocationID) as CBMA360DanteMicrophone ?? config.GetObject(beamReport.LocationID) as CBMA360DanteMicrophone;
                                            if (beamDante != null)
                                            {
                                                bBeamFound = true;
                                                for (int i = 0; i < beamReport.BFZone.Length; i++)
                                                {
                                                    beamDante.BFZone[i].IsActiveLive = beamReport.BFZone[i].IsActiveLive;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // The check sits after the config loop, so every active config of the
                        // subroom where a beam was found is still processed before the walk stops.
                        if (bBeamFound)
                        {
                            break;
                        }
                    }

                    // Leaves the room loop as well. Rooms after the first one with a match are
                    // never visited, even if they hold other reported beams.
                    if (bBeamFound)
                    {
                        break;
                    }
                }
            }
            else
            {
                result = EErrorCode.NoFileLoaded;
            }

            // NotExisting is chosen only when a project is open, so NoFileLoaded is never
            // overwritten.
            if (result == EErrorCode.NoError && !bBeamFound)
            {
                result = EErrorCode.NotExisting;
            }

            return result;
        }

        /// <summary>
        /// Writes each reported presence value onto a gate in every active config, either a CGate
        /// object itself or the Gate of an object implementing IHaveGate. The result codes and the
        /// early stop after the first matching subroom follow the same rules as the beam report
        /// handler.
        /// </summary>
        private EErrorCode HandleGatePresenceCmd(CGatePresenceCmd cmd)
        {
            EErrorCode result = EErrorCode.NoError;

            bool bGateFound = false;
            if (IsProjectOpen)
            {
                foreach (CPhysicalRoom physRoom in _CurrentProject.Kernel.PhysicalRooms)
                {
                    foreach (CSubroom subroom in physRoom.Subrooms)
                    {
                        if (subroom.IsActive)
                        {
                            foreach (CConfig config in subroom.Configurations)
                            {
                                if (config.IsActive)
                                {
                                    foreach (CGatePresence gatePresence in cmd.GatePresence)
                                    {
                                        // Stays null when both IDs in the report have no nodes,
                                        // and that report then changes nothing.
                                        object baseObject = null;

                                        // Only one lookup is made per report. A non-empty room ID
                                        // that resolves to nothing does not fall back to the
                                        // location ID, unlike the beam report handler.
                                        if (gatePresence.RoomLocationID.IDNode.Length > 0)
                                        {
                                            baseObject = config.GetRoomObject(gatePresence.RoomLocationID);
                                        }
                                        else if (gatePresence.LocationID.IDNode.Length > 0)
                                        {
                                            baseObject = config.GetObject(gatePresence.LocationID);
                                        }
                                        // A direct CGate takes priority. Otherwise the object is
                                        // tested for IHaveGate, and any other type is ignored.
                                        var gate = baseObject as CGate;

                                        if (gate != null)
                                        {
                                            gate.PresenceValue = gatePresence.PresenceValue;
                                            bGateFound = true;
                                        }
                                        else
                                        {
                                            // The channel's Gate is dereferenced without a null
                                            // check, so every IHaveGate reached here must expose a
                                            // gate.
                                            if (baseObject is IHaveGate channel)
                                            {
                                                channel.Gate.PresenceValue = gatePresence.PresenceValue;
                                                bGateFound = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        if (bGateFound)
                        {
                            break;
                        }
                    }

                    if (bGateFound)
                    {
                        break;
                    }
                }
            }
            else
            {
                result = EErrorCode.NoFileLoaded;
            }

            if (result == EErrorCode.NoError && !bGateFound)
            {
                result = EErrorCode.NotExisting;
            }

            return result;
        }

        /// <summary>
        /// Handles the clear filter command.
        /// </summary>
        private EErrorCode HandleClearFilterCmd(CClearFilterCmd c)
        {
            // Visits every active config in every room with no early exit, so a clear can reset
            // filters in several configs. It reports NotExisting only when no filter was reset
            // anywhere.
            EErrorCode result = EErrorCode.NoError;
            bool bFilterFound = false;

            if (IsProjectOpen)
            {
                foreach (var physRoom in _CurrentProject.Kernel.PhysicalRooms)
                {
                    foreach (var subroom in physRoom.Subrooms)
                    {
                        if (subroom.IsActive)
                        {
                            foreach (var config in subroom.Configurations)
                            {
                                if (config.IsActive)
                                {
                                    // A non-empty GroupName selects group mode. In that mode the
                                    // command's own LocationID is never used, and each member ID
                                    // is combined with the command's RoomLocationID.
                                    if (!string.IsNullOrEmpty(c.GroupName)) // Group clear
                                    {
                                        // FirstOrDefault returns null when no group has this name;
                                        // such a config is skipped by both branches below.
                                        var group = config.Groups.Where(g => g.Name == c.GroupName).FirstOrDefault();
                                        // Reset for each config, so one history entry is recorded
                                        // per config that has at least one filter to clear, not
                                        // one per member.
                                        bool bHistorySetted = false;

                                        // Room-addressed members win. The location-addressed list
                                        // below is used only when the group has no room member
                                        // IDs, and both branches require the command's
                                        // RoomLocationID to have nodes.
                                        if (group != null && group.MemberRoomLocationIDs.Length > 0 && c.RoomLocationID.IDNode.Length > 0)
                                        {
                                            // Cycle all members
                                            foreach(var memberLocationId in group.MemberRoomLocationIDs)
                                            {
                                                // Each member is resolved on the merged ID. A member
                                                // that resolves to nothing is skipped, but a
                                                // non-CFilter object would make the direct cast
                                                // throw InvalidCastException.
                                                var currentLocationId = LocationIDHelpers.MergeLocationIDs(memberLocationId, c.RoomLocationID);

                                                var filter = (CFilter)config.GetRoomObject(currentLocationId);

                                                if (filter != null)
                                                {
                                                    bFilterFound = true;

                                                    // History is recorded before the first reset, using
                                                    // the command's RoomLocationID rather than the
                                                    // member's, so the bundle can see the config before
                                                    // it changes.
                                                    if (bHistorySetted == false)
                                                    {
                                                        bHistorySetted = true;
                                                        RecordAction(new ActionBundle(typeof(SetFilterAction), CommandConsumer, config, c, c.RoomLocationID), c.Boomeranged);
                                                    }
                                                    // The filter's IDs are copied into new CLocationID
                                                    // instances and assigned back after
                                                    // SetDefaultValues. Whatever the reset does, the
                                                    // filter ends up with its original addresses.
                                                    var resultActionId = new CLocationID(filter.LocationID);
                                                    var resultRoomId = new CLocationID(filter.RoomLocationID);
                                                    filter.SetDefaultValues();
                                                    filter.LocationID = resultActionId;
                                                    filter.RoomLocationID = resultRoomId;
                                                }
                                            }
                                        }
                                        else if (group != null && group.MemberLocationIDs.Length > 0 && c.RoomLocationID.IDNode.Length > 0)
                                        {
                                            // Cycle all members
                                            foreach (var memberLocationId in group.MemberLocationIDs)
                                            {
                                                // Same as the room-member branch, but members are
                                                // resolved with GetObject and the merged location
                                                // ID.
                                                var currentLocationId = LocationIDHelpers.MergeLocationIDs(memberLocationId, c.RoomLocationID);
                                                var filter = (CFilter)config.GetObject(currentLocationId);

                                                if (filter != null)
                                                {
                                                    bFilterFound = true;

                                                    if (bHistorySetted == false)
                                                    {
                                                        bHistorySetted = true;
                                                        RecordAction(new ActionBundle(typeof(SetFilterAction), CommandConsumer, config, c, c.RoomLocationID), c.Boomeranged);
                                                    }
                                                    var resultActionId = new CLocationID(filter.LocationID);
                                                    var resultRoomId = new CLocationID(filter.RoomLocationID);
                                                    filter.SetDefaultValues();
                                                    filter.LocationID = resultActionId;
                                                    filter.RoomLocationID = resultRoomId;
                                                }
                                            }
                                        }
                                    }
                                    else // Channel clear 
                                    {
                                        // Channel mode first looks up the filter by room ID. The
                                        // history entry is keyed by whichever ID actually
                                        // resolved.
                                        CFilter filter = (CFilter)config.GetRoomObject(c.RoomLocationID);

                                        if (filter != null)
                                        {
                                            bFilterFound = true;

                                            RecordAction(new ActionBundle(typeof(SetFilterAction), CommandConsumer, config, c, c.RoomLocationID), c.Boomeranged);
                                            var resultActionId = new CLocationID(filter.LocationID);
                                            var resultRoomId = new CLocationID(filter.RoomLocationID);
                                            filter.SetDefaultValues();
                                            filter.LocationID = resultActionId;
                                            filter.RoomLocationID = resultRoomId;
                                        }

                                        // The location-ID fallback runs only when the room lookup
                                        // found nothing, so a channel is never reset twice in one
                                        // config.
                                        if (filter == null)
                                        {
                                            filter = (CFilter)config.GetObject(c.LocationID);

                                            if (filter != null)
                                            {
                                                bFilterFound = true;

                                                // The bundle here carries c.LocationID, matching the
                                                // ID that resolved this filter.
                                                RecordAction(new ActionBundle(typeof(SetFilterAction), CommandConsumer, config, c, c.LocationID), c.Boomeranged);
                                                var resultActionId = new CLocationID(filter.LocationID);
                                                var resultRoomId = new CLocationID(filter.RoomLocationID);
                                                filter.SetDefaultValues();
                                                filter.LocationID = resultActionId;
                                                filter.RoomLocationID = resultRoomId;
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
                result = EErrorCode.NoFileLoaded;
            }

            if (result == EErrorCode.NoError && !bFilterFound)
            {
                result = EErrorCode.NotExisting;
            }

            return result;
        }

        /// <summary>
        /// Sets the type, subtype, frequency, enable and slope of a crossover filter, either on
        /// every member of a named group or on one channel. A config without the named group is
        /// skipped.
        /// </summary>
        private EErrorCode HandleCrossoverFilterCmd(CCrossoverFilterCmd c)
        {
            // Like the clear handler, this visits every active config with no early exit and
            // records one history entry per config before the first write.
            EErrorCode result = EErrorCode.NoError;
            bool bFilterFound = false;

            if (IsProjectOpen)
            {
                foreach (var physRoom in _CurrentProject.Kernel.PhysicalRooms)
                {
                    foreach (var subroom in physRoom.Subrooms)
                    {
                        if (subroom.IsActive)
                        {
                            foreach (var config in subroom.Configurations)
                            {
                                if (config.IsActive)
                                {
                                    if (!string.IsNullOrEmpty(c.GroupName)) // Group handling
                                    {
                                        var group = config.Groups.Where(g => g.Name == c.GroupName).FirstOrDefault();
                                        // Reset for each config, so each config touched gets its
                                        // own history entry.
                                        bool bHistorySetted = false;

                                        // The branch choice matches HandleClearFilterCmd: room
                                        // member IDs first, then location member IDs, and both
                                        // require the command's RoomLocationID to have nodes.
                                        if (group != null && group.MemberRoomLocationIDs.Length > 0 && c.RoomLocationID.IDNode.Length > 0)
                                        {
                                            // Cycle all members
                                            foreach (var memberLocationId in group.MemberRoomLocationIDs)
                                            {
                                                var currentLocationId = LocationIDHelpers.MergeLocationIDs(memberLocationId, c.RoomLocationID);
                                                var filter = (CFilter)config.GetRoomObject(currentLocationId);

                                                if (filter != null)
                                                {
                                                    if (bHistorySetted == false)
                                                    {
                                                        bHistorySetted = true;
                                                        RecordAction(new ActionBundle(typeof(SetFilterAction), CommandConsumer, config, c, c.RoomLocationID), c.Boomeranged);
                                                    }

                                                    // Each call overwrites bFilterFound. After the five
                                                    // writes it holds only the Slope setter's result,
                                                    // and across members and configs the last filter
                                                    // reached decides the return code. For example, if
                                                    // the Slope write on the final member returns false,
                                                    // the result is NotExisting even though earlier
                                                    // filters were changed.
                                                    bFilterFound = filter.SetRoomValue(currentLocationId, (uint)EPropertyKey.Type, c.Type);
                                                    bFilterFound = filter.SetRoomValue(currentLocationId, (uint)EPropertyKey.FilterSubType, c.FilterSubType);
                                                    bFilterFound = filter.SetRoomValue(currentLocationId, (uint)EPropertyKey.Frequency, c.Frequency);
                                                    bFilterFound = filter.SetRoomValue(currentLocationId, (uint)EPropertyKey.Enable, c.Enable);
                                                    bFilterFound = filter.SetRoomValue(currentLocationId, (uint)EPropertyKey.Slope, c.Slope);
                                                }
                                            }
                                        }
                                        else if (group != null && group.MemberLocationIDs.Length > 0 && c.RoomLocationID.IDNode.Length > 0)
                                        {
                                            // Cycle all members
                                            foreach (var memberLocationId in group.MemberLocationIDs)
                                            {
                                                var currentLocationId = LocationIDHelpers.MergeLocationIDs(memberLocationId, c.RoomLocationID);
                                                var filter = (CFilter)config.GetObject(currentLocationId);

                                                if (filter != null)
                                                {
                                                    if (bHistorySetted == false)
                                                    {
                                                        bHistorySetted = true;
                                                        RecordAction(new ActionBundle(typeof(SetFilterAction), CommandConsumer, config, c, c.RoomLocationID), c.Boomeranged);
                                                    }

                                                    // Location-addressed members are written through the
                                                    // filter's SetValue with the merged ID, not through
                                                    // the config.
                                                    bFilterFound = filter.SetValue(currentLocationId, (uint)EPropertyKey.Type, c.Type);
                                                    bFilterFound = filter.SetValue(currentLocationId, (uint)EPropertyKey.FilterSubType, c.FilterSubType);
                                                    bFilterFound = filter.SetValue(currentLocationId, (uint)EPropertyKey.Frequency, c.Frequency);
                                                    bFilterFound = filter.SetValue(currentLocationId, (uint)EPropertyKey.Enable, c.Enable);
                                                    bFilterFound = filter.SetValue(currentLocationId, (uint)EPropertyKey.Slope, c.Slope);
                                                }
                                            }
                                        }
                                    }
                                    else // Channel handling 
                                    {
                                        // Channel mode writes through the config's setters with
                                        // the command's own IDs. The resolved object is only
                                        // tested for null and is never cast to CFilter.
                                        var filter = config.GetRoomObject(c.RoomLocationID);

                                        if (filter != null)
                                        {
                                            RecordAction(new ActionBundle(typeof(SetFilterAction), CommandConsumer, config, c, c.RoomLocationID), c.Boomeranged);
                                            // The history bundle is recorded before these writes.
                                            // As in the group branches, only the final Slope write
                                            // decides bFilterFound.
                                            bFilterFound = config.SetRoomValue(c.RoomLocationID, (uint)EPropertyKey.Type, c.Type);
                                            bFilterFound = config.SetRoomValue(c.RoomLocationID, (uint)EPropertyKey.FilterSubType, c.FilterSubType);
                                            bFilterFound = config.SetRoomValue(c.RoomLocationID, (uint)EPropertyKey.Frequency, c.Frequency);
                                            bFilterFound = config.SetRoomValue(c.RoomLocationID, (uint)EPropertyKey.Enable, c.Enable);
                                            bFilterFound = config.SetRoomValue(c.RoomLocationID, (uint)EPropertyKey.Slope, c.Slope);
                                        }

                                        // The location-ID path is tried only when the room-ID
                                        // lookup found nothing in this config.
                                        if (filter == null)
                                        {
                                            filter = config.GetObject(c.LocationID);

                                            if (filter != null)
                                            {
                                                RecordAction(new ActionBundle(typeof(SetFilterAction), CommandConsumer, config, c, c.LocationID), c.Boomeranged);
                                                bFilterFound = config.SetValue(c.LocationID, (uint)EPropertyKey.Type, c.Type);
                                                bFilterFound = config.SetValue(c.LocationID, (uint)EPropertyKey.FilterSubType, c.FilterSubType);
                                                bFilterFound = config.SetValue(c.LocationID, (uint)EPropertyKey.Frequency, c.Frequency);
                                                bFilterFound = config.SetValue(c.LocationID, (uint)EPropertyKey.Enable, c.Enable);
                                                bFilterFound = config.SetValue(c.LocationID, (uint)EPropertyKey.Slope, c.Slope);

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
                result = EErrorCode.NoFileLoaded;
            }

            // NotExisting here also covers filters that were found but whose last write returned
            // false.
            if (result == EErrorCode.NoError && !bFilterFound)
            {
                result = EErrorCode.NotExisting;
            }

            return result;
        }

        /// <summary>
        /// Sets the X and Y of a custom beam coordinate in every active config. Unlike the other
        /// handlers, it records no history entry and raises no event.
        /// </summary>
        private EErrorCode HandleCustomBeamCoordCmd(CCustomBeamCoordCmd c)
        {
            EErrorCode result = EErrorCode.NoError;
            bool bBeamFound = false;
            if (IsProjectOpen)
            {
                foreach (var physRoom in _CurrentProject.Kernel.PhysicalRooms)
                {
                    foreach (var subroom in physRoom.Subrooms)
                    {
                        if (subroom.IsActive)
                        {
                            foreach (var config in subroom.Configurations)
                            {
                                if (config.IsActive)
                                {
                                    // The lookup is untyped, so any object at this room ID is
                                    // accepted. Whether the property applies is left to
                                    // SetRoomValue.
                                    var beam = config.GetRoomObject(c.RoomLocationID);

                                    if (beam != null)
                                    {
                                        // The Y write overwrites the X result, so the return code
                                        // reflects the Y write of the last config where the beam
                                        // resolved.
                                        bBeamFound = config.SetRoomValue(c.RoomLocationID, (uint)EPropertyKey.CustomBeamCoordX, c.X);
                                        bBeamFound = config.SetRoomValue(c.RoomLocationID, (uint)EPropertyKey.CustomBeamCoordY, c.Y);
                                    } 

                                    // The fallback to LocationID is used only per config in which
                                    // the room-ID lookup returned null.
                                    if (beam == null)
                                    {
                                        beam = config.GetObject(c.LocationID);

                                        if (beam != null)
                                        {
                                            bBeamFound = config.SetValue(c.LocationID, (uint)EPropertyKey.CustomBeamCoordX, c.X);
                                            bBeamFound = config.SetValue(c.LocationID, (uint)EPropertyKey.CustomBeamCoordY, c.Y);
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
                result = EErrorCode.NoFileLoaded;
            }

            // A config without the beam leaves bBeamFound unchanged, so one successful config is
            // enough for NoError.
            if (result == EErrorCode.NoError && !bBeamFound)
            {
                result = EErrorCode.NotExisting;
            }

            return result;
        }

        /// <summary>
        /// Removes an asset from the physical rooms, then removes the crosspoints related to it
        /// from the config addressed by the command's RoomLocationID. It then records a history
        /// entry, but only for boomeranged commands, and raises AssetChangedEvent.
        /// </summary>
        private EErrorCode HandleDeallocateAssetCmd(CDeallocateAssetCmd c)
        {
            EErrorCode result = EErrorCode.NoError;
            // Holds the lookup from the last room checked. It is the object handed to the history
            // bundle after a fully successful removal.
            object resultObject = null;

            if (IsProjectOpen)
            {
                // Every room is visited, and result is never reset to NoError inside the loop. For
                // example, with two rooms where only the first holds the asset, the first removal
                // succeeds and the second room sets RoomObjectNotFound, so none of the crosspoint
                // cleanup, history or event below runs.
                foreach (var room in _CurrentProject.Kernel.PhysicalRooms)
                {
                    resultObject = room.GetRoomObject(c.AssetRoomLocationID);

                    if (resultObject != null)
                    {
                        // Removal is scoped by the command's RoomLocationID. A failure stops the
                        // loop at once with RoomObjectNotRemoved.
                        if (room.RemoveRoomObject(c.RoomLocationID, c.AssetRoomLocationID) == false)
                        {
                            result = EErrorCode.RoomObjectNotRemoved;
                            break;
                        }

                        // Skips the not-found assignment for this room only. A not-found code set
                        // by an earlier room remains in result.
                        continue;
                    }

                    // Reached only for rooms that do not contain the asset. With no physical rooms
                    // at all, result stays NoError.
                    result = EErrorCode.RoomObjectNotFound;
                }
            }
            else
            {
                result = EErrorCode.NoFileLoaded;
            }

            // This is evaluated once, so a crosspoint removal failure inside the block still lets
            // the history entry and the asset event below fire, while the method returns
            // RoomObjectNotRemoved.
            if (result == EErrorCode.NoError)
            {
                // The crosspoints are materialized once, so the same set is iterated, counted and
                // later passed to the history bundle.
                var listCrosspoints = GetRelatedCrosspoints(c.AssetRoomLocationID, c.RoomLocationID).ToList();
                

                if (listCrosspoints.Any())
                {
                    // Takes the first config whose RoomLocationID equals the command's. Any
                    // further matching configs are not touched.
                    var relatedConfig = GetAllConfig().FirstOrDefault(x => x.RoomLocationID.Equals(c.RoomLocationID));

                    if (relatedConfig != null)
                    {
                        foreach (var crosspoint in listCrosspoints)
                        {
                            // A failed removal sets the error code but does not stop the loop, so
                            // the remaining crosspoints are still removed.
                            var removed = relatedConfig.RemoveRoomObject(relatedConfig.RoomLocationID, crosspoint.RoomLocationID);

                            // CrosspointChangedEvent fires only for crosspoints actually removed.
                            if (removed == false)
                            {
                                result = EErrorCode.RoomObjectNotRemoved;
                            }
                            else
                            {
                                CrosspointChangedEvent?.Invoke(this, new CrosspointChangedEventArgs(crosspoint, ECrosspointChangeType.Remove, true));
                            }
                        }
                    }
                    else
                    {
                        // Without a matching config nothing was removed, so the list is emptied
                        // and the history entry carries no crosspoints to restore.
                        listCrosspoints.Clear();
                    }
                }

                // History is recorded only for boomeranged commands, so the flag passed on is
                // always true here.
                if (c.Boomeranged)
                {
                    RecordAction(new ActionBundle(typeof(RemoveAssetAction), CommandConsumer, c, resultObject, listCrosspoints), c.Boomeranged);
                }

                // Raised after the history entry, with the asset's room location ID.
                AssetChangedEvent?.Invoke(this, new AssetChangedEventArgs(c.AssetRoomLocationID, EAssetChangeType.Removed));
            }

            return result;
        }

        /// <summary>
        /// Removes a boundary box from the physical rooms, following the same success rules as
        /// HandleDeallocateAssetCmd: every room must hold the box and remove it. On success it
        /// records a history entry and raises BoundaryBoxChangedEvent.
        /// </summary>
        private EErrorCode HandleDeallocateBoundaryBoxCmd(CDeallocateBoundaryBoxCmd c)
        {
            EErrorCode result = EErrorCode.NoError;

            if (IsProjectOpen)
            {
                foreach (var room in _CurrentProject.Kernel.PhysicalRooms)
                {
                    var resultObject = room.GetRoomObject(c.ComponentBox.RoomLocationID);

                    if (resultObject != null)
                    {
                        if (room.RemoveRoomObject(c.RoomLocationID, c.ComponentBox.RoomLocationID) == false)
                        {
                            result = EErrorCode.RoomObjectNotRemoved;
                            break;
                        }

                        continue;
                    }

                    // A room without the box sets RoomObjectNotFound. The code stays set even if
                    // later rooms remove it, so no history entry or event follows.
                    result = EErrorCode.RoomObjectNotFound;
                }
            }
            else
            {
                result = EErrorCode.NoFileLoaded;
            }

            if (result == EErrorCode.NoError)
            {
                // The history bundle receives the whole command, which carries the ComponentBox.
                RecordAction(new ActionBundle(typeof(RemoveBoundaryBoxAction), CommandConsumer, c), c.Boomeranged);
                BoundaryBoxChangedEvent?.Invoke(this, new NoLocIDAssetChangedEventArgs(c.ComponentBox.RoomLocationID, EChangeType.Removed));
            }

            return result;
        }

        /// <summary>
        /// Removes an FV line from the physical rooms with the same per-room rules as the asset
        /// handler. On success it raises FVLineChangedEvent but records no history entry.
        /// </summary>
        private EErrorCode HandleDeallocateFVLineCmd(CDeallocateFVLineCmd c)
        {
            EErrorCode result = EErrorCode.NoError;

            if (IsProjectOpen)
            {
                foreach (var room in _CurrentProject.Kernel.PhysicalRooms)
                {
                    var resultObject = room.GetRoomObject(c.FVLine.RoomLocationID);

                    if (resultObject != null)
                    {
                        if (room.RemoveRoomObject(c.RoomLocationID, c.FVLine.RoomLocationID) == false)
                        {
                            result = EErrorCode.RoomObjectNotRemoved;
                            break;
                        }

                        continue;
                    }

                    result = EErrorCode.RoomObjectNotFound;
                }
            }
            else
            {
                result = EErrorCode.NoFileLoaded;
            }

            // NoError requires that every physical room contained the line and removed it.
            if (result == EErrorCode.NoError)
            {
                FVLineChangedEvent?.Invoke(this, new NoLocIDAssetChangedEventArgs(c.FVLine.RoomLocationID, EChangeType.Removed));
            }

            return result;
        }

        /// <summary>
        /// Removes a mixer block from the physical rooms with the same per-room rules as the asset
        /// handler. On success it records a history entry and raises MixerBlockChangedEvent.
        /// </summary>
        private EErrorCode HandleDeallocateMixerBlockCmd(CDeallocateMixerBlockCmd c)
        {
            EErrorCode result = EErrorCode.NoError;

            if (IsProjectOpen)
            {
                foreach (var room in _CurrentProject.Kernel.PhysicalRooms)
                {
                    var resultObject = room.GetRoomObject(c.MixerBlock.RoomLocationID);

                    if (resultObject != null)
                    {
                        if (room.RemoveRoomObject(c.RoomLocationID, c.MixerBlock.RoomLocationID) == false)
                        {
                            result = EErrorCode.RoomObjectNotRemoved;
                            break;
                        }

                        continue;
                    }

                    result = EErrorCode.RoomObjectNotFound;
                }
            }
            else
            {
                result = EErrorCode.NoFileLoaded;
            }

            if (result == EErrorCode.NoError)
            {
                // The history bundle receives the command, whose MixerBlock carries the removed
                // block.
                RecordAction(new ActionBundle(typeof(RemoveMixerBlockAction), CommandConsumer, c), c.Boomeranged);
                MixerBlockChangedEvent?.Invoke(this, new NoLocIDAssetChangedEventArgs(c.MixerBlock.RoomLocationID, EChangeType.Removed));
            }

            return result;
        }

        /// <summary>
        /// Removes a room asset from every physical room that holds it. Unlike the other deallocate
        /// handlers, rooms without the asset are skipped silently.
        /// </summary>
        private EErrorCode HandleDeallocateRoomAssetCmd(CDeallocateRoomAssetCmd c)
        {
            EErrorCode result = EErrorCode.NoError;
            if (IsProjectOpen)
            {
                foreach (var room in _CurrentProject.Kernel.PhysicalRooms)
                {
                    var resultObject = room.GetRoomObject(c.AssetLocationID);

                    // There is no not-found branch, so a missing asset still returns NoError and
                    // raises the Removed event.
                    if (resultObject != null)
                    {
                        if (room.RemoveRoomObject(c.RoomLocationID, c.AssetLocationID) == false)
                        {
                            result = EErrorCode.RoomObjectNotRemoved;
                            break;
                        }
                    }
                }
            }
            else
            {
                result = EErrorCode.NoFileLoaded;
            }

            // Fires for every successful call, including one where no room held the asset.
            if (result == EErrorCode.NoError)
            {
                RoomAssetChangedEvent?.Invoke(this, new RoomAssetChangedEventArgs(c.AssetLocationID, EAssetChangeType.Removed));
            }

            return result;
        }

        /// <summary>
        /// Removes a virtual reference from the physical rooms with the same per-room rules as the
        /// asset handler. On success it records a history entry and raises AssetChangedEvent.
        /// </summary>
        private EErrorCode HandleDeallocateVirtualReferenceCmd(CDeallocateVirtualReferenceCmd c)
        {
            EErrorCode result = EErrorCode.NoError;

            if (IsProjectOpen)
            {
                foreach (var room in _CurrentProject.Kernel.PhysicalRooms)
                {
                    var resultObject = room.GetRoomObject(c.VirtualReference.RoomLocationID);

                    if (resultObject != null)
                    {
                        if (room.RemoveRoomObject(c.RoomLocationID, c.VirtualReference.RoomLocationID) == false)
                        {
                            result = EErrorCode.RoomObjectNotRemoved;
                            break;
                        }

                        continue;
                    }

                    result = EErrorCode.RoomObjectNotFound;
                }
            }
            else
            {
                result = EErrorCode.NoFileLoaded;
            }

            if (result == EErrorCode.NoError)
            {
                // The reference object from the command is passed to the history bundle alongside
                // the command.
                RecordAction(new ActionBundle(typeof(RemoveVirtualRefAction), CommandConsumer, c, c.VirtualReference), c.Boomeranged);
                AssetChangedEvent?.Invoke(this, new AssetChangedEventArgs(c.VirtualReference.RoomLocationID, EAssetChangeType.Removed));
            }

            return result;
        }

        /// <summary>
        /// Deletes a group from the config addressed by the command's RoomLocationID. It then
        /// updates MXB connectors, records a history entry and raises GroupChangedEvent.
        /// </summary>
        private EErrorCode HandleDeleteGroupCmd(CDeleteGroupCmd c)
        {
            EErrorCode result = EErrorCode.NoError;

            // Checks _CurrentProject directly rather than IsProjectOpen.
            if (_CurrentProject == null)
                return EErrorCode.NoFileLoaded;

            // The addressed object must be a CConfig. Anything else, or nothing, yields
            // RoomObjectNotFound.
            if (_CurrentProject.Kernel.GetRoomObject(c.RoomLocationID) is CConfig resultConfig)
            {
                var resultObject = resultConfig.GetRoomObject(c.GroupRoomLocationID);

                // A group ID that does not resolve in the config is not an error. The method then
                // returns NoError without changing anything or raising an event.
                if (resultObject != null && resultConfig.RemoveRoomObject(c.RoomLocationID, c.GroupRoomLocationID) == false)
                {
                    result = EErrorCode.RoomObjectNotRemoved;
                }

                // The follow-up steps run only when an object was found and removed.
                if (result == EErrorCode.NoError && resultObject != null)
                {
                    // The group is passed with an empty member array. If the removed object is not
                    // a CGroup, the `as` cast hands null to this call.
                    UpdateMxbConnectorForGroupIfNeeded(resultObject as CGroup, Array.Empty<CLocationID>(), false, true);

                    // History is recorded only for a CGroup. The changed event below fires for any
                    // removed object.
                    if (resultObject is CGroup group)
                    {
                        RecordAction(new ActionBundle(typeof(RemoveGroupAction), CommandConsumer, c, resultObject as CGroup), c.Boomeranged);
                    }

                    GroupChangedEvent?.Invoke(this, new NoLocIDAssetChangedEventArgs(c.GroupRoomLocationID, EChangeType.Removed));
                }
            }
            else
            {
                result = EErrorCode.RoomObjectNotFound;
            }

            return result;
        }

        /// <summary>
        /// Removes the listed members from a group's room member IDs, keeping the order of the
        /// rest. It then records history, raises GroupMembersChangedEvent and updates FV line
        /// parents and MXB connectors for the removed members.
        /// </summary>
        private EErrorCode HandleDeleteGroupMembersCmd(CDeleteGroupMembersCmd c)
        {
            EErrorCode result = EErrorCode.NoError;

            if (_CurrentProject == null)
                return EErrorCode.NoFileLoaded;

            // The group is looked up directly in the kernel by its own room ID, not through a
            // config.
            if (_CurrentProject.Kernel.GetRoomObject(c.GroupRoomLocationID) is CGroup resultGroup)
            {
                var allMembers = resultGroup.MemberRoomLocationIDs.ToList();
                var newMembers = new List<CLocationID>();
                var memberRemoved = new List<CLocationID>();

                // Each member is matched against the command's list with Contains, which uses
                // CLocationID equality. IDs in the command that are not members are ignored, and
                // only MemberRoomLocationIDs is edited.
                foreach (var locId in allMembers)
                {
                    if (!c.MemberRoomLocationIDs.Contains(locId))
                    {
                        newMembers.Add(locId);
                    }
                    else
                    {
                        memberRemoved.Add(locId);
                    }
                }

                // The member array is replaced as a whole before any notifications, so the
                // handlers and events below see the reduced list.
                resultGroup.MemberRoomLocationIDs = newMembers.ToArray();

                // result is still NoError at this point, so this block always runs for a found
                // group, even when no member matched.
                if (result == EErrorCode.NoError)
                {
                    RecordAction(new ActionBundle(typeof(RemoveGroupMembersAction), CommandConsumer, c, resultGroup.Name), c.Boomeranged);
                    GroupMembersChangedEvent?.Invoke(this, new NoLocIDAssetChangedEventArgs(resultGroup.RoomLocationID, EChangeType.Removed));

                    // Both follow-up updates receive only the IDs that were actually removed. They
                    // run after the history entry and the changed event.
                    HandleUpdateFVLineParentID(resultGroup, memberRemoved, false);

                    UpdateMxbConnectorForGroupIfNeeded(resultGroup, memberRemoved.ToArray(), false, false);
                }
            }
            else
            {
                result = EErrorCode.RoomObjectNotFound;
            }

            return result;
        }
    }
}
