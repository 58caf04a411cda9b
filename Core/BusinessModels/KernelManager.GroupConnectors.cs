/*
 * Keeps mixer block connectors and FV line parent IDs in step with a group's membership.
 * UpdateMxbConnectorForGroupIfNeeded walks every allocated mixer block: on add, it gives the group
 * its own left or right connector wherever a connector on that side already leads to an affected
 * member, and grows the block's height to fit; on remove, it drops the group's connector unless an
 * ID in the group's member list still has one on that side, or drops it regardless when forced.
 * HandleUpdateFVLineParentID finds the group's parent and, when that is a CConfig, sets or clears
 * the group as parent on each FV line end that touches a listed member. Both methods change the
 * shared objects in place and return nothing.
 */
namespace BusinessModels
{
    using Common;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DmsProtocol_V1;
    using static DmsProtocol_V1.Constants;
    using UndoFramework;
    using System.Collections.Concurrent;
    using BusinessModels.Helpers;

    public abstract partial class KernelManager : IDisposable
    {
        /// <summary>
        /// Left and right sides are handled independently, so a block can gain or lose a group
        /// connector on one side only. effectedMemberRoomLocationIDs is read only when isAdd is
        /// true, and forceRemove only when it is false.
        /// </summary>
        private void UpdateMxbConnectorForGroupIfNeeded(CGroup group, CLocationID[] effectedMemberRoomLocationIDs, bool isAdd, bool forceRemove = false)
        {
            //Update MixerBlockConnector
            List<CMixerBlock> allocatedMxbs = GetAllocatedMixerBlocks().ToList();

            //Add/delete MxbConnectors
            if (isAdd)
            {
                // A block with no connector leading to any affected member is left untouched on
                // that side.
                foreach (var mxb in allocatedMxbs)
                {
                    //If a Left MxbConnector is connected to an affected member AND the group has no Left MxbConnector yet, then add a new MxbConnector
                    if (mxb.LeftMixerBlockConnector.Any(cnt => effectedMemberRoomLocationIDs.Any(newMember => cnt.ConnectedRoomLocationID.Equals(newMember))))
                    {
                        // Duplicate guard: the group gets at most one left connector per block, so
                        // repeating the add does not stack connectors.
                        if (!mxb.LeftMixerBlockConnector.Any(cnt => cnt.ConnectedRoomLocationID.Equals(group.RoomLocationID)))
                        {
                            // The connector property holds an array, so it is copied to a list,
                            // extended and assigned back as a new array.
                            var mxbConnectors = mxb.LeftMixerBlockConnector.ToList();

                            var newMxbConnector = MixerBlockConnectorHelper.CreateMxbConnector(mxb, group.RoomLocationID, true);
                            mxbConnectors.Add(newMxbConnector);
                            mxb.LeftMixerBlockConnector = mxbConnectors.ToArray();

                            if (mxbConnectors.Any())
                            {
                                // The needed height is the largest connector Y plus a 50 margin on
                                // the left side. Example: connector Ys of 120 and 260 give 310, so
                                // a block 300 high grows to 310.00 while one 320 high is kept.
                                decimal height = mxbConnectors.OrderBy(c => c.FVDimension.Y).Select(c => c.FVDimension.Y).Last() + new decimal(50);
                                // Height only ever grows here; removal never shrinks it. Only the
                                // first FVDimensions entry is compared and rebuilt.
                                if (mxb.FVDimensions[0].Height < height)
                                {
                                    var fvDims = new List<CFVDimension>();
                                    // The replacement is built from the first entry with only
                                    // Height changed, rounded to two decimal places, and the
                                    // property is set to a one-element array.
                                    var fvDim = new CFVDimension(mxb.FVDimensions[0]) { Height = Math.Round(height, 2) };
                                    fvDims.Add(fvDim);
                                    mxb.FVDimensions = fvDims.ToArray();
                                }
                            }

                        }
                    }

                    //If a Right MxbConnector is connected to an affected member AND the group has no Right MxbConnector yet, then add a new MxbConnector
                    if (mxb.RightMixerBlockConnector.Any(cnt => effectedMemberRoomLocationIDs.Any(newMember => cnt.ConnectedRoomLocationID.Equals(newMember))))
                    {
                        if (!mxb.RightMixerBlockConnector.Any(cnt => cnt.ConnectedRoomLocationID.Equals(group.RoomLocationID)))
                        {
                            var mxbConnectors = mxb.RightMixerBlockConnector.ToList();

                            // false selects the right side when creating the connector, matching
                            // the true passed for the left side above.
                            var newMxbConnector = MixerBlockConnectorHelper.CreateMxbConnector(mxb, group.RoomLocationID, false);
                            mxbConnectors.Add(newMxbConnector);
                            mxb.RightMixerBlockConnector = mxbConnectors.ToArray();

                            if (mxbConnectors.Any())
                            {
                                // The right side uses a 30 margin instead of 50. Example:
                                // connector Ys of 120 and 260 give 290, so a block 300 high is
                                // left as is.
                                decimal height = mxbConnectors.OrderBy(c => c.FVDimension.Y).Select(c => c.FVDimension.Y).Last() + new decimal(30);
                                if (mxb.FVDimensions[0].Height < height)
                                {
                                    var fvDims = new List<CFVDimension>();
                                    var fvDim = new CFVDimension(mxb.FVDimensions[0]) { Height = Math.Round(height, 2) };
                                    fvDims.Add(fvDim);
                                    mxb.FVDimensions = fvDims.ToArray();
                                }
                            }
                        }
                    }
                }
            }
            else //Remove
            {
                foreach (var mxb in allocatedMxbs)
                {
                    //Remove group members MxbConnector for Left MxbConnector if exists
                    var leftMxbConnector = mxb.LeftMixerBlockConnector.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(group.RoomLocationID));
                    if (leftMxbConnector != null)
                    {
                        // Forced removal skips the member check and deletes the group's left
                        // connector even if members are still connected.
                        if (forceRemove)
                        {
                            var mxbConnectors = mxb.LeftMixerBlockConnector.ToList();
                            mxbConnectors.Remove(leftMxbConnector);
                            mxb.LeftMixerBlockConnector = mxbConnectors.ToArray();
                        }
                        else
                        {
                            // canRemove stays true only when no ID in the group's member list has
                            // a left connector on this block; the loop does not stop early, but
                            // the outcome is the same.
                            var canRemove = true;
                            foreach (var member in group.MemberRoomLocationIDs)
                            {
                                if (mxb.LeftMixerBlockConnector.Any(cnt => cnt.ConnectedRoomLocationID.Equals(member)))
                                {
                                    canRemove = false;
                                }
                            }

                            // When any member is still connected, the group connector is kept so
                            // the block still links the group on this side.
                            if (canRemove)
                            {
                                var mxbConnectors = mxb.LeftMixerBlockConnector.ToList();
                                mxbConnectors.Remove(leftMxbConnector);
                                mxb.LeftMixerBlockConnector = mxbConnectors.ToArray();
                            }
                        }
                    }

                    //Remove group members MxbConnector for Right MxbConnector if exists
                    var rightMxbConnector = mxb.RightMixerBlockConnector.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(group.RoomLocationID));
                    if (rightMxbConnector != null)
                    {
                        // Same rules as the left side: forced removal deletes the group's right
                        // connector unconditionally.
                        if (forceRemove)
                        {
                            var mxbConnectors = mxb.RightMixerBlockConnector.ToList();
                            mxbConnectors.Remove(rightMxbConnector);
                            mxb.RightMixerBlockConnector = mxbConnectors.ToArray();
                        }
                        else
                        {
                            // canRemove turns false as soon as any listed member has a right
                            // connector here.
                            var canRemove = true;
                            foreach (var member in group.MemberRoomLocationIDs)
                            {
                                if (mxb.RightMixerBlockConnector.Any(cnt => cnt.ConnectedRoomLocationID.Equals(member)))
                                {
                                    canRemove = false;
                                }
                            }

                            if (canRemove)
                            {
                                var mxbConnectors = mxb.RightMixerBlockConnector.ToList();
                                mxbConnectors.Remove(rightMxbConnector);
                                mxb.RightMixerBlockConnector = mxbConnectors.ToArray();
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Points the left or right parent ID of FV lines at the group (addToGroup true) or clears
        /// it (false), only for line ends whose location is one of needToUpdates.
        /// </summary>
        private void HandleUpdateFVLineParentID(CGroup group, List<CLocationID> needToUpdates, bool addToGroup)
        {
            object parent;
            GetParent(group.RoomLocationID, out parent, 1);

            // When the parent found is not a CConfig, no FV line is changed.
            if (parent is CConfig)
            {
                CConfig cfg = (CConfig)parent;
                foreach (var memberId in needToUpdates)
                {
                    foreach (CFVLine fvLine in cfg.FVLines.Where(c => c.RightLocationID.Equals(memberId)))
                    {
                        if (addToGroup)
                        {
                            // Only ends whose parent equals a default-constructed CLocationID are
                            // claimed, so an end already parented elsewhere keeps its parent.
                            if (fvLine.RightParentRoomLocationID.Equals(new CLocationID()))
                            {
                                fvLine.RightParentRoomLocationID = group.RoomLocationID;
                            }
                        }
                        else
                        {
                            // Clearing touches only ends parented to this group, leaving ends
                            // owned by another parent as they are.
                            if (fvLine.RightParentRoomLocationID.Equals(group.RoomLocationID))
                            {
                                fvLine.RightParentRoomLocationID = new CLocationID();
                            }
                        }
                    }

                    // Left ends follow the same rules; a line whose both ends are listed members
                    // has both parent IDs updated.
                    foreach (CFVLine fvLine in cfg.FVLines.Where(c => c.LeftLocationID.Equals(memberId)))
                    {
                        if (addToGroup)
                        {
                            if (fvLine.LeftParentRoomLocationID.Equals(new CLocationID()))
                            {
                                fvLine.LeftParentRoomLocationID = group.RoomLocationID;
                            }
                        }
                        else
                        {
                            if (fvLine.LeftParentRoomLocationID.Equals(group.RoomLocationID))
                            {
                                fvLine.LeftParentRoomLocationID = new CLocationID();
                            }
                        }

                    }
                }
            }
        }

    }
}
