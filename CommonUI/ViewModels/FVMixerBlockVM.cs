/*
 * Acts as the view model for a mixer block on the flow canvas, wrapping an FVMixerBlockModel whose
 * RefNode is a CMixerBlock. For each side it keeps two connector tiers in the model: the full list
 * (All*Connectors, the "data" tier) and an ObservableCollection bound to the GUI. The constructor
 * positions and sizes the block from the ref node's first dimension entry. When a member line's
 * visibility changes, the block adds or removes GUI connectors, then recomputes connector points,
 * route endpoints, the skeleton, the quadtree index and the thumbnail, in that order. Changes to
 * the ref node's connector lists are forwarded to subscribers as MixerBlockConnectorsChangedEvt.
 */
using CommonUI.Controls;
using CommonUI.Converters;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace CommonUI.ViewModels
{
    public class FVMixerBlockVM : FVNodeBaseVM
    {
        private CornerRadius _bodyCornerRadius;
        /// <summary>
        /// Guards the lazy creation of View in CreateVisual.
        /// </summary>
        private object _Lock = new object();

        /// <summary>
        /// Sets the canvas before SyncLocationWithRefNode, which moves the block to the ref node's
        /// first FVDimensions entry and sizes it. If the ref node has no dimensions, the block is
        /// neither moved nor resized here.
        /// </summary>
        public FVMixerBlockVM(FVMixerBlockModel model, CustomCanvas customCanvas = null) : base(model)
        {
            if (model == null)
                throw new ArgumentNullException("model");

            // init canvas
            CustomCanvas = customCanvas;
            // init size
            this.SyncLocationWithRefNode(updateLocation: true);
            SetCornerRadius();
        }

        /// <summary>
        /// The visual and thumbnail are released only on an explicit dispose, and before the base
        /// class tears down its own state.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeVisual();
                DisposeThumbnail();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Raised from FVNodeBaseVM_RefNodePropertyChangedEvt with the side whose connector list
        /// changed on the ref node.
        /// </summary>
        public delegate void MixerBlockConnectorsChangedDelegate(FVMixerBlockVM mxb, EConnectorPosition side);
        public event MixerBlockConnectorsChangedDelegate MixerBlockConnectorsChangedEvt;

        /// <summary>
        /// Get-only, so it is fixed by the constructor and stays null when no canvas was passed.
        /// </summary>
        public CustomCanvas CustomCanvas { get;  }

        public CornerRadius BodyCornerRadius
        {
            get { return _bodyCornerRadius; }
            set { _bodyCornerRadius = value; RaisePropertyChanged("BodyCornerRadius"); }
        }
        /// <summary>
        /// Re-types the base model; the constructor passes an FVMixerBlockModel to base.
        /// </summary>
        public new FVMixerBlockModel Model
        {
            get { return (FVMixerBlockModel)base.Model; }
        }

        public override string Name { get { return Model.Name; } }
       
        /// <summary>
        /// Null when RefNode is not a CMixerBlock, and MxbMinHeight dereferences it without a
        /// check.
        /// </summary>
        public CMixerBlock DataModel
        {
            get { return Model.RefNode as CMixerBlock; }
        }
        /// <summary>
        /// The member ID lists and their Virtual counterparts are filled by InitLeftRightMemberIDs
        /// as separate copies of the same ref node lists, so each can be edited without changing
        /// the other.
        /// </summary>
        public List<CLocationID> LeftMemberIDs
        {
            get { return Model.LeftMemberIDs; }
        }
        public List<CLocationID> RightMemberIDs
        {
            get { return Model.RightMemberIDs; }
        }
        public List<CLocationID> VirtualLeftMemberIDs
        {
            get { return Model.VirtualLeftMemberIDs; }
        }
        public List<CLocationID> VirtualRightMemberIDs
        {
            get { return Model.VirtualRightMemberIDs; }
        }
        public ObservableCollection<FVMixerBlockConnectorVM> LeftConnectors
        {
            get { return Model.LeftConnectors; }
        }
        public ObservableCollection<FVMixerBlockConnectorVM> RightConnectors
        {
            get { return Model.RightConnectors; }
        }
        public List<FVMixerBlockConnectorVM> AllLeftConnectors
        {
            get { return Model.AllLeftConnectors; }
        }
        public List<FVMixerBlockConnectorVM> AllRightConnectors
        {
            get { return Model.AllRightConnectors; }
        }
        public double MxbHeight
        {
            get { return Model.Skeleton.BodyBound.Height; }
        }
        /// <summary>
        /// Body height minus 5; for example, a body bound of 120 gives 115.
        /// </summary>
        public double UIMxbHeight
        {
            get { return Model.Skeleton.BodyBound.Height-5; }
        }
        /// <summary>
        /// Uses the lowest connector on each side, that is its largest FVDimension.Y, plus 20, or
        /// 40 when a side has no connectors, and takes the larger side. Example: left connectors at
        /// Y 10 and 60 give 80, an empty right side gives 40, so the result is 80.
        /// </summary>
        public double MxbMinHeight
        {
            get
            {
                var l = DataModel.LeftMixerBlockConnector.Any() ? (double)DataModel.LeftMixerBlockConnector.OrderBy(c => c.FVDimension.Y).Last().FVDimension.Y + 20 : 40;
                var r = DataModel.RightMixerBlockConnector.Any() ? (double)DataModel.RightMixerBlockConnector.OrderBy(c => c.FVDimension.Y).Last().FVDimension.Y + 20 : 40;
                return Math.Max(l, r);
            }
        }

        public override bool IsOrphan { get { return false;  } }

        /// <summary>
        /// All four corners get radius 3; the setter raises the change notification so the bound
        /// body redraws.
        /// </summary>
        private void SetCornerRadius()
        {
            var topLeft = 3;
            var topRight =3;
            var bottomRight  = 3;
            var bottomLeft  = 3;

            this.BodyCornerRadius = new CornerRadius(topLeft, topRight, bottomRight, bottomLeft);
        }
        /// <summary>
        /// The List constructors copy the ref node's IDs, so later edits to the model lists leave
        /// the CMixerBlock's own lists untouched.
        /// </summary>
        internal void InitLeftRightMemberIDs(CMixerBlock mxb)
        {
            Model.LeftMemberIDs = new List<CLocationID>(mxb.LeftRoomLocationIDs);
            Model.RightMemberIDs =  new List<CLocationID>(mxb.RightRoomLocationIDs);
            Model.VirtualLeftMemberIDs = new List<CLocationID>(mxb.LeftRoomLocationIDs);
            Model.VirtualRightMemberIDs = new List<CLocationID>(mxb.RightRoomLocationIDs);
        }
        /// <summary>
        /// Only FVDimensions[0] is used, with its decimal values converted to double. The move
        /// happens before the resize, so the skeleton is rebuilt at the new position.
        /// </summary>
        internal void SyncLocationWithRefNode(bool updateLocation)
        {
            if ((this.Model.RefNode as CMixerBlock).FVDimensions.Length != 0)
            {
                if (updateLocation)
                {
                    Point position = new Point(decimal.ToDouble((this.Model.RefNode as CMixerBlock).FVDimensions[0].X), decimal.ToDouble((this.Model.RefNode as CMixerBlock).FVDimensions[0].Y));
                    this.Move(position);
                }
                MixerBlockBoundBuilder builder = new MixerBlockBoundBuilder();
                // The height comes from the ref node and the width is fixed at 200, the same
                // argument order that MixerBlockSizeChangedHandler uses.
                builder.UpdateMixerBlockSize(
                                this.Model.Skeleton,
                                (double)(this.Model.RefNode as CMixerBlock).FVDimensions[0].Height,
                                200);
                // The view's body height is written directly only when the view already exists and
                // the skeleton yields a real number.
                if (View is FVMixerBlockUC mxbUC && MxbHeight is not double.NaN)
                {
                    mxbUC.MxbBody.Height = MxbHeight;
                }
                RefreshUI();
            }

        }

        /// <summary>
        /// Rounds the new size to whole units before rebuilding the skeleton, so fractional layout
        /// sizes don't leak into the bounds.
        /// </summary>
        internal void MixerBlockSizeChangedHandler(SizeChangedEventArgs sce)
        {
            MixerBlockBoundBuilder builder = new MixerBlockBoundBuilder();
            builder.UpdateMixerBlockSize(
                this.Model.Skeleton,
                Math.Round(sce.NewSize.Height, 0),
                Math.Round(sce.NewSize.Width, 0));
            RefreshUI();
        }
        /// <summary>
        /// Left routes end at this block, so their last point is replaced. Right routes start here,
        /// so their first point is replaced. Routes with CanDisplay false are skipped. Other route
        /// types still go through UpdateRoutePointList, with their points unchanged.
        /// </summary>
        internal void UpdateMemberLinePoints()
        {
            foreach (FlowRouteVM route in LeftRouteCollection)
            {
                if (route.CanDisplay)
                {
                    var pointList = route.PointList;
                    if (route is FlowRouteMemberLineVM lineVM)
                    {
                        // The endpoint is looked up by the room location ID of the node at the
                        // other end of the line.
                        pointList[route.PointList.Count - 1] = this.GetConnector(lineVM.Node.Model.RoomLocationID, EConnectorPosition.Left);
                    }
                    else if (route is FlowRouteGroupMemberLineVM groupLineVM)
                    {
                        pointList[route.PointList.Count - 1] = this.GetConnector(groupLineVM.Node.Model.RoomLocationID, EConnectorPosition.Left);
                    }
                    route.UpdateRoutePointList(pointList);
                }
            }

            foreach (FlowRouteVM route in RightRouteCollection)
            {
                if (route.CanDisplay)
                {
                    var pointList = route.PointList;
                    if (route is FlowRouteMemberLineVM lineVM)
                    {
                        pointList[0] = this.GetConnector(lineVM.Node.Model.RoomLocationID, EConnectorPosition.Right);
                    }
                    else if (route is FlowRouteGroupMemberLineVM groupLineVM)
                    {
                        pointList[0] = this.GetConnector(groupLineVM.Node.Model.RoomLocationID, EConnectorPosition.Right);
                    }
                    route.UpdateRoutePointList(pointList);
                }
            }
        }
        /// <summary>
        /// Runs synchronously on the UI thread because it edits bound collections. Only
        /// IFVMixerBlockMemberLine senders have any effect.
        /// </summary>
        internal void OnMemberLineVisibilityChangedHandler(FlowRouteVM sender, Visibility visibility)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (sender is IFVMixerBlockMemberLine memberLine)
                {
                    switch (visibility)
                    {
                        case Visibility.Collapsed:
                        case Visibility.Hidden:
                            // Only the GUI list is touched (removeFromData is false).
                            // RemoveConnector also leaves the connector in place while it still
                            // reports CanDisplay.
                            this.RemoveConnector(memberLine.Node.Model.RoomLocationID, memberLine.MemberLineSide, false);
                            break;
                        case Visibility.Visible:
                            // For a side other than Left or Right these stay empty, so nothing is
                            // found and nothing is added.
                            var allConnector = new List<FVMixerBlockConnectorVM>();
                            var connectors = new ObservableCollection<FVMixerBlockConnectorVM>();
                            if (memberLine.MemberLineSide == EConnectorPosition.Left)
                            {
                                allConnector = this.AllLeftConnectors;
                                connectors = this.LeftConnectors;
                            }
                            else if (memberLine.MemberLineSide == EConnectorPosition.Right)
                            {
                                allConnector = this.AllRightConnectors;
                                connectors = this.RightConnectors;
                            }
                            // Takes the connector back from the full list into the GUI list,
                            // unless it is already shown.
                            var connector = allConnector.FirstOrDefault(c => c.NodeRoomLocationID.Equals(memberLine.Node.Model.RoomLocationID));
                            if (connector != null && !connectors.Contains(connector))
                            {
                                connectors.Add(connector);
                            }
                            else
                            {
                                // This break leaves only the switch, so the refresh steps below
                                // still run when no connector was added.
                                break;
                            }                          
                            break;
                    }

                    // The order matters: connector points first, then the route endpoints computed
                    // from them, then the skeleton, the UI heights, the quadtree index and finally
                    // the thumbnail sized from the new Bound.
                    this.UpdateConnectorPoint();
                    this.UpdateMemberLinePoints();
                    Model.UpdateObjectSkeleton();
                    RefreshUI();
                    RequestReIndexQuadtree();
                    UpdateThumbnail(null, Bound);
                }
            });
            
        }

        /// <summary>
        /// Asks the canvas view model to re-index this node in its quadtree after the bounds
        /// change.
        /// </summary>
        private void RequestReIndexQuadtree()
        {
            CanvasVM.ReIndexQuadTreeNode();
        }
        /// <summary>
        /// Returns a new list read from the ref node, not the model copies. Any side other than
        /// Left, including All, yields the right IDs.
        /// </summary>
        internal List<CLocationID> GetMemberIDs(EConnectorPosition side)
        {
            if (side == EConnectorPosition.Left)
            {
                return (Model.RefNode as CMixerBlock).LeftRoomLocationIDs.ToList();
            }
            else
            {
                return (Model.RefNode as CMixerBlock).RightRoomLocationIDs.ToList();
            }
        }
        /// <summary>
        /// Returns the live model list, so a caller that edits it changes the model. Any side other
        /// than Left yields the right list.
        /// </summary>
        internal List<CLocationID> GetLocalMemberIDs(EConnectorPosition side)
        {
            if (side == EConnectorPosition.Left)
            {
                return LeftMemberIDs;
            }
            else
            {
                return RightMemberIDs;
            }
        }
        /// <summary>
        /// Same rules as GetLocalMemberIDs, but for the virtual lists.
        /// </summary>
        internal List<CLocationID> GetVirtualMemberIDs(EConnectorPosition side)
        {
            if (side == EConnectorPosition.Left)
            {
                return VirtualLeftMemberIDs;
            }
            else
            {
                return VirtualRightMemberIDs;
            }
        }
        /// <summary>
        /// Returns the live full (data-tier) list; any side other than Left yields the right list.
        /// </summary>
        internal List<FVMixerBlockConnectorVM> GetAllConnectors(EConnectorPosition side)
        {
            if (side == EConnectorPosition.Left)
            {
                return AllLeftConnectors;
            }
            else
            {
                return AllRightConnectors;
            }
        }
        /// <summary>
        /// Left and Right return the bound collections themselves. Any other side gets a new
        /// collection with both sides joined, duplicates dropped, so editing it changes nothing on
        /// the block.
        /// </summary>
        internal ObservableCollection<FVMixerBlockConnectorVM> GetOnGUIConnectors(EConnectorPosition side)
        {
            if (side == EConnectorPosition.Left)
            {
                return LeftConnectors;
            }
            else if (side == EConnectorPosition.Right)
            {
                return RightConnectors;
            }
            return new ObservableCollection<FVMixerBlockConnectorVM>(this.LeftConnectors.Union(this.RightConnectors));

        }
        /// <summary>
        /// Finds the connector by linked node ID in the full list. If it is still displayable and
        /// forceToRemove is false, it returns null and changes nothing. Otherwise it leaves the GUI
        /// list, and only with removeFromData is it also dropped from the full list, disposed and
        /// returned. In every other case the result is null.
        /// </summary>
        internal FVMixerBlockConnectorVM RemoveConnector(CLocationID linkedNodeRoomLocationID,EConnectorPosition side,bool removeFromData, bool forceToRemove = false)
        {
            switch (side)
            {
                // The left side is handled first. A displayable left match returns before the
                // right side is looked at, and a left match removed from data returns without
                // touching the right side.
                case EConnectorPosition.All:
                    var leftConnector = AllLeftConnectors.FirstOrDefault(c => c.NodeRoomLocationID.Equals(linkedNodeRoomLocationID));
                    if (leftConnector != null)
                    {
                        if (!forceToRemove && leftConnector.CanDisplay)
                        {
                            return null;
                        }
                        LeftConnectors.Remove(leftConnector);
                        if (removeFromData)
                        {
                            AllLeftConnectors.Remove(leftConnector);
                            leftConnector.Dispose();
                            return leftConnector;
                        }

                    }
                    var rightConnector = AllRightConnectors.FirstOrDefault(c => c.NodeRoomLocationID.Equals(linkedNodeRoomLocationID));
                    if (rightConnector != null)
                    {
                        if (!forceToRemove && rightConnector.CanDisplay)
                        {
                            return null;
                        }
                        RightConnectors.Remove(rightConnector);
                        if (removeFromData)
                        {
                            AllRightConnectors.Remove(rightConnector);
                            rightConnector.Dispose();
                            return rightConnector;
                        }
                    }
                    break;
                case EConnectorPosition.Left:
                    var leftConnector1 = AllLeftConnectors.FirstOrDefault(c => c.NodeRoomLocationID.Equals(linkedNodeRoomLocationID));
                    if (leftConnector1 != null)
                    {
                        if (!forceToRemove && leftConnector1.CanDisplay)
                        {
                            return null;
                        }
                        LeftConnectors.Remove(leftConnector1);
                        if (removeFromData)
                        {
                            AllLeftConnectors.Remove(leftConnector1);
                            leftConnector1.Dispose();
                            return leftConnector1;
                        }
                    }
                    break;
                case EConnectorPosition.Right:
                    var rightConnector1 = AllRightConnectors.FirstOrDefault(c => c.NodeRoomLocationID.Equals(linkedNodeRoomLocationID));
                    if (rightConnector1 != null)
                    {
                        if (!forceToRemove && rightConnector1.CanDisplay)
                        {
                            return null;
                        }
                        RightConnectors.Remove(rightConnector1);
                        if (removeFromData)
                        {
                            AllRightConnectors.Remove(rightConnector1);
                            rightConnector1.Dispose();
                            return rightConnector1;
                        }
                    }
                    break;
            }
            return null;
        }
        /// <summary>
        /// Adds to the GUI list and the full list independently, skipping a list that already holds
        /// a connector for the same node ID.
        /// </summary>
        internal void AddConnector(FVMixerBlockConnectorVM connector, EConnectorPosition side,bool toGUI, bool toData)
        {
            switch (side)
            {
                case EConnectorPosition.Left:
                    if (toGUI && !LeftConnectors.Any(c => c.NodeRoomLocationID.Equals(connector.NodeRoomLocationID)))
                    {
                        LeftConnectors.Add(connector);
                    }
                    if (toData && !AllLeftConnectors.Any(c => c.NodeRoomLocationID.Equals(connector.NodeRoomLocationID)))
                    {
                        AllLeftConnectors.Add(connector);
                    }
                    break;
                case EConnectorPosition.Right:
                    if (toGUI && !RightConnectors.Any(c => c.NodeRoomLocationID.Equals(connector.NodeRoomLocationID))) 
                    { 
                        RightConnectors.Add(connector); 
                    }
                    if (toData && !AllRightConnectors.Any(c => c.NodeRoomLocationID.Equals(connector.NodeRoomLocationID))) 
                    { 
                        AllRightConnectors.Add(connector); 
                    }
                    break;
                // All adds nothing, but the connector point and all route endpoints below are
                // still recomputed.
                case EConnectorPosition.All:

                    break;




            }
            connector.UpdateConnectorPoint();
            UpdateMemberLinePoints();


        }
        /// <summary>
        /// These two checks read the ref node's ID lists with LocationIDComparer. The connector
        /// checks below instead use Equals on NodeRoomLocationID.
        /// </summary>
        internal bool ContainInLeftMemberIDs(CLocationID id)
        {
            return (this.Model.RefNode as CMixerBlock).LeftRoomLocationIDs.Contains(id, new LocationIDComparer());
        }
        internal bool ContainInRightMemberIDs(CLocationID id)
        {
            return (this.Model.RefNode as CMixerBlock).RightRoomLocationIDs.Contains(id, new LocationIDComparer());
        }
        internal bool ContainInAllLeftConnectors(CLocationID id)
        {
            return AllLeftConnectors.Exists(c => c.NodeRoomLocationID.Equals(id));
        }
        internal bool ContainInAllRightConnectors(CLocationID id)
        {
            return AllRightConnectors.Exists(c => c.NodeRoomLocationID.Equals(id));
        }
        /// <summary>
        /// Searches the full lists, not only the displayed ones. Returns null for any other side,
        /// including All, or when no connector matches.
        /// </summary>
        internal FVMixerBlockConnectorVM GetRelatedConnector(FVNodeBaseVM node, EConnectorPosition position)
        {
            if (position == EConnectorPosition.Left)
            {
                return this.AllLeftConnectors.Find(c => c.NodeRoomLocationID.Equals(node.Model.RoomLocationID));
            }
            else if (position == EConnectorPosition.Right)
            {
                return this.AllRightConnectors.Find(c => c.NodeRoomLocationID.Equals(node.Model.RoomLocationID));
            }
            return null;
        }
        /// <summary>
        /// X sits 18 units outside the body edge (20 out, 2 back in). Y is the model's Y plus the
        /// matching ref node connector's FVDimension.Y plus 5. Example: body X 100 on the left
        /// gives 82; Model.Y 50 with connector Y 30 gives 85. With no matching connector the offset
        /// is 0, so Y is Model.Y + 5.
        /// </summary>
        public Point GetConnector(CLocationID connectedId, EConnectorPosition connectorPosition)
        {
            Point result = new Point();
            decimal yOffset = 0;
            var mxb = Model.RefNode as CMixerBlock;
            if (connectorPosition == EConnectorPosition.Left)
            { 
                result.X = Model.Skeleton.BodyBound.X - 20 + 2;
                var connector = mxb.LeftMixerBlockConnector.FirstOrDefault(x => x.ConnectedRoomLocationID.Equals(connectedId));
                if (connector != null)
                {
                    yOffset = connector.FVDimension.Y;
                }
            }
            else
            {
                result.X = Model.Skeleton.BodyBound.TopRight.X + 20 - 2;
                var connector = mxb.RightMixerBlockConnector.FirstOrDefault(x => x.ConnectedRoomLocationID.Equals(connectedId));
                if (connector != null)
                {
                    yOffset = connector.FVDimension.Y;
                }
            }
            result.Y = Model.Y+(double)yOffset + 5;
            return result;
        }
        /// <summary>
        /// Built once, sized from Bound at the first call and coloured by converting ImageType.
        /// Later calls return the same Border.
        /// </summary>
        public override FrameworkElement CreateThumbnail()
        {
            if (this.Thumbnail is null)
            {
                var converter = new AllocateResourceTypeToBrushConverter();
                this.Thumbnail = new Border
                {
                    Width = this.Bound.Width,
                    Height = this.Bound.Height,
                    Background=(Brush)converter.Convert(this.ImageType,null,null,System.Globalization.CultureInfo.CurrentCulture)
                };
            }
            return this.Thumbnail;
        }

        /// <summary>
        /// Only the height of an existing Border follows bound; the color argument and the width
        /// are not applied. Nothing happens before CreateThumbnail has run.
        /// </summary>
        public override void UpdateThumbnail(Brush color, Rect bound)
        {
            if (this.Thumbnail != null && (this.Thumbnail as Border).Height != bound.Height)
            {
                (this.Thumbnail as Border).Height = bound.Height;
            }
        }
        /// <summary>
        /// Double-checked so that only one FVMixerBlockUC is created. The DataContext is bound
        /// inside the lock, on the path that saw no view.
        /// </summary>
        public override void CreateVisual()
        {
            if (View is null)
            {
                lock (_Lock)
                {
                    if (View is null)
                        View = new FVMixerBlockUC();
                    View.DataContext = this;
                }
            }
           
        }

        public override void DisposeVisual()
        {
            base.DisposeVisual();
        }

        /// <summary>
        /// Both parameterless overloads return the origin. Per-member positions come from
        /// GetConnector(CLocationID, EConnectorPosition).
        /// </summary>
        public override Point GetConnector()
        {
            return new Point();
        }

        public override Point GetConnector(EConnectorPosition connectorSide)
        {
            return new Point();
        }

        /// <summary>
        /// Updates every connector in the full lists, including ones not currently shown.
        /// </summary>
        public override void UpdateConnectorPoint()
        {
            foreach (var left in this.AllLeftConnectors)
            {
                left.UpdateConnectorPoint();
            }
            foreach (var right in this.AllRightConnectors)
            {
                right.UpdateConnectorPoint();
            }
        }

        /// <summary>
        /// This class subscribes to nothing here; both hooks are empty.
        /// </summary>
        protected override void RegisterEvent()
        {

        }

        protected override void UnregisterEvent()
        {

        }

        /// <summary>
        /// A null e throws. Changes to the connector lists are forwarded with their side, while
        /// room location ID changes are passed only to the base handler, which runs for every
        /// property.
        /// </summary>
        protected override void FVNodeBaseVM_RefNodePropertyChangedEvt(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e == null)
                throw new ArgumentNullException("e");
            switch (e.PropertyName)
            {
                case "LeftMixerBlockConnector":
                    if (this.MixerBlockConnectorsChangedEvt != null)
                        this.MixerBlockConnectorsChangedEvt(this, EConnectorPosition.Left);
                    break;
                case "RightMixerBlockConnector":
                    if (this.MixerBlockConnectorsChangedEvt != null)
                        this.MixerBlockConnectorsChangedEvt(this, EConnectorPosition.Right);
                    break;
                case "LeftRoomLocationIDs":
                    break;
                case "RightRoomLocationIDs":
                    break;
            }
            base.FVNodeBaseVM_RefNodePropertyChangedEvt(sender, e);
        }

        /// <summary>
        /// Raises notifications for all three height properties, since each is derived from the
        /// skeleton or ref node and has no setter of its own.
        /// </summary>
        internal void RefreshUI()
        {
            this.RaisePropertyChanged("MxbHeight");
            this.RaisePropertyChanged("UIMxbHeight");
            this.RaisePropertyChanged("MxbMinHeight");
            UpdateThumbnail();
        }

        /// <summary>
        /// Collects member lines only from connectors on the GUI, skipping null entries. A route
        /// held by more than one connector appears once per connector, and Cast throws if any
        /// member line is not a FlowRouteVM.
        /// </summary>
        internal override List<FlowRouteVM> GetRoutes()
        {
           var resultList = new List<FlowRouteVM>();

            foreach (var left in LeftConnectors)
            {
                if (left != null && left.MemberLines != null)
                {
                    resultList.AddRange(left.MemberLines.Cast<FlowRouteVM>().ToList().ConvertAll(r=>r));
                }
            }
            foreach (var right in RightConnectors)
            {
                if (right != null && right.MemberLines != null)
                {
                    resultList.AddRange(right.MemberLines.Cast<FlowRouteVM>().ToList().ConvertAll(r => r));
                }
            }
            return resultList;

        }
    }
}
