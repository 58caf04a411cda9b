// Stand-in for DragDropLibrary (not served): the attached properties a view sets on a list to make
// its items draggable (IsDragSource, DragHandler) and to hand drops on it to a view model
// (IsDropTarget, DropHandler). A drag carries the item under the mouse; over and on a target it
// builds the drop info (dragged item, item under the mouse, insert index) and asks the handler.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;

namespace DragDropLibrary
{
    public static class DragDrop
    {
        private const string DataFormat = "DragDropLibrary.DragInfo";

        public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

        public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
            "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

        public static readonly DependencyProperty DragHandlerProperty = DependencyProperty.RegisterAttached(
            "DragHandler", typeof(IDragSource), typeof(DragDrop));

        public static readonly DependencyProperty DropHandlerProperty = DependencyProperty.RegisterAttached(
            "DropHandler", typeof(IDropTarget), typeof(DragDrop));

        private static readonly DependencyProperty DragStartProperty = DependencyProperty.RegisterAttached(
            "DragStart", typeof(DragInfo), typeof(DragDrop));

        private static Adorner _adorner;

        public static bool GetIsDragSource(DependencyObject d) => (bool)d.GetValue(IsDragSourceProperty);
        public static void SetIsDragSource(DependencyObject d, bool value) => d.SetValue(IsDragSourceProperty, value);
        public static bool GetIsDropTarget(DependencyObject d) => (bool)d.GetValue(IsDropTargetProperty);
        public static void SetIsDropTarget(DependencyObject d, bool value) => d.SetValue(IsDropTargetProperty, value);
        public static IDragSource GetDragHandler(DependencyObject d) => (IDragSource)d.GetValue(DragHandlerProperty);
        public static void SetDragHandler(DependencyObject d, IDragSource value) => d.SetValue(DragHandlerProperty, value);
        public static IDropTarget GetDropHandler(DependencyObject d) => (IDropTarget)d.GetValue(DropHandlerProperty);
        public static void SetDropHandler(DependencyObject d, IDropTarget value) => d.SetValue(DropHandlerProperty, value);

