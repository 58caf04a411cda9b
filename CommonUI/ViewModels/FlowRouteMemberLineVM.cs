/*
 * Draws the member line that joins a mixer block to one of its channel nodes in the flow view. The
 * route's model nodes decide the roles. When the input node is an FVMixerBlockVM, it becomes
 * MixerBlock, the output becomes Node, and the line sits on the block's Right side. Otherwise the
 * roles swap and the side is Left. The block subscribes to the line's visibility event once the
 * roles are set, and UnRoute and Dispose detach it before clearing both references. Mute,
 * attenuation and crosspoint type are fixed, and the stroke always uses the member-line colour.
 */
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace CommonUI.ViewModels
{
    public class FlowRouteMemberLineVM : FlowRouteVM, IFVMixerBlockMemberLine
    {
        //-> create from Model
        public FlowRouteMemberLineVM(FlowRoute model)
            :base(model)
        {
            // The base constructor already calls the overridden CalculatePointList, which runs
            // SetObjectInstance first. This call then finds the roles set and does nothing, so the
            // block is subscribed only once.
            SetObjectInstance();
            Model.IsVisible = CanDisplay;
        }

        /// <summary>
        /// The handler is removed before base disposal, and MixerBlock is cleared only afterwards,
        /// because the removal needs the block it was added to.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.MixerBlock != null)
            {
                this.RouteVisibilityChangedEvt -= MixerBlock.OnMemberLineVisibilityChangedHandler;
            }

            this.DisposeVisual();
            base.Dispose(disposing);

            MixerBlock = null;
            Node = null;
        }

        private FlowRoute Model
        {
            get { return base.Model; }
        }

        public FVMixerBlockVM MixerBlock { get; private set; }
        public FVNodeBaseVM Node { get; private set; }
        /// <summary>
        /// ChannelID and MixerBlockID return a new default CLocationID once UnRoute or Dispose has
        /// cleared the references.
        /// </summary>
        public CLocationID ChannelID
        {
            get { return Node != null ? Node.Model.RoomLocationID : new CLocationID(); }
        }
        public CLocationID MixerBlockID
        {
            get { return MixerBlock != null ? MixerBlock.Model.RoomLocationID : new CLocationID(); }
        }

        public EConnectorPosition MemberLineSide { get; private set; }

        private void SetObjectInstance()
        {
            // Runs only while both references are empty, so repeated calls from CalculatePointList
            // do not add the handler again. After UnRoute clears them, the next call resolves the
            // roles afresh.
            if (this.MixerBlock == null && this.Node == null)
            {
                if(this.Model.InputNode is FVMixerBlockVM)
                {
                    this.MixerBlock = this.Model.InputNode as FVMixerBlockVM;
                    this.Node = this.Model.OutputNode as FVLazyChannelVM;
                    this.MemberLineSide = EConnectorPosition.Right;
                }
                else
                {
                    this.MixerBlock = this.Model.OutputNode as FVMixerBlockVM;
                    this.Node = this.Model.InputNode as FVLazyChannelVM;
                    this.MemberLineSide = EConnectorPosition.Left;
                }
                this.RouteVisibilityChangedEvt += MixerBlock.OnMemberLineVisibilityChangedHandler;
            }
        }

        /// <summary>
        /// Recomputes the side from the model's input node on every call, using the same rule that
        /// SetObjectInstance applies to MemberLineSide.
        /// </summary>
        private EConnectorPosition GetMemberLineSide()
        {
            if (this.Model.InputNode is FVMixerBlockVM)
            {
                return EConnectorPosition.Right;
            }
            return EConnectorPosition.Left;
        }

        internal override void UnRoute()
        {
            if (this.MixerBlock != null)
            {
                this.RouteVisibilityChangedEvt -= MixerBlock.OnMemberLineVisibilityChangedHandler;
            }
        
            this.Node = null;
            this.MixerBlock = null;
            base.UnRoute();
        }

        /// <summary>
        /// Builds a two-point path ordered from input to output. In the Left case the node's
        /// connector comes first, then the block's connector for this node's RoomLocationID; the
        /// Right case reverses them. The node's side is FVExtension.Opposite of the block's side.
        /// </summary>
        public override List<Point> CalculatePointList(FVNodeBaseVM input, FVNodeBaseVM output)
        {
            List<Point> listPoint = new List<Point>();
            this.SetObjectInstance();
            switch(this.GetMemberLineSide())
            {
                case EConnectorPosition.Left:
                    listPoint.Add(this.Node.GetConnector(FVExtension.Opposite(this.GetMemberLineSide())));
                    listPoint.Add(this.MixerBlock.GetConnector(this.Node.Model.RoomLocationID, this.GetMemberLineSide()));
                    break;
                case EConnectorPosition.Right:
                    listPoint.Add(this.MixerBlock.GetConnector(this.Node.Model.RoomLocationID, this.GetMemberLineSide()));
                    listPoint.Add(this.Node.GetConnector(FVExtension.Opposite(this.GetMemberLineSide()))); 
                    break;
                case EConnectorPosition.NA:
                    break;
                case EConnectorPosition.All:
                    break;
            }
            
            return listPoint;
        }

        public override String GenerateTooltipInfo(String tooltipInfo = "")
        {
            return Model.InputNode.Name + " -> " + Model.OutputNode.Name; ;
        }

        public override String GetAttenuation()
        {
            return null;
        }

        public override Enumerations.ECrosspointType GetCrosspointType()
        {
            return Enumerations.ECrosspointType.None;
        }

        public override bool GetIsMute()
        {
            return false;
        }
        public override void UpdateColor(FlowLine flowLine)
        {
            if(flowLine != null)
            {
                flowLine.Stroke = FlowViewUIConstants.MIXERBLOCKMEMBERLINE;
            }
        }

        /// <summary>
        /// Thickness 2 is the same value the base mouse-leave handler restores.
        /// </summary>
        protected override void GenerateDefaultSetting(FlowLine route)
        {
            if (route == null)
            {
                throw new ArgumentNullException("route");
            }

            route.Stroke = FlowViewUIConstants.MIXERBLOCKMEMBERLINE;
            route.StrokeThickness = 2;
            route.Opacity = 1;
        }

        /// <summary>
        /// Searches only the block's connectors on MemberLineSide and returns the first whose
        /// MemberLines holds this line, or null when none does.
        /// </summary>
        public FVMixerBlockConnectorVM GetConnectorFromMemberline()
        {
            var connectors = this.MixerBlock.GetAllConnectors(this.MemberLineSide);
            foreach(var connector in connectors)
            {
                if(connector.MemberLines.Contains(this))
                {
                    return connector;
                }
            }
            return null;
        }

    }
}
