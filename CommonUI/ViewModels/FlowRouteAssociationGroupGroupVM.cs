/*
 * Summarizes associations between two collapsed groups as one red line whose children are
 * channel-to-channel association routes. Fullness is the only state. Each group must have as many
 * members showing associations as it has member IDs. Constructor order matters because
 * UpdateRouteState and CanDisplay read the two group fields.
 */
using CommonUI.Controls;
using CommonUI.Interfaces;
using CommonUI.Models;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace CommonUI.ViewModels
{
    public class FlowRouteAssociationGroupGroupVM : FlowContainerRouteVM
    {
        private FVLazyGroupVM _inputGroup;
        private FVLazyGroupVM _outputGroup;
        public FlowRouteAssociationGroupGroupVM(FlowRoute model, FVLazyGroupVM inputGroup, FVLazyGroupVM outputGroup, FlowRouteAssociationChannelChannelVM firstChild) : base(firstChild, model)
        {
            _inputGroup = inputGroup;
            _outputGroup = outputGroup;
            UpdateRouteState();
            Model.IsVisible = CanDisplay;
        }

        /// <summary>
        /// Requires both groups collapsed and both showing associations. It does not consult the
        /// base endpoint and mixer block check.
        /// </summary>
        public override bool CanDisplay
        {
            get
            {
                if(!_inputGroup.IsExpanded && !_outputGroup.IsExpanded && _inputGroup.IsShowBMA360Association && _outputGroup.IsShowBMA360Association)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Counts members showing associations against MemberIDs.Count on each side. For example,
        /// an input with 3 IDs all showing and an output with 2 IDs and 1 showing gives not full. A
        /// Members list shorter than MemberIDs also keeps that side from being full.
        /// </summary>
        private void UpdateFullState()
        {
            var inputCount = _inputGroup.MemberIDs.Count;
            var outputCount = _outputGroup.MemberIDs.Count;

            var inputResultCount = 0;
            foreach(FVLazyChannelVM member in _inputGroup.Members)
            {
                if(member.IsShowBMA360Association) inputResultCount++;
            }
            bool isInputFull = inputResultCount == inputCount;

            var outputResultCount = 0;
            foreach(FVLazyChannelVM member in _outputGroup.Members) 
            {
                if (member.IsShowBMA360Association) outputResultCount++;
            }
            bool isOutputFull = outputResultCount == outputCount;
            _isFull = isInputFull && isOutputFull;
        }

        /// <summary>
        /// The dash pattern follows _isFull and is written to the model; the stroke is always red.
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
        protected override void UpdateRouteState()
        {
            UpdateFullState();
        }

        /// <summary>
        /// Sets thickness 2, the red dashed style and opacity 1; no consistency flags are involved.
        /// </summary>
        protected override void GenerateDefaultSetting(FlowLine route)
        {
            if (route == null)
            {
                throw new System.ArgumentNullException(nameof(route));
            }

            route.StrokeThickness = 2;
            UpdateFlowLineColor(route);
            route.Opacity = 1;
        }

        /// <summary>
        /// Recomputes fullness first, so the restyle reads the current member state.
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
