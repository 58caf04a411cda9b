/*
 * Builds hidden drop shadows for orphan resources and sends the command that allocates an orphan
 * channel. Both setup methods place each shadow at the caller's ref Point nextLocation and then
 * move it on to the next slot, so callers must pass the same Point through a run of calls to lay
 * the shadows out in a two-column grid (X 0 and X 240). Each shadow goes into
 * _resources.GroupingObjDS when forGroup is set and into _resources.SingleObjDS otherwise. Every
 * grouping model is built with isGrouping false, so the grouping cache appends it even when a
 * model of that type already exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Common;
using CommonUI.Helpers;
using CommonUI.Containers;
using CommonUI.Controls;
using CommonUI.Interfaces;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using BusinessModels;
using BusinessModels.Helpers;
using Common.Helpers;
using CommonUI.Models;
using Math = System.Math;
using Enumerations = CommonUI.Enumerations;

namespace CommonUI.BussinessLogic
{
    public partial class AllocationManager : SimpleViewModelBase
    {
        /// <summary>
        /// Places one shadow for the item at nextLocation, then moves nextLocation to the next slot
        /// based on the item's FV object type.
        /// </summary>
        private void SetupDropShadowSingleObjectOrphan(AllocatableResource item, CustomCanvas customCanvas, bool forGroup, ref Point nextLocation)
        {
            EAllocateResource resType = item.AllocateResourceType;
            // The bound is moved to nextLocation and that point is stored as FixedShiftDistance,
            // so the shadow keeps the offset it was laid out at.
            ObjectBound objBound = BoundFactory.Build(resType.AllocateResourceTypeToFVObject());
            objBound.MoveBodyBound(nextLocation.X, nextLocation.Y);
            objBound.FixedShiftDistance = nextLocation;
            DropShadow dropshadow = _dropShadowHelper.CreateDropShadow(customCanvas, objBound);
            // The shadow starts collapsed and is not shown by this method.
            dropshadow.Visibility = Visibility.Collapsed;
            if (forGroup)
            {
                // The model wraps the single item in a new one-element list; isGrouping false
                // means GroupingDropShadowCache.Add keeps it even if its type is already cached.
                _resources.GroupingObjDS.Add(new GroupingDropShadowCache.GroupingDropShadowModel(item.AllocateResourceType, dropshadow, new List<AllocatableResource>() { item }, false));
            }
            else
            {
                // SingleObjDS files the pair under item.AllocateResourceType, so several items of
                // one type collect in the same list.
                _resources.SingleObjDS.Add(item, dropshadow);
            }
            // Configure for next setup
            if (resType.AllocateResourceTypeToFVObject().IsMatchedRxType())
            { // For Matched Rx
                // A matched Rx only shifts to the right column and keeps Y, so the next object
                // shares its row. For example, a matched Rx at (0,0) sends the next object to
                // (240,0); if that one is a plain object, the one after lands at (0,30).
                nextLocation.X = 240;
            }
            else
            { // For other Rx and whole other objects
                nextLocation.X = 0;
                // Objects with left or right content take a 45-unit row; all others take 30.
                if (resType.AllocateResourceTypeToFVObject().HasLeftContent() || resType.AllocateResourceTypeToFVObject().HasRightContent())
                {
                    nextLocation.Y += 45;
                }
                else
                {
                    nextLocation.Y += 30;
                }
            }
        }

        /// <summary>
        /// Expands one composite resource into several pin shadows and lays them out in two
        /// columns: left-column pins first, then the right column from the first pin's row, then
        /// back to X 0 below both columns. Any other resource type leaves the list empty, so
        /// nothing is added and nextLocation is unchanged.
        /// </summary>
        private void SetupDropShadowRxTxOrphan(AllocatableResource item, CustomCanvas customCanvas, bool forGroup, ref Point nextLocation)
        {
            int rightStartIndex = 0; // index of pins of right side column, the mark for make it move to next line
            int secondRightSet = 0; // index of channel 10/15/20 G, for left and right side column and another 30 row

            List<EDataType> types = new List<EDataType>();
            switch (item.AllocateResourceType)
            {
                case EAllocateResource.ResCopyBB:
                    rightStartIndex = 0;
                    secondRightSet = 1;
                    types.Add(EDataType.eRxSCopyG);
                    types.Add(EDataType.eRxSSyncOutB);
                    break;
                case EAllocateResource.ResCopyRR:
                    rightStartIndex = 0;
                    secondRightSet = 1;
                    types.Add(EDataType.eRxSCopyR);
                    types.Add(EDataType.eRxSCopyRR);
                    break;
                case EAllocateResource.ResUsbCam:
                    rightStartIndex = 1;
                    secondRightSet = 3;
                    for (int i = 0; i < 2; i++)
                        types.Add(EDataType.eTxTmClockOut);
                    for (int i = 0; i < 2; i++)
                        types.Add(EDataType.eTxTmFrameOut);
                    break;
                case EAllocateResource.ResUsb3_1:
                    rightStartIndex = 1;
                    secondRightSet = 3;
                    for (int i = 0; i < 2; i++)
                        types.Add(EDataType.eTxAcamClockOut);
                    for (int i = 0; i < 2; i++)
                        types.Add(EDataType.eTxAcamVsyncOut);
                    break;
                case EAllocateResource.ResUartBaslerF:
                    rightStartIndex = 1;
                    secondRightSet = 2;
                    for (int i = 0; i < 2; i++)
                        types.Add(EDataType.eTxIslGppo);

                    types.Add(EDataType.eTxIslArOut);
                    break;
                default:
                    break;
            }

            // Holds the first pin's bound so the right column can start at that pin's Y.
            ObjectBound lastObjBound = new ObjectBound();
            for (int i = 0; i < types.Count; i++)
            {
                ObjectBound objBound = BoundFactory.Build(types[i].DataTypeToFVObjectType());
                objBound.MoveBodyBound(nextLocation.X, nextLocation.Y);
                objBound.FixedShiftDistance = nextLocation;
                DropShadow dropshadow = _dropShadowHelper.CreateDropShadow(customCanvas, objBound);
                dropshadow.Visibility = Visibility.Collapsed;
                // Each pin gets a new AllocatableResource of the pin's own type, not the passed
                // item, so the caches are keyed by pin type.
                AllocatableResource ar = new AllocatableResource(types[i].DataTypeToAllocateType(), "", true);
                if (forGroup)
                {
                    _resources.GroupingObjDS.Add(new GroupingDropShadowCache.GroupingDropShadowModel(ar.AllocateResourceType, dropshadow, new List<AllocatableResource>() { ar }, false));
                }
                else
                {
                    _resources.SingleObjDS.Add(ar, dropshadow);
                }

                // Trace for ResUsbCam (right start 1, second set 3), starting at (0,y): pin 0 at
                // (0,y) moves on to (0,y+30); pin 1 at (0,y+30) jumps to (240,y); pin 2 at (240,y)
                // moves on to (240,y+30); pin 3 at (240,y+30) returns to (0,y+60). For ResCopyBB
                // (right start 0), pin 0 jumps straight to the right column on the same row.
                if (i == 0 || i < rightStartIndex)
                {
                    if (i == 0)
                    {
                        lastObjBound = objBound;
                    }

                    if (i == rightStartIndex)
                    {
                        nextLocation.X = 240;
                        nextLocation.Y = lastObjBound.BodyBound.Y;
                    }
                    else
                    {
                        nextLocation.Y += 30;
                    }
                }
                else if (i == rightStartIndex)
                {
                    nextLocation.X = 240;
                    nextLocation.Y = lastObjBound.BodyBound.Y;
                }
                else if (i > rightStartIndex && i != secondRightSet)
                {
                    nextLocation.Y += 30;
                }
                else if (i == secondRightSet)
                {
                    nextLocation.X = 0;
                    nextLocation.Y += 30;
                    // ResUartBaslerF has two left pins but only one right pin, so an extra 30 is
                    // needed to drop below the second left row: the right pin at (240,y) sends
                    // nextLocation to (0,y+60).
                    if (item.AllocateResourceType == EAllocateResource.ResUartBaslerF)
                    {
                        nextLocation.Y += 30;
                    }
                }
            }
        }

        private void SendCommandToAllocateVirtualReference_Orphan(AllocatableResource item, List<CFVDimension> dimensions, IEnumerable<string> usedNames)
        {
        }

        /// <summary>
        /// Picks a default name from the channel seed for the item's type, avoiding usedNames, and
        /// sends an orphan CAllocateAssetCmd for the current room location.
        /// </summary>
        private void SendCommandToAllocateChannel_Orphan(AllocatableResource item, List<CFVDimension> dimensions, List<string> usedNames)
        {
            var defaultName = NamingHelper.GetDefaultOrphanObjectName(NamingHelper.GetChannelGroupSeedName(item.AllocateResourceType, false), item.AllocateResourceType.AllocateResourceTypeToDataType(), usedNames);
            var cmd = new CAllocateAssetCmd
            {
                IsOrphan = true,
                Type = (uint)item.AllocateResourceType.AllocateResourceTypeToDataType(),
                Name = defaultName,
                RoomLocationID = CanvasVM.ConfigModel.RoomLocationID,
                FVDimensions = dimensions.ToArray()
            };
            BusinessManager.Manager.SendCommand(cmd);  // command
            // The name is added to the caller's list so a later call in the same batch gets a
            // different default name.
            usedNames.Add(defaultName);
        }
    }
}
