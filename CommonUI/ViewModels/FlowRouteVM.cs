/*
 * Keeps a flow-view line in step with its FlowRoute model, its FlowLine view and a CustomLineVM
 * copy. The constructor fills the model's point list from CalculatePointList, files the route in
 * its two nodes' collections and listens to the model. Elbow changes on the CFVLine rebuild the
 * inner points on the UI dispatcher. Nothing is drawn until CreateVisual builds the FlowLine;
 * until then view updates are skipped. Node moves shift the head, the tail or every point of the
 * shared list. Highlight, dimming and selection flags on the model reach the view through
 * RefreshUI, which also copies the style to the custom line.
 */
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Threading = System.Windows.Threading;

namespace CommonUI.ViewModels
{
    public abstract class FlowRouteVM : SimpleViewModelBase, IFVLazyObject, IFVHighlightViewModel, IFVSelectable, IFVMovable
    {
        private FlowRoute _model;
        private string _fvID;
        private int _depth;
        /// <summary>
        /// Held while CreateVisual builds and wires the FlowLine.
        /// </summary>
        private object _lock = new();

        /// <summary>
        /// Raised from Routeline_IsVisibleChanged with the view's current Visibility, and only
        /// while the custom line is not activated.
        /// </summary>
        public delegate void RouteVisibilityChangedDelegate(FlowRouteVM sender, Visibility visibility);
        public event RouteVisibilityChangedDelegate RouteVisibilityChangedEvt;

        public FlowRouteVM(FlowRoute flowRoute)
        {
            // The model is stored first because CalculatePointList, including subclass overrides,
            // reads it. Those overrides run before the subclass constructor body.
            _model = flowRoute ?? throw new ArgumentNullException("flowRoute");
            List<Point> points = CalculatePointList(flowRoute.InputNode, flowRoute.OutputNode);
            UpdateRoutePointList(points);
            // FVID is a fresh GUID for each instance and is unrelated to the model.
            _fvID = Guid.NewGuid().ToString();
            this.RegisterEvent();
            // Association lines join both nodes' AssociationLineCollection. Every other line
            // leaves the input's right side and enters the output's left, matching the default
            // CalculatePointList. UnRoute removes it from the same collections.
            if (flowRoute.FVObjectType.IsBMA360AssociationLine())
            {
                flowRoute.InputNode.AssociationLineCollection.Add(this);
                flowRoute.OutputNode.AssociationLineCollection.Add(this);
            }
            else
            {
                flowRoute.InputNode.RightRouteCollection.Add(this);
                flowRoute.OutputNode.LeftRouteCollection.Add(this);
                // Runs after UpdateRoutePointList so the sync has endpoints to keep.
                this.SyncPointsCollectionWithCFVLine();
            }
        }

        protected abstract void GenerateDefaultSetting(FlowLine route);
        public abstract String GenerateTooltipInfo(String tooltipInfo = "");
        public abstract bool GetIsMute();
        public abstract String GetAttenuation();
        public abstract Enumerations.ECrosspointType GetCrosspointType();
        public abstract void UpdateColor(FlowLine flowLine);

        /// <summary>
        /// Detaches from the model so the model no longer calls back into this instance, then
        /// disposes and drops the custom line.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.UnregisterEvent();
            this.CustomLine?.Dispose(true);
            this.CustomLine = null;
            base.Dispose(disposing);
        }

        private void RegisterEvent()
        {
            this.Model.PropertyChanged += FlowRouteVM_PropertyChanged;
            this.Model.CFVLinePropertyChangedEvt += FlowRouteVM_CFVLinePropertyChangedEvt;
        }

        private void UnregisterEvent()
        {
            this.Model.PropertyChanged -= FlowRouteVM_PropertyChanged;
            this.Model.CFVLinePropertyChangedEvt -= FlowRouteVM_CFVLinePropertyChangedEvt;
        }

