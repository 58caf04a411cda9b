/*
 * Draws a diagram of nodes and routes on a WPF Canvas and creates the visuals for items lazily,
 * based on the area visible in an owning ZoomAndPanControl. Nodes from the Nodes collection are
 * indexed in a QuadTree by their Bound. Routes from the Routes collection are kept in a plain
 * list. CollectionChanged handlers keep both in step with their ObservableCollection. Changing
 * Refresher starts a 20 ms DispatcherTimer. Each tick creates up to 100 new visuals inside the
 * visible rectangle, nodes first and then routes, and restarts the timer until a pass finishes
 * under that quota.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;
using Wpf.ZoomAndPan;
using CommonUI.Containers;
using CommonUI.Interfaces;
using CommonUI.BussinessLogic;
using CommonUI.ViewModels;

namespace CommonUI.Controls
{
    public class CustomCanvas: Canvas
    {
        /// <summary>
        /// Upper bound on visuals newly created per timer tick; items whose visual already exists
        /// do not count toward it.
        /// </summary>
        private const int _NODE_CREATE_QUANTA = 100;
        /// <summary>
        /// Guards adding and removing children in AddVisual and RemoveVisual.
        /// </summary>
        private readonly object _lock = new object(); 
        /// <summary>
        /// Tiled grid brush, built on first use and reused whenever the grid is switched back on.
        /// </summary>
        private VisualBrush _outerVisualBrush;
        /// <summary>
        /// Spatial index of Nodes, each item inserted with the Bound read at that moment; null
        /// until Nodes is set and again after it is replaced with null.
        /// </summary>
        private QuadTree<IFVLazyObject> _quadtreeNode;
        /// <summary>
        /// Plain list mirroring Routes; the visible-area check in LazyCreateNodes scans all of it
        /// on each pass.
        /// </summary>
        private List<IFVLazyObject> _quadtreeRoute;
        /// <summary>
        /// Created once by InitUpdateTimer and used one-shot: each tick stops it, and
        /// LazyUpdateVisual restarts it while work remains.
        /// </summary>
        private DispatcherTimer _lazyUpdateTimer;

        public CustomCanvas()
        {
            
        }

        #region Grid display

        public static readonly DependencyProperty IsShowGridLineProperty
        = DependencyProperty.Register("IsShowGridLine", typeof(bool), typeof(CustomCanvas),
          new PropertyMetadata(new PropertyChangedCallback(ShowGridLineChanged)));

        public bool IsShowGridLine
        {
            get { return (bool)GetValue(IsShowGridLineProperty); }
            set { SetValue(IsShowGridLineProperty, value); }
        }

        /// <summary>
        /// Runs only when the value actually changes, so the background is set here only after
        /// IsShowGridLine first differs from its default of false.
        /// </summary>
        private static void ShowGridLineChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var canvas = d as CustomCanvas;
            if (canvas != null)
                canvas.DrawGridLine();
        }


        private void DrawGridLine()
        {
            if (IsShowGridLine)
            {
                // The polyline draws only the bottom and right edges of a 20 by 20 cell, at 19.7,
                // which keeps the 0.3-thick stroke inside the cell; tiling that cell in absolute
                // units gives a grid with 20-unit spacing in canvas coordinates.
                if (_outerVisualBrush == null)
                {
                    var pl = new Polyline();
                    pl.SetResourceReference(Polyline.StrokeProperty, "FlowView.Grid.LineBrush");
                    pl.StrokeThickness = 0.3;
                    pl.Points = new System.Windows.Media.PointCollection(new[] {
                        new Point(0, 19.7),
                        new Point(19.7, 19.7),
                        new Point(19.7, 0)});

                    _outerVisualBrush = new System.Windows.Media.VisualBrush();
                    _outerVisualBrush.Visual = pl;
                    _outerVisualBrush.Viewport = new Rect(0, 0, 20, 20);
                    _outerVisualBrush.ViewportUnits = BrushMappingMode.Absolute;
                    _outerVisualBrush.TileMode = TileMode.Tile;
                }
                this.Background = _outerVisualBrush;
            }
            else
            {
                // A resource reference makes the plain background follow later changes to that
                // resource.
                this.SetResourceReference(Panel.BackgroundProperty, "FlowView.Canvas.BackgroundBrush");
            }
        }

        #endregion

        #region Routes handling
        public static readonly DependencyProperty RoutesProperty
        = DependencyProperty.Register("Routes", typeof(ObservableCollection<IFVLazyObject>), typeof(CustomCanvas),
          new PropertyMetadata(new PropertyChangedCallback(Routes_Changed)));

        public ObservableCollection<IFVLazyObject> Routes
        {
            get { return (ObservableCollection<IFVLazyObject>)GetValue(RoutesProperty); }
            set { SetValue(RoutesProperty, value); }
        }

        /// <summary>
        /// Detaches the handler from the old collection before attaching to the new one, so changes
        /// to a replaced collection no longer reach this canvas.
        /// </summary>
        private static void Routes_Changed(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var canvas = d as CustomCanvas;
            if (canvas != null)
            {
                if (e.OldValue != null)
                {
                    canvas.UnsubcribleRouteEvent(e.OldValue);
                    canvas.DisposeRouteQuadtree();
                }
                if (e.NewValue != null)
                {
                    canvas.SubcribleRouteEvent(e.NewValue);
                    canvas.InitRouteQuadtree();
                }
            }
        }

        /// <summary>
        /// Copies Routes as it stands now; it reads Routes directly, so Routes must be non-null
        /// whenever this runs, including through ReIndexQuadTreeRoute.
        /// </summary>
        private void InitRouteQuadtree()
        {
            _quadtreeRoute = new List<IFVLazyObject>();
            foreach(var item in Routes)
            {
                _quadtreeRoute.Add(item);
            }
        }

        private void DisposeRouteQuadtree()
        {
            _quadtreeRoute = null;
        }


        /// <summary>
        /// Add, Remove and Reset keep the route list in step. After other kinds of change,
        /// ReIndexQuadTreeRoute rebuilds it from Routes.
        /// </summary>
        private void Routes_CollectionChanged(System.Object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        foreach (dynamic item in e.NewItems)
                        {
                            _quadtreeRoute.Add(item);
                            
                            // A route added here gets its visual at once, whether or not it is in
                            // the visible area; the next timer pass decides between Display and
                            // Hide.
                            this.EnsureVisual(item);
                        }
                        break;
                    }
                case NotifyCollectionChangedAction.Remove:
                    {
                        foreach (dynamic item in e.OldItems)
                        {
                            _quadtreeRoute.Remove(item);
                            
                            this.RemoveVisual(item);
                        }
                        break;
                    }
                case NotifyCollectionChangedAction.Reset:
                    {
                        // After a reset the collection no longer holds the old items, so their
                        // visuals are removed using the list's old content before the list is
                        // recopied from Routes.
                        foreach (dynamic item in _quadtreeRoute)
                        {
                            this.RemoveVisual(item);
                        }
                        InitRouteQuadtree();
                        break;
                    }
            }
        }

        private void SubcribleRouteEvent(object obj)
        {
            (obj as ObservableCollection<IFVLazyObject>).CollectionChanged += Routes_CollectionChanged;
        }

        private void UnsubcribleRouteEvent(object obj)
        {
            (obj as ObservableCollection<IFVLazyObject>).CollectionChanged -= Routes_CollectionChanged;
        }
        #endregion

        #region Nodes handling
        public static readonly DependencyProperty NodesProperty
        = DependencyProperty.Register("Nodes", typeof(ObservableCollection<IFVLazyObject>), typeof(CustomCanvas),
          new PropertyMetadata(new PropertyChangedCallback(Nodes_Changed)));

        public ObservableCollection<IFVLazyObject> Nodes
        {
            get { return (ObservableCollection<IFVLazyObject>)GetValue(NodesProperty); }
            set { SetValue(NodesProperty, value); }
        }

        /// <summary>
        /// Same swap as Routes_Changed, but the new nodes go into a freshly built QuadTree.
        /// </summary>
        private static void Nodes_Changed(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var canvas = d as CustomCanvas;
            if (canvas != null)
            {
                if (e.OldValue != null)
                {
                    canvas.UnsubcribleEvent(e.OldValue);
                    canvas.DisposeNodeQuadtree();
                }
                if (e.NewValue != null)
                {
                    canvas.SubcribleEvent(e.NewValue);
                    canvas.InitNodeQuadtree();
                }
            }
        }

        /// <summary>
        /// Builds a new tree and inserts each node under its current Bound, so calling it through
        /// ReIndexQuadTreeNode picks up bounds that changed since their first insert.
        /// </summary>
        private void InitNodeQuadtree()
        {
            _quadtreeNode = new QuadTree<IFVLazyObject>();
            foreach(var item in Nodes)
            {
                _quadtreeNode.Insert(item, item.Bound);
            }
        }

        private void DisposeNodeQuadtree()
        {
            _quadtreeNode = null;
        }

        private void SubcribleEvent(object obj)
        {
            (obj as ObservableCollection<IFVLazyObject>).CollectionChanged += Nodes_CollectionChanged;
        }

        private void UnsubcribleEvent(object obj)
        {
            (obj as ObservableCollection<IFVLazyObject>).CollectionChanged -= Nodes_CollectionChanged;
        }

        /// <summary>
        /// Add and Remove keep the tree in step and create or drop the visual immediately; any
        /// other action leaves the tree as it was until ReIndexQuadTreeNode runs.
        /// </summary>
        private void Nodes_CollectionChanged(System.Object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        // dynamic defers member lookup to runtime, so Bound, View and the calls
                        // made on each item resolve against the item's actual type.
                        foreach (dynamic item in e.NewItems)
                        {
                            _quadtreeNode.Insert(item, item.Bound);
                            this.EnsureVisual(item);
                        }
                        break;
                    }
                case NotifyCollectionChangedAction.Remove:
                    {
                        foreach (dynamic item in e.OldItems)
                        {
                            _quadtreeNode.Remove(item);
                            this.RemoveVisual(item);
                        }
                        break;
                    }
            }
        }

        #endregion

        #region Add/Remove Visual

        /// <summary>
        /// An item without a view is skipped entirely, so removing an item that was never shown
        /// neither touches Children nor notifies ObjectLayerManager.
        /// </summary>
        private void RemoveVisual(dynamic item)
        {
            lock (_lock)
            {
                if (item != null && item.View != null)
                {
                    base.Children.Remove(item.View);
                    // Notify
                    ObjectLayerManager.Instance.Remove(item);
                }
            }
        }

        private void AddVisual(dynamic item)
        {
            lock (_lock)
            {
                if (item != null && item.View != null)
                {
                    base.Children.Add(item.View);
                }
            }
        }

        /// <summary>
        /// Creates a visual only for an IFVLazyObject still lacking one, places it at Model.X and
        /// Model.Y, adds it and sets its depth. It returns true only when it created a visual,
        /// which is what LazyCreateNodes counts; a second call for the same item returns false.
        /// </summary>
        private bool EnsureVisual(dynamic child)
        {
            if ((child is IFVLazyObject) && (child.View == null))
            {
                child.CreateVisual();
                Canvas.SetLeft(child.View, child.Model.X);
                Canvas.SetTop(child.View, child.Model.Y);
                AddVisual(child);
                InitDepth(child);
                return true;
            }
            return false;
        }

        private void DragBlackRect(dynamic child)
        {
            Rectangle blackRect = new Rectangle();
            blackRect.Fill = System.Windows.Media.Brushes.Black;
            blackRect.Width = child.Model.Skeleton.Bound.Width;
            blackRect.Height = child.Model.Skeleton.Bound.Height;
            Canvas.SetLeft(blackRect, child.Model.X);
            Canvas.SetTop(blackRect, child.Model.Y + 30);
            Children.Add(blackRect);
        }
        #endregion

        #region Owner & Timer
        public static readonly DependencyProperty OwnerProperty = DependencyProperty.Register("Owner", typeof(ZoomAndPanControl), typeof(CustomCanvas), new PropertyMetadata(null));
        public ZoomAndPanControl Owner
        {
            get
            {
                return (ZoomAndPanControl)base.GetValue(OwnerProperty);
            }
            set
            {
                base.SetValue(OwnerProperty, value);
            }
        }

        /// <summary>
        /// Only HasValue is read from this value; any change to it starts another lazy creation
        /// pass.
        /// </summary>
        public static readonly DependencyProperty RefresherProperty = DependencyProperty.Register("Refresher", typeof(Boolean?), typeof(CustomCanvas), new PropertyMetadata(null, RefresherChanged));
        public Boolean? Refresher
        {
            get
            {
                return (Boolean?)base.GetValue(RefresherProperty);
            }
            set
            {
                base.SetValue(RefresherProperty, value);
            }
        }

        private static void RefresherChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var canvas = d as CustomCanvas;
            if (canvas != null)
            {
                canvas.InitUpdateTimer();
                canvas.StartLazyUpdateVisual();
            }
        }

        /// <summary>
        /// The timer is created once, and only when Refresher holds a value; if the first change
        /// sets null, no timer exists and StartLazyUpdateVisual does nothing.
        /// </summary>
        private void InitUpdateTimer()
        {
            if (_lazyUpdateTimer == null)
            {
                if (Refresher.HasValue)
                    _lazyUpdateTimer = new DispatcherTimer(TimeSpan.FromMilliseconds(20), DispatcherPriority.Normal, this.OnLazyUpdateVisuals, this.Dispatcher);
            }
        }


        #endregion

        #region Node visible state change
        /// <summary>
        /// Shifts Owner's content offset by 6000 on both axes and takes the viewport size as width
        /// and height. Example: offset (7000, 6500) with an 800 by 600 viewport gives Rect(1000,
        /// 500, 800, 600).
        /// </summary>
        private System.Windows.Rect GetVisibleRectOnCustomCanvas()
        {
            double left = Owner.ContentOffsetX - 6000;
            double top = Owner.ContentOffsetY - 6000;
            double right = left + Owner.ContentViewportWidth;
            double bottom = top + Owner.ContentViewportHeight;
            return new Rect(left, top, right - left, bottom - top);
        }
        private IEnumerable<IFVLazyObject> GetNodeIntersectWith(System.Windows.Rect vr)
        {
            return _quadtreeNode.GetNodesContain(vr);
        }

        private void Test()
        {
            _lazyUpdateTimer = new DispatcherTimer(TimeSpan.FromMilliseconds(20), DispatcherPriority.Normal, this.OnLazyUpdateVisuals, this.Dispatcher);
        }

        /// <summary>
        /// Stopping first makes each tick a single batch; LazyUpdateVisual starts the timer again
        /// only while work remains, so batches run about 20 ms apart.
        /// </summary>
        private void OnLazyUpdateVisuals(object sender, EventArgs e)
        {
            this._lazyUpdateTimer.Stop();
            this.LazyUpdateVisual();
        }
        #endregion

        #region Lazy Create Nodes
        /// <summary>
        /// A false result means the quantum was reached, so another tick is scheduled; after a true
        /// result the timer stays stopped until Refresher changes again.
        /// </summary>
        private void LazyUpdateVisual()
        {
            if (!LazyCreateNodes(_NODE_CREATE_QUANTA))
            {
                StartLazyUpdateVisual();
            }
        }

        private void StartLazyUpdateVisual()
        {
            // When app is in unload mode, it will set the current to null, we need to check for that one and reject all work
            if (System.Windows.Application.Current == null)
            {
                return;
            }
            if (_lazyUpdateTimer != null)
            {
                _lazyUpdateTimer.Start();
            }
        }

        /// <summary>
        /// Reads _quadtreeNode, _quadtreeRoute and Owner without null checks, so Nodes, Routes and
        /// Owner must be set before a tick. Routes are handled in the same pass only if the nodes
        /// finished under the quantum, with count carried over. Example: 250 new visible nodes take
        /// ticks of 100, 100 and 50, and the third tick may then create up to 50 route visuals.
        /// </summary>
        private bool LazyCreateNodes(int quantum)
        {
            Rect visible = this.GetVisibleRectOnCustomCanvas();
            bool completed = true;
            int count = 0;
            foreach (IFVLazyObject child in _quadtreeNode.GetNodesInside(visible))
            {
                if (this.EnsureVisual(child))
                {
                    count++;
                }
                if (count >= quantum)
                {
                    completed = false;
                    break;
                }
            }

            if (completed)
            {
                // A route counts as visible when its first or last point lies in the visible rect;
                // the points in between are not checked.
                var nodesCompleted = _quadtreeRoute
                    .Where((IFVLazyObject r) => r is FlowRouteVM route && (visible.Contains(route.PointList.First()) || visible.Contains(route.PointList.Last())));
                // Every route gets a visual here, visible or not, and Display or Hide is applied
                // on each pass. The filter above is a deferred query, so each Contains call runs
                // it over the route list again.
                foreach(IFVLazyObject child in _quadtreeRoute)
                {
                    var checking = child as FlowRouteVM;
                    bool created = this.EnsureVisual(child);
                    if (nodesCompleted.Contains(checking))
                    {
                        checking.Display();
                    }
                    else
                    {
                        checking.Hide();
                    }
                    if (created)
                    {
                        ++count;
                    }

                    if (count >= quantum)
                    {
                        completed = false;
                        break;
                    }
                }
            }

            return completed;

        }

        #endregion

        /// <summary>
        /// Places each child at its Canvas Left and Top with its desired size, and reports the full
        /// offered size whatever the children's positions.
        /// </summary>
        protected override System.Windows.Size ArrangeOverride(System.Windows.Size arrangeSize)
        {
            // arrange
            UIElementCollection internalChildren = base.InternalChildren;
            foreach (UIElement element in internalChildren)
            {
                if (element != null)
                {
                    double x = Canvas.GetLeft(element);
                    double y = Canvas.GetTop(element);
                    element.Arrange(new Rect(new Point(x, y), element.DesiredSize));
                }
            }
            return arrangeSize;
        }

        // Get nodes in boundary
        public IEnumerable<IFVLazyObject> GetChannelGroupIntersecting(System.Windows.Rect bounds)
        {
            // Returns an empty list rather than null when no Nodes collection is set, so callers
            // can always enumerate the result.
            if (_quadtreeNode != null)
                return _quadtreeNode.GetNodesInside(bounds);
            else return new List<IFVLazyObject>();
        }

        /// <summary>
        /// Rebuilds the node tree from Nodes; callers use this after node bounds change, because
        /// the tree is not updated when a Bound changes.
        /// </summary>
        public void ReIndexQuadTreeNode()
        {
            InitNodeQuadtree();
        }

        /// <summary>
        /// Recopies the route list from Routes; the summary on Routes_CollectionChanged says when
        /// this is needed.
        /// </summary>
        public void ReIndexQuadTreeRoute()
        {
            InitRouteQuadtree();
        }

        /// <summary>
        /// FVNodeBaseVM is tested before FlowRouteVM, and an item of neither type gets no depth
        /// set.
        /// </summary>
        private static void InitDepth(IFVLazyObject item)
        {
            if (item is FVNodeBaseVM)
            {
                ObjectLayerManager.Instance.SetNodeIndex(item as FVNodeBaseVM);
                return;
            }
            if (item is FlowRouteVM)
            {
                ObjectLayerManager.Instance.SetRouteIndex(item as FlowRouteVM);
                return;
            }
        }
    }
}
