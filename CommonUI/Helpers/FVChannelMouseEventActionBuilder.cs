/*
 * Turns left, right, move and middle mouse events on a channel control into ordered lists of
 * EFVMouseEventAction, and returns each list with a flag. The flag is true for every left press on
 * a channel, and only in some cases for the other events. Each handler confirms that the event's
 * Source is an FVChannel. It then reads the Tag string of the innermost element that was hit
 * (OriginalSource) to pick a case. A case that fully handles the event sets a local "broken" flag,
 * which skips a shared default tail at the end of the handler. All shared state comes from the
 * inherited CanvasVM: the state manager flags (none, routing, assigning group member, naming,
 * dragging connector), Model.PinAll, MouseMovementHelper and MouseCursorManager. Routing and
 * gating assignment span several calls: a left press starts them and captures the mouse on the
 * canvas, mouse moves check route conditions, and a left release ends them and releases the
 * capture.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

using CommonUI.Views;
using CommonUI.ViewModels;
using CommonUI.Controls;
using CommonUI.Interfaces;
using EMouseCursorState = CommonUI.Enumerations.EMouseCursorState;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Adds no fields of its own. Every override below reads and changes canvas state only through
    /// the inherited CanvasVM, and returns a (bool, List) pair whose list order is the order in
    /// which actions were added.
    /// </summary>
    public class FVChannelMouseEventActionBuilder : FVMouseEventActionBuilder
    {
        /// <summary>
        /// The view model is only passed to the base class. Every CanvasVM access in the overrides
        /// goes through what the base keeps from this argument.
        /// </summary>
        public FVChannelMouseEventActionBuilder(CommonUI.ViewModels.CanvasVM canvasVM)
            : base(canvasVM)
        {

        }

        /// <summary>
        /// Returns the argument's IsSelected value unchanged, because the ternary maps true to true
        /// and false to false. A null argument throws a NullReferenceException when IsSelected is
        /// read.
        /// </summary>
        private bool ChannelSelectionState(IFVSelectable lazyObject)
        {
            return lazyObject.IsSelected ? true : false;
        }

        /// <summary>
        /// Handles a left press. When e is null or its Source is not an FVChannel, it returns
        /// (false, empty list). Otherwise it records the press position, picks a case from the hit
        /// element's Tag, runs the double-click / single-click default when no case handled the
        /// press, and applies the chosen cursor once at the end. The flag is true on every path
        /// that reaches a channel.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_LeftDown(MouseEventArgs e)
        {
            // Set by a case that has fully handled the press, so that the generic properties or
            // single-click step at the end is not added as well.
            bool broken = false;
            // Becomes the first item of the returned pair. The channel branch sets it to true in
            // all cases, so the per-case assignments below do not change the result.
            bool hasDone = false;
            List<EFVMouseEventAction> actions = new List<EFVMouseEventAction>();

            #region OnLeftMouseButtonDown logic
            // A null event gives (false, empty list) with no side effects.
            if (e != null)
            {
                // Source is the channel control that reports the event. OriginalSource, read
                // later, is the inner template element under the pointer, and its Tag chooses the
                // action.
                FVChannel channel = e.Source as FVChannel;
                if (channel != null)
                {
                    // This is a direct cast, so a DataContext of another type throws
                    // InvalidCastException. A null DataContext gives a null lazyChannel, which is
                    // only dereferenced in the expander toggles.
                    FVLazyChannelVM lazyChannel = (FVLazyChannelVM)channel.DataContext;

                    // The press position is stored relative to the canvas, so that
                    // MouseMovementHelper can later compare it with the move and release
                    // positions. If no canvas is found, nothing is stored.
                    CustomCanvas canvas = e.FindCustomCanvas(this.CanvasVM);
                    if (canvas != null)
                    {
                        this.CanvasVM.MouseMovementHelper.UpdateMouseDownPosition(Mouse.GetPosition(canvas));
                    }
                    // The cursor chosen here can be changed by the cases below. It is applied only
                    // once, just before the method returns.
                    EMouseCursorState newCursorState = EMouseCursorState.Normal;

                    // In the none state, a press on a channel is the start of a possible drag, so
                    // the cursor shows moving. Other states keep Normal unless a case changes it.
                    if (CanvasVM.CanvasStateManager.IsNoneState)
                    {
                        newCursorState = EMouseCursorState.MovingCanvasOrItem;
                    }

                    // Elements without a FrameworkElement OriginalSource skip all tag handling.
                    // They still get the default double-click or single-click action.
                    FrameworkElement fe2 = e.OriginalSource as FrameworkElement;
                    if (fe2 != null)
                    {
                        #region OnChannelLeftMouseButtonDown logic
                        // Untagged inner parts, such as the visuals inside an expander's template,
                        // are traced back through their TemplatedParent and two Parent steps to
                        // reach the tagged expander.
                        if (fe2.Tag == null)
                        {
                            // Because the expression is dynamic, the member lookups are resolved
                            // at run time. A Tag that is not a string gives null through "as", and
                            // then nothing is toggled.
                            string str = ((dynamic)fe2.TemplatedParent)?.Parent?.Parent.Tag as string;
                            if (str != null)
                            {
                                // Expender Channel Toggle
                                #region Special Tag Region
                                if (str.Equals("ChannelLeftContentExpander"))
                                {
                                    // Flips the left content panel, for example from collapsed
                                    // (false) to expanded (true). DeselectObject is queued and
                                    // broken is set, so the click is not also treated as a
                                    // selection click.
                                    lazyChannel.IsLeftContentExpanded = !lazyChannel.IsLeftContentExpanded;
                                    actions.Add(EFVMouseEventAction.DeselectObject);
                                    broken = true;
                                }

                                // This is a separate if, not an else-if, but the string can equal
                                // only one of the two names, so at most one toggle runs.
                                if(str.Equals("ChannelRightContentExpander"))
                                {
                                    lazyChannel.IsRightContentExpanded = !lazyChannel.IsRightContentExpanded;
                                    actions.Add(EFVMouseEventAction.DeselectObject);
                                    broken = true;
                                }
                                #endregion
                            }
                        }
                        else
                        {
                            // Tags not listed here match no case, leave broken false, and fall
                            // through to the generic double-click or single-click step.
                            switch (fe2.Tag as string)
                            {
                                #region selection handling
                                // Clicks on the content borders do nothing here on purpose. Broken
                                // stays false, so they get ShowObjectProperties on a double-click
                                // and ProcessSingleClick otherwise.
                                case "Channel_Border_CenterContent":
                                case "Channel_Border_LeftContent":
                                    break;
                                #endregion

                                #region routing handling
                                // The input reference tag. When nothing is pinned, a double-click
                                // opens the properties and a single click starts a route from the
                                // tag. Broken is set on every path, so the channel itself is never
                                // selected by this click.
                                case "Channel_Border_MicRef":
                                    if (!CanvasVM.Model.PinAll)
                                    {
                                        // ClickCount exists only on MouseButtonEventArgs. A plain
                                        // MouseEventArgs, or any other subtype, is always treated
                                        // as a single click.
                                        MouseButtonEventArgs mbea = e as MouseButtonEventArgs;
                                        if (mbea != null && mbea.ClickCount == 2)
                                        {
                                            actions.Add(EFVMouseEventAction.ShowObjectProperties);
                                        }
                                        else
                                        {
                                            newCursorState = EMouseCursorState.StartRoutingCreatingMemberShip;
                                            actions.Add(EFVMouseEventAction.ProcessSingleClick);

                                            // This reads the live button state rather than the
                                            // event. If the button is already up, the single click
                                            // is still processed but no route is started.
                                            if (Mouse.LeftButton == MouseButtonState.Pressed)
                                            {
                                                // A second route is not started while one is in
                                                // progress. The canvas captures the mouse, so later
                                                // move and release events keep arriving while the
                                                // route is dragged outside the channel.
                                                if (!CanvasVM.CanvasStateManager.IsRouting)
                                                {
                                                    actions.Add(EFVMouseEventAction.StartRouting_ConnectorPos_InputTag);
                                                    Mouse.Capture(canvas, CaptureMode.Element);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // When everything is pinned, only the banned cursor is
                                        // shown and no action is queued.
                                        CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                                    }

                                    broken = true;
                                    break;

                                // Standard output reference tag. It acts only when nothing is
                                // pinned, the state is none, and the hit element's DataContext is
                                // an FVLazyTagVM marked IsStdOutputRef. If the tag can be pressed
                                // to add a reference, the press adds one. Otherwise it behaves
                                // like an existing reference: a double-click opens its dialog, and
                                // a single click starts an output-tag route.
                                case "Channel_Border_StdOutputRef":
                                    if (!CanvasVM.Model.PinAll)
                                    {
                                        if (CanvasVM.CanvasStateManager.IsNoneState)
                                        {
                                            FVLazyTagVM tagVM = fe2.DataContext as FVLazyTagVM;
                                            if (tagVM != null)
                                            {
                                                if (tagVM.IsStdOutputRef)
                                                {
                                                    if (tagVM.IsAbleToPressAddStdRef)
                                                    {
                                                        // Deselecting comes first in the list, so the
                                                        // selection is cleared before the new reference is
                                                        // added.
                                                        actions.Add(EFVMouseEventAction.DeselectAllObject);
                                                        actions.Add(EFVMouseEventAction.AddStandardReferenceOnOutput);
                                                    }
                                                    else
                                                    {
                                                        // Only an existing standard reference reaches this
                                                        // branch, because the add-button form was handled
                                                        // just above.
                                                        MouseButtonEventArgs mbea = e as MouseButtonEventArgs;
                                                        if (mbea != null && mbea.ClickCount == 2)
                                                        {
                                                            actions.Add(EFVMouseEventAction.ShowStandardRefDialog);
                                                        }
                                                        else
                                                        {
                                                            newCursorState = EMouseCursorState.StartRoutingCreatingMemberShip;
                                                            actions.Add(EFVMouseEventAction.ProcessSingleClick);

                                                            if (Mouse.LeftButton == MouseButtonState.Pressed)
                                                            {
                                                                if (!CanvasVM.CanvasStateManager.IsRouting)
                                                                {
                                                                    // The route starts from the output tag, not from the
                                                                    // right connector that the output ellipse uses.
                                                                    actions.Add(EFVMouseEventAction.StartRouting_ConnectorPos_OutputTag);
                                                                    Mouse.Capture(canvas, CaptureMode.Element);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Broken is set even when a condition above failed, for
                                    // example a pinned canvas or a wrong DataContext. Such a press
                                    // gets no actions at all, not even a single click.
                                    broken = true;
                                    break;

                                // The custom reference creator only adds a custom reference on an
                                // output. It never starts a route, and it has no double-click
                                // behaviour.
                                case "Channel_Border_CustomOutputRefCreator":
                                    if (!CanvasVM.Model.PinAll)
                                    {
                                        if (CanvasVM.CanvasStateManager.IsNoneState)
                                        {
                                            FVLazyTagVM tagVM = fe2.DataContext as FVLazyTagVM;
                                            if (tagVM != null)
                                            {
                                                if (tagVM.IsCustomOutputRefCreator)
                                                {
                                                    // As with the standard add button, all objects are
                                                    // deselected before the reference is added.
                                                    actions.Add(EFVMouseEventAction.DeselectAllObject);
                                                    actions.Add(EFVMouseEventAction.AddCustomReferenceOnOutput);
                                                }
                                            }
                                        }
                                    }

                                    broken = true;
                                    break;

                                // An existing custom output reference. It has the same
                                // double-click dialog and single-click routing as an existing
                                // standard reference, plus a hover highlight afterwards.
                                case "Channel_Border_CustomOutputRef":
                                    if (!CanvasVM.Model.PinAll)
                                    {
                                        if (CanvasVM.CanvasStateManager.IsNoneState)
                                        {
                                            FVLazyTagVM tagVM = fe2.DataContext as FVLazyTagVM;
                                            if (tagVM != null)
                                            {
                                                if (tagVM.IsCustomOutputRef)
                                                {
                                                    MouseButtonEventArgs mbea = e as MouseButtonEventArgs;
                                                    if (mbea != null && mbea.ClickCount == 2)
                                                    {
                                                        // A double-click opens the custom reference dialog
                                                        // and does not start a route.
                                                        actions.Add(EFVMouseEventAction.ShowCustomRefDialog);
                                                    }
                                                    else
                                                    {
                                                        newCursorState = EMouseCursorState.StartRoutingCreatingMemberShip;
                                                        actions.Add(EFVMouseEventAction.ProcessSingleClick);

                                                        if (Mouse.LeftButton == MouseButtonState.Pressed)
                                                        {
                                                            if (!CanvasVM.CanvasStateManager.IsRouting)
                                                            {
                                                                actions.Add(EFVMouseEventAction.StartRouting_ConnectorPos_OutputTag);
                                                                Mouse.Capture(canvas, CaptureMode.Element);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // This runs even when everything is pinned. It is checked
                                    // after the routing decision, so in the none state a highlight
                                    // request can follow ProcessSingleClick in the same list.
                                    if (CanvasVM.CanvasStateManager.IsNoneState)
                                    {
                                        if (CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                                        {
                                            actions.Add(EFVMouseEventAction.RequestHighlight_Tag);
                                        }
                                    }

                                    broken = true;
                                    break;
                                // The input connector starts a route from the channel's left side.
                                // Unlike the tag cases, it does not check the live button state,
                                // so a route starts whenever the state is not already routing.
                                case "Channel_Ellipse_InputConnector":
                                    if (!CanvasVM.Model.PinAll)
                                    {
                                        newCursorState = EMouseCursorState.StartRoutingCreatingMemberShip;
                                        actions.Add(EFVMouseEventAction.ProcessSingleClick);
                                        if (!CanvasVM.CanvasStateManager.IsRouting)
                                        {
                                            actions.Add(EFVMouseEventAction.StartRouting_ConnectorPos_Left);
                                            Mouse.Capture(canvas, CaptureMode.Element);

                                            // The channel branch later sets hasDone to true
                                            // anyway, so this assignment has no effect on the
                                            // result.
                                            hasDone = true;
                                        }
                                    }
                                    else
                                    {
                                        CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                                    }

                                    broken = true;
                                    break;

                                // Mirrors the input connector, but the route starts from the
                                // channel's right side.
                                case "Channel_Ellipse_OutputConnector":
                                    if (!CanvasVM.Model.PinAll)
                                    {
                                        newCursorState = EMouseCursorState.StartRoutingCreatingMemberShip;
                                        actions.Add(EFVMouseEventAction.ProcessSingleClick);
                                        if (!CanvasVM.CanvasStateManager.IsRouting)
                                        {
                                            actions.Add(EFVMouseEventAction.StartRouting_ConnectorPos_Right);
                                            // Capture goes to the canvas, not to the connector, so
                                            // the release can be handled on whatever element the
                                            // route ends over.
                                            Mouse.Capture(canvas, CaptureMode.Element);

                                            hasDone = true;
                                        }
                                    }
                                    else
                                    {
                                        CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                                    }
                                    broken = true;
                                    break;
                                #endregion

                                #region expand handling
                                // The edit pencil always queues ProcessSingleClick. The output
                                // references are shown only when nothing is pinned, and there is
                                // no double-click distinction.
                                case "Channel_Image_EditPencil":
                                    actions.Add(EFVMouseEventAction.ProcessSingleClick);
                                    if (!CanvasVM.Model.PinAll)
                                    {
                                        actions.Add(EFVMouseEventAction.ShowOutputRefs);
                                    }
                                    broken = true;
                                    break;
                                #endregion
                                #region Gating handling
                                // Gating group icon. A double-click opens the gating dialog and a
                                // single click is processed normally. In either case, if the
                                // button is still down and no assignment is running, assignment of
                                // a gating group begins with the mouse captured on the canvas.
                                case "Channel_Image_GatingGroupIcon":
                                    if (!CanvasVM.Model.PinAll)
                                    {
                                        newCursorState = EMouseCursorState.MovingCanvasOrItem;

                                        MouseButtonEventArgs mbea = e as MouseButtonEventArgs;
                                        if (mbea != null && mbea.ClickCount == 2)
                                        {
                                            actions.Add(EFVMouseEventAction.ShowGatingDialog);
                                        }
                                        else
                                        {
                                            actions.Add(EFVMouseEventAction.ProcessSingleClick);
                                        }

                                        // This check follows both the double-click and the
                                        // single-click branch, so a double-click can queue
                                        // ShowGatingDialog and StartAssigningGatingGroup in that
                                        // order.
                                        if (Mouse.LeftButton == MouseButtonState.Pressed)
                                        {
                                            if (!CanvasVM.CanvasStateManager.IsAssigningGroupMember)
                                            {
                                                actions.Add(EFVMouseEventAction.StartAssigningGatingGroup);
                                                Mouse.Capture(canvas, CaptureMode.Element);

                                                hasDone = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                                    }

                                    broken = true;
                                    break;
                                #endregion
                                // These two tagged cases repeat the untagged expander toggles for
                                // when the hit element itself carries the expander tag.
                                case "ChannelLeftContentExpander":
                                    lazyChannel.IsLeftContentExpanded = !lazyChannel.IsLeftContentExpanded;
                                    actions.Add(EFVMouseEventAction.DeselectObject);
                                    broken = true;
                                    break;
                                case "ChannelRightContentExpander":
                                    lazyChannel.IsRightContentExpanded = !lazyChannel.IsRightContentExpanded;
                                    actions.Add(EFVMouseEventAction.DeselectObject);
                                    broken = true;
                                    break;
                            }
                        }
                        #endregion
                    }

                    // Default step for presses that no case handled, such as the content borders,
                    // unknown tags and untagged non-expander parts. For example, a double-click on
                    // Channel_Border_CenterContent gives [ShowObjectProperties], and a single
                    // click gives [ProcessSingleClick].
                    if(!broken)
                    {
                        MouseButtonEventArgs mbea = e as MouseButtonEventArgs;
                        if (mbea != null && mbea.ClickCount == 2)
                        {
                            actions.Add(EFVMouseEventAction.ShowObjectProperties);
                        }
                        else
                        {
                            actions.Add(EFVMouseEventAction.ProcessSingleClick);
                        }
                    }

                    // Every left press on a channel reports hasDone as true, whichever case ran.
                    hasDone = true;
                    // The cursor is applied once, after all cases have run, using whatever
                    // newCursorState ended up as.
                    CanvasVM.MouseCursorManager.SetState(newCursorState);
                }
            }
            #endregion

            // For example, a single-click route start from the input connector in the none state
            // returns (true, [ProcessSingleClick, StartRouting_ConnectorPos_Left]).
            return (hasDone, actions);
        }

        /// <summary>
        /// Handles a left release. It returns (false, empty) for a null event or a non-channel
        /// source, and (false, empty) while an Mxb connector is being dragged. Otherwise it ends
        /// any route or assignment on the element that was hit, and lets the default tail end a
        /// leftover route or collapse a multi-selection. HasDone is true only where a route, an
        /// assignment or the input-tag case was handled.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_LeftUp(MouseEventArgs e)
        {
            bool broken = false;
            bool hasDone = false;
            List<EFVMouseEventAction> actions = new List<EFVMouseEventAction>();

            #region OnLeftMouseButtonUp logic
            if (e != null)
            {
                FVChannel channel = e.Source as FVChannel;
                if (channel != null)
                {
                    FVLazyChannelVM lazyChannel = (FVLazyChannelVM)channel.DataContext;

                    // The release position is stored only when a canvas is found, and it is
                    // measured relative to that canvas.
                    CustomCanvas canvas = e.FindCustomCanvas(this.CanvasVM);
                    Point currentMousePosition = Mouse.GetPosition(canvas);
                    if (canvas != null)
                    {
                        this.CanvasVM.MouseMovementHelper.UpdateMouseUpPosition(currentMousePosition);
                    }

                    // While an Mxb connector is being dragged, the channel adds no actions and
                    // reports false.
                    if (CanvasVM.CanvasStateManager.IsDraggingMxbConnector)
                    {
                        hasDone = false;
                    }
                    else
                    {
                        FrameworkElement fe2 = e.OriginalSource as FrameworkElement;
                        if (fe2 != null)
                        {
                            // Unlike the press handler, there is no untagged-parent lookup here,
                            // so releases on expander parts fall straight to the default tail.
                            switch (fe2.Tag as string)
                            {
                                #region selection handling
                                // A release on a content border only asks for the properties to be
                                // refreshed. Broken stays false, so the default tail can still end
                                // a route or collapse the selection.
                                case("Channel_Border_CenterContent"):
                                    actions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;
                                case ("Channel_Border_LeftContent"):
                                    actions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;
                                case ("Channel_Border_RightContent"):
                                    actions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;
                                #endregion

                                #region routing handling
                                // Input reference tag. In the none state, releasing opens the tag
                                // menu. While routing, the route ends on this tag, the highlight
                                // is cleared, and the canvas capture taken on the press is
                                // released. Broken and hasDone are set even when pinned or in
                                // another state.
                                case("Channel_Border_MicRef"):
                                    if (!CanvasVM.Model.PinAll)
                                    {
                                        if (CanvasVM.CanvasStateManager.IsNoneState)
                                        {
                                            actions.Add(EFVMouseEventAction.ShowMicRefTagMenu);
                                        }
                                        else if (CanvasVM.CanvasStateManager.IsRouting)
                                        {
                                            actions.Add(EFVMouseEventAction.EndRouting);
                                            actions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                            actions.Add(EFVMouseEventAction.StopHighlight_Force);
                                            canvas.ReleaseMouseCapture();

                                            // After a route ends on a tag, the cursor stays on the
                                            // routing shape, not the moving one that the default
                                            // tail uses.
                                            CanvasVM.MouseCursorManager.SetState(EMouseCursorState.StartRoutingCreatingMemberShip);
                                        }
                                    }
                                    else
                                    {
                                        CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                                    }

                                    broken = true;
                                    hasDone = true;
                                    break;
                                // A release on either output reference tag ends a route only while
                                // routing. Otherwise broken stays false and the default tail runs,
                                // which then only checks the selection.
                                case ("Channel_Border_StdOutputRef"):
                                case ("Channel_Border_CustomOutputRef"):
                                    if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        actions.Add(EFVMouseEventAction.EndRouting);
                                        actions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                        actions.Add(EFVMouseEventAction.StopHighlight_Force);
                                        canvas.ReleaseMouseCapture();

                                        CanvasVM.MouseCursorManager.SetState(EMouseCursorState.StartRoutingCreatingMemberShip);
                                        broken = true;
                                        hasDone = true;
                                    }

                                    break;
                                // The same route ending happens when the route is released over
                                // either connector ellipse.
                                case ("Channel_Ellipse_InputConnector"):
                                case ("Channel_Ellipse_OutputConnector"):
                                    if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        actions.Add(EFVMouseEventAction.EndRouting);
                                        actions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                        actions.Add(EFVMouseEventAction.StopHighlight_Force);
                                        canvas.ReleaseMouseCapture();
                                        CanvasVM.MouseCursorManager.SetState(EMouseCursorState.StartRoutingCreatingMemberShip);
                                        broken = true;
                                        hasDone = true;
                                    }

                                    break;
                                #endregion

                                #region Dragging handling
                                // Releasing on the body after a drag only refreshes properties.
                                // The default tail handles any route or selection change.
                                case "Channel_Grid_Body":
                                    actions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;
                                #endregion Dragging

                                #region Gating handling
                                // Releasing on the gating icon ends a group assignment first. Only
                                // if no assignment is running does it end a route instead.
                                // UpdateObjectProperties is appended in every case, after any end
                                // action.
                                case "Channel_Image_GatingGroupIcon":
                                    if (CanvasVM.CanvasStateManager.IsAssigningGroupMember)
                                    {
                                        actions.Add(EFVMouseEventAction.EndAssigningGatingGroup);
                                        CanvasVM.MouseCursorManager.SetState(EMouseCursorState.MovingCanvasOrItem);
                                        broken = true;
                                        hasDone = true;
                                    }
                                    else if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        // This routing branch releases the capture but leaves the
                                        // cursor unchanged, unlike the other route endings.
                                        actions.Add(EFVMouseEventAction.EndRouting);
                                        actions.Add(EFVMouseEventAction.StopHighlight_Force);
                                        canvas.ReleaseMouseCapture();
                                        broken = true;
                                        hasDone = true;
                                    }
                                    actions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                    break;
                                // Releasing on the label starts naming only when naming mode is
                                // not already on and the channel reports that it is ready. The
                                // null check protects against a channel whose DataContext is null.
                                case "Channel_TextBlock_ChannelLabel":
                                    {
                                        if (lazyChannel != null)
                                        {
                                            if (!CanvasVM.CanvasStateManager.IsOnNamingMode && lazyChannel.IsReadyToTurnOnNamingMode)
                                            {
                                                actions.Add(EFVMouseEventAction.TurnOnNamingMode);
                                            }
                                        }
                                        actions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                        break;
                                    }
                                    #endregion
                            }
                        }

                        // Default tail. It ends a route still in progress when the release was not
                        // over a target, then collapses a multi-selection. For example, with three
                        // objects selected, no movement between press and release, and neither
                        // Ctrl nor Shift held, DeselectAllAndReselectObject is queued.
                        if(!broken)
                        {
                            // end any membership routing/assignment
                            if (CanvasVM.CanvasStateManager.IsRouting)
                            {
                                // Here the highlight is stopped before properties are updated, the
                                // reverse of the tagged route endings above.
                                actions.Add(EFVMouseEventAction.EndRouting);
                                actions.Add(EFVMouseEventAction.StopHighlight_Force);
                                actions.Add(EFVMouseEventAction.UpdateObjectProperties);
                                canvas.ReleaseMouseCapture();

                                // A route released over no target returns the cursor to moving
                                // rather than to the routing shape.
                                CanvasVM.MouseCursorManager.SetState(EMouseCursorState.MovingCanvasOrItem);
                                hasDone = true;
                            }

                            // and deselect all but last selected object if not moving but with 2+ obj selected but no modifier pressed
                            if (!CanvasVM.MouseMovementHelper.OnMouseMoving() && GetAllSelectedObjectCount() >= 2 && (Keyboard.Modifiers & ModifierKeys.Control) == 0 && (Keyboard.Modifiers & ModifierKeys.Shift) == 0)
                                actions.Add(EFVMouseEventAction.DeselectAllAndReselectObject);
                        }
                    }
                }
            }
            #endregion

            // HasDone is false for plain content or body releases, even though
            // UpdateObjectProperties may be in the list.
            return (hasDone, actions);
        }

        /// <summary>
        /// Handles a right press. Its only possible action is TurnOffNamingMode, queued when naming
        /// mode is on and the hit element has one of the listed tags. HasDone is always false.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_RightDown(MouseEventArgs e)
        {
            bool broken = false;
            bool hasDone = false;
            bool shouldEvaluateOnNamingMode = false;
            List<EFVMouseEventAction> actions = new List<EFVMouseEventAction>();

            #region OnRightMouseButtonDown logic
            if (e != null)
            {
                FVChannel channel = e.Source as FVChannel;
                if (channel != null)
                {
                    FVLazyChannelVM lazyChannel = (FVLazyChannelVM)channel.DataContext;
                    FrameworkElement fe2 = e.OriginalSource as FrameworkElement;
                    if (fe2 != null)
                    {
                        // Tags not listed here, such as Channel_Border_CustomOutputRef,
                        // Channel_Border_CustomOutputRefCreator and
                        // Channel_TextBlock_ChannelLabel, leave naming mode unchanged on a right
                        // press.
                        switch (fe2.Tag as string)
                        {
                            #region selection handling
                            case "Channel_Border_CenterContent":
                            case "Channel_Border_LeftContent":
                            case "Channel_Border_RightContent":
                                shouldEvaluateOnNamingMode = true;
                                break;
                            #endregion

                            #region routing handling
                            case "Channel_Border_MicRef":
                            case "Channel_Ellipse_InputConnector":
                            case "Channel_Ellipse_OutputConnector":
                                shouldEvaluateOnNamingMode = true;
                                break;
                            #endregion

                            #region Dragging handling
                            case "Channel_Grid_Body":
                                shouldEvaluateOnNamingMode = true;
                                break;
                            #endregion Dragging

                            #region output handling
                            // The region directives do not split the switch section. The two
                            // output labels and the gating label all share the body that follows.
                            case("Channel_Border_StdOutputRef"):
                            case("Channel_Image_EditPencil"):
                            #endregion

                            #region Gating handling
                            case("Channel_Image_GatingGroupIcon"):
                            #endregion Gating
                                shouldEvaluateOnNamingMode = true;
                                break;
                        }
                    }

                    if(!broken)
                    {
                        // For example, a right press on Channel_Grid_Body while naming gives
                        // [TurnOffNamingMode]. The same press outside naming mode gives an empty
                        // list.
                        if (shouldEvaluateOnNamingMode)
                        {
                            if(CanvasVM.CanvasStateManager.IsOnNamingMode)
                            {
                                actions.Add(EFVMouseEventAction.TurnOffNamingMode);
                            }
                        }
                    }
                }
            }
            #endregion

            return (hasDone, actions);
        }

        /// <summary>
        /// Handles a right release by queuing ShowContextMenu for the listed tags. While naming
        /// mode is on and this channel's name is being edited, it returns an empty list with
        /// hasDone true. In every other case hasDone is false.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_RightUp(MouseEventArgs e)
        {
            bool broken = false;
            bool hasDone = false;
            List<EFVMouseEventAction> actions = new List<EFVMouseEventAction>();

            #region OnRightMouseButtonUp logic
            if (e != null)
            {
                FVChannel channel = e.Source as FVChannel;
                if (channel != null)
                {
                    FVLazyChannelVM lazyChannel = (FVLazyChannelVM)channel.DataContext;

                    // Starts as true, and only the output reference case can set it to false.
                    bool shouldDisplayContextMenu = true;

                    // Both conditions are needed: naming mode on for the canvas, and this
                    // particular channel's name in edit mode.
                    if (CanvasVM.CanvasStateManager.IsOnNamingMode && lazyChannel.IsNameInEditMode)
                    {
                        hasDone = true;
                    }
                    else
                    {
                        FrameworkElement fe2 = e.OriginalSource as FrameworkElement;
                        if (fe2 != null)
                        {
                            switch (fe2.Tag as string)
                            {
                                #region selection handling
                                case "Channel_Border_CenterContent":
                                    actions.Add(EFVMouseEventAction.ShowContextMenu);
                                    break;
                                case "Channel_Border_LeftContent":
                                    actions.Add(EFVMouseEventAction.ShowContextMenu);
                                    break;
                                case "Channel_Border_RightContent":
                                    actions.Add(EFVMouseEventAction.ShowContextMenu);
                                    break;
                                #endregion

                                #region routing handling
                                case "Channel_Border_MicRef":
                                    actions.Add(EFVMouseEventAction.ShowContextMenu);
                                    break;
                                #endregion

                                #region Dragging handling
                                case "Channel_Grid_Body":
                                    actions.Add(EFVMouseEventAction.ShowContextMenu);
                                    break;
                                #endregion Dragging

                                #region output handling
                                // No menu is shown on an "add" control: a standard reference tag
                                // that can still be pressed to add, or the custom reference
                                // creator. For example, IsStdOutputRef true with
                                // IsAbleToPressAddStdRef false still gets a menu. A DataContext
                                // that is not an FVLazyTagVM gets no menu.
                                case("Channel_Border_StdOutputRef"):
                                case("Channel_Border_CustomOutputRefCreator"):
                                    FVLazyTagVM tagVM = fe2.DataContext as FVLazyTagVM;
                                    // A missing tag view model ends the case with no action
                                    // queued.
                                    if (tagVM == null) break;

                                    if (tagVM.IsStdOutputRef)
                                        if(tagVM.IsAbleToPressAddStdRef)
                                            shouldDisplayContextMenu = false;

                                    if (tagVM.IsCustomOutputRefCreator)
                                        shouldDisplayContextMenu = false;

                                    if (!shouldDisplayContextMenu) break;

                                    actions.Add(EFVMouseEventAction.ShowContextMenu);
                                break;
                                #endregion

                                #region Gating handling
                                // The gating icon and the channel label each show the context
                                // menu. Connector ellipses and Channel_Border_CustomOutputRef are
                                // not listed, so they never show one here.
                                case ("Channel_Image_GatingGroupIcon"):
                                    actions.Add(EFVMouseEventAction.ShowContextMenu);
                                    break;
                                #endregion Gating
                                case "Channel_TextBlock_ChannelLabel":
                                    actions.Add(EFVMouseEventAction.ShowContextMenu);
                                    break;
                            }
                        }
                    }
                }
            }
            #endregion

            // HasDone is true only in the naming-edit branch above.
            return (hasDone, actions);
        }

        /// <summary>
        /// Handles a mouse move over a channel. It updates the current position while the left
        /// button is held and nothing is pinned, reports the hover state to MouseMovementHelper,
        /// and lets tag cases check route conditions and request highlights. Untagged or content
        /// areas fall to a default tail that starts object moves or checks a free route. HasDone is
        /// true only for the output reference cases.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_OnMouseMove(MouseEventArgs e)
        {
            bool broken = false;
            bool hasDone = false;
            // Set when routing or when a move is blocked by pinning. It keeps the default tail
            // from applying newCursorState at the end.
            bool userMovedObject = false;
            List<EFVMouseEventAction> actions = new List<EFVMouseEventAction>();

            #region OnMouseMove logic
            if (e != null)
            {
                FVChannel channel = e.Source as FVChannel;
                if (channel != null)
                {
                    FVLazyChannelVM lazyChannel = (FVLazyChannelVM)channel.DataContext;

                    CustomCanvas canvas = e.FindCustomCanvas(this.CanvasVM);
                    EMouseCursorState newCursorState = EMouseCursorState.Normal;

                    // A pinned canvas with the button held gets the banned cursor, and its
                    // position is not updated, so no move distance builds up.
                    if (CanvasVM.Model.PinAll && Mouse.LeftButton == MouseButtonState.Pressed)
                    {
                        newCursorState = EMouseCursorState.BannedMoving;
                    }
                    else if (Mouse.LeftButton == MouseButtonState.Pressed)
                    {
                        if (canvas != null)
                        {
                            CanvasVM.MouseMovementHelper.UpdateCurrentMousePosition(Mouse.GetPosition(canvas));
                        }
                    }

                    // This is reported on every move that reaches a channel, before any tag is
                    // examined.
                    CanvasVM.MouseMovementHelper.ConfirmHoverOnCanvas(false);

                    FrameworkElement fe2 = e.OriginalSource as FrameworkElement;
                    if (fe2 != null)
                    {
                        // A ListView hit inside the channel gives up any mouse capture it holds,
                        // so that it does not keep receiving the drag.
                        ListView listView = fe2 as ListView;
                        if (listView != null)
                        {
                            listView.ReleaseMouseCapture();
                        }

                        switch (fe2.Tag as string)
                        {
                            #region selection handling
                            // The content borders have no move-specific handling. Broken stays
                            // false, so the default tail decides between moving, routing and
                            // hover.
                            case "Channel_Border_CenterContent":
                                break;
                            case "Channel_Border_LeftContent":
                                break;
                            case "Channel_Border_RightContent":
                                break;
                            #endregion

                            #region routing handling
                            // Input connector. While routing, it checks whether the route can end
                            // on the left connector and replaces the current highlight with a
                            // routing highlight. In the none state, it shows the banned or routing
                            // cursor and highlights on hover. Broken skips the tail, so only the
                            // SetState inside this case changes the cursor.
                            case "Channel_Ellipse_InputConnector":
                                if (!CanvasVM.Model.PinAll)
                                {
                                    if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        actions.Add(EFVMouseEventAction.CheckRouteCondition_ConnectorPos_Left);
                                        // StopHighlight_Force comes before
                                        // RequestHighlight_Routing, so the old highlight is
                                        // cleared before the new one is asked for.
                                        actions.Add(EFVMouseEventAction.StopHighlight_Force);
                                        actions.Add(EFVMouseEventAction.RequestHighlight_Routing);
                                        userMovedObject = true;
                                    }
                                }

                                if (CanvasVM.CanvasStateManager.IsNoneState)
                                {
                                    newCursorState = CanvasVM.Model.PinAll ? EMouseCursorState.BannedMoving : EMouseCursorState.StartRoutingCreatingMemberShip;

                                    if (CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                                    {
                                        actions.Add(EFVMouseEventAction.RequestHighlight_Channel);
                                    }

                                    CanvasVM.MouseCursorManager.SetState(newCursorState);
                                }

                                broken = true;
                                break;

                            // This is the same as the input connector, except that the route
                            // condition is checked against the right connector.
                            case "Channel_Ellipse_OutputConnector":
                                if (!CanvasVM.Model.PinAll)
                                {
                                    if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        actions.Add(EFVMouseEventAction.CheckRouteCondition_ConnectorPos_Right);
                                        actions.Add(EFVMouseEventAction.StopHighlight_Force);
                                        actions.Add(EFVMouseEventAction.RequestHighlight_Routing);
                                        userMovedObject = true;
                                    }
                                }

                                if (CanvasVM.CanvasStateManager.IsNoneState)
                                {
                                    newCursorState = CanvasVM.Model.PinAll ? EMouseCursorState.BannedMoving : EMouseCursorState.StartRoutingCreatingMemberShip;

                                    if (CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                                    {
                                        actions.Add(EFVMouseEventAction.RequestHighlight_Channel);
                                    }

                                    CanvasVM.MouseCursorManager.SetState(newCursorState);
                                }

                                broken = true;
                                break;

                            // Input reference tag. In the none state it only shows the routing
                            // cursor, and while routing it checks for ending on the input tag. The
                            // hover highlight is requested in any state, even when pinned.
                            case "Channel_Border_MicRef":
                                if (!CanvasVM.Model.PinAll)
                                {
                                    if (CanvasVM.CanvasStateManager.IsNoneState)
                                    {
                                        CanvasVM.MouseCursorManager.SetState(EMouseCursorState.StartRoutingCreatingMemberShip);
                                    }
                                    else if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        actions.Add(EFVMouseEventAction.CheckRouteCondition_ConnectorPos_InputTag);
                                        userMovedObject = true;
                                    }
                                }

                                if (CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                                {
                                    actions.Add(EFVMouseEventAction.RequestHighlight_Tag);
                                }

                                broken = true;
                                break;

                            // Standard output reference. In the none state an add button shows the
                            // moving cursor, and an existing reference shows the routing cursor
                            // and highlights on hover. Both of those paths set hasDone. While
                            // routing, it checks for ending on the output tag, and when pinned it
                            // shows the banned cursor.
                            case "Channel_Border_StdOutputRef":
                                if (!CanvasVM.Model.PinAll)
                                {
                                    if (CanvasVM.CanvasStateManager.IsNoneState)
                                    {
                                        FVLazyTagVM tagVM = fe2.DataContext as FVLazyTagVM;
                                        if (tagVM != null)
                                        {
                                            if (tagVM.IsStdOutputRef)
                                            {
                                                if (tagVM.IsAbleToPressAddStdRef)
                                                {
                                                    CanvasVM.MouseCursorManager.SetState(EMouseCursorState.MovingCanvasOrItem);
                                                }
                                                else
                                                {
                                                    CanvasVM.MouseCursorManager.SetState(EMouseCursorState.StartRoutingCreatingMemberShip);
                                                    if (CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                                                    {
                                                        actions.Add(EFVMouseEventAction.RequestHighlight_Tag);
                                                    }
                                                }

                                                // Only this path sets hasDone. Routing, pinning and
                                                // a DataContext that is not an FVLazyTagVM all leave
                                                // it false.
                                                hasDone = true;
                                                broken = true;
                                            }
                                        }
                                    }
                                    else if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        actions.Add(EFVMouseEventAction.CheckRouteCondition_ConnectorPos_OutputTag);
                                        userMovedObject = true;
                                    }
                                }
                                else
                                {
                                    CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                                }

                                broken = true;
                                break;

                            // Custom output reference. It sets the routing cursor in the none
                            // state, checks the output-tag condition while routing, and shows the
                            // banned cursor when pinned. HasDone is set on every path through this
                            // case.
                            case "Channel_Border_CustomOutputRef":
                                if (!CanvasVM.Model.PinAll)
                                {
                                    if (CanvasVM.CanvasStateManager.IsNoneState)
                                    {
                                        FVLazyTagVM tagVM = fe2.DataContext as FVLazyTagVM;
                                        if (tagVM != null)
                                        {
                                            if (tagVM.IsCustomOutputRef)
                                            {
                                                CanvasVM.MouseCursorManager.SetState(EMouseCursorState.StartRoutingCreatingMemberShip);
                                            }
                                        }
                                    }
                                    else if (CanvasVM.CanvasStateManager.IsRouting)
                                    {
                                        actions.Add(EFVMouseEventAction.CheckRouteCondition_ConnectorPos_OutputTag);
                                        userMovedObject = true;
                                    }
                                }
                                else
                                {
                                    CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                                }

                                // The hover highlight is checked separately from pinning, so a
                                // pinned canvas can still highlight the tag in the none state.
                                if (CanvasVM.CanvasStateManager.IsNoneState)
                                {
                                    if (CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                                    {
                                        actions.Add(EFVMouseEventAction.RequestHighlight_Tag);
                                    }
                                }

                                hasDone = true;
                                broken = true;
                                break;
                            #endregion
                            #region output handling
                            // Moves over the edit pencil skip the default tail entirely, so no
                            // move starts and the cursor is left as it is.
                            case "Channel_Image_EditPencil":
                                broken = true;
                                break;
                            #endregion
                            #region Gating handling
                            // The gating icon only highlights on hover in the none state. The
                            // default tail is skipped, so dragging from the icon does not start an
                            // object move.
                            case "Channel_Image_GatingGroupIcon":
                                if (CanvasVM.CanvasStateManager.IsNoneState)
                                {
                                    if (CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                                    {
                                        actions.Add(EFVMouseEventAction.RequestHighlight_Tag);
                                    }
                                }
                                
                                broken = true;
                                break;
                            #endregion Gating
                        }
                    }

                    // Default tail for moves no case handled. For example, with the left button
                    // held, nothing pinned and the none state, the result is [StartMovingObject]
                    // with the moving cursor. While routing, it gives the route check with no
                    // connector position plus a routing highlight, and the cursor is left
                    // unchanged.
                    if(!broken)
                    {
                        // default tasks
                        if (Mouse.LeftButton == MouseButtonState.Pressed)
                        {
                            if (!CanvasVM.Model.PinAll)
                            {
                                if (CanvasVM.CanvasStateManager.IsNoneState)
                                {
                                    actions.Add(EFVMouseEventAction.StartMovingObject);
                                    newCursorState = EMouseCursorState.MovingCanvasOrItem;
                                }

                                // This is a separate if from the none-state check, because routing
                                // and the none state are tested independently.
                                if (CanvasVM.CanvasStateManager.IsRouting)
                                {
                                    actions.Add(EFVMouseEventAction.CheckRouteCondition_ConnectorPos_NA);
                                    actions.Add(EFVMouseEventAction.StopHighlight_Force);
                                    actions.Add(EFVMouseEventAction.RequestHighlight_Routing);
                                    userMovedObject = true;
                                }

                                // A drag during gating assignment keeps the moving cursor, but no
                                // action is queued for it here.
                                if(CanvasVM.CanvasStateManager.IsAssigningGroupMember)
                                {
                                    newCursorState = EMouseCursorState.MovingCanvasOrItem;
                                }
                            }
                            else
                            {
                                // UserMovedObject is set together with the banned cursor, so the
                                // SetState below is skipped for a pinned drag.
                                newCursorState = EMouseCursorState.BannedMoving;
                                userMovedObject = true;
                            }
                        }
                        else
                        {
                            if (!CanvasVM.Model.PinAll)
                            {
                                if (CanvasVM.CanvasStateManager.IsNoneState)
                                {
                                    newCursorState = EMouseCursorState.MovingCanvasOrItem;
                                }
                            }

                            // With no button held, hovering over the channel in the none state
                            // asks for a channel highlight.
                            if(CanvasVM.CanvasStateManager.IsNoneState && CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                            {
                                actions.Add(EFVMouseEventAction.RequestHighlight_Channel);
                            }
                        }

                        // The cursor is applied only when the move did not route and was not
                        // blocked by pinning.
                        if (!userMovedObject)
                        {
                            CanvasVM.MouseCursorManager.SetState(newCursorState);
                        }
                    }
                }
            }
            #endregion

            // For example, hovering an existing standard reference in the none state returns
            // (true, [RequestHighlight_Tag]) when the hover is confirmed.
            return (hasDone, actions);
        }

        /// <summary>
        /// Middle clicks on a channel always produce no actions and report false.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseClick(MouseEventArgs e)
        {
            return (false, new List<EFVMouseEventAction>());
        }

        /// <summary>
        /// The mouse wheel likewise always gives (false, empty list) for channels.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseWheel(MouseEventArgs e)
        {
            return (false, new List<EFVMouseEventAction>());
        }
    }
}
