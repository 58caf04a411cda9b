/*
 * Drives the resource bar: lists of allocatable resources and orphans come from a ResourceBarModel
 * it creates itself, display-filter settings pass through to that model, and the model's change
 * notifications are forwarded under the same names. The commands implement dragging out of a
 * ListBox. The mouse-down command records the start point. The drag command starts a drag only if
 * the left button is held, no drag is under way and the pointer has moved past the system drag
 * threshold, then sorts the selected items alphanumerically and sends them. The feedback command
 * chooses the cursor shown during the drag.
 */
using Common;

using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;

using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

using static CommonUI.Enumerations;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using ViewModelSupport;
using BusinessModels;

namespace CommonUI.ViewModels
{
    public class ResourceBarVM : ViewModelBase
    {
        #region Constructor

        public ResourceBarVM(FlowViewVM flowViewVM)
        {
            // The model is created here, yet Dispose only detaches from it and does not dispose
            // it.
            Model = new ResourceBarModel();
            Model.PropertyChanged += Model_PropertyChanged;
            FlowViewVM = flowViewVM;
        }

        protected override void Dispose(bool disposing)
        {
            if (Model != null)
            {
                Model.PropertyChanged -= Model_PropertyChanged;
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Properties

        public ResourceBarModel Model { get; }
        #endregion

        #region Command

        private ICommand _dragDropCommand;

        public ICommand DrapDropItemsCommand
        {
            get
            {
                if (_dragDropCommand == null)
                {
                    // The parameter must be the source ListBox; any other type makes the cast
                    // throw.
                    _dragDropCommand = new RelayCommand(param => DragDropListResourceItemsEvent((ListBox)param));
                }

                return _dragDropCommand;
            }
        }

        private ICommand _giveFeedbackCommand;

        public ICommand GiveFeedbackEvent
        {
            get
            {
                if (_giveFeedbackCommand == null)
                {
                    // The parameter must be the GiveFeedbackEventArgs of the drag; any other type
                    // makes the cast throw.
                    _giveFeedbackCommand = new RelayCommand(param => GiveFeedback((GiveFeedbackEventArgs)param));
                }

                return _giveFeedbackCommand;
            }
        }

        private ICommand _previewMouseLeftButtonDownCommand;

        public ICommand PreviewMouseLeftButtonDownCommand
        {
            get
            {
                if (_previewMouseLeftButtonDownCommand == null)
                {
                    _previewMouseLeftButtonDownCommand =
                        new RelayCommand(param => PreviewMouseLeftButtonDownEvent());
                }

                return _previewMouseLeftButtonDownCommand;
            }
        }
        #endregion

        public FlowViewVM FlowViewVM { get; }

        public ObservableCollection<AllocatableResource> ListResources => Model.ListResources;

        public ObservableCollection<AllocatableResource> ListOrphans => Model.ListOrphans;

        public List<AllocatableResource> GroupItems => Model.GroupItems;

        #region Binding member
        public bool IsAdvancedOperationMode => Model.IsAdvancedOperationMode;

        /// <summary>
        /// Display options: Show item which is allocated or show all or show item which is not allocated
        /// </summary>
        public EResourceBarMode ShowAllocated
        {
            get => Model.ShowAllocated;
            set => Model.ShowAllocated = value;
        }


        public bool HideAllocated
        {
            get => Model.HideAllocated;
            set => Model.HideAllocated = value;
        }

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }
        #endregion

        #region Drag and drop list of ResourceItem

        /// <summary>
        /// Both the start point and the later position come from Mouse.GetPosition(null), so they
        /// are in the same coordinate space and can be subtracted directly.
        /// </summary>
        private System.Windows.Point _startPoint;
        /// <summary>
        /// True only while StartDrag runs, which keeps IsDraggingDetected from starting a second
        /// drag during DoDragDrop.
        /// </summary>
        private bool _isDragging;

        /// <summary>
        /// This function will execute when preview mouse left button downup on the resource bar.
        /// </summary>
        private void PreviewMouseLeftButtonDownEvent()
        {
            _startPoint = Mouse.GetPosition(null);
        }

        /// <summary>
        /// Detect the drag drop event. Drag and drop will be started if elapsed distance from dragging is larger than minimum distance.
        /// </summary>
        private bool IsDraggingDetected()
        {
            System.Windows.Point mousePos = Mouse.GetPosition(null);

            // Exceeding the threshold on either axis is enough. Example with both minimums at 4:
            // moving 5 px right and 0 down starts a drag, while 3 px right and 3 px down does not.
            return (Mouse.LeftButton == MouseButtonState.Pressed &&
                    (_isDragging == false) &&
                    ((Math.Abs(mousePos.X - _startPoint.X) > System.Windows.SystemParameters.MinimumHorizontalDragDistance) ||
                     (Math.Abs(mousePos.Y - _startPoint.Y) >
                      System.Windows.SystemParameters.MinimumVerticalDragDistance)));
        }

        /// <summary>
        /// Return list from selected items of Listbox
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private List<IAllocatableResource> GetListSelectedItems(IList list)
        {
            // The cast throws if any selected item does not implement IAllocatableResource.
            return list.Cast<IAllocatableResource>().ToList();
        }

        /// <summary>
        /// Drag and drop list of selected ResourceItems.
        /// </summary>
        private void DragDropListResourceItemsEvent(ListBox listView)
        {
            if (IsDraggingDetected())
            {
                var selectedItems = GetListSelectedItems(listView.SelectedItems);

                if (selectedItems.Count > 0)
                {
                    // Sorting before the drag means the drop target receives items in alphanumeric
                    // order regardless of the order they were selected in.
                    selectedItems.Sort(new AllocatableResourceSortComparer(EChannelSortBy.Alphanumeric));
                    StartDrag(selectedItems, listView);
                }
            }
        }

        /// <summary>
        /// Start dragging the list of ResourceItem.
        /// </summary>
        private void StartDrag(IList<IAllocatableResource> list, DependencyObject sender)
        {
            try
            {
                _isDragging = true;
                // Data is stored under the custom format "IAllocatableResourceList"; a drop target
                // must request exactly this string to get the list.
                DataObject data = new DataObject("IAllocatableResourceList", list);
                // DoDragDrop blocks until the drop or cancel, so _isDragging stays true for the
                // whole drag.
                DragDrop.DoDragDrop(sender, data, DragDropEffects.Copy | DragDropEffects.Move);
            }
            catch (Exception e)
            {
                // Only this exception is reported to the user, matched by its message prefix; any
                // other exception ends the drag with no message.
                if (e.Message.StartsWith("A drag operation is already in progress"))
                {
                    C1MessageBox.Show("A drag operation is already in progress. Please complete this drag operation before continue.");
                }
            }
            finally
            {
                // Reset in finally so the flag clears whether the drag completes, is cancelled or
                // throws.
                _isDragging = false;
            }
        }

        /// <summary>
        /// Depending on the drag effect, we change our cursor to a pretty icon, or the
        /// international 'not-allowed' symbol.
        /// </summary>
        private void GiveFeedback(GiveFeedbackEventArgs e)
        {
            //Setting the cursor
            Cursor _curCursor;
            // The switch matches exact values: Copy shows the No cursor, Move shows Hand, and a
            // combined value such as Copy | Move, or None, falls to Arrow.
            switch (e.Effects)
            {
                case DragDropEffects.Copy:
                    _curCursor = Cursors.No;
                    break;
                case DragDropEffects.Move:
                    _curCursor = Cursors.Hand;
                    break;
                default:
                    _curCursor = Cursors.Arrow;
                    break;
            }
            // Turning off default cursors and marking the event handled keep WPF from replacing
            // the cursor set here.
            e.UseDefaultCursors = false;
            Mouse.SetCursor(_curCursor);
            e.Handled = true;
        }

        #endregion
    }
}
