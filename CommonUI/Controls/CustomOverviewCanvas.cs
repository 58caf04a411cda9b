/*
 * Keeps a canvas of thumbnail elements in step with a bound list of nodes, so the canvas can serve
 * as the minimap of a ZoomAndPanControl. Setting Nodes unhooks the old collection, removes the
 * thumbnails added for it, adds thumbnails for the new nodes at their model X and Y, and, if the
 * new list is an ObservableCollection, follows its later changes. Adds and removes change single
 * thumbnails, a reset rebuilds them all, and replace and move are ignored. After each add or
 * remove batch, the owner zooms to the nodes' combined bounds plus a margin.
 */
#region using

using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using Wpf.ZoomAndPan;

#endregion

namespace CommonUI.Controls
{
    public class CustomOverviewCanvas : Canvas
    {
        /// <summary>
        /// The change callback runs only when Nodes is set, so this default list never produces
        /// thumbnails.
        /// </summary>
        public static readonly DependencyProperty NodesProperty =
            DependencyProperty.Register("Nodes", typeof(IList<IFVLazyObject>), typeof(CustomOverviewCanvas),
                new PropertyMetadata(new List<IFVLazyObject>(), NodesPropertyChanged));

        /// <summary>
        /// The control told to zoom after every thumbnail update; while it is null, thumbnails
        /// still change but no zoom happens.
        /// </summary>
        public static readonly DependencyProperty MiniMapOwnerProperty = DependencyProperty.Register("MiniMapOwner",
            typeof(ZoomAndPanControl), typeof(CustomOverviewCanvas), new PropertyMetadata(null));

        /// <summary>
        /// The elements this class put into Children, so clearing can leave children added by the
        /// template or markup in place.
        /// </summary>
        private readonly List<UIElement> _thumbnails = new List<UIElement>();

        internal void Dispose()
        {
        }

        #region Properties

        public IList<IFVLazyObject> Nodes
        {
            get => (IList<IFVLazyObject>) GetValue(NodesProperty);
            set => SetValue(NodesProperty, value);
        }

        public ZoomAndPanControl MiniMapOwner
        {
            get => (ZoomAndPanControl) GetValue(MiniMapOwnerProperty);
            set => SetValue(MiniMapOwnerProperty, value);
        }

        #endregion

        #region Events handle

        /// <summary>
        /// The order matters: the old collection is unhooked first, and the new one is hooked only
        /// after its current items are added. The cast to non-generic IList throws
        /// InvalidCastException for a value that implements only IList&lt;T&gt;; List&lt;T&gt; and
        /// ObservableCollection&lt;T&gt; both pass.
        /// </summary>
        private static void NodesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is CustomOverviewCanvas ft)
            {
                if (e.OldValue != null) ft.UnsubcribleEvent(e.OldValue);
                ft.ClearThumbnails();
                if (e.NewValue != null)
                {
                    ft.AddItem((System.Collections.IList) e.NewValue);
                    ft.SubcribleEvent(e.NewValue);
                }
            }
        }

        private void UnsubcribleEvent(object oldValue)
        {
            // Only an ObservableCollection<IFVLazyObject> is followed; any other list is drawn
            // once and its later changes are not seen.
            if (!(oldValue is ObservableCollection<IFVLazyObject>
                lazyCols)) return;
            lazyCols.CollectionChanged -= Nodes_CollectionChanged;
        }

        private void SubcribleEvent(object newValue)
        {
            if (!(newValue is ObservableCollection<IFVLazyObject>
                lazyCols)) return;
            lazyCols.CollectionChanged += Nodes_CollectionChanged;
        }

        /// <summary>
        /// On Reset the event carries no items, so the sender, which is the collection itself, is
        /// read again in full. Replace and Move leave thumbnails and their positions as they were.
        /// </summary>
        private void Nodes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    AddItem(e.NewItems);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    RemoveItems(e.OldItems);
                    break;
                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Move:
                    break;
                case NotifyCollectionChangedAction.Reset:
                    ClearThumbnails();
                    AddItem((IList) sender);
                    break;
            }
        }

        /// <summary>
        /// Items that are not IFVThumbnail, or whose Thumbnail is null, are skipped.
        /// </summary>
        private void RemoveItems(IList oldItems)
        {
            foreach (object item in oldItems)
                if (item is IFVThumbnail thumbnail && thumbnail.Thumbnail != null)
                {
                    Children.Remove(thumbnail.Thumbnail);
                    _thumbnails.Remove(thumbnail.Thumbnail);
                }

            if (MiniMapOwner == null) return;
            MiniMapOwner.ZoomTo(GetTheCanvasFullView());
        }

        /// <summary>
        /// Only IFVThumbnail items with IsSupportThumbnail get an element. The child added is the
        /// one CreateThumbnail returns, while the element that is tracked and positioned is read
        /// from Thumbnail afterwards.
        /// </summary>
        private void AddItem(IList newItems)
        {
            foreach (object item in newItems)
                if (item is IFVThumbnail thumbnail && thumbnail.IsSupportThumbnail)
                {
                    Children.Add(thumbnail.CreateThumbnail());
                    _thumbnails.Add(thumbnail.Thumbnail);
                    // The dynamic access resolves Model.X at run time, so an item without such a
                    // member throws a RuntimeBinderException here.
                    SetLeft(thumbnail.Thumbnail, ((dynamic) item).Model.X);
                    SetTop(thumbnail.Thumbnail, ((dynamic) item).Model.Y);
                }

            if (MiniMapOwner == null) return;
            MiniMapOwner.ZoomTo(GetTheCanvasFullView());
        }

        /// <summary>
        /// Removes only the thumbnails added here; other children, such as the viewport thumb of
        /// the markup, stay.
        /// </summary>
        private void ClearThumbnails()
        {
            foreach (UIElement thumbnail in _thumbnails)
                Children.Remove(thumbnail);
            _thumbnails.Clear();
        }

        #endregion

        #region private functions

        /// <summary>
        /// Boundary boxes and connectors are skipped, and every other node in Nodes counts, with or
        /// without a thumbnail. Uniting with Rect.Empty yields the first bound, and later bounds
        /// widen it. Example: one bound (10,20,300,200) is inflated by 100 on every side to
        /// (-90,-80,500,400). With no qualifying node, Rect.Empty is returned without the margin.
        /// </summary>
        internal Rect GetTheCanvasFullView()
        {
            Rect rect = Rect.Empty;
            if (Nodes != null)
                foreach (IFVLazyObject iFVLazyObject in Nodes)
                    if (!iFVLazyObject.IsBoundaryBox() && !iFVLazyObject.IsMxbConnector())
                        rect.Union(iFVLazyObject.Bound);

            if (rect != Rect.Empty) rect.Inflate(100, 100);

            return rect;
        }

        #endregion private functions
    }
}