        /// <summary>
        /// Opacity and selection changes redraw through RefreshUI. Every change, handled or not, is
        /// re-raised under the same name so that bindings to the forwarding properties here update.
        /// </summary>
        private void FlowRouteVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                case nameof(Model.Opacity):
                case nameof(FlowRoute.IsSelected):
                    this.RefreshUI();
                    break;
                default:
                    break;
            }
            this.RaisePropertyChanged(e.PropertyName);
        }

        private void FlowRouteVM_CFVLinePropertyChangedEvt(object sender, PropertyChangedEventArgs e)
        {
            // Only elbow moves rebuild the points; other CFVLine properties are just forwarded.
            if (e.PropertyName == nameof(RefFVLine.ElbowPositions))
            {
                this.SyncPointsCollectionWithCFVLine();
            }
            this.RaisePropertyChanged(e.PropertyName);
        }

        public DmsProtocol_V1.CFVLine RefFVLine
        {
            get { return Model.RefFVLine; }
        }

        public FrameworkElement View { get; protected set; }
        public CustomLineVM CustomLine { get; private set; }

        public FlowRoute Model
        {
            get { return _model; }
        }

        IFVItem IFVLazyObject.Model => _model;
        /// <summary>
        /// Always an empty Rect.
        /// </summary>
        public Rect Bound
        {
            get 
            {
                return new Rect();
            }
        }

        public virtual bool CanDisplay => Model.CanDisplay;

        public List<Point> PointList
        {
            get { return Model.PointList; }
        }
        public bool IsSelected
        {
            get { return Model.IsSelected; }
        }
        public bool CanMove
        {
            get { return Model.CanMove; }
        }
        public bool IsMoving
        {
            get { return Model.IsMoving; }
        }
        public bool IsOnCollisionMode
        {
            get { return Model.IsOnCollisionMode; }
        }
        public string FVID
        {
            get { return _fvID; }
        }
        public bool IsCustomLineActivated
        {
            get
            {
                if (this.CustomLine == null)
                {
                    return false;
                }
                return this.CustomLine.IsActivated;
            }
        }
        public bool IsLocked
        {
            get
            {
                return this.Model.IsLocked;
            }
        }
        public int Depth
        {
            get
            {
                return _depth;
            }
            // The depth is stored even without a view, but the ZIndex is set only once View
            // exists, and the custom line follows only while activated. UpdateCustomLineUI copies
            // the depth to the custom line regardless.
            set
            {
                if (_depth != value)
                {
                    _depth = value;

                    if (View != null)
                    {
                        Panel.SetZIndex(View, _depth);
                        if (this.IsCustomLineActivated)
                        {
                            this.CustomLine.Depth = _depth;
                        }
                    }
                }
            }
        }
        public FVNodeBaseVM InputNode
        {
            get { return Model.InputNode; }
        }
        public FVNodeBaseVM OutputNode
        {
            get { return Model.OutputNode; }
        }
        public bool IsHighlight
        {
            get { return Model.IsHighlightByContextMenu || Model.IsHighlightByMouseHover; }
        }
        /// <summary>
        /// Any opacity other than exactly 1 counts as dimmed.
        /// </summary>
        public bool IsDimmed
        {
            get { return Model.Opacity != 1; }
        }

        public EFVObjectType FVObjectType => this.Model.FVObjectType;

        private void UpdateTooltipInfo(FlowLine flowLine)
        {
            if (flowLine != null)
            {
                flowLine.ToolTip = GenerateTooltipInfo("");
                this.CustomLine?.UpdateTooltip();
            }
        }

        /// <summary>
        /// Collapses the FlowLine whenever the custom line is activated; otherwise CanDisplay picks
        /// Visible or Collapsed. CreateVisual and Hide use Hidden instead, which keeps layout
        /// space.
        /// </summary>
        private void UpdateCanDisplay(FlowLine flowLine)
        {
            flowLine.Visibility = this.IsCustomLineActivated == true ? Visibility.Collapsed : (CanDisplay ? Visibility.Visible : Visibility.Collapsed);
        }

		/// <summary>
		/// PointList is the model's own list, so writing an element here changes the model. Point
		/// is a value type, so the shifted point must be stored back into the list.
		/// </summary>
		private void MoveHeadOfRoute(Vector shiftVector)
		{
			if (PointList.Count > 0)
			{
				PointList[0] = PointList[0] + shiftVector;
				if (this.View != null)
				{
					FlowLine frl = View as FlowLine;
					if (frl != null)
					{
						frl.UpdateHead(PointList[0]);
					}
				}
			}
		}

		/// <summary>
		/// Shifts every point, elbows included, and hands the whole list to the view.
		/// </summary>
		private void MoveEntireOfRoute(Vector shiftVector)
		{
			if (PointList.Count > 0)
			{
				for (int i = 0; i < PointList.Count; i++)
				{
					PointList[i] = PointList[i] + shiftVector;
				}
				if (this.View != null)
				{
					FlowLine frl = View as FlowLine;
					if (frl != null)
					{
						frl.UpdateEntire(PointList);
					}
				}
			}
		}

		private void MoveTailOfRoute(Vector shiftVector)
		{
			if (PointList.Count > 0)
			{
				PointList[PointList.Count - 1] = PointList[PointList.Count - 1] + shiftVector;
				if (this.View != null)
				{
					FlowLine flowLine = View as FlowLine;
					if (flowLine != null)
					{
						flowLine.UpdateTail(PointList[PointList.Count - 1]);
					}
				}
			}
		}

        /// <summary>
        /// Both end nodes moving gives EntireObject, and only the input node moving gives Head.
        /// Every other case, including neither node moving, gives Tail.
        /// </summary>
        private EMovingComponentType FindMovingComponentType()
		{
			bool isHeadMoving = this.Model.InputNode.IsMoving;
			bool isTailMoving = this.Model.OutputNode.IsMoving;
			EMovingComponentType movingComponentType;
			if (isHeadMoving && isTailMoving)
			{
				movingComponentType = EMovingComponentType.EntireObject;
			}
			else if (isHeadMoving)
			{
				movingComponentType = EMovingComponentType.Head;
			}
			else
			{
				movingComponentType = EMovingComponentType.Tail;
			}
			return movingComponentType;
		}

		private void Move(Vector shiftVector, EMovingComponentType movingComponentType)
        {
			switch (movingComponentType)
			{
				case EMovingComponentType.Head:
					MoveHeadOfRoute(shiftVector);
					break;
				case EMovingComponentType.EntireObject:
					MoveEntireOfRoute(shiftVector);
					break;
				case EMovingComponentType.Tail:
					MoveTailOfRoute(shiftVector);
					break;
			}
        }
        /// <summary>
        /// Copies stroke, opacity, thickness and dash pattern. Nothing happens if either line is
        /// missing or the view is of another type.
        /// </summary>
        private void CopyLineStyle(FlowLine from, CustomLineView to)
        {
            if (from != null && to != null)
            {
                to.Stroke = from.Stroke;
                to.Opacity = from.Opacity;
                to.StrokeThickness = from.StrokeThickness;
                to.StrokeDashArray = from.StrokeDashArray;
            }
        }

        /// <summary>
        /// Casts both node models to FVNodeBase, which throws if a model is of another type. The
        /// custom line gets its own PointCollection copy, so later point changes reach it only
        /// through UpdateCustomLineUI. Its style is read from View, so View must already hold the
        /// configured FlowLine.
        /// </summary>
        private void CreateOwnCustomLine()
        {
            FVNodeBase input = (FVNodeBase)this.Model.InputNode.Model;
            FVNodeBase output = (FVNodeBase)this.Model.OutputNode.Model;

            CustomLineVM customLineVM = new CustomLineVM(input, output);
            customLineVM.Points = new PointCollection(this.PointList);
            customLineVM.IsSelected = this.IsSelected;
            customLineVM.RootRoute = this;

            CopyLineStyle(this.View as FlowLine, customLineVM.View as CustomLineView);

            this.CustomLine = customLineVM;

        }

        // synchronize the local pointlist with CFVLine retrieved from controller
        private void SyncPointsCollectionWithCFVLine()
        {
            // Skipped when no WPF Application exists. Otherwise Invoke runs the rebuild
            // synchronously on the UI thread, where the view may be touched.
            if (Application.Current != null)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    // Keeps the current endpoints and replaces everything between them with the
                    // stored elbow positions. Endpoints
                    // (0,0) and (200,80) with two elbows give four points. PointList must not be
                    // empty.
                    List<Point> points = new List<Point>();
                    points.Add(this.PointList[0]);
                    foreach (var item in this.Model.RefFVLine.ElbowPositions.ToList())
                    {
                        // Elbows are stored as decimals and converted to double for WPF points.
                        points.Add(new Point((double)item.X, (double)item.Y));
                    }
                    points.Add(this.PointList[this.PointList.Count - 1]);
                    this.UpdateRoutePointList(points);
                    // The custom line takes a fresh copy of the rebuilt points.
                    this.UpdateCustomLineUI(updatePoints: true);
                });
            }
        }

        public virtual void UpdateDefaultOpacity(FlowLine route)
        {
            if (route == null)
            {
                throw new ArgumentNullException("route");
            }
            route.Opacity = this.GetDefaultOpacity();
        }

        /// <summary>
        /// A muted route draws at 0.6 and any other at 1. UpdateOpacity uses this value as the
        /// ceiling while the route is dimmed.
        /// </summary>
        public virtual double GetDefaultOpacity()
        {
            if (this.GetIsMute())
            {
                return 0.6;
            }
            return 1;
        }

        internal virtual void UnRoute()
        {
            // Runs only while both nodes are set. Clearing them at the end makes a second call do
            // nothing.
            if (this.Model.InputNode != null && this.Model.OutputNode != null)
            {
                this.View.IsVisibleChanged -= Routeline_IsVisibleChanged;
                if (this.ToRouteType() == ERouteType.BMA360Association)
                {
                    this.Model.InputNode.AssociationLineCollection.Remove(this);
                    this.Model.OutputNode.AssociationLineCollection.Remove(this);
                }
                else
                {
                    this.Model.InputNode.RightRouteCollection.Remove(this);
                    this.Model.OutputNode.LeftRouteCollection.Remove(this);
                }
                this.Model.InputNode = null;
                this.Model.OutputNode = null;
            }
        }

        public void CreateVisual()
        {
            if (View == null)
            {
                lock(_lock)
                {
                    // The view is built only once; later calls only reset its DataContext.
                    FlowLine frl = new FlowLine(Model.InputNode, Model.OutputNode)
                    {
                        DataContext = this
                    };

                    // The tooltip stays open for 5000 ms.
                    ToolTipService.SetShowDuration(frl, 5000);

                    frl.PointList = new PointCollection(this.PointList);
                    // Starts Hidden rather than Collapsed when the route cannot display.
                    frl.Visibility = this.CanDisplay ? Visibility.Visible : Visibility.Hidden;

                    // DisposeVisual removes these same three handlers.
                    frl.IsVisibleChanged += Routeline_IsVisibleChanged;
                    frl.MouseEnter += Routeline_MouseEnter;
                    frl.MouseLeave += Routeline_MouseLeave;
                    // Create new flow line
                    View = frl;
                    // Apply Default setting
                    this.GenerateDefaultSetting(frl);

                    // View is assigned before GenerateDefaultSetting and CreateOwnCustomLine
                    // because the custom line copies its style from View. Association lines ignore
                    // hit testing and get no custom line, so for them CustomLine stays null and
                    // IsCustomLineActivated stays false.
                    if (this.FVObjectType.IsBMA360AssociationLine())
                    {
                        this.View.IsHitTestVisible = false;
                    }
                    else
                    {
                        this.CreateOwnCustomLine();
                    }
                }
            }
            this.View.DataContext = this;
        }

        /// <summary>
        /// Restores thickness 2 after hover unless the line is selected, so a selected line keeps
        /// the 5 that UpdateStrokeThicknes gives it.
        /// </summary>
        private void Routeline_MouseLeave(object sender, MouseEventArgs e)
        {
            if (View != null)
            {
                FlowLine frl = View as FlowLine;
                if (frl != null)
                {
                    if (this.IsSelected)
                    {
                        return;
                    }
                    frl.StrokeThickness = 2;
                }
            }
        }

        /// <summary>
        /// Thickens to 5 on hover, the same value a selected line gets.
        /// </summary>
        private void Routeline_MouseEnter(object sender, MouseEventArgs e)
        {
            if (View != null)
            {
                FlowLine frl = View as FlowLine;
                if (frl != null)
                {
                    if (this.IsSelected)
                    {
                        return;
                    }
                    frl.StrokeThickness = 5;
                }
            }
        }

        private void Routeline_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.IsCustomLineActivated == false)
            {
                this.RouteVisibilityChangedEvt?.Invoke(this, this.View.Visibility);
            }
        }

        /// <summary>
        /// Removes the handlers added in CreateVisual and drops the view. CustomLine is left alone;
        /// Dispose handles it.
        /// </summary>
        public void DisposeVisual()
        {
            if (View != null)
            {
                View.IsVisibleChanged -= Routeline_IsVisibleChanged;
                View.MouseEnter -= Routeline_MouseEnter;
                View.MouseLeave -= Routeline_MouseLeave;
                View = null;
            }
        }

        public void UpdateRoutePointList(List<Point> newPoints)
        {
            // The model keeps the caller's list itself, while the view gets its own
            // PointCollection copy.
            Model.PointList = newPoints;
            if (View != null)
            {
                FlowLine frl = View as FlowLine;
                if (frl != null)
                {
                    frl.PointList = new PointCollection(newPoints);
                }
            }
        }

        internal void UpdateCFVLine(DmsProtocol_V1.CFVLine cFVLine)
        {
            Model.UpdateCFVLine(cFVLine);
        }

        public void Select(bool state)
        {
            Model.IsSelected = state;
            if (this.CustomLine != null)
            {
                this.CustomLine.IsSelected = state;
            }
        }

        public virtual void Hide()
        {
            Model.IsVisible = false;
            if (View != null)
            {
                View.Visibility = Visibility.Hidden;
            }
        }

        public virtual void Display()
        {
            if (this.CanDisplay)
            {
                this.Model.IsVisible = true;
                if (View != null)
                {
                    View.Visibility = Visibility.Visible;
                }
            }
            else
            {
                this.Hide();
            }
        }

        /// <summary>
        /// The default path is two points, from the input's right connector to the output's left
        /// connector. With either node missing it is two (0,0) points, so this version never
        /// returns an empty list.
        /// </summary>
        public virtual List<Point> CalculatePointList(FVNodeBaseVM inputNode, FVNodeBaseVM outputNode)
        {
            if (inputNode == null || outputNode == null)
            {
                return new List<Point>() { new Point(), new Point() };
            }
            return new List<Point>() { inputNode.GetConnector(EConnectorPosition.Right), outputNode.GetConnector(EConnectorPosition.Left) };
        }

		/// <summary>
		/// Replaces only the endpoints and keeps any elbows between them. A path that does not have
		/// exactly two points is ignored.
		/// </summary>
		public void UpdateRouteAfterMoveNode()
		{
			List<Point> listPoint = CalculatePointList(Model.InputNode, Model.OutputNode);
			if (listPoint.Count == 2)
			{
				UpdateHeadOfRoute(listPoint[0]);
				UpdateTailOfRoute(listPoint[1]);
			}
		}

		public void UpdateHeadOfRoute(Point newPoint)
		{
			if (PointList.Count > 0)
			{
				// Writes into the model's list, which is the same list PointList returns.
				Model.PointList[0] = newPoint;
				if (this.View != null)
				{
					FlowLine frl = View as FlowLine;
					if (frl != null)
					{
						frl.UpdateHead(newPoint);
					}
				}
			}
		}

		public void UpdateTailOfRoute(Point newPoint)
		{
			if (PointList.Count > 0)
			{
				Model.PointList[PointList.Count - 1] = newPoint;
				if (this.View != null)
				{
					FlowLine frl = View as FlowLine;
					if (frl != null)
					{
						frl.UpdateTail(newPoint);
					}
				}
			}
		}
        
        public void Move(Vector shiftVector)
		{
            EMovingComponentType movingComponentType = FindMovingComponentType();
			Move(shiftVector, movingComponentType);
		}

		/// <summary>
		/// Accepts only a List&lt;Point&gt; and ignores anything else. The model gets a copy, while
		/// the view reads the list that was passed in.
		/// </summary>
		public void Move(Object toPoints)
		{
            if (toPoints is List<Point> points)
            {
                Model.PointList = new List<Point>(points);
                if (View is FlowLine frl)
                {
                    frl.UpdateEntire(points);
                }
            }
		}

		public void TurnMovingOnOrOff(bool value)
		{
            Model.IsMoving = value;
		}

        /// <summary>
        /// Sends the straight two-point path, which UpdateCustomLineElbowToStack turns into an
        /// empty elbow array, clearing the stored elbows.
        /// </summary>
        internal void SetVisualLineDefault()
        {
            List<Point> points = CalculatePointList(_model.InputNode, _model.OutputNode);
            this.UpdateCustomLineElbowToStack(points);
        }

        internal void OnHideRouteStateChanged(bool isHide)
        {
            if (isHide)
            {
                this.Hide();
            }
            else
            {
                this.Display();
            }
            this.RefreshUI();
        }

        internal CustomLineVM ActivateCustomLine()
        {
            this.UpdateCustomLineUI();
            this.CustomLine.IsActivated = true;
            return this.CustomLine;
        }

        internal void DeactivateCustomLine()
        {
            if (this.CustomLine != null)
            {
                this.CustomLine.ResetToDefault();
            }
        }

        /// <summary>
        /// Sends the inner points as elbows and drops both endpoints. For (0,0), (50,0), (50,80),
        /// (200,80) it sends (50,0) and (50,80) as decimals. A path of two points or fewer sends an
        /// empty array.
        /// </summary>
        internal void UpdateCustomLineElbowToStack(List<Point> points)
        {
            if (points.Count > 2)
            {
                List<CFVPosition> customLineElbowToSave = new List<CFVPosition>();
                for (int i = 1; i < points.Count - 1; i++)
                {
                    CFVPosition elbow = new CFVPosition() { X = (decimal)points[i].X, Y = (decimal)points[i].Y };
                    customLineElbowToSave.Add(elbow);
                }
                ConfigModel.UpdateFVLineElbow(this.RefFVLine.RoomLocationID, customLineElbowToSave.ToArray(), BusinessModels.BusinessManager.Manager);
            }
            else
            {
                ConfigModel.UpdateFVLineElbow(this.RefFVLine.RoomLocationID, Array.Empty<CFVPosition>(), BusinessModels.BusinessManager.Manager);
            }
        }

        /// <summary>
        /// isLeft picks whether the left or right parent is compared. A property command is sent
        /// only when the stored parent differs from the new one; RefFVLine itself is not changed
        /// here.
        /// </summary>
        internal void UpdateFVLineParentRoomLocID(CLocationID parentRoomLocID, bool isLeft)
        {
            if (this.RefFVLine != null)
            {
                if (isLeft)
                {
                    if (!this.RefFVLine.LeftParentRoomLocationID.Equals(parentRoomLocID))
                    {
                        CSetValueObjectPropertyCmd setValueObjectPropertyCmd = new CSetValueObjectPropertyCmd()
                        {
                            RoomLocationID = this.RefFVLine.RoomLocationID,
                            PropertyName = nameof(RefFVLine.LeftParentRoomLocationID),
                            ObjectData = parentRoomLocID
                        };
                        BusinessModels.BusinessManager.Manager.SendCommand(setValueObjectPropertyCmd);
                    }
                }
                else
                {
                    if (!this.RefFVLine.RightParentRoomLocationID.Equals(parentRoomLocID))
                    {
                        CSetValueObjectPropertyCmd setValueObjectPropertyCmd = new CSetValueObjectPropertyCmd()
                        {
                            RoomLocationID = this.RefFVLine.RoomLocationID,
                            PropertyName = nameof(RefFVLine.RightParentRoomLocationID),
                            ObjectData = parentRoomLocID
                        };
                        BusinessModels.BusinessManager.Manager.SendCommand(setValueObjectPropertyCmd);
                    }
                }
            }
        }

        /// <summary>
        /// Ignores its argument and delegates to UpdateDepthEffect(false).
        /// </summary>
        private void UpdateZIndex(FlowLine flowLine)
        {
            this.UpdateDepthEffect(false);
        }

        /// <summary>
        /// While dimmed, the lower of the model opacity and the default wins. With a muted default
        /// of 0.6, a model opacity of 0.3 gives 0.3 and 0.8 gives 0.6. Otherwise the default
        /// applies.
        /// </summary>
        protected void UpdateOpacity(FlowLine flowLine)
        {
            if (flowLine == null)
            {
                return;
            }
            if (this.IsDimmed == true)
            {
                var newOpacity = this.GetDefaultOpacity();
                if (this.Model.Opacity > newOpacity)
                {
                    flowLine.Opacity = newOpacity;
                }
                else
                {
                    flowLine.Opacity = this.Model.Opacity;
                }
            }
            else
            {
                flowLine.Opacity = this.GetDefaultOpacity();
            }
        }

        private void UpdateStrokeThicknes(FlowLine flowLine)
        {
            if (flowLine != null)
            {
                // Thickness is 5 while selected or under the mouse and 2 otherwise, matching the
                // hover handlers.
                flowLine.StrokeThickness = this.IsSelected || flowLine.IsMouseOver ? 5 : 2;
            }
        }

        /// <summary>
        /// Does nothing without a custom line. RefreshUI passes false because the points have not
        /// changed there.
        /// </summary>
        internal void UpdateCustomLineUI(bool updatePoints = true)
        {
            if (this.CustomLine != null)
            {
                if (updatePoints)
                {
                    this.CustomLine.Points = new PointCollection(this.PointList);
                }
                this.CustomLine.IsSelected = this.IsSelected;
                this.CustomLine.Depth = this.Depth;
                this.CopyLineStyle(this.View as FlowLine, this.CustomLine.View as CustomLineView);
            }
        }

        /// <summary>
        /// Applies colour, thickness, opacity, depth, tooltip and visibility in that order, then
        /// lets the custom line copy the finished style. Nothing happens until CreateVisual has
        /// built a FlowLine.
        /// </summary>
        internal void RefreshUI()
        {
            FlowLine flowLine = View as FlowLine;
            if (flowLine != null)
            {
                UpdateColor(flowLine);
                UpdateStrokeThicknes(flowLine);
                UpdateOpacity(flowLine);
                UpdateZIndex(flowLine);
                UpdateTooltipInfo(flowLine);
                UpdateCanDisplay(flowLine);
                this.UpdateCustomLineUI(updatePoints: false);
            }
        }

        /// <summary>
        /// A reported Opacity change from the model triggers RefreshUI in
        /// FlowRouteVM_PropertyChanged.
        /// </summary>
        public void Dimming(double opacityLevel)
        {
            if (this.Model.Opacity != opacityLevel)
            {
                this.Model.Opacity = opacityLevel;
            }
        }

        /// <summary>
        /// Full opacity is restored before the highlight flag is set, and setting one flag does not
        /// clear the other.
        /// </summary>
        public void Highlighting(EHighlightMode mode)
        {
            if (this.Model.Opacity != 1)
            {
                this.Model.Opacity = 1;
            }
            UpdateHighlightMode(mode);
        }

        /// <summary>
        /// Without force, only the hover flag is cleared, and opacity returns to 1 only when no
        /// context-menu highlight remains. With force, both flags are cleared and opacity is
        /// restored. Either way the view is refreshed.
        /// </summary>
        public void UnHighlighting(bool force)
        {
            if (!force)
            {
                Model.IsHighlightByMouseHover = false;
                if (!Model.IsHighlightByContextMenu && this.Model.Opacity != 1)
                {
                    this.Model.Opacity = 1;
                }
            }
            else
            {
                Model.IsHighlightByContextMenu = false;
                Model.IsHighlightByMouseHover = false;
                if (this.Model.Opacity != 1)
                {
                    this.Model.Opacity = 1;
                }
            }
            RefreshUI();
        }

        public bool IsHighlightable()
        {
            return (Model as FlowRoute).InputNode != null && (Model as FlowRoute).OutputNode != null && this.CanDisplay;
        }

        /// <summary>
        /// Hover and ContextMenu each set only their own flag, and any other mode clears both.
        /// IsHighlight is true while either flag is set.
        /// </summary>
        public void UpdateHighlightMode(EHighlightMode mode)
        {
            if (mode == EHighlightMode.Hover)
            {
                Model.IsHighlightByMouseHover = true;
            }
            else if(mode == EHighlightMode.ContextMenu)
            {
                Model.IsHighlightByContextMenu = true;
            }
            else
            {
                Model.IsHighlightByMouseHover = false;
                Model.IsHighlightByContextMenu = false;
            }
        }
    }
}
