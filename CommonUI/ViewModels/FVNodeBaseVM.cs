/*
 * Wraps a flow-view node model for the WPF drawing canvas and keeps the model, its visual, its
 * thumbnail and its attached routes in step. Model and reference-node property changes come in
 * through two subscriptions made in the constructor and are re-raised to the view; reference-node
 * geometry changes are marshalled to the UI thread, where the node is repositioned, attached
 * routes are re-routed and the canvas quad tree is re-indexed. Selection, highlighting, dimming
 * and moving write flags or coordinates onto the model, and depth effects are refreshed
 * afterwards. Inline renaming validates each edited name and reports the result through
 * IDataErrorInfo.
 */
namespace CommonUI.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using BusinessModels;
    using BusinessModels.Helpers;
    using Helpers;
    using Interfaces;
    using Models;

    /// <summary>
    /// Base view model for every canvas node; subclasses supply the visual, connector geometry and
    /// thumbnail, and Model is cast to FVNodeBase throughout, so the model passed in must be one.
    /// </summary>
    public abstract class FVNodeBaseVM : SimpleViewModelBase,
                                         IFVLazyObject, IFVHighlightViewModel, IFVSelectable, IFVMovable, IFVRoutable, IFVThumbnail, IFVRenameable, IDataErrorInfo
    {
        public bool IsVisible { get; set; } = true;

        private bool _isNameInEditMode;
        private string _editingName;

        /// <summary>
        /// Starting Z-order of the node's view; the Depth setter applies a new value to the view.
        /// </summary>
        private int _depth = 4;
        /// <summary>
        /// Routes attached at the left connector; together with the right list these are what the
        /// internal GetRoutes returns and what GetAllLinkedMixerBlocks scans.
        /// </summary>
        protected List<FlowRouteVM> _leftRouteCollection = new List<FlowRouteVM>();
        protected List<FlowRouteVM> _rightRouteCollection = new List<FlowRouteVM>();
        /// <summary>
        /// Association lines are only included by the private GetRoutes(obj), so they are re-routed
        /// after a reference-node sync but are not refreshed by UpdateToolTip.
        /// </summary>
        protected List<FlowRouteVM> _associationLineCollection = new List<FlowRouteVM>();

        /// <summary>
        /// Identity generated per view-model instance, so two view models over the same model still
        /// get different FVIDs.
        /// </summary>
        private string _fvID;

        public FVNodeBaseVM(FVNodeBase model)
        {
            Model = model;
            _fvID = Guid.NewGuid().ToString();
            // Runs before the event subscriptions below, so the first tooltip is built from the
            // model as passed in; it also calls the virtual GetRoutes, which may be overridden.
            UpdateToolTip();
            ((FVNodeBase)Model).PropertyChanged += Model_PropertyChanged;
            ((FVNodeBase)Model).RefNodePropertyChangedEvt += FVNodeBaseVM_RefNodePropertyChangedEvt;

            // Read once here; IsConnected never changes for the life of this instance.
            IsConnected = BusinessManager.Manager.IsConnected();
        }

        /// <summary>
        /// Detaches both handlers before disposing the model, so this view model owns the model's
        /// lifetime and no late model events reach a disposed instance.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            ((FVNodeBase)Model).PropertyChanged -= Model_PropertyChanged;
            ((FVNodeBase)Model).RefNodePropertyChangedEvt -= FVNodeBaseVM_RefNodePropertyChangedEvt;
            ((FVNodeBase)Model).Dispose();
            base.Dispose(disposing);
        }

        public string FVID => _fvID;
        public FrameworkElement View { get; set; }
        public Rect Bound => Model.Skeleton.Bound;
        public virtual IFVItem Model { get; }
        public abstract bool IsOrphan { get; }
        public bool IsConnected { get; }
        public abstract void CreateVisual();
        protected abstract void RegisterEvent();
        protected abstract void UnregisterEvent();
        public abstract void UpdateConnectorPoint();
        public abstract Point GetConnector();
        public abstract Point GetConnector(EConnectorPosition connectorSide);
        public abstract FrameworkElement CreateThumbnail();

        public virtual string Name { get; }

        /// <summary>
        /// Stores the tooltip on the model, then synchronously redraws the left and right routes on
        /// the UI dispatcher so their UI can reflect the new text; with no running Application,
        /// only the model is updated.
        /// </summary>
        public void UpdateToolTip()
        {
            ((FVNodeBase)Model).ToolTip = GenerateToolTip();
            if (Application.Current != null)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    GetRoutes().ForEach(r => r.RefreshUI());
                });
            }
        }

        protected virtual string GenerateToolTip()
        {
            return ((FVNodeBase)Model).Name;
        }

        public bool IsSelected => ((FVNodeBase)Model).IsSelected;
        public string ToolTip => ((FVNodeBase)Model).ToolTip;
        public bool CanMove => ((FVNodeBase)Model).CanMove;
        public bool IsMoving => ((FVNodeBase)Model).IsMoving;

        public DmsProtocol_V1.EAllocateResource ImageType
        {
            get
            {
                return Helpers.Extension.FVObjectToAllocateResource(FVObjectType);
            }
        }

        public bool IsOnCollisionMode => ((FVNodeBase)Model).IsOnCollisionMode;
        public bool CanRoute => ((FVNodeBase)Model).CanRoute;

        public List<FlowRouteVM> LeftRouteCollection
        {
            get { return _leftRouteCollection; }
        }

        public List<FlowRouteVM> RightRouteCollection
        {
            get { return _rightRouteCollection; }
        }

        public List<FlowRouteVM> AssociationLineCollection
        {
            get { return _associationLineCollection; }
        }

        public Point LeftConnectorPoint { get; set; }
        public Point RightConnectorPoint { get; set; }
        public Point AssociationConnectorPoint { get; set; }

        /// <summary>
        /// Always false for an orphan node, whatever the model holds; the setter writes through to
        /// the model regardless.
        /// </summary>
        public virtual bool IsShowBMA360Association
        {
            get => !IsOrphan && ((FVNodeBase)Model).IsShowBMA360Association;
            set => ((FVNodeBase)Model).IsShowBMA360Association = value;
        }

        public FrameworkElement Thumbnail { get; protected set; }
        public virtual bool HideRoute { get; set; }
        public virtual bool CanDisplay => ((FVNodeBase)Model).CanDisplay;
        public bool IsLocked => Model.IsLocked;

        /// <summary>
        /// Setting the same value again does nothing; a new value is applied as the view's Panel
        /// Z-index only when a view exists.
        /// </summary>
        public int Depth
        {
            get
            {
                return _depth;
            }

            set
            {
                if (_depth != value)
                {
                    _depth = value;

                    if (View != null)
                    {
                        Panel.SetZIndex(View, _depth);
                    }
                }
            }
        }

        public virtual void DisposeVisual()
        {
            View = null;
        }

        /// <summary>
        /// Refreshes the depth effect after every change, and deselecting also cancels any pending
        /// rename so a later click cannot enter naming mode.
        /// </summary>
        public void Select(bool value)
        {
            ((FVNodeBase)Model).IsSelected = value;
            FVExtension.UpdateDepthEffect(this, false);
            if (value == false)
            {
                IsReadyToTurnOnNamingMode = false;
            }
        }

        /// <summary>
        /// Forwards each model property name unchanged, so view bindings must use the same property
        /// names as the model.
        /// </summary>
        protected virtual void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// A reference-node Name change rebuilds the tooltip, and a dimension change repositions
        /// the node on the UI thread; every name, handled or not, is then re-raised on this view
        /// model.
        /// </summary>
        protected virtual void FVNodeBaseVM_RefNodePropertyChangedEvt(object sender, PropertyChangedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            switch (e.PropertyName)
            {
                case nameof(Name):
                    UpdateToolTip();
                    break;
                case nameof(DmsProtocol_V1.IChannel.FVDimensions):
                    Application.Current.Dispatcher.Invoke(SyncLocationWithRefNode);
                    break;
            }

            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Shifts the skeleton first so that the connector points and the Canvas Left/Top of the
        /// view and thumbnail are all computed from the updated Model.X and Model.Y.
        /// </summary>
        public void Move(System.Windows.Vector shiftVector)
        {
            Model.Skeleton.Move(shiftVector);
            UpdateConnectorPoint();
            MoveObjectUI(View, new Point(Model.X, Model.Y));

            MoveObjectUI(Thumbnail, new Point(Model.X, Model.Y));
        }

        //// Traslate directly
        public void Move(object toPoint)
        {
            if (toPoint is Point point)
            {
                Model.Skeleton.MoveBodyBound(point);
                UpdateConnectorPoint();
                MoveObjectUI(View, new Point(Model.X, Model.Y));
                MoveObjectUI(Thumbnail, new Point(Model.X, Model.Y));
            }
        }

        /// <summary>
        /// Combines left then right routes into a new list, so callers can add to it without
        /// touching the node's own collections.
        /// </summary>
        internal virtual List<FlowRouteVM> GetRoutes()
        {
            var routes = new List<FlowRouteVM>();
            routes.AddRange(LeftRouteCollection);
            routes.AddRange(RightRouteCollection);

            return routes;
        }

        /// <summary>
        /// Groups the mixer blocks reached through mixer-block member lines by connector side; a
        /// side appears as a key only if it has at least one such line, and a block linked twice on
        /// one side is listed twice.
        /// </summary>
        internal Dictionary<EConnectorPosition, List<FVMixerBlockVM>> GetAllLinkedMixerBlocks()
        {
            Dictionary<EConnectorPosition, List<FVMixerBlockVM>> mixerBlocks = new Dictionary<EConnectorPosition, List<FVMixerBlockVM>>();
            foreach (var item in RightRouteCollection)
            {
                if (item is IFVMixerBlockMemberLine mixerBlockMemberLine)
                {
                    if (mixerBlocks.TryGetValue(EConnectorPosition.Right, out var list))
                    {
                        list.Add(mixerBlockMemberLine.MixerBlock);
                    }
                    else
                    {
                        mixerBlocks[EConnectorPosition.Right] = new List<FVMixerBlockVM>() { mixerBlockMemberLine.MixerBlock };
                    }
                }
            }

            foreach (var item in LeftRouteCollection)
            {
                if (item is IFVMixerBlockMemberLine mixerBlockMemberLine)
                {
                    if (mixerBlocks.TryGetValue(EConnectorPosition.Left, out var list))
                    {
                        list.Add(mixerBlockMemberLine.MixerBlock);
                    }
                    else
                    {
                        mixerBlocks[EConnectorPosition.Left] = new List<FVMixerBlockVM>() { mixerBlockMemberLine.MixerBlock };
                    }
                }
            }

            return mixerBlocks;
        }

        /// <summary>
        /// Finds mixer blocks that sit between the two nodes: this node's right side is matched
        /// with the other's left and vice versa, e.g. own right {A, B} and other left {B, C} give
        /// [B]; Intersect removes duplicates within each side pair.
        /// </summary>
        internal List<FVMixerBlockVM> GetLinkedMixerBlockIntersectWith(FVNodeBaseVM otherNode)
        {
            List<FVMixerBlockVM> results = new List<FVMixerBlockVM>();
            var mySelf = GetAllLinkedMixerBlocks();
            var otherNodeMixerBlocks = otherNode.GetAllLinkedMixerBlocks();

            if (mySelf.TryGetValue(EConnectorPosition.Right, out List<FVMixerBlockVM> myRightBlocks) &&
                otherNodeMixerBlocks.TryGetValue(EConnectorPosition.Left, out List<FVMixerBlockVM> otherNodeLeftBlocks))
            {
                results.AddRange(myRightBlocks.Intersect(otherNodeLeftBlocks));
            }

            if (mySelf.TryGetValue(EConnectorPosition.Left, out List<FVMixerBlockVM> myLeftBlocks) &&
    otherNodeMixerBlocks.TryGetValue(EConnectorPosition.Right, out List<FVMixerBlockVM> otherNodeRightBlocks))
            {
                results.AddRange(otherNodeRightBlocks.Intersect(myLeftBlocks));
            }

            return results;
        }

        /// <summary>
        /// Moving to the body's current location changes no coordinates but re-applies connector
        /// points and the view and thumbnail positions.
        /// </summary>
        internal void RefreshBoundLocation()
        {
            //// Refresh object [Drawing Area] BOUND with current coordinate
            Move(Model.Skeleton.BodyBound.Location);
        }

        public void TurnMovingOnOrOff(bool value)
        {
            ((FVNodeBase)Model).IsMoving = value;
        }

        /// <summary>
        /// Does nothing here; the two-argument overload is left for subclasses to override.
        /// </summary>
        public virtual void UpdateThumbnail(Brush color, Rect bound)
        {
        }

        public void DisposeThumbnail()
        {
            Thumbnail = null;
        }

        public bool IsReadyToTurnOnNamingMode { get; set; }

        public bool IsNameInEditMode
        {
            get
            {
                return _isNameInEditMode;
            }

            set
            {
                _isNameInEditMode = value;

                RaisePropertyChanged(nameof(IsNameInEditMode));
            }
        }

        /// <summary>
        /// Each edit is checked against the channel names in the node's configuration, using the
        /// suffixed form of the edited name and the current Name, and the error code and its
        /// tooltip text are stored before the change is raised.
        /// </summary>
        public virtual string EditingName
        {
            get
            {
                return _editingName;
            }

            set
            {
                _editingName = value;
                EditingNameErrorCode = NameValidation.ValidateChannelName(((FVNodeBase)Model).ConfigModel.Config, Name, FVNodeExtension.GetChannelNameWithSuffix(this, _editingName), false);
                Error = FVNodeExtension.GetToolTipNameValidationError(EditingNameErrorCode);

                RaisePropertyChanged(nameof(EditingName));
            }
        }

        public Common.EErrorCode EditingNameErrorCode { get; set; }
        public string Error { get; set; }

        /// <summary>
        /// IDataErrorInfo lookup: only the EditingName property reports an error, and every other
        /// column, including null or empty, reports none.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                if (string.IsNullOrEmpty(columnName))
                {
                    return null;
                }

                if (!string.Equals(columnName, "EditingName", StringComparison.Ordinal))
                {
                    return null;
                }

                return Error;
            }
        }

        public double Opacity
        {
            get
            {
                return Model.Opacity;
            }

            set
            {
                Model.Opacity = value;
            }
        }

        public bool IsHighlight => Model.IsHighlightByContextMenu || Model.IsHighlightByMouseHover;
        /// <summary>
        /// Exact comparison, so any opacity other than exactly 1 counts as dimmed.
        /// </summary>
        public bool IsDimmed => Model.Opacity != 1;
        public virtual bool IsSupportThumbnail => true;
        public EFVObjectType FVObjectType => Model.FVObjectType;

        public void Dimming(double opacityLevel)
        {
            Model.Opacity = opacityLevel;
        }

        /// <summary>
        /// Restores full opacity before setting the highlight flag, so a dimmed node becomes fully
        /// visible when highlighted.
        /// </summary>
        public void Highlighting(EHighlightMode mode)
        {
            Model.Opacity = 1;
            UpdateHighlightMode(mode);
        }

        public void UnHighlighting(bool force)
        {
            /// <summary>
            /// Explanation: In this app, some object can be highlighted by either Mouse hover or ContexMenu.
            /// When mouse is leaving the ISA, no matter which object are highlighted or not, we still need
            /// to trigger UnHighlighting event. That would causing a problem, if you highlight an object through
            /// context menu, and then mouse hover a totally unrelated object, the previous highlighted object
            /// will also be unhighlighted, which is not expected behavior.
            /// So here we need to break this "force" bool check in the highlight event when mouse is leaving
            /// the ISA.
            /// </summary>
            if (!force)
            {
                Model.IsHighlightByMouseHover = false;

                if (!Model.IsHighlightByContextMenu)
                {
                    Model.Opacity = 1;
                }
            }
            else
            {
                Model.IsHighlightByContextMenu = false;
                Model.IsHighlightByMouseHover = false;
                Model.Opacity = 1;
            }

            FVExtension.UpdateDepthEffect(this, false);
        }

        public bool IsHighlightable()
        {
            return true;
        }

        /// <summary>
        /// Hover and ContextMenu each set their own flag without clearing the other, so both can be
        /// on together; any other mode clears both.
        /// </summary>
        public void UpdateHighlightMode(EHighlightMode mode)
        {
            if (mode == EHighlightMode.Hover)
            {
                Model.IsHighlightByMouseHover = true;
            }
            else if (mode == EHighlightMode.ContextMenu)
            {
                Model.IsHighlightByContextMenu = true;
            }
            else
            {
                Model.IsHighlightByMouseHover = false;
                Model.IsHighlightByContextMenu = false;
            }

            FVExtension.UpdateDepthEffect(this, false);
        }

        /// <summary>
        /// Null elements are skipped, so moving works before the view or thumbnail exists.
        /// </summary>
        private void MoveObjectUI(FrameworkElement objUI, Point newLocation)
        {
            if (objUI != null)
            {
                Canvas.SetLeft(objUI, newLocation.X);
                Canvas.SetTop(objUI, newLocation.Y);
            }
        }

        /// <summary>
        /// Moves the node to the first entry of its reference node's FVDimensions; if that entry is
        /// null the method returns before moving and before the quad tree is re-indexed.
        /// </summary>
        private void SyncLocationWithRefNode()
        {
            // Stays at the origin (0, 0) when this node matches none of the cases below.
            Point newLocation = new Point();

            switch (this)
            {
                case FVLazyChannelVM channel:
                    {
                        if (channel.Model.RefNode.FVDimensions[0] == null)
                        {
                            return;
                        }

                        newLocation = new Point(decimal.ToDouble(channel.Model.RefNode.FVDimensions[0].X), decimal.ToDouble(channel.Model.RefNode.FVDimensions[0].Y));
                        break;
                    }

                case FVLazyGroupVM group:
                    {
                        if (group.Model.RefNode.FVDimensions[0] == null)
                        {
                            return;
                        }

                        newLocation = new Point(decimal.ToDouble(group.Model.RefNode.FVDimensions[0].X), decimal.ToDouble(group.Model.RefNode.FVDimensions[0].Y));
                        break;
                    }

                case FVLazyCustomReferenceVM customRef:
                    {
                        if (customRef.Model.RefNode.FVDimensions[0] == null)
                        {
                            return;
                        }

                        newLocation = new Point(decimal.ToDouble(customRef.Model.RefNode.FVDimensions[0].X),
                                                decimal.ToDouble(customRef.Model.RefNode.FVDimensions[0].Y));
                        break;
                    }

                case FVLazyGatingGroupVM gatingGroup:
                    {
                        if (gatingGroup.Model.RefNode.FVDimensions[0] == null)
                        {
                            return;
                        }

                        newLocation = new Point(decimal.ToDouble(gatingGroup.Model.RefNode.FVDimensions[0].X), decimal.ToDouble(gatingGroup.Model.RefNode.FVDimensions[0].Y));
                        break;
                    }

                case FVLazyBoundaryBoxVM boundaryBox:
                    {
                        // The boundary-box view model's Model is cast to FVBoundaryBoxModel to
                        // reach its reference node; the box's other data is then synced as well.
                        var boundaryBoxModel = (FVBoundaryBoxModel)boundaryBox.Model;
                        if (boundaryBoxModel.RefNode.FVDimensions[0] == null)
                        {
                            return;
                        }

                        newLocation = new Point(decimal.ToDouble(boundaryBoxModel.RefNode.FVDimensions[0].X), decimal.ToDouble(boundaryBoxModel.RefNode.FVDimensions[0].Y));
                        boundaryBox.SyncDataWithRefNode();

                        break;
                    }

                case FVMixerBlockVM mixerBlock:
                    {
                        if (mixerBlock.Model.RefNode.FVDimensions[0] == null)
                        {
                            return;
                        }

                        newLocation = new Point(decimal.ToDouble(mixerBlock.Model.RefNode.FVDimensions[0].X), decimal.ToDouble(mixerBlock.Model.RefNode.FVDimensions[0].Y));
                        // The mixer block also runs its own location sync, with false as its
                        // argument, after the target point has been read.
                        mixerBlock.SyncLocationWithRefNode(false);
                        break;
                    }

                case FVLazyCameraVM camera:
                    {
                        if (camera.Model.RefNode.FVDimensions[0] == null)
                        {
                            return;
                        }

                        newLocation = new Point(decimal.ToDouble(camera.Model.RefNode.FVDimensions[0].X), decimal.ToDouble(camera.Model.RefNode.FVDimensions[0].Y));
                        break;
                    }
            }

            // Comparing with the body's top-left means an unchanged position skips the move,
            // re-routing and thumbnail resize, while re-indexing below still runs.
            if (!Model.Skeleton.BodyBound.TopLeft.Equals(newLocation))
            {
                Move(newLocation);

                //// Group Channels may also need to follow the updates
                var routes = GetRoutes(this);

                // Group member connectors are recomputed only after the group body has moved,
                // because they are taken from the new body position; their routes join the list so
                // that they are re-routed too.
                if (this is FVLazyGroupVM group)
                {
                    //// Update Member and member UI after refresh the group body, not before
                    foreach (var channelUI in group.Members)
                    {
                        channelUI.UpdateConnectorPoint();
                        routes.AddRange(GetRoutes(channelUI));
                    }
                }

                //// update Routing of every Group or Channel that had been refreshed
                foreach (FlowRouteVM item in routes)
                {
                    item.UpdateRouteAfterMoveNode();
                }

                //// refresh the Thumbnail reflect
                UpdateThumbnail();
            }

            // Runs on every sync that reached this point, whether or not the node moved, so the
            // spatial index matches the current bounds.
            CanvasVM.ReIndexQuadTreeNode();
        }

        /// <summary>
        /// Unlike the internal GetRoutes, this also includes association lines, so they follow the
        /// node after a reference-node sync.
        /// </summary>
        private List<FlowRouteVM> GetRoutes(FVNodeBaseVM obj)
        {
            var routs = new List<FlowRouteVM>();

            routs.AddRange(obj.LeftRouteCollection);
            routs.AddRange(obj.RightRouteCollection);
            routs.AddRange(obj.AssociationLineCollection);

            return routs;
        }

        /// <summary>
        /// Resizes the thumbnail, treated as a Border, to the skeleton's bound; it does nothing
        /// until both the thumbnail and the view exist.
        /// </summary>
        public void UpdateThumbnail()
        {
            if (Thumbnail != null && View != null)
            {
                (Thumbnail as Border).Width = Model.Skeleton.Bound.Width;
                (Thumbnail as Border).Height = Model.Skeleton.Bound.Height;
            }
        }
    }
}