        private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not ItemsControl list) return;
            list.PreviewMouseLeftButtonDown -= List_PreviewMouseLeftButtonDown;
            list.PreviewMouseMove -= List_PreviewMouseMove;
            if ((bool)e.NewValue)
            {
                list.PreviewMouseLeftButtonDown += List_PreviewMouseLeftButtonDown;
                list.PreviewMouseMove += List_PreviewMouseMove;
            }
        }

        private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not ItemsControl list) return;
            list.DragOver -= List_DragOver;
            list.DragLeave -= List_DragLeave;
            list.Drop -= List_Drop;
            list.AllowDrop = (bool)e.NewValue;
            if ((bool)e.NewValue)
            {
                list.DragOver += List_DragOver;
                list.DragLeave += List_DragLeave;
                list.Drop += List_Drop;
            }
        }

        private static void List_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var list = (ItemsControl)sender;
            var container = ItemsControl.ContainerFromElement(list, e.OriginalSource as DependencyObject);
            object item = container == null ? null : list.ItemContainerGenerator.ItemFromContainer(container);
            list.SetValue(DragStartProperty, item == null || item == DependencyProperty.UnsetValue
                ? null
                : new DragInfo(item, list.Items.IndexOf(item), e.GetPosition(list)));
        }

        private static void List_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            var list = (ItemsControl)sender;
            if (e.LeftButton != MouseButtonState.Pressed || list.GetValue(DragStartProperty) is not DragInfo dragInfo) return;
            Vector moved = e.GetPosition(list) - dragInfo.StartPoint;
            if (System.Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance &&
                System.Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance) return;

            list.SetValue(DragStartProperty, null);
            IDragSource handler = GetDragHandler(list);
            if (handler != null && !handler.CanStartDrag(dragInfo)) return;
            handler?.StartDrag(dragInfo);
            DragDropEffects result = System.Windows.DragDrop.DoDragDrop(list, new DataObject(DataFormat, dragInfo), DragDropEffects.Copy | DragDropEffects.Move);
            handler?.DragDropOperationFinished(result, dragInfo);
        }

        private static void List_DragOver(object sender, DragEventArgs e)
        {
            var list = (ItemsControl)sender;
            DropInfo dropInfo = CreateDropInfo(list, e);
            e.Effects = DragDropEffects.None;
            if (dropInfo != null && GetDropHandler(list) is IDropTarget handler)
            {
                handler.DragOver(dropInfo);
                e.Effects = dropInfo.Effects;
                ShowAdorner(list, dropInfo);
            }
            e.Handled = true;
        }

        private static void List_DragLeave(object sender, DragEventArgs e)
        {
            RemoveAdorner();
        }

        private static void List_Drop(object sender, DragEventArgs e)
        {
            RemoveAdorner();
            var list = (ItemsControl)sender;
            DropInfo dropInfo = CreateDropInfo(list, e);
            if (dropInfo != null && GetDropHandler(list) is IDropTarget handler)
            {
                handler.DragOver(dropInfo);
                if (dropInfo.Effects != DragDropEffects.None)
                {
                    handler.Drop(dropInfo);
                    e.Effects = dropInfo.Effects;
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// The item under the mouse and the index the dragged item would take: before the item
        /// under the mouse, or after it when the mouse is in its second half (across for a tab
        /// strip, down for a list); after the last item when no item is under the mouse.
        /// </summary>
        private static DropInfo CreateDropInfo(ItemsControl list, DragEventArgs e)
        {
            if (e.Data.GetData(DataFormat) is not DragInfo dragInfo) return null;
            var container = ItemsControl.ContainerFromElement(list, e.OriginalSource as DependencyObject) as FrameworkElement;
            object targetItem = container == null ? null : list.ItemContainerGenerator.ItemFromContainer(container);
            if (targetItem == DependencyProperty.UnsetValue) targetItem = null;

            int insertIndex = list.Items.Count;
            if (targetItem != null)
            {
                insertIndex = list.Items.IndexOf(targetItem);
                Point p = e.GetPosition(container);
                bool across = list is TabControl;
                if (across ? p.X > container.ActualWidth / 2 : p.Y > container.ActualHeight / 2) insertIndex++;
            }

            int unfilteredIndex = insertIndex;
            if (list.ItemsSource is IList source)
            {
                unfilteredIndex = insertIndex < list.Items.Count ? source.IndexOf(list.Items[insertIndex]) : source.Count;
            }
            return new DropInfo(dragInfo, targetItem, list, insertIndex, unfilteredIndex, container);
        }

        private static void ShowAdorner(ItemsControl list, DropInfo dropInfo)
        {
            RemoveAdorner();
            if (dropInfo.DropTargetAdorner == null || dropInfo.Effects == DragDropEffects.None) return;
            UIElement adorned = dropInfo.TargetContainer ?? (UIElement)list;
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(adorned);
            if (layer == null) return;
            _adorner = System.Activator.CreateInstance(dropInfo.DropTargetAdorner, adorned) as Adorner;
            if (_adorner != null) layer.Add(_adorner);
        }

        private static void RemoveAdorner()
        {
            if (_adorner == null) return;
            AdornerLayer.GetAdornerLayer(_adorner.AdornedElement)?.Remove(_adorner);
            _adorner = null;
        }

        private sealed class DragInfo : IDragInfo
        {
            public DragInfo(object data, int sourceIndex, Point startPoint)
            {
                Data = data;
                SourceIndex = sourceIndex;
                StartPoint = startPoint;
            }

            public object Data { get; }
            public int SourceIndex { get; }
            public Point StartPoint { get; }
        }

        private sealed class DropInfo : IDropInfo
        {
            public DropInfo(IDragInfo dragInfo, object targetItem, UIElement visualTarget, int insertIndex, int unfilteredInsertIndex, FrameworkElement targetContainer)
            {
                DragInfo = dragInfo;
                TargetItem = targetItem;
                VisualTarget = visualTarget;
                InsertIndex = insertIndex;
                UnfilteredInsertIndex = unfilteredInsertIndex;
                TargetContainer = targetContainer;
            }

            public object Data => DragInfo.Data;
            public IDragInfo DragInfo { get; }
            public object TargetItem { get; }
            public UIElement VisualTarget { get; }
            public int InsertIndex { get; }
            public int UnfilteredInsertIndex { get; }
            public DragDropEffects Effects { get; set; }
            public System.Type DropTargetAdorner { get; set; }
            public FrameworkElement TargetContainer { get; }
        }
    }
}
