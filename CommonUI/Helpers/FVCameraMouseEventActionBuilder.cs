/*
 * Turns WPF mouse events that arrive on an FVCamera control into ordered lists of
 * EFVMouseEventAction values, each paired with a flag, for the FVMouseEventActionBuilder base to
 * work with. Each override first requires the event's Source to be an FVCamera, then branches on
 * the string Tag of the element actually hit (OriginalSource) to tell the gating icon,
 * live-control icon, label and body areas apart. Decisions read shared state on CanvasVM: the
 * CanvasStateManager mode flags, the Model.PinAll lock, the movement helper, and the live Mouse
 * and Keyboard device state. Left-down may start gating-group assignment and capture the mouse on
 * the canvas, and left-up ends assignment or routing, releasing capture in its routing branches.
 * Besides building lists, several methods set the mouse cursor state directly.
 */
using CommonUI.Controls;
using CommonUI.ViewModels;
using CommonUI.Views;
using DmsProtocol_V1;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Camera-specific action builder; it adds no fields and keeps no state between calls, so every
    /// decision comes from the event and the CanvasVM state at the moment of the call.
    /// </summary>
    public class FVCameraMouseEventActionBuilder : FVMouseEventActionBuilder
    {
        /// <summary>
        /// Hands the canvas view model to the base builder; every method below reads canvas state,
        /// model flags and the cursor and movement helpers through CanvasVM.
        /// </summary>
        public FVCameraMouseEventActionBuilder(CanvasVM canvasVM)
            : base(canvasVM)
        {
        }

        #region Protected/Internal Methods

        /// <summary>
        /// Builds the actions for a left press on a camera. Tag cases run first and may set
        /// handled; unless handled, a common block appends ShowObjectProperties for a double-click
        /// (ClickCount 2) or ProcessSingleClick otherwise. The returned flag is true whenever
        /// Source is an FVCamera, because needActing is set after the tag switch on every path that
        /// reaches it.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_LeftDown(MouseEventArgs e)
        {
            var handled = false;
            var needActing = false;
            var actionList = new List<EFVMouseEventAction>();

            if (e != null)
            {
                // The as-cast yields null for any other source, and the method then returns false
                // with an empty list.
                var camera = e.Source as FVCamera;

                if (camera != null)
                {
                    var cameraVm = (FVLazyCameraVM)camera.DataContext;
                    var canvas = e.FindCustomCanvas(CanvasVM);

                    // The cursor defaults to Normal and becomes MovingCanvasOrItem only when the
                    // canvas is in its none state; it is applied once, at the end, after the tag
                    // cases have had a chance to change it.
                    var mouseCursorState = Enumerations.EMouseCursorState.Normal;

                    if (CanvasVM.CanvasStateManager.IsNoneState == true)
                    {
                        mouseCursorState = Enumerations.EMouseCursorState.MovingCanvasOrItem;
                    }

                    // OriginalSource is the innermost element hit, while Source is the camera the
                    // event is reported for; the Tag string on that inner element says which part
                    // of the camera was clicked. A null Tag matches no case, and a Tag that is not
                    // a string makes the cast throw.
                    if (e.OriginalSource is FrameworkElement element)
                    {
                        switch ((string)element.Tag)
                        {
                            // Plain body areas add nothing here and fall through to the common
                            // click handling below.
                            case "Channel_Border_CenterContent":
                            case "Channel_Border_LeftContent":
                            case "Channel_Border_RightContent":
                            case "Channel_Grid_Body":
                                break;

                            case "Channel_Image_GatingGroupIcon":
                                // Gating Icon

                                // When Lock All is activated, gating assigning is not allowed
                                if (CanvasVM.Model.PinAll == false)
                                {
                                    mouseCursorState = Enumerations.EMouseCursorState.MovingCanvasOrItem;
                                    actionList.Add(EFVMouseEventAction.ProcessSingleClick);

                                    // Mouse.LeftButton reads the live device state rather than the
                                    // event, so assignment starts only if the button is still held
                                    // when this runs.
                                    if (Mouse.LeftButton == MouseButtonState.Pressed &&
                                        CanvasVM.CanvasStateManager.IsAssigningGroupMember == false) // Needs "on assigning" state to be released
                                    {
                                        actionList.Add(EFVMouseEventAction.StartAssigningGatingGroup);
                                        // Capturing with SubTree sends later moves and the release
                                        // to the canvas or its children even when the pointer
                                        // leaves the icon, so the left-up handler sees the end of
                                        // the drag.
                                        Mouse.Capture(canvas, CaptureMode.SubTree);
                                        needActing = true;
                                    }
                                }
                                else
                                {
                                    CanvasVM.MouseCursorManager.SetState(Enumerations.EMouseCursorState.BannedMoving);
                                }

                                // Setting handled skips the common click block below, so a press
                                // on the icon yields only the actions chosen here.
                                handled = true;
                                break;

                            case "Channel_TextBlock_ChannelLabel":
                                // On a label double-click this case breaks with handled still
                                // false, so the common block also sees ClickCount 2 and appends
                                // ShowObjectProperties, giving [ShowCameraPropsDialog,
                                // ShowObjectProperties].
                                if (e is MouseButtonEventArgs doubleClickMouseArgs && doubleClickMouseArgs.ClickCount == 2)
                                {
                                    // Open Camera Properties Dialog
                                    actionList.Add(EFVMouseEventAction.ShowCameraPropsDialog);
                                    needActing = true;
                                    break;
                                }
                                else if (e is MouseButtonEventArgs && Mouse.LeftButton != MouseButtonState.Pressed)
                                {
                                    // For quickly turning on Snap Mode's Auto-Deselecting when
                                    // user rests the cursor on the ChannelLabel while clicking the blank canvas area
                                    actionList.Add(EFVMouseEventAction.ProcessSingleClick);
                                }

                                break;

                            // The live-control icon also leaves handled false; a single click with
                            // the button still held yields ProcessSingleClick and
                            // ShowCameraLiveControl, followed by the common block's own
                            // ProcessSingleClick.
                            case "Channel_Image_LiveControlIcon":
                                actionList.Add(EFVMouseEventAction.ProcessSingleClick);

                                if (Mouse.LeftButton == MouseButtonState.Pressed)
                                {
                                    actionList.Add(EFVMouseEventAction.ShowCameraLiveControl);
                                }

                                needActing = true;
                                break;
                        }
                    }

                    if (handled == false) // If handled, it means the mouse event is on the child UI
                    {
                        // Double-click
                        if (e is MouseButtonEventArgs mouseArgs && mouseArgs.ClickCount == 2)
                        {
                            actionList.Add(EFVMouseEventAction.ShowObjectProperties);
                        }
                        else
                        {
                            actionList.Add(EFVMouseEventAction.ProcessSingleClick);
                        }
                    }

                    needActing = true;

                    CanvasVM.MouseCursorManager.SetState(mouseCursorState);
                }
            }

            return (needActing, actionList);
        }

        /// <summary>
        /// Builds the actions for a left release. While a connector is being dragged it returns
        /// false with an empty list. Otherwise every known area adds UpdateObjectProperties, the
        /// gating icon can close an assignment or a route, and when no case claims the event the
        /// common block closes any open route and may collapse a multi-selection to the clicked
        /// item.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_LeftUp(MouseEventArgs e)
        {
            var handled = false;
            // needActing is set only when a route or an assignment is ended, so a plain release
            // over the body returns false with UpdateObjectProperties in the list.
            var needActing = false;
            var actionList = new List<EFVMouseEventAction>();

            if (e != null)
            {
                var camera = e.Source as FVCamera;

                if (camera != null)
                {
                    var cameraVm = (FVLazyCameraVM)camera.DataContext;
                    var canvas = e.FindCustomCanvas(CanvasVM);

                    if (CanvasVM.CanvasStateManager.IsDraggingMxbConnector == true)
                    {
                        // NOTE:
                        // Mouse LeftUp event is triggered by Connector when stopping its dragging operation
                        // We still need LeftUp event to handle End-Camera-Routing, so set handled to false here
                        needActing = false;
                    }
                    else
                    {
                        if (e.OriginalSource is FrameworkElement element)
                        {
                            switch ((string)element.Tag)
                            {
                                case "Channel_Border_CenterContent":
                                    actionList.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;

                                case "Channel_Border_LeftContent":
                                    actionList.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;

                                case "Channel_Border_RightContent":
                                    actionList.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;

                                case "Channel_Grid_Body":
                                    actionList.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;

                                // Assignment takes precedence over routing; either branch sets
                                // handled, so the routing cleanup below does not append EndRouting
                                // a second time. With neither mode active, handled stays false and
                                // only UpdateObjectProperties is added here.
                                case "Channel_Image_GatingGroupIcon":
                                    if (CanvasVM.CanvasStateManager.IsAssigningGroupMember == true)  // Allow when on assigning group state
                                    {
                                        actionList.Add(EFVMouseEventAction.EndAssigningGatingGroup);
                                        CanvasVM.MouseCursorManager.SetState(Enumerations.EMouseCursorState.MovingCanvasOrItem);
                                        handled = true;
                                        needActing = true;
                                    }
                                    else if (CanvasVM.CanvasStateManager.IsRouting == true)
                                    {
                                        actionList.Add(EFVMouseEventAction.EndRouting);
                                        actionList.Add(EFVMouseEventAction.StopHighlight_Force);
                                        // Releases mouse capture held by the canvas, if any, so
                                        // later input returns to normal hit testing.
                                        canvas.ReleaseMouseCapture();
                                        handled = true;
                                        needActing = true;
                                    }

                                    actionList.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;

                                case "Channel_TextBlock_ChannelLabel":
                                    // Naming mode is switched on only when the view model exists,
                                    // the canvas is not already naming and the view model reports
                                    // it is ready; the cast lets a null DataContext through, which
                                    // the first check covers.
                                    if (cameraVm != null &&
                                        CanvasVM.CanvasStateManager.IsOnNamingMode == false &&
                                        cameraVm.IsReadyToTurnOnNamingMode == true)
                                    {
                                        actionList.Add(EFVMouseEventAction.TurnOnNamingMode);
                                    }

                                    actionList.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;
                            }
                        }

                        if (handled == false)
                        {
                            // -------- Important --------
                            // Routing is not finished when user released the mouse
                            // So we need to broadcast 'EndCameraRouting' info for preventing wrong state in the later of operation

                            if (CanvasVM.CanvasStateManager.IsRouting == true)
                            {
                                // Same ending as the gating-icon route branch, plus
                                // UpdateObjectProperties and a cursor reset, applied when the
                                // release lands anywhere else on the camera.
                                actionList.Add(EFVMouseEventAction.EndRouting);
                                actionList.Add(EFVMouseEventAction.StopHighlight_Force);
                                actionList.Add(EFVMouseEventAction.UpdateObjectProperties);
                                canvas.ReleaseMouseCapture();

                                CanvasVM.MouseCursorManager.SetState(Enumerations.EMouseCursorState.MovingCanvasOrItem);

                                needActing = true;
                            }

                            // When user doesn't drag an object while holding Mouse but Not using ctrl-key or shift-key
                            // just click an item, so we deselect all objects first and select the clicked item
                            if (CanvasVM.MouseMovementHelper.OnMouseMoving()
                                == false
                                && GetAllSelectedObjectCount() >= 2 // if 0 or 1 object is selected, select/deselect still happens in PreviewMouseDownEvent
                                && (Keyboard.Modifiers & ModifierKeys.Shift)
                                == 0
                                && (Keyboard.Modifiers & ModifierKeys.Control)
                                == 0)
                            {
                                // Example: with three objects selected, no movement since the
                                // press and neither Shift nor Ctrl held, the clicked camera
                                // becomes the only selection; if a drag happened or a modifier is
                                // held, nothing is added.
                                actionList.Add(EFVMouseEventAction.DeselectAllAndReselectObject);
                            }
                        }
                    }
                }
            }

            return (needActing, actionList);
        }

        /// <summary>
        /// Decides only whether a right press should leave naming mode. Every known area except the
        /// label sets toClearNamingMode, so right-pressing the label keeps naming active;
        /// TurnOffNamingMode is added only while naming mode is on. The returned flag is handled,
        /// which stays false in this method.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_RightDown(MouseEventArgs e)
        {
            var handled = false;
            var toClearNameEditMode = false;
            var toClearNamingMode = false;
            var actionList = new List<EFVMouseEventAction>();

            if (e != null)
            {
                var camera = e.Source as FVCamera;

                if (camera != null)
                {
                    var cameraVm = (FVLazyCameraVM)camera.DataContext;

                    if (e.OriginalSource is FrameworkElement element)
                    {
                        switch ((string)element.Tag)
                        {
                            case "Channel_Border_CenterContent":
                                toClearNamingMode = true;
                                break;

                            case "Channel_Border_LeftContent":
                                toClearNamingMode = true;
                                break;

                            case "Channel_Border_RightContent":
                                toClearNamingMode = true;
                                break;

                            case "Channel_Grid_Body":
                                toClearNamingMode = true;
                                break;

                            case "Channel_Image_GatingGroupIcon":
                                toClearNamingMode = true;
                                break;

                            case "Channel_TextBlock_ChannelLabel":
                                break;
                        }
                    }

                    if (handled == false)
                    {
                        if ((toClearNamingMode == true || toClearNameEditMode == true)
                            && CanvasVM.CanvasStateManager.IsOnNamingMode == true)
                        {
                            actionList.Add(EFVMouseEventAction.TurnOffNamingMode);
                        }
                    }
                }
            }

            return (handled, actionList);
        }

        /// <summary>
        /// Builds the actions for a right release: a context-menu request for any of the six known
        /// camera areas. While naming mode is on and this camera's name is being edited, it returns
        /// true with an empty list instead, so no menu is requested. An unknown or null Tag gives
        /// false with an empty list.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_RightUp(MouseEventArgs e)
        {
            var handled = false;
            var actionList = new List<EFVMouseEventAction>();

            if (e != null)
            {
                var camera = e.Source as FVCamera;

                if (camera != null)
                {
                    var cameraVm = (FVLazyCameraVM)camera.DataContext;

                    if (CanvasVM.CanvasStateManager.IsOnNamingMode == true &&
                        cameraVm.IsNameInEditMode == true)
                    {
                        handled = true;
                    }
                    else
                    {
                        if (e.OriginalSource is FrameworkElement element)
                        {
                            switch ((string)element.Tag)
                            {
                                case "Channel_Border_CenterContent":
                                    actionList.Add(EFVMouseEventAction.ShowContextMenu);
                                    break;

                                case "Channel_Border_LeftContent":
                                    actionList.Add(EFVMouseEventAction.ShowContextMenu);
                                    break;

                                case "Channel_Border_RightContent":
                                    actionList.Add(EFVMouseEventAction.ShowContextMenu);
                                    break;

                                case "Channel_Grid_Body":
                                    actionList.Add(EFVMouseEventAction.ShowContextMenu);
                                    break;

                                case "Channel_Image_GatingGroupIcon":
                                    actionList.Add(EFVMouseEventAction.ShowContextMenu);
                                    break;

                                case "Channel_TextBlock_ChannelLabel":
                                    actionList.Add(EFVMouseEventAction.ShowContextMenu);
                                    break;
                            }
                        }
                    }
                }
            }

            return (handled, actionList);
        }

        /// <summary>
        /// Builds move actions and sets the hover cursor. The gating icon claims the move and
        /// produces nothing; other areas branch on the live left-button state, where pressed means
        /// drag handling (starting a move, checking a route) and released means hover highlighting.
        /// The returned flag is needActing, which this method leaves false.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_OnMouseMove(MouseEventArgs e)
        {
            var handled = false;
            var needActing = false;
            var toForActing = false;
            var actionList = new List<EFVMouseEventAction>();

            if (e != null)
            {
                var camera = e.Source as FVCamera;

                if (camera != null)
                {
                    var cameraVm = (FVLazyCameraVM)camera.DataContext;

                    var mouseCursorState = Enumerations.EMouseCursorState.Normal;

                    // Presets BannedMoving when the canvas is locked and the button is held; the
                    // branches below may overwrite it before it is applied.
                    if (CanvasVM.Model.PinAll == true && Mouse.LeftButton == MouseButtonState.Pressed)
                    {
                        mouseCursorState = Enumerations.EMouseCursorState.BannedMoving;
                    }

                    // Called for every move over a camera, before the tag check, so it runs even
                    // when the gating icon claims the move.
                    CanvasVM.MouseMovementHelper.ConfirmHoverOnCanvas(false);

                    if (e.OriginalSource is FrameworkElement element)
                    {
                        switch ((string)element.Tag)
                        {
                            case "Channel_Border_CenterContent":
                            case "Channel_Border_LeftContent":
                            case "Channel_Border_RightContent":
                            case "Channel_Grid_Body":
                                break;

                            // The icon claims the move, so no move start, highlight or cursor
                            // change happens over it.
                            case "Channel_Image_GatingGroupIcon":
                                handled = true;
                                break;

                            case "Channel_TextBlock_ChannelLabel":
                                break;
                        }
                    }

                    if (handled == false)
                    {
                        if (Mouse.LeftButton == MouseButtonState.Pressed)
                        {
                            if (CanvasVM.Model.PinAll == false)
                            {
                                // With the canvas idle, a held button over a camera starts moving
                                // the object.
                                if (CanvasVM.CanvasStateManager.IsNoneState == true)
                                {
                                    actionList.Add(EFVMouseEventAction.StartMovingObject);
                                    mouseCursorState = Enumerations.EMouseCursorState.MovingCanvasOrItem;
                                }

                                // While routing, the move rechecks the route condition, then
                                // forces the current highlight off before requesting the routing
                                // highlight, in that order.
                                if (CanvasVM.CanvasStateManager.IsRouting == true)
                                {
                                    actionList.Add(EFVMouseEventAction.CheckRouteCondition_ConnectorPos_NA);
                                    actionList.Add(EFVMouseEventAction.StopHighlight_Force);
                                    actionList.Add(EFVMouseEventAction.RequestHighlight_Routing);
                                    // toForActing means the cursor must not be overwritten below.
                                    toForActing = true;
                                }

                                if (CanvasVM.CanvasStateManager.IsAssigningGroupMember == true)
                                {
                                    mouseCursorState = Enumerations.EMouseCursorState.MovingCanvasOrItem;
                                }
                            }
                            else
                            {
                                // BannedMoving (Locked, lock-all)
                                mouseCursorState = Enumerations.EMouseCursorState.BannedMoving;
                                // This locked-drag branch also sets toForActing, so the cursor
                                // update below is skipped here as well.
                                toForActing = true;
                            }
                        }
                        else
                        {
                            if (CanvasVM.Model.PinAll == false)
                            {
                                if (CanvasVM.CanvasStateManager.IsNoneState == true)
                                {
                                    mouseCursorState = Enumerations.EMouseCursorState.MovingCanvasOrItem;
                                }
                            }

                            // The hover highlight is requested only when the canvas is idle and
                            // the movement helper reports the pointer over an object; the lock
                            // state plays no part in this check.
                            if (CanvasVM.CanvasStateManager.IsNoneState == true &&
                                CanvasVM.MouseMovementHelper.OnMouseHoverObject() == true)
                            {
                                actionList.Add(EFVMouseEventAction.RequestHighlight_Channel);
                            }
                        }

                        // Skipped while routing or in the locked-drag branch, leaving the cursor
                        // as it was.
                        if (toForActing == false)
                        {
                            CanvasVM.MouseCursorManager.SetState(mouseCursorState);
                        }
                    }
                }
            }

            return (needActing, actionList);
        }

        /// <summary>
        /// A middle click over a camera yields no actions and a false flag.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseClick(MouseEventArgs e)
        {
            return (false, new List<EFVMouseEventAction>());
        }

        /// <summary>
        /// Wheel input likewise produces nothing camera-specific; returning an empty list rather
        /// than null keeps the same tuple shape as the other overrides.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseWheel(MouseEventArgs e)
        {
            return (false, new List<EFVMouseEventAction>());
        }

        #endregion
    }
}
