using EDataType = DmsProtocol_V1.Constants.EDataType;
using BusinessModels.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using static CommonUI.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Reflection.Emit;
using System.Windows;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Rules for dragging connections and items onto a destination: which drops are accepted, which
    /// way the route runs, and which crosspoint type it gets.
    /// </summary>
    public class RoutingHelper
    {
        public RoutingHelper(CanvasVM canvasVM)
        {
            CanvasVM = canvasVM;
        }
        CanvasVM CanvasVM { get; }

        /// <summary>
        /// Validate if the target item supports an opposite connector for drag direction
        /// </summary>
        /// <param name="destItem"></param>
        /// <param name="sourcePosition"></param>
        /// <returns></returns>
        private bool IsTargetSupportOppositeConnector(IFVLazyObject destItem, EConnectorPosition sourcePosition)
        {
            // For a body drop no target connector is given, so the destination only has to own the
            // connector facing the drag side.
            return destItem.Model.HasConnector(sourcePosition.Opposite());
        }
        /// <summary>
        /// Check if source collection contain target item
        /// </summary>
        /// <param name="sourceItems"></param>
        /// <param name="destItem"></param>
        /// <returns></returns>
        private bool IsSourceNotContainTarget(List<IFVLazyObject> sourceItems, IFVLazyObject destItem)
        {
            // Items are matched by FVID, not by reference.
            return !sourceItems.Any( s => s.FVID.Equals(destItem.FVID));
        }
        /// <summary>
        /// Validate if the connector drag is from the same side of connector for each source item
        /// source item with other than matching connector is considered invalid
        /// </summary>
        /// <param name="sourceItems"></param>
        /// <param name="sourcePosition"></param>
        /// <returns></returns>
        private bool IsUniqueConnectorSide(List<IFVLazyObject> sourceItems, EConnectorPosition sourcePosition)
        {
            // Every source needs a connector at sourcePosition; an empty list passes this check.
            return sourceItems.All(node => node.Model.HasConnector(sourcePosition));
        }

        /// <summary>
        /// Check Custom Condition 
        /// </summary>
        /// <param name="sourceItems"></param>
        /// <param name="sourcePosition"></param>
        /// <param name="destItem"></param>
        /// <returns></returns>
        private bool IsCustomConditionValid(List<IFVLazyObject> sourceItems, EConnectorPosition sourcePosition, IFVLazyObject destItem)
        {
            // Despite its name, isInvalid ends true when at least one refined source/target
            // channel pair can route, and callers treat true as a pass. An empty sourceItems
            // leaves it false, so the drop is rejected.
            var isInvalid = false;

            foreach (var source in sourceItems)
            {
                if (destItem is FVLazyChannelVM destChn)
                {
                    if (source is FVLazyChannelVM sourceChn)
                    {
                        if (RefineRouteFlow(sourceChn, destChn, sourcePosition, out var refinedSource, out var refinedTarget) == false)
                        {
                            continue;
                        }

                        // Assumes both refined items have an FVChannelModel whose RefNode is an
                        // IChannel; anything else gives null here and throws on CanRouteTo.
                        var tempSource = ((refinedSource.Model as FVChannelModel).RefNode as IChannel);
                        var tempTarget = ((refinedTarget.Model as FVChannelModel).RefNode as IChannel);
                        // Asked in refined order, after a possible swap, so the check follows the
                        // actual signal direction.
                        if (tempSource.CanRouteTo(tempTarget, BusinessModels.BusinessManager.Manager.KrnlManager) == false)
                        {
                            continue;
                        }
                        // A routable channel pair ends the whole scan over sourceItems.
                        isInvalid = true;
                        break;

                    }
                    else if (source is FVLazyGroupVM sourceGrp)
                    {
                        // A childless group returns false at once, discarding any pair already
                        // found for an earlier source.
                        if (sourceGrp.HasChild() == false)
                        {
                          
                            return false;
                        }
                        foreach (var member in sourceGrp.Members)
                        {
                            if (RefineRouteFlow(member, destChn, sourcePosition, out var refinedSource, out var refinedTarget))
                            {
                                var tempSource = ((refinedSource.Model as FVChannelModel).RefNode as IChannel);
                                var tempTarget = ((refinedTarget.Model as FVChannelModel).RefNode as IChannel);
                                if (tempSource.CanRouteTo(tempTarget, BusinessModels.BusinessManager.Manager.KrnlManager))
                                {
                                    isInvalid = true;
                                    // break leaves only the member loop; the outer loop goes on,
                                    // but isInvalid is never reset to false.
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (destItem is FVLazyGroupVM destGrp)
                {
                    if (destGrp.HasChild() == false)
                    {

                        return false;
                    }

                    if (source is FVLazyChannelVM sourceChn)
                    {
                        foreach (var member in destGrp.Members)
                        {
                            if (RefineRouteFlow(sourceChn, member, sourcePosition, out var refinedSource, out var refinedTarget))
                            {
                                var tempSource = ((refinedSource.Model as FVChannelModel).RefNode as IChannel);
                                var tempTarget = ((refinedTarget.Model as FVChannelModel).RefNode as IChannel);
                                if (tempSource.CanRouteTo(tempTarget, BusinessModels.BusinessManager.Manager.KrnlManager))
                                {
                                    isInvalid = true;
                                    break;
                                }
                            }
                        }
                        continue;
                    }
                    else if (source is FVLazyGroupVM sourceGrp)
                    {
                        if (sourceGrp.HasChild() == false)
                        {

                            return false;
                        }

                        // srcMem walks the destination group and tgtMem the source group, so
                        // tgtMem is what goes in as the route source.
                        foreach (var srcMem in destGrp.Members)
                        {
                            foreach (var tgtMem in sourceGrp.Members)
                            {
                                if (RefineRouteFlow(tgtMem, srcMem, sourcePosition, out var refinedSource, out var refinedTarget))
                                {
                                    var tempSource = ((refinedSource.Model as FVChannelModel).RefNode as IChannel);
                                    var tempTarget = ((refinedTarget.Model as FVChannelModel).RefNode as IChannel);
                                    if (tempSource.CanRouteTo(tempTarget, BusinessModels.BusinessManager.Manager.KrnlManager))
                                    {
                                        isInvalid = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return isInvalid;

        }

        /// <summary>
        ///  Validate Group ( target group must have children, and a member cannot be dropped on its own group)
        /// </summary>
        /// <param name="sourceItems"></param>
        /// <param name="destItem"></param>
        /// <returns></returns>
        private bool GroupValidation(List<IFVLazyObject> sourceItems, IFVLazyObject destItem)
        {
            // A childless destination group is rejected here as well.
            if(destItem is FVLazyGroupVM grp)
            { 
                if (grp.HasChild() == false)
                {
                    
                    return false;
                }
            }
            // Only channels that are group members are checked; dropping one on its own Owner
            // group is refused, compared by reference.
            var members = sourceItems.Where(item => item.IsMember()).ToList();
            if(members != null)
            {
                foreach (var item in members)
                {
                    if(item is FVLazyChannelVM chn)
                    {
                        if(chn.Owner == destItem)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Validate if the dragging connector location is suitable for route
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        private bool IsSourceAndTargetConnectorSuitable(EConnectorPosition source, EConnectorPosition target)
        {
            // Neither side may be None, and the source must be the Opposite() of the target.
            return source != EConnectorPosition.NA && target != EConnectorPosition.NA && source.Opposite() == target;
        }

        /// <summary>
        /// all of the validation are done here.
        /// </summary>
        /// <param name="sourceItems"></param>
        /// <param name="destItem"></param>
        /// <param name="sourcePosition"></param>
        /// <returns></returns>
        internal bool ValidateMxbBodyDropCondition(List<IFVLazyObject> sourceItems, IFVLazyObject destItem, EConnectorPosition sourcePosition)
        {
            // Mixer block body drop: no mixer block among the sources, and the destination must
            // not be one of them. sourcePosition is not consulted.
            if (IsSourceContainOtherMxb(sourceItems) == true)
            {
                return false;
            }
            if (IsSourceNotContainTarget(sourceItems, destItem) != true)
            {
                return false;
            }
            return true;
        }

        private bool IsSourceContainOtherMxb(List<IFVLazyObject> sourceItems)
        {
            return sourceItems.Any(item => item is FVMixerBlockVM);
        }

        /// <summary>
        /// all of the validation are done here.
        /// </summary>
        /// <param name="sourceItems"></param>
        /// <param name="destItem"></param>
        /// <param name="sourcePosition"></param>
        /// <returns></returns>
        internal bool ValidateBodyDropCondition(List<IFVLazyObject> sourceItems, IFVLazyObject destItem, EConnectorPosition sourcePosition)
        {

            // Checks run cheapest first; IsCustomConditionValid refines and queries every channel
            // pair, so it comes after the structural checks. Nodes with HideRoute refuse every
            // body drop.
            if (destItem is FVNodeBaseVM dest && dest.HideRoute)
            {
                return false;
            }
            if(IsTargetSupportOppositeConnector(destItem, sourcePosition) != true)
            {
                return false;
            }
            if (IsSourceNotContainTarget(sourceItems, destItem) != true)
            {
                return false;
            }
            if (IsUniqueConnectorSide(sourceItems, sourcePosition) != true)
            {
                return false;
            }
            if (IsCustomConditionValid(sourceItems, sourcePosition, destItem) != true)
            {
                return false;
            }
            if (GroupValidation(sourceItems, destItem) != true)
            {
                return false;
            }
  
          return true;
        }

        /// <summary>
        /// all of the validation are done here.
        /// </summary>
        /// <param name="sourceItems"></param>
        /// <param name="destItem"></param>
        /// <param name="sourcePosition"></param>
        /// <param name="targetPosition"></param>
        /// <returns></returns>
        internal bool ValidateConnectorDropCondition(List<IFVLazyObject> sourceItems, IFVLazyObject destItem, EConnectorPosition sourcePosition, EConnectorPosition targetPosition)
        {
            // Unlike the body drop there is no HideRoute check, and the explicit target connector
            // must face the source one instead of the destination merely having it.
            if (IsSourceAndTargetConnectorSuitable(sourcePosition, targetPosition) != true)
            {
                return false;
            }
            if (IsSourceNotContainTarget(sourceItems, destItem) != true)
            {
                return false;
            }
            if (IsUniqueConnectorSide(sourceItems, sourcePosition) != true)
            {
                return false;
            }
            if (IsCustomConditionValid(sourceItems, sourcePosition, destItem) != true)
            {
                return false;
            }
            if (GroupValidation(sourceItems, destItem) != true)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Refine the route flow: when the source or target is not valid at its side,
        /// swap the input and output if possible.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        /// <param name="sourcePos"></param>
        /// <param name="refinedSource"></param>
        /// <param name="refinedTarget"></param>
        /// <returns></returns>
        internal bool RefineRouteFlow(IFVLazyObject source, IFVLazyObject target, EConnectorPosition sourcePos, out IFVLazyObject refinedSource, out IFVLazyObject refinedTarget)
        {
            // 1. Check it CanRoute
            refinedSource = source;
            // Both outputs start as the given pair, so a false result or an unswapped true still
            // leaves them set.
            refinedTarget = target;
            // Only IFVRoutable items can be vetoed by CanRoute; other types pass this step.
            if (source is IFVRoutable sourceChn && sourceChn.CanRoute == false)
            {
                return false;
            }

            // 2. Check If source item is valid having Connector where source item drag-drop started
            if (IsValidPositionForSource(source, sourcePos) != true)
            {//Source is Not Valid at the Position where the DRAG is initiated
                // Swap when the target can act as the source (route input) and the source as the
                // target (route output).
                if (CanSwap(source, target))
                {
                    SwapPosition(source, target, out refinedSource, out refinedTarget);
                }
                else
                {
                    /*
                     * In this case, Input can not Swap with output but still it is allowd
                     * when the target is a mixer block.
                     */
                    // channel not allowd to be input and not allowd to be swapped..(MasterOutput Channel scenario) 
                    if (source.IsInputChannel() || source.IsInputGroup())
                    {
                        // Returns true with no swap, so the caller still sees the input item as
                        // source and the mixer block as target.
                        if (target.Model.IsMixerBlock() == true)
                        {
                            return true;
                        }
                    }

                    return false;
                }
            }
            // 3. Check If target item is valid having Connector where target item drag-drop ends
            else if (IsValidPositionForTarget(target) != true)
            {
                if (CanSwap(source, target))
                {
                    SwapPosition(source, target, out refinedSource, out refinedTarget);
                }
                else
                {
                    // channel not allowd to be input and not allowd to be swapped..(MasterOutput Channel scenario) 
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Check that drag started from the Target item, can target item be fallbacked to swap , as source item to make the  drop.
        /// Validation for item where drag is started
        /// </summary>
        /// <param name="inputItem"></param>
        /// <param name="outputItem"></param>
        /// <returns></returns>
        internal bool CanSwap(IFVLazyObject inputItem, IFVLazyObject outputItem)
        {
            // Roles cross: outputItem is asked to be a source and inputItem a target.
            // RefineRouteFlow passes (source, target), so true means the two can trade places.
            return this.IsAbleToBeASource(outputItem) && this.IsAbleToBeATarget(inputItem);
        }

        /// <summary>
        /// Check if item can be a potential target for possible drop
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        internal bool IsAbleToBeATarget(IFVLazyObject item)
        {
            return item.IsRouteOutput();
        }
        /// <summary>
        ///  if target location is right position for accepting drop,
        ///  EX) Input Item can not be dropped on Right connector becuase it is not pointing to an output node
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        internal bool IsValidPositionForTarget(IFVLazyObject item)
        {
            return item.IsRouteOutput();
        }

        /// <summary>
        /// Check item can be source.. ? 
        /// EX) Output Item can not be dragged if drag initiation point is left connector..
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        internal bool IsAbleToBeASource(IFVLazyObject item)
        {
            return item.IsRouteInput();
        }
        /// <summary>
        /// if source location is right position for drag or not,
        /// EX) Input Item can not be dragged if drag initiation point is left connector..
        /// </summary>
        /// <param name="item"></param>
        /// <param name="sourcePos"></param>
        /// <returns></returns>
        internal bool IsValidPositionForSource(IFVLazyObject item, EConnectorPosition sourcePos)
        {
            // Left is refused even for route inputs; any other position, None included, passes.
            return item.IsRouteInput() && sourcePos != EConnectorPosition.Left;
        }

        internal void SwapPosition(IFVLazyObject source, IFVLazyObject target, out IFVLazyObject refinedSource, out IFVLazyObject refinedTarget)
        {
            // Only the out references change; the items themselves are not touched.
            refinedSource = target;
            refinedTarget = source;
        }

        /// <summary>
        /// Refine crosspoint type
        /// e.g. Master Output with AoIP Crosspoint type or VirtualOutput with Sendout Output type 
        /// </summary>
        /// <param name="refinedInput"></param>
        /// <param name="crosspointType"></param>
        /// <param name="refinedCrosspointType"></param>
        /// <returns></returns>
        internal bool RefineCrosspointType(IFVLazyObject refinedInput, ECrosspointType crosspointType, out ECrosspointType refinedCrosspointType)
        {
            if (refinedInput != null)
            {
                var input = refinedInput.Model;
                if (input != null)
                {
                    // EnvVar inputs take no crosspoint: None with true, decided before the
                    // requested type is looked at. Everywhere else None means failure.
                    if (input.DataType == EDataType.EnvVar)
                    {
                        refinedCrosspointType = ECrosspointType.None;
                        return true;
                    }
                    // The requested type is kept when it is valid for the input's FVObjectType;
                    // otherwise that type's default is used.
                    if(crosspointType.IsValid(input.FVObjectType))
                    {
                        refinedCrosspointType = crosspointType;
                        return true;
                    }
                    refinedCrosspointType = input.FVObjectType.GetDefaultCrosspointType();
                    if(refinedCrosspointType != ECrosspointType.None)
                    {
                        return true;
                    }
                    // The object type has no default crosspoint type.
                    return false;

                }
            }

            // A null item or model gives None and false.
            refinedCrosspointType = ECrosspointType.None;
            return false;

        }

    }
}
