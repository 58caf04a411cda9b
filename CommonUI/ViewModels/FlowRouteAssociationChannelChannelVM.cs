/*
 * Draws a channel-to-channel association as a plain red line between the two nodes'
 * BMA360Association connectors. It carries no crosspoint data, so mute, attenuation, type and
 * tooltip are fixed neutral values. Visibility depends only on both nodes being displayable and
 * showing associations.
 */
using CommonUI.Controls;
using CommonUI.Interfaces;
using CommonUI.Models;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace CommonUI.ViewModels
{
    public class FlowRouteAssociationChannelChannelVM : FlowRouteVM
    {
        public FlowRouteAssociationChannelChannelVM(FlowRoute model) : base(model)
        {

        }

        private void UpdateFlowLineColor(FlowLine route)
        {
            if (route != null)
            {
                // The stroke is always red, whatever the state.
                route.Stroke = Brushes.Red;
            }
        }
        protected override void GenerateDefaultSetting(FlowLine route)
        {
            if (route == null)
            {
                throw new System.ArgumentNullException(nameof(route));
            }

            // Thickness 2 and opacity 1 are fixed; no mute or type state affects them.
            route.StrokeThickness = 2;
            UpdateFlowLineColor(route);
            route.Opacity = 1;
        }

        public override bool CanDisplay
        {
            get
            {
                // All four conditions must hold: both endpoints displayable and both showing
                // associations.
                if ((Model as FlowRoute).InputNode.CanDisplay && (Model as FlowRoute).OutputNode.CanDisplay && (Model as FlowRoute).InputNode.IsShowBMA360Association && (Model as FlowRoute).OutputNode.IsShowBMA360Association)
                    return true;
                return false;
            }
        }

        public override string GenerateTooltipInfo(string tooltipInfo = "")
        {
            return "";
        }

        public override bool GetIsMute()
        {
            return false;
        }

        public override string GetAttenuation()
        {
            return "";
        }

        public override Enumerations.ECrosspointType GetCrosspointType()
        {
            return Enumerations.ECrosspointType.None;
        }

        public override void UpdateColor(FlowLine flowLine)
        {
            UpdateFlowLineColor(flowLine);
        }

        /// <summary>
        /// Missing nodes give two default points at the origin, so callers always get a two-point
        /// line. Otherwise the line runs from the input's association connector to the output's.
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
