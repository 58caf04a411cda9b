/*
 * Manages the one custom line that can be edited on a canvas at a time. A mouse event on a flow
 * route hides the route's normal drawing, adds an editable custom line view to the canvas and
 * makes it CurrentActivatingCustomLine. Deactivation shows the route again, saves changed points
 * and removes the view. Every editing entry point (drag, release, escape, delete) acts on
 * CurrentActivatingCustomLine and reads the mouse position relative to the stored canvas, while
 * the canvas state manager is moved into and out of ModifyingCustomLine around these edits.
 * Activating a new line first deactivates the current one, so only one view and one set of event
 * subscriptions is live.
 */
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// CustomLineManager handles Custom Line activation/deactivation flow
    /// and processing (adding, deleting, moving) of Custom Line and its elbows
    /// </summary>
    public class CustomLineManager : SimpleViewModelBase
    {
        public CustomLineManager(CanvasVM canvasVM)
        {
            CanvasVM = canvasVM;
        }


        /// <summary>
        /// Set to the route each time a custom line is activated.
        /// </summary>
        private FlowRouteVM LastActiveCustomLineRoute { get; set; }

        private CanvasVM CanvasVM { get; }

        /// <summary>
        /// Captured on the first activation and kept afterwards, so later activations reuse this
        /// canvas even if called with another one; all mouse positions in the editing methods are
        /// taken relative to it, and it stays null until some line has been activated.
        /// </summary>
        private CustomCanvas? CustomCanvas { get; set; }

        public CustomLineVM? CurrentActivatingCustomLine { get; set; }

        private void HideFlowRoutes(FlowRouteVM route)
        {
            if (route is null) throw new ArgumentNullException(nameof(route));

            route.Hide();
        }

        private void DisplayFlowRoutes(FlowRouteVM route)
        {
            if (route is null) throw new ArgumentNullException(nameof(route));

            route.Display();
        }

        /// <summary>
        /// Copies the stroke settings only when both arguments are non-null; otherwise it does
        /// nothing.
        /// </summary>
        private void CopyLineStyle(FlowLine from, CustomLineView to)
        {
            if (from is not null && to is not null)
            {
                to.Stroke = from.Stroke;
                to.Opacity = from.Opacity;
                to.StrokeThickness = from.StrokeThickness;
                to.StrokeDashArray = from.StrokeDashArray;
            }
        }

        /// <summary>
        /// Treats the line as modified when its point count differs from the route's PointList or
        /// any point at the same index differs. For example, 3 line points against 4 route points
        /// is modified without comparing points. Only then are the route's custom line points
        /// pushed through UpdateCustomLineElbowToStack; an unchanged line pushes nothing.
        /// </summary>
        private void SaveModifiedCustomLine(CustomLineVM existingCustomLine)
        {
            var routeVM = existingCustomLine.RootRoute;
            if (routeVM is null) return;

            bool isModified = false;
            if (existingCustomLine.Points.Count != routeVM.PointList.Count) isModified = true;
            else
            {
                for (int i = 0; i < existingCustomLine.Points.Count; i++)
                {
                    if (!existingCustomLine.Points[i].Equals(routeVM.PointList[i]))
                    {
                        isModified = true;
                        break;
                    }
                }
            }

            if (isModified)
            {
                routeVM.UpdateCustomLineElbowToStack(routeVM.CustomLine.Points.ToList());
            }
        }

        /// <summary>
        /// Delegates built from the same handler method compare equal, so removing a fresh delegate
        /// instance detaches the one added in SubscribeCustomLineEvent.
        /// </summary>
        private void UnsubscribeCustomLineEvent(CustomLineVM customLine)
        {
            customLine.RequestMouseCursorEvt -= new CustomLineVM.RequestMouseCursorDelegate(CustomLine_RequestMouseCursorEvt);
            customLine.RequestSaveCustomLineEvt -= new CustomLineVM.RequestSaveCustomLineDelegate(CustomLine_RequestSaveCustomLineEvt);
            customLine.MouseDownElbowEvt -= new CustomLineVM.MouseDownElbowDelegate(CustomLine_MouseDownElbowEvt);
        }

        private void SubscribeCustomLineEvent(CustomLineVM customLine)
        {
            customLine.RequestMouseCursorEvt += new CustomLineVM.RequestMouseCursorDelegate(CustomLine_RequestMouseCursorEvt);
            customLine.RequestSaveCustomLineEvt += new CustomLineVM.RequestSaveCustomLineDelegate(CustomLine_RequestSaveCustomLineEvt);
            customLine.MouseDownElbowEvt += new CustomLineVM.MouseDownElbowDelegate(CustomLine_MouseDownElbowEvt);
        }

        /// <summary>
        /// Pressing on an elbow ends the editing session for the active line.
        /// </summary>
        private void CustomLine_MouseDownElbowEvt(object obj, MouseEventArgs e)
        {
            DeactivateCustomLine();
        }

        private void CustomLine_RequestSaveCustomLineEvt(CustomLineVM customLineVM)
        {
            SaveModifiedCustomLine(customLineVM);
        }

        /// <summary>
        /// Forwards cursor requests raised by the custom line to the canvas cursor manager.
        /// </summary>
        private void CustomLine_RequestMouseCursorEvt(Enumerations.EMouseCursorState state)
        {
            CanvasVM.MouseCursorManager.SetState(state);
        }

        private void AddCustomLineViewToCanvas(CustomCanvas canvas, CustomLineVM line)
        {
            // Pinned at the canvas origin so the view's own coordinates line up with canvas
            // coordinates.
            Canvas.SetLeft(line.View, 0);
            Canvas.SetTop(line.View, 0);
            canvas.Children.Add(line.View);
        }

        /// <summary>
        /// Deactivating the previous line first removes its view and handlers before
        /// CurrentActivatingCustomLine is overwritten; without it the old view would stay on the
        /// canvas still subscribed. The route is hidden so only the editable view is drawn, and
        /// UpdateView runs after the view is in the canvas.
        /// </summary>
        private void ActivateCustomLine(FlowRouteVM route, CustomCanvas customCanvas)
        {
            if (CustomCanvas is null)
            {
                CustomCanvas = customCanvas;
            }

            if (CustomCanvas is not null)
            {
                if(CurrentActivatingCustomLine is not null)
                {
                    DeactivateCustomLine();
                }

                CustomLineVM customLine = route.ActivateCustomLine();
                HideFlowRoutes(route);
                LastActiveCustomLineRoute = route;
                SubscribeCustomLineEvent(customLine);

                CurrentActivatingCustomLine = customLine;
                AddCustomLineViewToCanvas(CustomCanvas, customLine);
                customLine.UpdateView();
            }
        }

        /// <summary>
        /// Acts only when the element under the mouse has a FlowRouteVM as its DataContext; the
        /// event is marked handled whenever a route was hit, even if activation is then skipped.
        /// </summary>
        public void ActivateCustomLine(MouseEventArgs e)
        {
            if (e is null) throw new ArgumentNullException(nameof(e));

            var uiElement = e.OriginalSource as FrameworkElement;

            if (uiElement != null)
            {
                var route = uiElement.DataContext as FlowRouteVM;

                if (route != null)
                {

                    if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift
                        || (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
                    {
                        // With Shift or Ctrl held, the click deactivates instead of activating and
                        // stops here.
                        DeactivateCustomLine();
                        e.Handled = true;
                        return;
                    }

                    // Disable custom line if more than one flow route or any flow node is selected
                    if (CanvasVM.SelectionManager.GetSelectedRoutes().Count() <= 1
                        && !CanvasVM.SelectionManager.GetSelectedNodes().Any())
                    {
                        // Reached only when zero or one route is selected and no node is selected.
                        ActivateCustomLine(route, e.FindCustomCanvas());
                    }

                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Runs through the application dispatcher's Invoke, so callers on other threads block
        /// until the UI thread finishes. It does nothing when no line is active. The route is
        /// redisplayed and changes saved only when the model has both an input and an output node.
        /// Teardown happens only when a canvas has been captured; otherwise
        /// CurrentActivatingCustomLine stays set.
        /// </summary>
        public void DeactivateCustomLine()
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (CurrentActivatingCustomLine is not {} customLine) return;
                
                // The null-forgiving operators assume an active line always has a root route with
                // a model.
                var inputNode = customLine.RootRoute!.Model!.InputNode;
                var outputNode = customLine.RootRoute!.Model!.OutputNode;

                if (inputNode is not null && outputNode is not null)
                {
                    DisplayFlowRoutes(customLine.RootRoute);
                    SaveModifiedCustomLine(customLine);
                }

                if (CustomCanvas is not null)
                {
                    customLine.RootRoute.DeactivateCustomLine();
                    UnsubscribeCustomLineEvent(customLine);
                    CustomCanvas.Children.Remove(customLine.View);
                    CurrentActivatingCustomLine = null;
                }

                // Leaves the ModifyingCustomLine state whether or not a line was active.
                if(CanvasVM.CanvasStateManager.IsModifyingCustomLine)
                    CanvasVM.CanvasStateManager.ResetFromState(Enumerations.EFVRootState.ModifyingCustomLine);
            });
        }

        /// <summary>
        /// Restyles only when the triggering route's FVID matches the active line's root route,
        /// compared case-insensitively; other routes are ignored.
        /// </summary>
        public void UpdateCustomLineStyle(FlowRouteVM triggerRoute)
        {
            if (triggerRoute is null) throw new ArgumentNullException(nameof(triggerRoute));

            var currentActivatingCustomLine = CurrentActivatingCustomLine;
            if (currentActivatingCustomLine is not null &&
                currentActivatingCustomLine.RootRoute!.FVID.Equals(triggerRoute.FVID, StringComparison.OrdinalIgnoreCase))
            {
                currentActivatingCustomLine.UpdateCustomLineStyle(triggerRoute);
            }
        }

        public bool IsActivatingCustomLine()
        {
            return this.CurrentActivatingCustomLine is not null;
        }

        /// <summary>
        /// Modifying means a line is active, selected, and currently holding either an elbow or a
        /// handle.
        /// </summary>
        public bool IsModifyingCustomLine()
        {
            return this.CurrentActivatingCustomLine is not null
                && (this.CurrentActivatingCustomLine.IsSelected && (this.CurrentActivatingCustomLine.SelectedElbow is not null || this.CurrentActivatingCustomLine.SelectedHandle is not null));
        }

        /// <summary>
        /// Also clears SelectedElbowBackup, so a later escape has no stored elbow to go back to.
        /// </summary>
        public void ResetSelectedElbowAndHandle()
        {
            if (this.CurrentActivatingCustomLine is not null)
            {
                this.CurrentActivatingCustomLine.SelectedElbow = null;
                this.CurrentActivatingCustomLine.SelectedElbowBackup = null;
                this.CurrentActivatingCustomLine.SelectedHandle = null;
            }
        }

        /// <summary>
        /// Called while dragging. The state switches to ModifyingCustomLine only from the none
        /// state. If both an elbow and a handle are held, both are moved. The cursor is set
        /// whenever a line is active, even if nothing is held.
        /// </summary>
        public void OnModifyingCustomLine()
        {
            if (CanvasVM.CanvasStateManager.IsNoneState)
                CanvasVM.CanvasStateManager.SetState(Enumerations.EFVRootState.ModifyingCustomLine);

            if (this.CurrentActivatingCustomLine is not null)
            {
                if (this.CurrentActivatingCustomLine.SelectedElbow is not null)
                {
                    var mousePosition = Mouse.GetPosition(this.CustomCanvas);
                    this.CurrentActivatingCustomLine.MouseMoveInElbow(this.CurrentActivatingCustomLine.SelectedElbow, mousePosition);
                }

                if (this.CurrentActivatingCustomLine.SelectedHandle is not null)
                {
                    var mousePosition = Mouse.GetPosition(this.CustomCanvas);
                    this.CurrentActivatingCustomLine.MouseMoveInHandle(this.CurrentActivatingCustomLine.SelectedHandle, mousePosition);
                }

                // If mouse hover moving item, change cursor icon
                CanvasVM.MouseCursorManager.SetState(Enumerations.EMouseCursorState.MovingCanvasOrItem);
            }
        }

        /// <summary>
        /// A held handle takes precedence; the elbow escape runs only when ValidToModifyElbow is
        /// false. Both selections are cleared afterwards in every case, and the modifying state is
        /// left even when no line is active.
        /// </summary>
        public void EscPressedOnModifyingCustomLine()
        {
            if (this.CurrentActivatingCustomLine is not null)
            {
                if (this.CurrentActivatingCustomLine.SelectedHandle is not null)
                {
                    var mousePosition = Mouse.GetPosition(this.CustomCanvas);
                    this.CurrentActivatingCustomLine.EscapeInHandle(this.CurrentActivatingCustomLine.SelectedHandle, mousePosition);
                }
                else if (this.CurrentActivatingCustomLine.SelectedElbow is not null
                    && !this.CurrentActivatingCustomLine.ValidToModifyElbow)
                {
                    var mousePosition = Mouse.GetPosition(this.CustomCanvas);
                    this.CurrentActivatingCustomLine.EscapeInElbow(this.CurrentActivatingCustomLine.SelectedElbow, mousePosition);
                }

                CurrentActivatingCustomLine.SelectedElbow = null;
                CurrentActivatingCustomLine.SelectedHandle = null;
            }

            if (CanvasVM.CanvasStateManager.IsModifyingCustomLine)
                CanvasVM.CanvasStateManager.ResetFromState(Enumerations.EFVRootState.ModifyingCustomLine);
        }

        /// <summary>
        /// Finishes a drag by sending mouse-up to whichever of elbow and handle is held, then
        /// leaves the modifying state.
        /// </summary>
        public void ReleaseHoldingElbowAndHandle()
        {
            var customLine = this.CurrentActivatingCustomLine;

            if (customLine?.SelectedElbow is not null)
            {
                var mousePosition = Mouse.GetPosition(this.CustomCanvas);
                customLine.MouseUpInElbow(customLine.SelectedElbow, mousePosition);
            }

            if (customLine?.SelectedHandle is not null)
            {
                var mousePosition = Mouse.GetPosition(this.CustomCanvas);
                customLine.MouseUpInHandle(customLine.SelectedHandle, mousePosition);
            }

            if (CanvasVM.CanvasStateManager.IsModifyingCustomLine)
                CanvasVM.CanvasStateManager.ResetFromState(Enumerations.EFVRootState.ModifyingCustomLine);
        }

        /// <summary>
        /// Only a held elbow gets a visual update here; a held handle does not.
        /// </summary>
        public void UpdateViewCustomLine()
        {
            var customLine = this.CurrentActivatingCustomLine;

            if (customLine?.SelectedElbow is not null)
            {
                var mousePosition = Mouse.GetPosition(this.CustomCanvas);
                customLine.UpdateVisualElbow(customLine.SelectedElbow, mousePosition);
            }
        }

        /// <summary>
        /// Deletes by SelectedElbowHighlightIndex, the highlighted elbow, not by SelectedElbow.
        /// </summary>
        public void DeleteSelectedElbowCustomLine()
        {
            if (this.CurrentActivatingCustomLine is not null)
            {
                var index = this.CurrentActivatingCustomLine.SelectedElbowHighlightIndex;
                this.CurrentActivatingCustomLine.DeleteElbow(index);
            }
        }

        /// <summary>
        /// Checks the highlight, the same source that DeleteSelectedElbowCustomLine deletes from.
        /// </summary>
        public bool HasSelectedElbow()
        {
            return this.CurrentActivatingCustomLine is not null && this.CurrentActivatingCustomLine.SelectedElbowHighlight is not null;
        }
    }
}
