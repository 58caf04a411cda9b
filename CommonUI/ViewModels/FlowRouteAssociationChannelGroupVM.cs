/*
 * Summarizes associations between a channel and a collapsed group as one red line, with
 * channel-to-channel association routes as its children. Its only state is the full flag, set when
 * every group member shows associations. Crosspoint, attenuation and mute consistency are not
 * computed here. The constructor stores the channel and group before calling UpdateRouteState and
 * CanDisplay, since both read them.
 */
using CommonUI.Controls;
using CommonUI.Interfaces;
using CommonUI.Models;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace CommonUI.ViewModels
{
    public class FlowRouteAssociationChannelGroupVM : FlowContainerRouteVM
    {
        private FVLazyChannelVM _channel;
        private FVLazyGroupVM _group;
        /// <summary>
        /// Records whether the group is on the input side, as given at construction.
        /// </summary>
        public bool IsGroupToChannel { get; }
        public FlowRouteAssociationChannelGroupVM(FlowRoute model, FVLazyGroupVM group, FVLazyChannelVM channel, FlowRouteAssociationChannelChannelVM firstMember, bool isGroupToChannel) : base(firstMember, model)
        {
            _channel = channel;
            _group = group;
            IsGroupToChannel = isGroupToChannel;
            UpdateRouteState();
            Model.IsVisible = CanDisplay;
        }
        /// <summary>
        /// Does not consult the base check. It needs the channel displayable, the group collapsed
        /// and both the channel and the group showing associations.
        /// </summary>
        public override bool CanDisplay
        {
            get
            {
                if(_channel.CanDisplay && !_group.IsExpanded && _channel.IsShowBMA360Association && _group.IsShowBMA360Association)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Full means every member of the group has IsShowBMA360Association set. The loop stops at
        /// the first member without it, and an empty group counts as full.
        /// </summary>
        private void UpdateFullState()
        {
            var isFull = true;
            foreach(var member in _group.Members)
            {
                if(!member.IsShowBMA360Association)
                {
                    isFull = false;
                    break;
                }
            }
            _isFull = isFull;
        }

        /// <summary>
        /// The dash pattern follows the full flag and is mirrored into the model. The stroke stays
        /// red in both cases.
        /// </summary>
        private void UpdateFlowLineColor(FlowLine route)
        {
            if (route != null)
            {
                if (!_isFull)
                {
                    Model.IsContainerRouteFull = false; 
                    route.StrokeDashArray = FlowViewUIConstants.ROUTE_NOT_FULL_STROKEDASHARRAY;
                }
                else
                {
                    Model.IsContainerRouteFull = true;
                    route.StrokeDashArray = FlowViewUIConstants.ROUTE_FULL_STROKEDASHARRAY;
                }
                route.Stroke = Brushes.Red;
            }
        }
        /// <summary>
        /// Opacity is fixed at 1 and no consistency-based styling applies, unlike the base
        /// container.
        /// </summary>
        protected override void GenerateDefaultSetting(FlowLine route)
        {
            if (route == null)
            {
                throw new ArgumentNullException(nameof(route));
            }

            route.StrokeThickness = 2;
            UpdateFlowLineColor(route);
            route.Opacity = 1;
        }
        protected override void UpdateRouteState()
        {
            UpdateFullState();
        }

        /// <summary>
        /// Overridden to use the red association styling in place of the base crosspoint styling,
        /// after fullness is recomputed.
        /// </summary>
        public override void UpdateVisual()
        {
            UpdateRouteState();
            UpdateFlowLineColor(View as FlowLine);
            UpdateOpacity(View as FlowLine);
            RefreshUI();
        }

        public override void UpdateColor(FlowLine flowLine)
        {
            UpdateFlowLineColor(flowLine);
        }

        /// <summary>
        /// Uses association connectors on both nodes, or two origin points when either node is
        /// missing.
        /// </summary>
        public override List<Point> CalculatePointList(FVNodeBaseVM inputNode, FVNodeBaseVM outputNode)
        {
            if (inputNode == null || outputNode == null)
            {
                return new List<Point>() { new Point(), new Point() };
            }
            return new List<Point>() { inputNode.GetConnector(EConnectorPosition.BMA360Association), outputNode.GetConnector(EConnectorPosition.BMA360Association) };
        }
    }


}
