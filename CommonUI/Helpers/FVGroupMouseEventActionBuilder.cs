/*
 * Turns mouse events on an FVGroup element into ordered lists of EFVMouseEventAction values for
 * the base FVMouseEventActionBuilder, and returns each list with a boolean flag. Each handler
 * reads the Tag of the element that first received the event. It combines that Tag with the canvas
 * state manager (none, routing, naming mode, assigning a group member, dragging a connector), the
 * model's PinAll flag, the click count and the live mouse button state. From these it chooses
 * actions such as starting or ending a route, opening dialogs or property panels, highlighting,
 * and reordering members. Left-down caches the press position, mouse-move caches the current
 * position while the left button is held, and left-up records the release position, all through
 * the shared MouseMovementHelper. Cursor changes, mouse capture and release on the enclosing
 * CustomCanvas, and some expander toggles happen while the list is being built, before any action
 * in it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using CommonUI.Controls;
using CommonUI.ViewModels;
using CommonUI.Views;
using static CommonUI.Enumerations;
using static CommonUI.Helpers.CanvasExtension;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Builder for group elements. It keeps no state of its own; every handler works through the
    /// CanvasVM it inherits from the base, reading the state manager, the movement helper, the
    /// cursor manager and the model from it.
    /// </summary>
    public class FVGroupMouseEventActionBuilder : FVMouseEventActionBuilder
    {
        #region --- Construct Function ---
        /// <summary>
        /// Hands the canvas view model to the base class, which exposes it as CanvasVM. All of the
        /// overrides below depend on it.
        /// </summary>
        public FVGroupMouseEventActionBuilder(CanvasVM canvasVM) : base(canvasVM)
        {

        }
        #endregion

        #region --- Override Function ---

        /// <summary>
        /// Builds the actions for a left press on a group. If e is null or its Source is not an
        /// FVGroup, it returns false with an empty list. Otherwise the press position is cached and
        /// the code switches on the hit element's Tag. When no case marks an object part, a double
        /// click becomes ShowObjectProperties and any other press becomes ProcessSingleClick. For
        /// an FVGroup source the returned flag is always true, because it is set after the cursor
        /// update whatever branch ran.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_LeftDown(MouseEventArgs e)
        {
            // Set by a case when the press landed on a recognised sub-element of the group. Once
            // set, it stops the generic click handling that follows the switch.
            bool isOnObjectPart = false;
            // The flag returned as the first tuple item. The connector and gating-icon cases set
            // it while routing or assigning starts, and it is set again unconditionally near the
            // end.
            bool isOnConnectorPart = false;
            List<EFVMouseEventAction> eventActions = new List<EFVMouseEventAction>();

            if (e != null)
            {
                // Source is expected to be the group itself and supplies the view model.
                // OriginalSource is the innermost element that was hit, and its Tag drives the
                // switch below.
                FVGroup fvGroup = e.Source as FVGroup;

                if (fvGroup != null)
                {
                    // 緩存按下鼠標時的滑鼠座標
                    FVLazyGroupVM fvGroupVM = (FVLazyGroupVM)fvGroup.DataContext;
                    // The press position is cached relative to the canvas, and only when a canvas
                    // is found. The move and release handlers also measure against the canvas, so
                    // the stored positions share one coordinate space.
                    CustomCanvas customCanvas = e.FindCustomCanvas(CanvasVM);
                    if (customCanvas != null) CanvasVM.MouseMovementHelper.UpdateMouseDownPosition(Mouse.GetPosition(customCanvas));

                    // 事前設定滑鼠游標狀態
                    EMouseCursorState tag = EMouseCursorState.Normal;
                    // The cursor defaults to Normal. Only when the canvas is idle does a press
                    // default to the moving cursor. Cases may replace tag, and the final
                    // SetState(tag) after the switch applies it, overriding any SetState a case
                    // made earlier.
                    if (CanvasVM.CanvasStateManager.IsNoneState) tag = EMouseCursorState.MovingCanvasOrItem;

                    // Only FrameworkElement hits carry a Tag here. Any other kind of original
                    // source skips the switch and goes straight to the generic click handling.
                    if (e.OriginalSource is FrameworkElement)
                    {
                        FrameworkElement sender = e.OriginalSource as FrameworkElement;

                        // Tag is an object and the cases are string constants, so the match is a
                        // constant pattern. A non-string Tag, a null Tag or an unlisted string all
                        // reach default.
                        switch (sender.Tag)
                        {
                            // If a route is in progress, pressing the expander ends it, forces the
                            // highlight off and releases the canvas capture taken when routing
                            // began. The press is then treated as a single click. The expander
                            // itself is toggled later, on left-up. These cases leave
                            // isOnObjectPart false, so the code after the switch still runs for
                            // them.
                            case "Group_Button_ExpanderDown":
                                if (CanvasVM.CanvasStateManager.IsRouting)
                                {
                                    eventActions.Add(EFVMouseEventAction.EndRouting);
                                    eventActions.Add(EFVMouseEventAction.StopHighlight_Force);
                                    // Releasing capture here hands mouse input back to normal hit
                                    // testing before the button's own left-up arrives.
                                    customCanvas.ReleaseMouseCapture();
                                }
                                eventActions.Add(EFVMouseEventAction.ProcessSingleClick);
                                break;
                            // Same handling as the down-arrow expander: end any running route,
                            // then process a single click.
                            case "Group_Button_ExpanderUp":
                                if (CanvasVM.CanvasStateManager.IsRouting)
                                {
                                    eventActions.Add(EFVMouseEventAction.EndRouting);
                                    eventActions.Add(EFVMouseEventAction.StopHighlight_Force);
                                    customCanvas.ReleaseMouseCapture();
                                }
                                eventActions.Add(EFVMouseEventAction.ProcessSingleClick);
                                break;
                            // Microphone reference: when not pinned, a double click asks for
                            // object properties. Any other press selects and, if the left button
                            // is still physically down and no route is running, starts a route
                            // from the input tag. When pinned, the banned cursor is set, but the
                            // SetState(tag) after the switch then sets the cursor again.
                            case "Channel_Border_MicRef":
                                if (!CanvasVM.Model.PinAll)
                                {
                                    // During a double click, the first press arrives with
                                    // ClickCount 1 and goes down the single-press path. Only the
                                    // second press, with ClickCount 2, produces the properties
                                    // action.
                                    if (e is MouseButtonEventArgs &&
                                        (e as MouseButtonEventArgs).ClickCount == 2)
                                    {
                                        eventActions.Add(EFVMouseEventAction.ShowObjectProperties);
                                    }
                                    else
                                    {
                                        // Overrides the default cursor for the whole press so that
                                        // the final SetState shows the routing cursor.
                                        tag = EMouseCursorState.StartRoutingCreatingMemberShip;
                                        eventActions.Add(EFVMouseEventAction.ProcessSingleClick);
                                        // Mouse.LeftButton reads the live device state rather than
                                        // the event arguments. If the button was already released
                                        // when this runs, no route starts.
                                        if (Mouse.LeftButton == MouseButtonState.Pressed &&
                                            !CanvasVM.CanvasStateManager.IsRouting)
                                        {
                                            eventActions.Add(EFVMouseEventAction.StartRouting_ConnectorPos_InputTag);
                                            // SubTree capture keeps later mouse moves and the
                                            // release flowing to the canvas and its descendants
                                            // even when the pointer leaves the group. Elements
                                            // under the pointer inside the canvas still receive
                                            // the events first.
                                            Mouse.Capture(customCanvas, CaptureMode.SubTree);
                                        }
                                    }
                                }
                                else CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                                isOnObjectPart = true;
                                break;
                            // Standard output reference: acts only when not pinned and the canvas
                            // is idle. If the tag can still accept a standard reference, the press
                            // clears the selection and adds one. Otherwise a double click opens
                            // the standard reference dialog, and a single press may start a route
                            // from the output tag.
                            case "Channel_Border_StdOutputRef":
                                if (!CanvasVM.Model.PinAll && CanvasVM.CanvasStateManager.IsNoneState)
                                {
                                    // as yields null when the element's DataContext is not a tag
                                    // view model. Nothing is added then, but the object part is
                                    // still marked.
                                    FVLazyTagVM tagVM = sender.DataContext as FVLazyTagVM;
                                    if (tagVM != null && tagVM.IsStdOutputRef)
                                    {
                                        if (tagVM.IsAbleToPressAddStdRef)
                                        {
                                            eventActions.Add(EFVMouseEventAction.DeselectAllObject);
                                            // DeselectAllObject is placed ahead of the add action,
                                            // so the list handles the selection before the
                                            // reference is created.
                                            eventActions.Add(EFVMouseEventAction.AddStandardReferenceOnOutput);
                                        }
                                        else
                                        {
                                            if (e is MouseButtonEventArgs &&
                                                (e as MouseButtonEventArgs).ClickCount == 2)
                                            {
                                                eventActions.Add(EFVMouseEventAction.ShowStandardRefDialog);
                                            }
                                            else
                                            {
                                                tag = EMouseCursorState.StartRoutingCreatingMemberShip;
                                                eventActions.Add(EFVMouseEventAction.ProcessSingleClick);
                                                if (Mouse.LeftButton == MouseButtonState.Pressed &&
                                                    !CanvasVM.CanvasStateManager.IsRouting)
                                                {
                                                    eventActions.Add(EFVMouseEventAction.StartRouting_ConnectorPos_OutputTag);
                                                    Mouse.Capture(customCanvas, CaptureMode.SubTree);
                                                }
                                            }
                                        }
                                    }
                                }
                                // Marked in every branch, including the pinned and busy ones. For
                                // example, pressing here with PinAll true adds nothing, and
                                // because the generic handling is skipped, the returned list is
                                // empty.
                                isOnObjectPart = true;
                                break;
                            // The creator element adds a custom output reference on a single
                            // press, after clearing the selection. It acts only when not pinned,
                            // the canvas is idle, and the tag reports IsCustomOutputRefCreator.
                            case "Channel_Border_CustomOutputRefCreator":
                                if (!CanvasVM.Model.PinAll && CanvasVM.CanvasStateManager.IsNoneState)
                                {
                                    FVLazyTagVM tagVM = sender.DataContext as FVLazyTagVM;
                                    if (tagVM != null && tagVM.IsCustomOutputRefCreator)
                                    {
                                        eventActions.Add(EFVMouseEventAction.DeselectAllObject);
                                        eventActions.Add(EFVMouseEventAction.AddCustomReferenceOnOutput);
                                    }
                                }
                                isOnObjectPart = true;
                                break;
                            // An existing custom output reference behaves like a standard one that
                            // cannot take more references. A double click opens its dialog, and a
                            // single press may start a route from the output tag.
                            case "Channel_Border_CustomOutputRef":
                                if (!CanvasVM.Model.PinAll && CanvasVM.CanvasStateManager.IsNoneState)
                                {
                                    FVLazyTagVM tagVM = sender.DataContext as FVLazyTagVM;
                                    if (tagVM != null && tagVM.IsCustomOutputRef)
                                    {
                                        if (e is MouseButtonEventArgs &&
                                            (e as MouseButtonEventArgs).ClickCount == 2)
                                        {
                                            eventActions.Add(EFVMouseEventAction.ShowCustomRefDialog);
                                        }
                                        else
                                        {
                                            tag = EMouseCursorState.StartRoutingCreatingMemberShip;
                                            eventActions.Add(EFVMouseEventAction.ProcessSingleClick);
                                            if (Mouse.LeftButton == MouseButtonState.Pressed &&
                                                !CanvasVM.CanvasStateManager.IsRouting)
                                            {
                                                eventActions.Add(EFVMouseEventAction.StartRouting_ConnectorPos_OutputTag);
                                                Mouse.Capture(customCanvas, CaptureMode.SubTree);
                                            }
                                        }
                                    }
                                }
                                // 滑鼠高亮問題
                                if (CanvasVM.CanvasStateManager.IsNoneState &&
                                    CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                                {
                                    // The tag highlight is requested whether or not the model is
                                    // pinned, provided the canvas is idle and the helper reports a
                                    // hover. It comes after any routing actions in the list.
                                    eventActions.Add(EFVMouseEventAction.RequestHighlight_Tag);
                                }
                                isOnObjectPart = true;
                                break;
                            // Input connector: no double-click handling. If the owning channel is
                            // not selected, the whole group's members are selected first. Unlike
                            // the tag cases, routing from the left connector does not check the
                            // live button state; it requires only that no route is already
                            // running.
                            case "Channel_Ellipse_InputConnector":
                                if (!CanvasVM.Model.PinAll)
                                {
                                    tag = EMouseCursorState.StartRoutingCreatingMemberShip;
                                    eventActions.Add(EFVMouseEventAction.ProcessSingleClick);
                                    // A null or non-channel DataContext skips the forced selection
                                    // but still allows routing to start.
                                    FVLazyChannelVM channelVM = sender.DataContext as FVLazyChannelVM;
                                    if (channelVM != null && !channelVM.IsSelected)
                                    {
                                        eventActions.Add(EFVMouseEventAction.ForceToSelectAllMemberInGroup);
                                    }
                                    if (!CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        eventActions.Add(EFVMouseEventAction.StartRouting_ConnectorPos_Left);
                                        Mouse.Capture(customCanvas, CaptureMode.SubTree);
                                        // Setting the flag here is also overwritten by the
                                        // unconditional assignment after the cursor update, so the
                                        // returned value is true either way.
                                        isOnConnectorPart = true;
                                    }
                                }
                                else CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                                isOnObjectPart = true;
                                break;
                            // Output connector: mirrors the input connector, but the route starts
                            // from the right-hand connector position.
                            case "Channel_Ellipse_OutputConnector":
                                if (!CanvasVM.Model.PinAll)
                                {
                                    tag = EMouseCursorState.StartRoutingCreatingMemberShip;
                                    eventActions.Add(EFVMouseEventAction.ProcessSingleClick);
                                    FVLazyChannelVM channelVM = sender.DataContext as FVLazyChannelVM;
                                    if (channelVM != null && !channelVM.IsSelected)
                                    {
                                        eventActions.Add(EFVMouseEventAction.ForceToSelectAllMemberInGroup);
                                    }
                                    if (!CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        eventActions.Add(EFVMouseEventAction.StartRouting_ConnectorPos_Right);
                                        Mouse.Capture(customCanvas, CaptureMode.SubTree);
                                        isOnConnectorPart = true;
                                    }
                                }
                                else CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                                isOnObjectPart = true;
                                break;
                            // The edit pencil opens the output reference list when not pinned.
                            // Because it marks an object part, it adds no click action.
                            case "Channel_Image_EditPencil":
                                if (!CanvasVM.Model.PinAll) eventActions.Add(EFVMouseEventAction.ShowOutputRefs);
                                isOnObjectPart = true;
                                break;
                            // Gating group icon: the cursor switches to the moving state. A double
                            // click opens the gating dialog. A single press, with the button held
                            // and no assignment already running, starts assigning a gating group
                            // and captures the mouse. The matching left-up on the icon ends the
                            // assignment.
                            case "Channel_Image_GatingGroupIcon":
                                if (!CanvasVM.Model.PinAll)
                                {
                                    tag = EMouseCursorState.MovingCanvasOrItem;

                                    if (e is MouseButtonEventArgs &&
                                        (e as MouseButtonEventArgs).ClickCount == 2)
                                    {
                                        eventActions.Add(EFVMouseEventAction.ShowGatingDialog);
                                    }
                                    else
                                    {
                                        eventActions.Add(EFVMouseEventAction.ProcessSingleClick);
                                        if (Mouse.LeftButton == MouseButtonState.Pressed &&
                                            !CanvasVM.CanvasStateManager.IsAssigningGroupMember)
                                        {
                                            eventActions.Add(EFVMouseEventAction.StartAssigningGatingGroup);
                                            Mouse.Capture(customCanvas, CaptureMode.SubTree);
                                            isOnConnectorPart = true;
                                        }
                                    }
                                }
                                else CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                                isOnObjectPart = true;
                                break;
                            // The channel's left content is toggled directly on its view model
                            // while the list is being built; it is not deferred to an action. The
                            // object part is marked only when the DataContext is a channel.
                            // Otherwise the generic path adds ProcessSingleClick or
                            // ShowObjectProperties.
                            case "ChannelLeftContentExpander":
                                FVLazyChannelVM channelVM1 = sender.DataContext as FVLazyChannelVM;
                                if (channelVM1 != null)
                                {
                                    // Flipping the bool means each press alternates the state:
                                    // expanded becomes collapsed, and collapsed becomes expanded.
                                    channelVM1.IsLeftContentExpanded = !channelVM1.IsLeftContentExpanded;
                                    eventActions.Add(EFVMouseEventAction.DeselectObject);
                                    isOnObjectPart = true;
                                }
                                break;
                            // Same as the left expander, but it flips IsRightContentExpanded.
                            case "ChannelRightContentExpander":
                                FVLazyChannelVM channelVM2 = sender.DataContext as FVLazyChannelVM;
                                if (channelVM2 != null)
                                {
                                    channelVM2.IsRightContentExpanded = !channelVM2.IsRightContentExpanded;
                                    eventActions.Add(EFVMouseEventAction.DeselectObject);
                                    isOnObjectPart = true;
                                }
                                break;
                            // The group's own left content expander flips the flag on the group
                            // view model taken from the hard cast above. It does not need a
                            // per-element DataContext check.
                            case "GroupLeftContentExpander":
                                fvGroupVM.IsLeftContentExpanded = !fvGroupVM.IsLeftContentExpanded;
                                eventActions.Add(EFVMouseEventAction.DeselectObject);
                                isOnObjectPart = true;
                                break;
                            // An unrecognised Tag leaves isOnObjectPart false, so the press is
                            // handled as a click on the group body.
                            default:
                                break;
                        }
                    }
                    // Generic handling for the group body and for the expander buttons. A second
                    // click opens object properties, and any other press is a single click.
                    if (!isOnObjectPart)
                    {
                        if (e is MouseButtonEventArgs &&
                            (e as MouseButtonEventArgs).ClickCount == 2)
                        {
                           eventActions.Add(EFVMouseEventAction.ShowObjectProperties);
                        }
                        else eventActions.Add(EFVMouseEventAction.ProcessSingleClick);
                    }
                    // Applies the cursor chosen during the switch. This is the last cursor call in
                    // the handler, so it wins over earlier SetState calls made inside cases.
                    CanvasVM.MouseCursorManager.SetState(tag);

                    // Assigned after every branch, so any left press on an FVGroup reports true,
                    // even when the switch added nothing.
                    isOnConnectorPart = true;
                }
            }

            return (isOnConnectorPart, eventActions);
        }

        /// <summary>
        /// Builds the actions for a left release on a group. Null arguments and non-group sources
        /// return false with an empty list. The release position is recorded first. While a
        /// connector is being dragged the method stops there. Otherwise it switches on the hit
        /// element's Tag, mostly ending routes, toggling expanders, entering or leaving naming
        /// mode, and refreshing object properties.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_LeftUp(MouseEventArgs e)
        {
            bool isOnObjectPart = false;
            bool isOnConnectorPart = false;
            List<EFVMouseEventAction> eventActions = new List<EFVMouseEventAction>();

            if (e != null)
            {
                FVGroup fvGroup = e.Source as FVGroup;

                if (fvGroup != null)
                {
                    // Hard cast: a DataContext of another type throws here. The label case reads
                    // this value to decide whether naming mode can start.
                    FVLazyGroupVM fvGroupVM = (FVLazyGroupVM)fvGroup.DataContext;
                    CustomCanvas customCanvas = e.FindCustomCanvas(CanvasVM);

                    // 事前設定滑鼠游標狀態
                    EMouseCursorState tag = EMouseCursorState.Normal;

                    // 記錄滑鼠位置
                    Point endMousePosition = Mouse.GetPosition(customCanvas);
                    // The position is read before the null check on customCanvas, and only the
                    // recording is guarded. The helper later uses this point together with the
                    // press position.
                    if (customCanvas != null) CanvasVM.MouseMovementHelper.UpdateMouseUpPosition(endMousePosition);

                    // 判斷是否在創造Reference的狀態下 (要避免創造時會滑動到元件的問題)
                    if (CanvasVM.CanvasStateManager.IsDraggingMxbConnector)
                    {
                        // While a connector is being dragged, the release produces an empty list
                        // and false. The cursor update at the end of the else branch is skipped as
                        // well, leaving the cursor as it was.
                        isOnConnectorPart = false;
                    }
                    else
                    {
                        if (e.OriginalSource is FrameworkElement)
                        {
                            FrameworkElement sender = e.OriginalSource as FrameworkElement;

                            switch (sender.Tag)
                            {
                                // The down-arrow expander on release depends on the canvas state.
                                // Idle: hide properties, clear highlights and toggle the expander.
                                // Routing: end the route over the button, refresh properties,
                                // release capture and restore the routing cursor unless pinned.
                                // Naming: leave naming mode, then toggle, without marking the
                                // object part, so the generic block also runs.
                                case "Group_Button_ExpanderDown":
                                    if (CanvasVM.CanvasStateManager.IsNoneState)
                                    {
                                        eventActions.Add(EFVMouseEventAction.HideObjectProperties);

                                        eventActions.Add(EFVMouseEventAction.StopHighlight_Force);
                                        eventActions.Add(EFVMouseEventAction.GroupExpanderButtonPressed);
                                        isOnObjectPart = true;
                                        isOnConnectorPart = true;
                                    }
                                    else if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        eventActions.Add(EFVMouseEventAction.EndRouting);
                                        eventActions.Add(EFVMouseEventAction.StopHighlight_Force);

                                        eventActions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                        // Pairs with the SubTree capture taken on left-down when
                                        // routing started.
                                        customCanvas.ReleaseMouseCapture();
                                        if (!CanvasVM.Model.PinAll)
                                            CanvasVM.MouseCursorManager.SetState(EMouseCursorState.StartRoutingCreatingMemberShip);
                                        isOnObjectPart = true;
                                        isOnConnectorPart = true;
                                    }
                                    else if (CanvasVM.CanvasStateManager.IsOnNamingMode)
                                    {
                                        eventActions.Add(EFVMouseEventAction.TurnOffNamingMode);
                                        eventActions.Add(EFVMouseEventAction.GroupExpanderButtonPressed);
                                    }
                                    break;
                                // The up-arrow expander follows exactly the same three-state logic
                                // as the down arrow.
                                case "Group_Button_ExpanderUp":
                                    if (CanvasVM.CanvasStateManager.IsNoneState)
                                    {
                                        eventActions.Add(EFVMouseEventAction.HideObjectProperties);

                                        eventActions.Add(EFVMouseEventAction.StopHighlight_Force);
                                        eventActions.Add(EFVMouseEventAction.GroupExpanderButtonPressed);
                                        isOnObjectPart = true;
                                        isOnConnectorPart = true;
                                    }
                                    else if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        eventActions.Add(EFVMouseEventAction.EndRouting);
                                        eventActions.Add(EFVMouseEventAction.StopHighlight_Force);

                                        eventActions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                        customCanvas.ReleaseMouseCapture();
                                        if (!CanvasVM.Model.PinAll)
                                            CanvasVM.MouseCursorManager.SetState(EMouseCursorState.StartRoutingCreatingMemberShip);
                                        isOnObjectPart = true;
                                        isOnConnectorPart = true;
                                    }
                                    else if (CanvasVM.CanvasStateManager.IsOnNamingMode)
                                    {
                                        eventActions.Add(EFVMouseEventAction.TurnOffNamingMode);
                                        eventActions.Add(EFVMouseEventAction.GroupExpanderButtonPressed);
                                    }
                                    break;
                                // Releasing over a channel's centre, left or right content only
                                // refreshes object properties. None of these mark an object part,
                                // so the generic block can still end a route or narrow the
                                // selection.
                                case "Channel_Border_CenterContent":
                                    eventActions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;
                                case "Channel_Border_LeftContent":
                                    eventActions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;
                                case "Channel_Border_RightContent":
                                    eventActions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;
                                // Both output reference tags act only while routing. The route
                                // ends on the tag, the highlight is cleared, properties refresh,
                                // capture is released, and the routing cursor is restored unless
                                // pinned.
                                case "Channel_Border_StdOutputRef":
                                case "Channel_Border_CustomOutputRef":
                                    if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        eventActions.Add(EFVMouseEventAction.EndRouting);
                                        eventActions.Add(EFVMouseEventAction.StopHighlight_Force);

                                        eventActions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                        customCanvas.ReleaseMouseCapture();
                                        if (!CanvasVM.Model.PinAll)
                                            CanvasVM.MouseCursorManager.SetState(EMouseCursorState.StartRoutingCreatingMemberShip);
                                        isOnObjectPart = true;
                                        isOnConnectorPart = true;
                                    }
                                    break;
                                // The connectors and the microphone reference share one rule: a
                                // release over them while routing ends the route there. In any
                                // other state nothing is added, and the generic block runs.
                                case "Channel_Ellipse_InputConnector":
                                case "Channel_Border_MicRef":
                                case "Channel_Ellipse_OutputConnector":
                                    if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        eventActions.Add(EFVMouseEventAction.EndRouting);
                                        eventActions.Add(EFVMouseEventAction.StopHighlight_Force);

                                        eventActions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                        customCanvas.ReleaseMouseCapture();
                                        if (!CanvasVM.Model.PinAll)
                                            CanvasVM.MouseCursorManager.SetState(EMouseCursorState.StartRoutingCreatingMemberShip);
                                        isOnObjectPart = true;
                                        isOnConnectorPart = true;
                                    }
                                    break;
                                // The channel body only refreshes properties; the generic block
                                // handles the rest.
                                case "Channel_Grid_Body":
                                    eventActions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;
                                // Assignment takes priority. If a gating group is being assigned,
                                // it ends and the cursor returns to the moving state. Otherwise,
                                // if routing, the route ends and capture is released.
                                // UpdateObjectProperties is added after whichever branch ran,
                                // including when neither did.
                                case "Channel_Image_GatingGroupIcon":
                                    if (CanvasVM.CanvasStateManager.IsAssigningGroupMember)
                                    {
                                        eventActions.Add(EFVMouseEventAction.EndAssigningGatingGroup);
                                        eventActions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                        CanvasVM.MouseCursorManager.SetState(EMouseCursorState.MovingCanvasOrItem);
                                        isOnObjectPart = true;
                                        isOnConnectorPart = true;
                                    }
                                    else if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        eventActions.Add(EFVMouseEventAction.EndRouting);
                                        eventActions.Add(EFVMouseEventAction.StopHighlight_Force);
                                        customCanvas.ReleaseMouseCapture();

                                        isOnObjectPart = true;
                                        isOnConnectorPart = true;
                                    }

                                    eventActions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;
                                // Releasing on a channel label enters naming mode when not already
                                // in it and either the group or any member is ready for it. An
                                // empty Members list counts as not ready. The selection is reset
                                // before naming is turned on.
                                case "Channel_TextBlock_ChannelLabel":
                                    if (fvGroupVM != null)
                                    {
                                        if (!CanvasVM.CanvasStateManager.IsOnNamingMode &&
                                            (fvGroupVM.IsReadyToTurnOnNamingMode ||
                                            fvGroupVM.Members.Any(member => member.IsReadyToTurnOnNamingMode)))
                                        {
                                            eventActions.Add(EFVMouseEventAction.DeselectAllAndReselectObject);
                                            eventActions.Add(EFVMouseEventAction.TurnOnNamingMode);
                                        }
                                    }
                                    // Added even when naming mode was not entered, so every
                                    // release on the label refreshes properties.
                                    eventActions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;
                                // Move-up button: in naming mode, naming is turned off and the
                                // member moves up. When the canvas is idle, it moves up and the
                                // object part is marked. When routing, the route simply ends. The
                                // naming branch does not mark the object part, so the generic
                                // block still runs after it.
                                case "Member_Button_ReorderPositionUp":
                                    if (CanvasVM.CanvasStateManager.IsOnNamingMode)
                                    {
                                        eventActions.Add(EFVMouseEventAction.TurnOffNamingMode);
                                        eventActions.Add(EFVMouseEventAction.ReorderMemberList_MoveUp);
                                    }
                                    if (CanvasVM.CanvasStateManager.IsNoneState)
                                    {
                                        eventActions.Add(EFVMouseEventAction.ReorderMemberList_MoveUp);
                                        isOnObjectPart = true;
                                        isOnConnectorPart = true;
                                    }
                                    else if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        eventActions.Add(EFVMouseEventAction.EndRouting);
                                        eventActions.Add(EFVMouseEventAction.StopHighlight_Force);
                                        customCanvas.ReleaseMouseCapture();

                                        isOnObjectPart = true;
                                        isOnConnectorPart = true;
                                    }
                                    break;
                                // Move-down button: mirrors move-up, with the MoveDown action in
                                // each branch.
                                case "Member_Button_ReorderPositionDown":
                                    if (CanvasVM.CanvasStateManager.IsOnNamingMode)
                                    {
                                        eventActions.Add(EFVMouseEventAction.TurnOffNamingMode);
                                        eventActions.Add(EFVMouseEventAction.ReorderMemberList_MoveDown);
                                    }
                                    if (CanvasVM.CanvasStateManager.IsNoneState)
                                    {
                                        eventActions.Add(EFVMouseEventAction.ReorderMemberList_MoveDown);
                                        isOnObjectPart = true;
                                        isOnConnectorPart = true;
                                    }
                                    else if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        eventActions.Add(EFVMouseEventAction.EndRouting);
                                        eventActions.Add(EFVMouseEventAction.StopHighlight_Force);
                                        customCanvas.ReleaseMouseCapture();

                                        isOnObjectPart = true;
                                        isOnConnectorPart = true;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        // Release on the group body or on an unmarked part. A running route ends
                        // here. Then, if the mouse did not move, at least two objects are
                        // selected, and neither Shift nor Ctrl is held, the selection is reset to
                        // the clicked object. For example, three selected objects and a plain
                        // click adds DeselectAllAndReselectObject, while the same click with Ctrl
                        // held adds nothing.
                        if (!isOnObjectPart)
                        {
                            if (CanvasVM.CanvasStateManager.IsRouting)
                            {
                                eventActions.Add(EFVMouseEventAction.EndRouting);
                                eventActions.Add(EFVMouseEventAction.StopHighlight_Force);

                                eventActions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                customCanvas.ReleaseMouseCapture();
                                if (!CanvasVM.Model.PinAll)
                                    CanvasVM.MouseCursorManager.SetState(EMouseCursorState.MovingCanvasOrItem);
                                isOnConnectorPart = true;
                            }

                            // Each modifier test masks a single flag. Holding Shift, Ctrl or both
                            // keeps a multi-selection intact on release.
                            if (!CanvasVM.MouseMovementHelper.OnMouseMoving() &&
                                GetAllSelectedObjectCount() >= 2 &&
                                (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift &&
                                (Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control)
                            {
                                eventActions.Add(EFVMouseEventAction.DeselectAllAndReselectObject);
                            }
                        }
                        // tag is never reassigned in this method, so whenever this line runs the
                        // cursor ends as Normal, after any state set inside a case.
                        CanvasVM.MouseCursorManager.SetState(tag);
                    }
                }
            }

            return (isOnConnectorPart, eventActions);
        }

        /// <summary>
        /// A middle click on a group produces no actions and reports false.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseClick(MouseEventArgs e)
        {
            bool isOnConnectorPart = false;
            List<EFVMouseEventAction> eventActions = new List<EFVMouseEventAction>();

            return (isOnConnectorPart, eventActions);
        }

        /// <summary>
        /// A wheel event on a group produces no actions and reports false.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseWheel(MouseEventArgs e)
        {
            bool isOnConnectorPart = false;
            List<EFVMouseEventAction> eventActions = new List<EFVMouseEventAction>();

            return (isOnConnectorPart, eventActions);
        }

        /// <summary>
        /// Builds the actions for mouse movement over a group. It caches the current position while
        /// the left button is held, and resets hover on the canvas on every move. It then switches
        /// on the hit element's Tag to set cursors, request highlights, and check route conditions
        /// while routing. The returned flag is true only when the pointer is over one of the
        /// group's expander buttons.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_OnMouseMove(MouseEventArgs e)
        {
            bool isOnObjectPart = false;
            bool isOnConnectorPart = false;
            // Set whenever routing checks, or the pinned banned cursor, own the cursor for this
            // move. It stops the final SetState(tag) from overwriting their cursor.
            bool isDealingMouseLeftdown = false;

            List<EFVMouseEventAction> eventActions = new List<EFVMouseEventAction>();

            if (e != null)
            {
                FVGroup fvGroup = e.Source as FVGroup;

                if (fvGroup != null)
                {
                    FVLazyGroupVM fvGroupVM = (FVLazyGroupVM)fvGroup.DataContext;
                    // With PinAll on and the left button held, tag starts as BannedMoving and the
                    // position is not cached. Otherwise a held button caches the position relative
                    // to the canvas, provided one is found.
                    CustomCanvas customCanvas = e.FindCustomCanvas(CanvasVM);

                    // 事前設定滑鼠游標狀態
                    EMouseCursorState tag = EMouseCursorState.Normal;

                    // 緩存當前滑鼠位置
                    if (CanvasVM.Model.PinAll && Mouse.LeftButton == MouseButtonState.Pressed) tag = EMouseCursorState.BannedMoving;
                    else if (Mouse.LeftButton == MouseButtonState.Pressed && customCanvas != null)
                        CanvasVM.MouseMovementHelper.UpdateCurrentMousePosition(Mouse.GetPosition(customCanvas));

                    // 先確認並強制改為No Hover狀態
                    CanvasVM.MouseMovementHelper.ConfirmHoverOnCanvas(false);

                    // Hover was forced off just above, before this dispatch. The highlight
                    // requests below depend on the helper's OnMouseHoverObject check.
                    if (e.OriginalSource is FrameworkElement)
                    {
                        FrameworkElement sender = e.OriginalSource as FrameworkElement;

                        switch (sender.Tag)
                        {
                            // Hovering an expander button marks both flags. This skips the generic
                            // block, so the cursor is left unchanged.
                            case "Group_Button_ExpanderDown":
                            case "Group_Button_ExpanderUp":
                                isOnObjectPart = true;
                                isOnConnectorPart = true;
                                break;
                            // Microphone reference: when not pinned, the routing cursor is shown
                            // while idle. While routing, the route condition for the input tag is
                            // checked, and the final cursor update is suppressed. The tag
                            // highlight is requested on hover regardless of state or pinning.
                            case "Channel_Border_MicRef":
                                if (!CanvasVM.Model.PinAll)
                                {
                                    if (CanvasVM.CanvasStateManager.IsNoneState)
                                    {
                                        CanvasVM.MouseCursorManager.SetState(EMouseCursorState.StartRoutingCreatingMemberShip);
                                    }
                                    else if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        eventActions.Add(EFVMouseEventAction.CheckRouteCondition_ConnectorPos_InputTag);
                                        isDealingMouseLeftdown = true;
                                    }
                                }
                                // 滑鼠高亮問題
                                if (CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                                {
                                    eventActions.Add(EFVMouseEventAction.RequestHighlight_Tag);
                                }
                                isOnObjectPart = true;
                                break;
                            // Input connector: while routing, and not pinned, the left-connector
                            // condition is checked. The highlight is force-stopped before the
                            // routing highlight is requested, so the two arrive in that order.
                            // While idle, the cursor is set directly, because the generic block
                            // that would apply tag is skipped.
                            case "Channel_Ellipse_InputConnector":
                                if (!CanvasVM.Model.PinAll && CanvasVM.CanvasStateManager.IsRouting)
                                {
                                    eventActions.Add(EFVMouseEventAction.CheckRouteCondition_ConnectorPos_Left);
                                    eventActions.Add(EFVMouseEventAction.StopHighlight_Force);
                                    eventActions.Add(EFVMouseEventAction.RequestHighlight_Routing);
                                }
                                if (CanvasVM.CanvasStateManager.IsNoneState)
                                {
                                    // Worked case: idle with PinAll true gives BannedMoving, and
                                    // idle with PinAll false gives the routing cursor.
                                    if (CanvasVM.Model.PinAll) tag = EMouseCursorState.BannedMoving;
                                    else tag = EMouseCursorState.StartRoutingCreatingMemberShip;
                                    CanvasVM.MouseCursorManager.SetState(tag);
                                }
                                isOnObjectPart = true;
                                break;
                            // Output connector: mirrors the input connector, but checks the
                            // right-connector condition.
                            case "Channel_Ellipse_OutputConnector":
                                if (!CanvasVM.Model.PinAll && CanvasVM.CanvasStateManager.IsRouting)
                                {
                                    eventActions.Add(EFVMouseEventAction.CheckRouteCondition_ConnectorPos_Right);
                                    eventActions.Add(EFVMouseEventAction.StopHighlight_Force);
                                    eventActions.Add(EFVMouseEventAction.RequestHighlight_Routing);
                                }
                                if (CanvasVM.CanvasStateManager.IsNoneState)
                                {
                                    if (CanvasVM.Model.PinAll) tag = EMouseCursorState.BannedMoving;
                                    else tag = EMouseCursorState.StartRoutingCreatingMemberShip;
                                    CanvasVM.MouseCursorManager.SetState(tag);
                                }
                                isOnObjectPart = true;
                                break;
                            // Standard output reference: while idle, a tag that can still accept a
                            // reference shows the moving cursor. A full tag shows the routing
                            // cursor and requests a highlight on hover. While routing, the
                            // output-tag condition is checked and the cursor is left to that
                            // check. When pinned, the cursor shows banned.
                            case "Channel_Border_StdOutputRef":
                                if (!CanvasVM.Model.PinAll)
                                {
                                    if (CanvasVM.CanvasStateManager.IsNoneState)
                                    {
                                        FVLazyTagVM tagVM = sender.DataContext as FVLazyTagVM;
                                        if (tagVM != null && tagVM.IsStdOutputRef)
                                        {
                                            if (tagVM.IsAbleToPressAddStdRef)
                                            {
                                                CanvasVM.MouseCursorManager.SetState(EMouseCursorState.MovingCanvasOrItem);
                                            }
                                            else
                                            {
                                                CanvasVM.MouseCursorManager.SetState(EMouseCursorState.StartRoutingCreatingMemberShip);
                                                // 滑鼠高亮問題
                                                if (CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                                                {
                                                    eventActions.Add(EFVMouseEventAction.RequestHighlight_Tag);
                                                }
                                            }
                                        }
                                    }
                                    else if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        eventActions.Add(EFVMouseEventAction.CheckRouteCondition_ConnectorPos_OutputTag);
                                        isDealingMouseLeftdown = true;
                                    }
                                }
                                else CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                                isOnObjectPart = true;
                                break;
                            // Custom output reference: the same idle and routing handling as the
                            // standard tag, without the addable branch. The hover highlight here
                            // is requested whenever the canvas is idle, pinned or not.
                            case "Channel_Border_CustomOutputRef":
                                if (!CanvasVM.Model.PinAll)
                                {
                                    if (CanvasVM.CanvasStateManager.IsNoneState)
                                    {
                                        FVLazyTagVM tagVM = sender.DataContext as FVLazyTagVM;
                                        if (tagVM != null && tagVM.IsCustomOutputRef)
                                        {
                                            CanvasVM.MouseCursorManager.SetState(EMouseCursorState.StartRoutingCreatingMemberShip);
                                        }
                                    }
                                    else if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        eventActions.Add(EFVMouseEventAction.CheckRouteCondition_ConnectorPos_OutputTag);
                                        isDealingMouseLeftdown = true;
                                    }
                                }
                                else CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                                // 滑鼠高亮問題
                                if (CanvasVM.CanvasStateManager.IsNoneState &&
                                    CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                                {
                                    eventActions.Add(EFVMouseEventAction.RequestHighlight_Tag);
                                }
                                isOnObjectPart = true;
                                break;
                            // The edit pencil is only marked, so moving over it neither changes
                            // the cursor nor highlights.
                            case "Channel_Image_EditPencil":
                                isOnObjectPart = true;
                                break;
                            // The gating icon only requests a tag highlight on hover while idle.
                            // The cursor is untouched, because the generic block is skipped.
                            case "Channel_Image_GatingGroupIcon":
                                // 滑鼠高亮問題
                                if (CanvasVM.CanvasStateManager.IsNoneState &&
                                    CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                                {
                                    eventActions.Add(EFVMouseEventAction.RequestHighlight_Tag);
                                }
                                isOnObjectPart = true;
                                break;
                            default:
                                break;
                        }
                    }
                    // Movement over the group body. With the left button held and not pinned: idle
                    // starts moving the object; routing checks the route with no connector and
                    // refreshes the routing highlight; assigning keeps the moving cursor. Held
                    // while pinned shows banned. With no button held, the moving cursor appears
                    // unless pinned or naming, and an idle hover requests a channel highlight.
                    if (!isOnObjectPart)
                    {
                        if (Mouse.LeftButton == MouseButtonState.Pressed)
                        {
                            if (!CanvasVM.Model.PinAll)
                            {
                                if (CanvasVM.CanvasStateManager.IsNoneState)
                                {
                                    eventActions.Add(EFVMouseEventAction.StartMovingObject);
                                    tag = EMouseCursorState.MovingCanvasOrItem;
                                }
                                if (CanvasVM.CanvasStateManager.IsRouting)
                                {
                                    // NA marks a route check made while the pointer is over no
                                    // connector.
                                    eventActions.Add(EFVMouseEventAction.CheckRouteCondition_ConnectorPos_NA);

                                    eventActions.Add(EFVMouseEventAction.StopHighlight_Force);
                                    eventActions.Add(EFVMouseEventAction.RequestHighlight_Routing);
                                    isDealingMouseLeftdown = true;
                                }
                                if (CanvasVM.CanvasStateManager.IsAssigningGroupMember)
                                {
                                    tag = EMouseCursorState.MovingCanvasOrItem;
                                }
                            }
                            else
                            {
                                // Set directly, and isDealingMouseLeftdown blocks the final
                                // update, so the banned cursor stays for this move.
                                CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                                isDealingMouseLeftdown = true;
                            }
                        }
                        else
                        {
                            // Worked case: pinned, button up, idle and hovering leaves tag Normal
                            // and adds RequestHighlight_Channel, so the cursor ends as Normal.
                            if (!CanvasVM.Model.PinAll && !CanvasVM.CanvasStateManager.IsOnNamingMode)
                            {
                                tag = EMouseCursorState.MovingCanvasOrItem;
                            }
                            // 高亮相關的動作
                            if (CanvasVM.CanvasStateManager.IsNoneState &&
                                CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                            {
                                // 優先度：1，預設使用這種方式做高亮
                                eventActions.Add(EFVMouseEventAction.RequestHighlight_Channel);
                            }
                        }

                        // Applies tag only when no routing check or banned state has claimed the
                        // cursor during this move.
                        if (!isDealingMouseLeftdown) CanvasVM.MouseCursorManager.SetState(tag);
                    }
                }
            }

            // Only the expander cases set this flag, so any other movement reports false.
            return (isOnConnectorPart, eventActions);
        }

        /// <summary>
        /// Right press. Unlike the other handlers it throws on a null argument, and it does not
        /// require the source to be a group. Any original element that is a FrameworkElement with a
        /// non-null Tag counts as an object part. If naming mode is active, it is turned off. The
        /// returned flag is always false.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_RightDown(MouseEventArgs e)
        {
            if (e == null) throw new ArgumentNullException(nameof(e));
            int actionBuilderType = 0;
            bool isOnConnectorPart = false;
            bool isOnObjectPart = false;
            List<EFVMouseEventAction> eventActions = new List<EFVMouseEventAction>();

            // A hit element that is not a FrameworkElement gives null here, so no action is added.
            FrameworkElement sender = e.OriginalSource as FrameworkElement;
            if (sender != null && sender.Tag != null) isOnObjectPart = true;

            if (actionBuilderType == 0)
            {
                if (isOnObjectPart)
                {
                    if (CanvasVM.CanvasStateManager.IsOnNamingMode)
                    {
                        eventActions.Add(EFVMouseEventAction.TurnOffNamingMode);
                    }
                }
            }

            return (isOnConnectorPart, eventActions);
        }

        /// <summary>
        /// Right release. It adds no actions; it reports true only when the canvas is in naming
        /// mode and this group's name is being edited. Any other case, including a null argument or
        /// a non-group source, returns false.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_RightUp(MouseEventArgs e)
        {
            bool isOnConnectorPart = false;
            List<EFVMouseEventAction> eventActions = new List<EFVMouseEventAction>();

            if (e != null)
            {
                FVGroup fvGroup = e.Source as FVGroup;

                if (fvGroup != null)
                {
                    // Hard cast: a DataContext of another type throws before the naming checks
                    // run.
                    FVLazyGroupVM fvGroupVM = (FVLazyGroupVM)fvGroup.DataContext;
                    if (CanvasVM.CanvasStateManager.IsOnNamingMode && fvGroupVM.IsNameInEditMode)
                    {
                        isOnConnectorPart = true;
                    }
                }
            }
            return (isOnConnectorPart, eventActions);
        }
        #endregion

    }
}
