/*
 * Keeps a hover-dimming overlay in step with its host window and the application's main window,
 * using one shared HoverDimmingModel for the window reference, expansion state and offsets.
 * Loading the control finds its window and subscribes to window events, and unloading or Dispose
 * removes them. Deactivating or minimizing the main window collapses the overlay and saves its
 * previous expansion state; a mouse press or a return to normal or maximized restores that state
 * once. Moving the window or a layout pass re-sends the offsets. UpdatedOpacityNode separately
 * applies the model's opacity level to dimmed canvas items.
 */
using CommonUI.Models;
using CommonUI.Views;
using System;
using System.Windows;

namespace CommonUI.BussinessLogic
{
    public class HoverDimmingManager : SimpleViewModelBase
    {
        #region XData
        private HoverDimmingModel HoverDimming { get; }
        #endregion

        #region Ctor
        public HoverDimmingManager(HoverDimmingModel model)
        {
            // A null model throws at construction, so every later member can use HoverDimming
            // without checking it.
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }
            HoverDimming = model;
        }
        #endregion

        #region Methods

        public void Dispose()
        {
            UnSubcribleEvents();
        }
        public void HoverDimmingUC_OnLoaded(HoverDimmingUC hoverUC)
        {
            // Window.GetWindow gives null for a control not yet inside a window, and then no
            // events are subscribed.
            HoverDimming.Window = Window.GetWindow(hoverUC);
            if (HoverDimming.Window == null)
            {
                return;
            }
            SubcribleEvents();
        }
        /// <summary>
        /// The parameter is ignored; unsubscribing depends only on the stored window.
        /// </summary>
        public void HoverDimmingUC_UnLoaded(object param)
        {
            UnSubcribleEvents();
        }
        public void HoverDimmingUC_OnLayoutUpdated()
        {
            UpdateOffsets();
        }
        internal void ReactiveToShowHoverDimming()
        {
            // The saved state is applied once and then cleared, so later mouse presses leave the
            // current expansion alone until another collapse saves a new value.
            if (HoverDimming.SavedExpansionState != null)
            {
                HoverDimming.IsExpanded = (bool)HoverDimming.SavedExpansionState;
                HoverDimming.SavedExpansionState = null;
            }
        }
        internal void UpdatedOpacityNode(CanvasModel model)
        {
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }
            // Only items marked as dimmed are written; items not dimmed keep whatever opacity they
            // already have.
            foreach (var node in model.Nodes)
            {
                if (node.IsDimmed)
                {
                    node.Model.Opacity = HoverDimming.OpacityLevel;
                }
            }
            foreach (var route in model.Routes)
            {
                if (route.IsDimmed)
                {
                    route.Model.Opacity = HoverDimming.OpacityLevel;
                }
            }
        }

        #endregion


        /// <summary>
        /// Saves the state before collapsing, or the restore would only ever see false. A second
        /// collapse (the window both deactivated and minimized) keeps a saved true.
        /// </summary>
        private void CollapseKeepingSavedState()
        {
            // When nothing is saved yet, even a false state is stored, so the later restore sets
            // the overlay back to collapsed.
            if (HoverDimming.SavedExpansionState == null || HoverDimming.IsExpanded)
            {
                HoverDimming.SavedExpansionState = HoverDimming.IsExpanded;
            }
            HoverDimming.IsExpanded = false;
        }

        #region Events cascade
        private void MainWindow_MouseDown(object sender, EventArgs e)
        {
            ReactiveToShowHoverDimming();
        }
        private void MainWindow_Deactivated(object sender, EventArgs e)
        {
            CollapseKeepingSavedState();
        }
        private void MainWindow_StateChanged(object sender, EventArgs e)
        {
            // The state is read from the application's main window, which is the window these
            // handlers were attached to.
            var state = Application.Current.MainWindow.WindowState;
            switch (state)
            {
                case WindowState.Minimized:
                    CollapseKeepingSavedState();
                    break;
                case WindowState.Maximized:
                case WindowState.Normal:
                    if (HoverDimming.SavedExpansionState != null)
                    {
                        HoverDimming.IsExpanded = (bool)HoverDimming.SavedExpansionState;
                        HoverDimming.SavedExpansionState = null;
                    }
                    break;
            }
        }
        private void Window_LocationChanged(object sender, EventArgs e)
        {
            UpdateOffsets();
        }
        #endregion

        #region Subcribles manage

        /// <summary>
        /// LocationChanged is attached to the control's own window, while the other three handlers
        /// go on the application's main window.
        /// </summary>
        private void SubcribleEvents()
        {
            if (HoverDimming.Window == null)
            {
                return;
            }
            HoverDimming.Window.LocationChanged += Window_LocationChanged;
            Application.Current.MainWindow.StateChanged += MainWindow_StateChanged;
            Application.Current.MainWindow.Deactivated += MainWindow_Deactivated;
            Application.Current.MainWindow.MouseDown += MainWindow_MouseDown;
        }
        private void UnSubcribleEvents()
        {
            if (HoverDimming.Window == null)
            {
                return;
            }
            HoverDimming.Window.LocationChanged -= Window_LocationChanged;
            // Clearing the window makes any later call return at the check above, so calling
            // Dispose after Unloaded does not detach the handlers a second time.
            HoverDimming.Window = null;

            // With no current application the main-window handlers cannot be reached, so only the
            // window's own handler is removed.
            if (Application.Current == null)
            {
                return;
            }
            Application.Current.MainWindow.StateChanged -= MainWindow_StateChanged;
            Application.Current.MainWindow.Deactivated -= MainWindow_Deactivated;
            Application.Current.MainWindow.MouseDown -= MainWindow_MouseDown;
        }

        #endregion

        #region Position
        private void UpdateOffsets()
        {
            // Each offset is written as a slightly different value and then as its original value,
            // so a setter that skips equal values still sees two changes, and the offsets end
            // where they started.
            var horizontal = HoverDimming.HorizontalOffset;
            HoverDimming.HorizontalOffset = horizontal + 0.001;
            HoverDimming.HorizontalOffset = horizontal;
            var vertical = HoverDimming.VerticalOffset;
            HoverDimming.VerticalOffset = vertical + 0.001;
            HoverDimming.VerticalOffset = vertical;
        }

        #endregion
    }
}
