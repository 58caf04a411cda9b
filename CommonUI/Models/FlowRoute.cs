/*
 * Route model linking an input node view model to an output node view model on the canvas, backed
 * by a protocol line object. It forwards the line's property changes through its own event and
 * keeps one subscription to whichever line it currently holds. That subscription is set up in the
 * constructor, moved by UpdateCFVLine and removed on dispose. CanDisplay works out on each read
 * whether the route is drawn, from both endpoints, their owners and the mixer blocks they share.
 */
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Models
{
    public class FlowRoute : SimpleViewModelBase, IFVItem, IFVIDAble, IFVNodeLocation, IFVHighlightModel, IFVLockable
    {
        private List<Point> _pointList;
        private bool _isSelected;
        private bool _isVisible;
        private bool _isLocked;
        private double _opacity = 1.0;

        public CFVLine RefFVLine { get; private set; }
        public Constants.EDataType DataType => Constants.EDataType.eDataType_FVLine;
        public CLocationID RoomLocationID => RefFVLine.RoomLocationID;

        public bool CanMove { get; set; }
        public bool IsMoving { get; set; }
        public bool IsOnCollisionMode { get; set; }
        public virtual bool CanDisplay
        {
            get
            {
                // Null endpoints cannot be drawn. The constructor rejects nulls, but both
                // properties stay publicly settable.
                if (InputNode == null || OutputNode == null)
                {
                    return false;
                }

                var mixerBlocks = InputNode.GetLinkedMixerBlockIntersectWith(OutputNode);
                // Two member channels of the same owner, compared by FVID with case ignored, are
                // not joined by a drawn route.
                if(InputNode.IsMember() && OutputNode.IsMember()
                            && (InputNode as FVLazyChannelVM).Owner.FVID.Equals((OutputNode as FVLazyChannelVM).Owner.FVID, StringComparison.CurrentCultureIgnoreCase))
                {
                    return false;
                }

                // Beyond that, both endpoints must be displayable, neither may hide its routes,
                // and they must not be wired across one shared mixer block.
                return InputNode.CanDisplay && OutputNode.CanDisplay
                    && !InputOutputLinkedToSameMixerBlock(mixerBlocks)
                    && !InputNode.HideRoute && !OutputNode.HideRoute;
            }
        }

        private bool InputOutputLinkedToSameMixerBlock(List<FVMixerBlockVM> mixerBlocks)
        {
            // True when a shared mixer block has the input node's room ID among all its left
            // connectors and the output node's room ID among all its right connectors.
            return mixerBlocks.Exists(mxb => mxb.ContainInAllLeftConnectors(InputNode.Model.RoomLocationID)
                                            && mxb.ContainInAllRightConnectors(OutputNode.Model.RoomLocationID)) == true;
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                RaisePropertyChanged(nameof(IsSelected));
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                _isVisible = value;
                RaisePropertyChanged(nameof(IsVisible));
            }
        }

        public FVNodeBaseVM InputNode { get; set; }
        public FVNodeBaseVM OutputNode { get; set; }
        public ObjectBound Skeleton { get; set; }

        #region IFVNodeLocation

        /// <summary>
        /// X and Y are fixed at 0. CanvasLocation and DataLocation read the skeleton, which must be
        /// set before they are used.
        /// </summary>
        public double X => 0;
        public double Y => 0;
        public Point CanvasLocation => Skeleton.Bound.Location;
        public Point DataLocation => Skeleton.BodyBound.Location;

        #endregion
        public List<Point> PointList
        {
            get { return _pointList; }
            set { _pointList = value; }
        }
        public bool IsContainerRouteConsistent { get; set; }
        public bool IsContainerRouteFull { get; set; }
        public bool IsCrosspointConsistent { get; set; }
        public bool IsAttenuationConsistent { get; set; }
        public string Name { get => ""; }
        public bool IsLocked
        {
            get { return _isLocked; }
            set
            {
                _isLocked = value;
                RaisePropertyChanged(nameof(IsLocked));
            }
        }
        public double Opacity
        {
            get { return _opacity; }
            set
            {
                _opacity = value;
                RaisePropertyChanged(nameof(Opacity));
            }
        }
        public bool IsHighlightByContextMenu { get; set; }
        public bool IsHighlightByMouseHover { get; set; }
        public EFVObjectType FVObjectType { get; set; }

        public FlowRoute(CFVLine refLine, FVNodeBaseVM inputNode, FVNodeBaseVM outputNode, EFVObjectType flowTypes)
        {
            if (inputNode == null) { throw new ArgumentNullException(nameof(inputNode)); }
            if (outputNode == null) { throw new ArgumentNullException(nameof(outputNode)); }

            InputNode = inputNode;
            OutputNode = outputNode;
            FVObjectType = flowTypes;

            CanMove = true;

            RefFVLine = refLine;
            // Starting visibility is copied from both endpoints once. Later visibility changes on
            // the nodes do not update it here.
            IsVisible = inputNode.IsVisible && outputNode.IsVisible;
            RegisterCFVLinePropertiesChanged();
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing before base disposal removes this route's handler from the line.
            UnregisterCFVLinePropertiesChanged();
            base.Dispose(disposing);
        }

        public void UpdateCFVLine(CFVLine cFVLine)
        {
            // Detaching before the swap stops the old line from still raising events into this
            // route. Reattaching afterwards subscribes to the new line.
            UnregisterCFVLinePropertiesChanged();
            RefFVLine = cFVLine;
            RegisterCFVLinePropertiesChanged();
        }

        public event CFVLinePropertyChangedDelegate CFVLinePropertyChangedEvt;

        public delegate void CFVLinePropertyChangedDelegate(object sender, PropertyChangedEventArgs e);

        protected virtual void OnCFVLinePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards the line's own sender, so handlers receive the CFVLine, not this route.
            CFVLinePropertyChangedEvt?.Invoke(sender, e);
        }

        private void RegisterCFVLinePropertiesChanged()
        {
            RefFVLine.PropertyChanged += OnCFVLinePropertyChanged;
        }

        private void UnregisterCFVLinePropertiesChanged()
        {
            RefFVLine.PropertyChanged -= OnCFVLinePropertyChanged;
        }
    }
}
