/*
 * Draws a member line between a collapsed group and a mixer block, summarizing the routes of the
 * group's members toward that block. SetObjectInstance works out which endpoint is the mixer
 * block, records the group as Node along with the side, and subscribes the block's handler to
 * RouteVisibilityChangedEvt. UnRoute and Dispose undo the subscription and clear both references.
 * Fullness is the only state computed.
 */
using CommonUI.Helpers;
using CommonUI.Models;
using System.Collections.Generic;
using System.Windows;
using CommonUI.Interfaces;

namespace CommonUI.ViewModels
{
    public class FlowRouteGroupMemberLineVM : FlowContainerRouteVM, IFVMixerBlockMemberLine
    {
        public FVMixerBlockVM MixerBlock { get; private set; }
        public FVNodeBaseVM Node { get; private set; }
        /// <summary>
        /// Right when the mixer block is the input node, Left when it is the output node.
        /// </summary>
        public EConnectorPosition MemberLineSide { get; private set; }
        
        public FlowRouteGroupMemberLineVM(FlowRoute model, FVLazyGroupVM group, FVMixerBlockVM mixerBlock, FlowRouteVM firstMember)
            : base(firstMember, model)
        {
            // Endpoints are resolved before CanDisplay, which returns false while either reference
            // is null.
            SetObjectInstance();
            Model.IsVisible = CanDisplay;
        }

        /// <summary>
        /// Unsubscribes before the references are nulled, since the handler is reached through
        /// MixerBlock.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (MixerBlock != null) RouteVisibilityChangedEvt -= MixerBlock.OnMemberLineVisibilityChangedHandler;
            DisposeVisual();
            base.Dispose(disposing);
            MixerBlock = null;
            Node = null;
        }

        public override bool CanDisplay
        {
            get
            {
                // Null references, e.g. after UnRoute, keep the line hidden. Otherwise the group
                // must be collapsed and the mixer block displayable before the base check runs.
                return Node != null && MixerBlock != null && ((FVLazyGroupVM)Node).IsExpanded == false && MixerBlock.CanDisplay && base.CanDisplay;
            }
        }

        /// <summary>
        /// Any input node that is not a mixer block puts the mixer block on the output side and the
        /// group on the input side.
        /// </summary>
        private void SetObjectInstance()
        {
            if (Model.InputNode is FVMixerBlockVM)
            {
                MixerBlock = Model.InputNode as FVMixerBlockVM;
                Node = Model.OutputNode as FVLazyGroupVM;
                MemberLineSide = EConnectorPosition.Right;
            }
            else
            {
                MixerBlock = Model.OutputNode as FVMixerBlockVM;
                Node = Model.InputNode as FVLazyGroupVM;
                MemberLineSide = EConnectorPosition.Left;
            }
            RouteVisibilityChangedEvt += MixerBlock.OnMemberLineVisibilityChangedHandler;
        }

        private EConnectorPosition GetMemberLineSide()
        {
            if (Model.InputNode is FVMixerBlockVM)
            {
                return EConnectorPosition.Right;
            }
            return EConnectorPosition.Left;
        }

        /// <summary>
        /// Full when each group member has a child route, e.g. 3 members and 3 children. Only
        /// _isFull is set here.
        /// </summary>
        protected override void UpdateRouteState()
        {
            if (Node != null)
            {
                var nodeMemberCount = ((FVLazyGroupVM)Node).Members.Count;
                var childrenRouteCount = _childrenRoutes.Count;
                _isFull = nodeMemberCount == childrenRouteCount;
            }
        }

        /// <summary>
        /// Unsubscribes first, then clears the references so CanDisplay turns false before the base
        /// teardown runs.
        /// </summary>
        internal override void UnRoute()
        {
            if (MixerBlock != null)
            {
                RouteVisibilityChangedEvt -= MixerBlock.OnMemberLineVisibilityChangedHandler;
            }
            Node = null;
            MixerBlock = null;
            base.UnRoute();
        }

        public override string GenerateTooltipInfo(string tooltipInfo = "")
        {
            // Shows "input -> output" by node name rather than crosspoint data.
            return Model.InputNode.Name + " -> " + Model.OutputNode.Name;
        }

        /// <summary>
        /// The passed nodes are ignored; Node and MixerBlock are used, and both are re-resolved
        /// from the model when both are null. Points run in flow direction. A group on the input
        /// side gives the group's connector opposite the member line side, then the mixer block
        /// connector for the group's room location; a mixer block on the input side gives the
        /// reverse order.
        /// </summary>
        public override List<Point> CalculatePointList(FVNodeBaseVM input, FVNodeBaseVM output)
        {
            var points = new List<Point>();
            if (MixerBlock == null && Node == null)
            {
                SetObjectInstance();
            }
            switch (GetMemberLineSide())
            {
                case EConnectorPosition.Left:  // Case grouping in the middle of room
                    points.Add(Node.GetConnector(GetMemberLineSide().Opposite()));
                    points.Add(MixerBlock.GetConnector(Node.Model.RoomLocationID, GetMemberLineSide()));
                    break;
                case EConnectorPosition.Right:
                    points.Add(MixerBlock.GetConnector(Node.Model.RoomLocationID, GetMemberLineSide()));
                    points.Add(Node.GetConnector(GetMemberLineSide().Opposite()));
                    break;
                case EConnectorPosition.NA:
                    break;
                case EConnectorPosition.All:
                    break;
            }
            return points;
        }

        /// <summary>
        /// Searches the mixer block connectors on MemberLineSide and returns the first whose
        /// MemberLines contains this line, or null if none does.
        /// </summary>
        public FVMixerBlockConnectorVM GetConnectorFromMemberline()
        {

            var allConnectors = MixerBlock.GetAllConnectors(MemberLineSide);

            foreach (var connector in allConnectors)
            {
                if (connector.MemberLines.Contains(this))
                {
                    return connector;
                }
            }

            return null;
        }


    }
}
