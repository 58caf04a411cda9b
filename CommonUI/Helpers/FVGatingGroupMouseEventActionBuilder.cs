/*
 * Turns mouse events raised on a gating-group control into lists of EFVMouseEventAction values for
 * the canvas, and sets the canvas mouse cursor along the way. Each override checks that the event
 * exists and that its Source is an FVGatingGroup. It then reads shared canvas state through
 * CanvasVM: the PinAll flag on the model, the CanvasStateManager mode flags and the
 * MouseMovementHelper. It returns a tuple of a flag and the actions, in the order they were added.
 * Events that are null or come from any other source get false and an empty list.
 */
using BusinessModels;
using CommonUI.ViewModels;
using CommonUI.Views;
using static CommonUI.Enumerations;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Mouse handling specific to gating groups, plugged into the FVMouseEventActionBuilder
    /// pipeline through its GenerateActions_* overrides.
    /// </summary>
    public class FVGatingGroupMouseEventActionBuilder : FVMouseEventActionBuilder
    {
        /// <summary>
        /// The canvas view model goes to the base class, and every handler below reads canvas state
        /// through the inherited CanvasVM property.
        /// </summary>
        public FVGatingGroupMouseEventActionBuilder(CanvasVM canvasVM) : base(canvasVM) { }

        /// <summary>
        /// Builds the actions for a left press on a gating group. The flag returned is true for any
        /// event whose Source is an FVGatingGroup, and false when e is null or comes from
        /// elsewhere.
        /// </summary>
        override protected (bool, List<EFVMouseEventAction>) GenerateActions_LeftDown(MouseEventArgs e)
        {
            bool isRelatedCustomControl = false;
            bool needScanningCustomControl = false;

            List<EFVMouseEventAction> eFVMouseEventActions = new List<EFVMouseEventAction>();

            if (e != null //일단 e가 있어야 한다.
                && e.Source is FVGatingGroup ggControl //gatingGroup control을 찾아야 한다.
                )
            {
                // Called before any canvas state is read for this event.
                e.FindCustomCanvas(CanvasVM);

                // This is an explicit cast, so a DataContext of another type throws
                // InvalidCastException, while a null DataContext gives a null groupVM.
                FVLazyGatingGroupVM groupVM = (FVLazyGatingGroupVM)ggControl.DataContext;

                // The cursor follows a fixed priority. PinAll gives BannedMoving and wins over
                // everything. Otherwise the None state gives MovingCanvasOrItem. Any other state,
                // such as routing, keeps Normal.
                EMouseCursorState mouseCursorState = EMouseCursorState.Normal;

                //이런 경우 상태 관리를 하지 않도록 한다.
                if (CanvasVM.Model.PinAll)
                {
                    mouseCursorState = EMouseCursorState.BannedMoving;
                }
                else if (CanvasVM.CanvasStateManager.IsNoneState == true) //Routing state가 아닐 때에만 mouse cursor state를 따로 관리한다.
                {
                    mouseCursorState = EMouseCursorState.MovingCanvasOrItem;
                }

                if (e.OriginalSource is FrameworkElement fe)
                {
                    switch (fe.Tag)
                    {
                        case FlowViewUIConstants.GatingGroup_Border_GroupBody:
                            {
                                needScanningCustomControl = true;
                            }
                            break;

                        case FlowViewUIConstants.GatingGroup_Border_MiddleDivider:
                            {
                                needScanningCustomControl = true;
                            }
                            break;

                        case FlowViewUIConstants.GatingGroup_TextBlock_GroupLabel:
                            {
                                needScanningCustomControl = true;
                            }
                            break;

                        case FlowViewUIConstants.GatingGroup_TextBlock_GroupMemberCount:
                            {
                                needScanningCustomControl = true;
                            }
                            break;

                        case FlowViewUIConstants.GatingGroup_Image_Icon:
                            {
                                needScanningCustomControl = true;
                            }
                            break;
                    }
                }

                if (isRelatedCustomControl == false)
                {
                    // ClickCount counts rapid presses, so only the second press of a double click
                    // opens properties. A third quick press has ClickCount 3 and is queued as
                    // ProcessSingleClick. A plain MouseEventArgs that is not a button event also
                    // falls to ProcessSingleClick.
                    if (e is MouseButtonEventArgs mbe && mbe.ClickCount == 2) //이 경우는 object property dialog를 보여준다.
                    {
                        eFVMouseEventActions.Add(EFVMouseEventAction.ShowObjectProperties);
                    }
                    else
                    {
                        eFVMouseEventActions.Add(EFVMouseEventAction.ProcessSingleClick);
                    }

                    // The cursor is set here, while the actions are built, and not when the
                    // actions are later carried out.
                    CanvasVM.MouseCursorManager.SetState(mouseCursorState);
                }

                // Reached for every gating-group event, so the caller always receives true in this
                // branch.
                isRelatedCustomControl = true;
            }

            return new(isRelatedCustomControl, eFVMouseEventActions);
        }
        /// <summary>
        /// Builds the actions for a left release on a gating group. Unlike the press handler,
        /// PinAll is not checked here, so the cursor depends only on whether the canvas is in the
        /// None state.
        /// </summary>
        override protected (bool, List<EFVMouseEventAction>) GenerateActions_LeftUp(MouseEventArgs e)
        {
            bool isCustomControl = false;
            bool isActionRequired = false;

            List<EFVMouseEventAction> eFVMouseEventActions = new List<EFVMouseEventAction>();

            if (e != null //일단 e가 있어야 한다.
                && e.Source is FVGatingGroup ggControl //gatingGroup control을 찾아야 한다.
                )
            {
                FVLazyGatingGroupVM groupVM = (FVLazyGatingGroupVM)ggControl.DataContext;

                EMouseCursorState mouseCursorState = EMouseCursorState.Normal;

                if (CanvasVM.CanvasStateManager.IsNoneState)
                {
                    mouseCursorState = EMouseCursorState.MovingCanvasOrItem;
                }

                if (e.OriginalSource is FrameworkElement fe)
                {
                    switch (fe.Tag)
                    {
                        case FlowViewUIConstants.GatingGroup_Border_GroupBody:
                            {
                                isCustomControl = true;
                            }
                            break;

                        case FlowViewUIConstants.GatingGroup_Border_MiddleDivider:
                            {
                                isCustomControl = true;
                            }
                            break;

                        case FlowViewUIConstants.GatingGroup_TextBlock_GroupLabel:
                            {
                                isCustomControl = true;
                            }
                            break;
                        
                        case FlowViewUIConstants.GatingGroup_TextBlock_GroupMemberCount:
                            {
                                isCustomControl = true;
                            }
                            break;

                        case FlowViewUIConstants.GatingGroup_Image_Icon:
                            {
                                isCustomControl = true;
                            }
                            break;

                        // A release on a channel label element asks to start renaming only when
                        // naming mode is not already on and the group reports it is ready. If
                        // groupVM is null, this case adds nothing.
                        case FlowViewUIConstants.Channel_TextBlock_ChannelLabel:
                            {
                                if (groupVM != null)
                                {
                                    if(CanvasVM.CanvasStateManager.IsOnNamingMode == false && groupVM.IsReadyToTurnOnNamingMode == true )
                                    {
                                        eFVMouseEventActions.Add(EFVMouseEventAction.TurnOnNamingMode);
                                    }
                                }
                            }
                            break;
                    }
                }

                if (isActionRequired == false)
                {
                    {
                        // While an Mxb connector is being dragged, no release action is queued and
                        // the cursor is left as it was.
                        if (CanvasVM.CanvasStateManager.IsDraggingMxbConnector)
                        {
                            isActionRequired = false;
                        }
                        else
                        {
                            // Ending member assignment is the only path that makes the returned
                            // flag true. For example, a release while assigning members with
                            // nothing else pending returns (true, [EndAssigningGatingGroup]).
                            if (CanvasVM.CanvasStateManager.IsAssigningGroupMember)
                            {
                                eFVMouseEventActions.Add(EFVMouseEventAction.EndAssigningGatingGroup);
                                isActionRequired = true;
                            }

                            {
                                // All four conditions must hold for the reselect action to be
                                // queued. The mouse must not have moved, at least two objects must
                                // be selected, and neither Ctrl nor Shift may be held. Example:
                                // with 3 objects selected, a plain release queues it. The same
                                // release with Ctrl held gives Modifiers & Control != 0, so it is
                                // not queued.
                                if (CanvasVM.MouseMovementHelper.OnMouseMoving() == false
                                    && GetAllSelectedObjectCount() >= 2  //또한 단 한개개만 selected되어 있지 않아야 한다. (최소한 2개가 선택된 상황에서만 deselect all and reselect를 고려해야 한다.)
                                    && (Keyboard.Modifiers & ModifierKeys.Control) == 0
                                    && (Keyboard.Modifiers & ModifierKeys.Shift) == 0
                                    )
                                {
                                    eFVMouseEventActions.Add(EFVMouseEventAction.DeselectAllAndReselectObject);
                                }

                                // The cursor is reset on every release that is not a connector
                                // drag, including one that ended member assignment.
                                CanvasVM.MouseCursorManager.SetState(mouseCursorState);
                            }
                        }
                    }
                }
            }

            return new(isActionRequired, eFVMouseEventActions);
        }
        /// <summary>
        /// Builds the actions for mouse movement over a gating group. The outcome depends on the
        /// left button's live state and then on the canvas mode.
        /// </summary>
        override protected (bool, List<EFVMouseEventAction>) GenerateActions_OnMouseMove(MouseEventArgs e)
        {
            bool isCustomControl = false;
            bool needScanningCustomControl = false;

            List<EFVMouseEventAction> eFVMouseEventActions = new List<EFVMouseEventAction>();

            if (e != null //일단 e가 있어야 한다.
                && e.Source is FVGatingGroup ggControl //gatingGroup control을 찾아야 한다.
                )
            {
                FVLazyGatingGroupVM groupVM = (FVLazyGatingGroupVM)ggControl.DataContext;

                // Runs on every move over a gating group, before the button state is checked. It
                // tells the movement helper that the pointer is over an object and not over empty
                // canvas.
                CanvasVM.MouseMovementHelper.ConfirmHoverOnCanvas(false);

                if (e.OriginalSource is FrameworkElement fe)
                {
                    switch (fe.Tag)
                    {
                        case FlowViewUIConstants.GatingGroup_Border_GroupBody:
                            {
                                needScanningCustomControl = true;
                            }
                            break;

                        case FlowViewUIConstants.GatingGroup_Border_MiddleDivider:
                            {
                                needScanningCustomControl = true;
                            }
                            break;

                        case FlowViewUIConstants.GatingGroup_TextBlock_GroupLabel:
                            {
                                needScanningCustomControl = true;
                            }
                            break;
                        
                        case FlowViewUIConstants.GatingGroup_TextBlock_GroupMemberCount:
                            {
                                needScanningCustomControl = true;
                            }
                            break;

                        case FlowViewUIConstants.GatingGroup_Image_Icon:
                            {
                                needScanningCustomControl = true;
                            }
                            break;
                    }
                }

                if (isCustomControl == false)
                {
                    // Mouse.LeftButton reads the device state at the moment of the call, not state
                    // carried by e, so a drag is recognised from any move event that arrives while
                    // the button is held.
                    if (Mouse.LeftButton == MouseButtonState.Pressed)
                    {
                        // When PinAll is set, a drag only shows the BannedMoving cursor and queues
                        // no action, so nothing can start moving.
                        if (CanvasVM.Model.PinAll == false)
                        {
                            if (CanvasVM.CanvasStateManager.IsNoneState)
                            {
                                // In the None state, a left-button drag begins moving the object
                                // and switches the cursor.
                                eFVMouseEventActions.Add(EFVMouseEventAction.StartMovingObject);

                                CanvasVM.MouseCursorManager.SetState(EMouseCursorState.MovingCanvasOrItem);
                            }
                            else if (CanvasVM.CanvasStateManager.IsAssigningGroupMember)
                            {
                                // During member assignment the two actions are queued in this
                                // order: the assignment condition check first, then the channel
                                // highlight request.
                                eFVMouseEventActions.Add(EFVMouseEventAction.CheckGatingGroupMemberAssigningCondition);
                                eFVMouseEventActions.Add(EFVMouseEventAction.RequestHighlight_Channel);
                            }
                            else if (CanvasVM.CanvasStateManager.IsRouting)
                            {
                                //current routing중인 channel위에 mouse가 있다.(same pin)
                                CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                            }
                        }
                        else
                        {
                            // A pinned canvas gets the banned cursor whatever mode it is in.
                            CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                        }
                    }
                    else
                    {
                        // With no button held, highlighting happens only in the None state and
                        // only while the movement helper reports a hover over an object. In any
                        // other mode a plain hover changes neither the cursor nor the actions.
                        if (CanvasVM.CanvasStateManager.IsNoneState
                            && CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                        {
                            CanvasVM.MouseCursorManager.SetState(EMouseCursorState.MovingCanvasOrItem);

                            eFVMouseEventActions.Add(EFVMouseEventAction.RequestHighlight_Channel);
                        }
                    }

                }
            }

            return new(isCustomControl, eFVMouseEventActions);
        }
        /// <summary>
        /// Builds the actions for a right press on a gating group. Its main effect is to leave
        /// naming mode when the press lands on one of the group's own tagged parts.
        /// </summary>
        override protected (bool, List<EFVMouseEventAction>) GenerateActions_RightDown(MouseEventArgs e)
        {
            bool isCustomControl = false;
            bool needScanningCustomControl = false;

            List<EFVMouseEventAction> eFVMouseEventActions = new List<EFVMouseEventAction>();

            if (e != null //일단 e가 있어야 한다.
                && e.Source is FVGatingGroup ggControl //gatingGroup control을 찾아야 한다.
                )
            {
                // As with a left press, this is done before the canvas state is read.
                e.FindCustomCanvas(CanvasVM);

                FVLazyGatingGroupVM groupVM = (FVLazyGatingGroupVM)ggControl.DataContext;

                EMouseCursorState mouseCursorState = EMouseCursorState.Normal;

                // Only the None state gives the moving cursor, and any other mode leaves Normal.
                // The cursor is applied below before any action is decided.
                if (CanvasVM.CanvasStateManager.IsNoneState)
                {
                    mouseCursorState = EMouseCursorState.MovingCanvasOrItem;
                }

                if (e.OriginalSource is FrameworkElement fe)
                {
                    // The element under the pointer is identified by its Tag. Only these five
                    // gating-group part tags mark the press as being on the group body itself.
                    switch (fe.Tag)
                    {
                        case FlowViewUIConstants.GatingGroup_Border_GroupBody:
                            {
                                needScanningCustomControl = true;
                            }
                            break;

                        case FlowViewUIConstants.GatingGroup_Border_MiddleDivider:
                            {
                                needScanningCustomControl = true;
                            }
                            break;

                        case FlowViewUIConstants.GatingGroup_TextBlock_GroupLabel:
                            {
                                needScanningCustomControl = true;
                            }
                            break;
                        
                        case FlowViewUIConstants.GatingGroup_TextBlock_GroupMemberCount:
                            {
                                needScanningCustomControl = true;

                            }
                            break;

                        case FlowViewUIConstants.GatingGroup_Image_Icon:
                            {
                                needScanningCustomControl = true;
                            }
                            break;
                    }
                }

                if (isCustomControl == false)
                {
                    CanvasVM.MouseCursorManager.SetState(mouseCursorState);

                    // Example: a right press on the member-count text while naming mode is on
                    // queues TurnOffNamingMode. A right press on an element with no matching tag,
                    // or with naming mode off, queues nothing.
                    if (needScanningCustomControl == true)
                    {
                        if (CanvasVM.CanvasStateManager.IsOnNamingMode == true)
                        {
                            eFVMouseEventActions.Add(EFVMouseEventAction.TurnOffNamingMode);
                        }
                    }
                }
            }

            return new(isCustomControl, eFVMouseEventActions);
        }
        /// <summary>
        /// Handles a right release on a gating group. It adds no actions, and sets the flag when
        /// the release happens while this group's name is being edited.
        /// </summary>
        override protected (bool, List<EFVMouseEventAction>) GenerateActions_RightUp(MouseEventArgs e)
        {
            bool needScanningCustomControl = false;
            bool isCustomControl = false;

            List<EFVMouseEventAction> eFVMouseEventActions = new List<EFVMouseEventAction>();

            if (e != null //일단 e가 있어야 한다.
                && e.Source is FVGatingGroup ggControl //gatingGroup control을 찾아야 한다.
                )
            {
                FVLazyGatingGroupVM groupVM = (FVLazyGatingGroupVM)ggControl.DataContext;

                EMouseCursorState mouseCursorState = EMouseCursorState.Normal;

                if (CanvasVM.CanvasStateManager.IsNoneState)
                {
                    mouseCursorState = EMouseCursorState.MovingCanvasOrItem;
                }

                // Both conditions must hold. Naming mode must be on for the canvas, and this
                // particular group must be the one whose name is in edit mode. groupVM is
                // dereferenced here only when the first condition is true.
                if (CanvasVM.CanvasStateManager.IsOnNamingMode == true
                    && groupVM.IsNameInEditMode == true)
                {
                    isCustomControl = true;
                }
                else
                {
                    if (e.OriginalSource is FrameworkElement fe)
                    {
                        switch (fe.Tag)
                        {
                            case FlowViewUIConstants.GatingGroup_Border_GroupBody:
                                {
                                    needScanningCustomControl = true;
                                }
                                break;

                            case FlowViewUIConstants.GatingGroup_Border_MiddleDivider:
                                {
                                    needScanningCustomControl = true;
                                }
                                break;

                            case FlowViewUIConstants.GatingGroup_TextBlock_GroupLabel:
                                {
                                    needScanningCustomControl = true;
                                }
                                break;
                            
                            case FlowViewUIConstants.GatingGroup_TextBlock_GroupMemberCount:
                                {
                                    needScanningCustomControl = true;
                                }
                                break;

                            case FlowViewUIConstants.GatingGroup_Image_Icon:
                                {
                                    needScanningCustomControl = true;
                                }
                                break;
                        }
                    }

                }

                // The cursor is set on every gating-group right release, whether or not the name
                // edit case matched.
                CanvasVM.MouseCursorManager.SetState(mouseCursorState);
            }

            return new(isCustomControl, eFVMouseEventActions);
        }
        /// <summary>
        /// Middle-button clicks on a gating group produce no actions and a false flag.
        /// </summary>
        override protected (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseClick(MouseEventArgs e) => new(false, new List<EFVMouseEventAction>());
        /// <summary>
        /// Wheel events on a gating group likewise produce no actions and a false flag.
        /// </summary>
        override protected (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseWheel(MouseEventArgs e) => new(false, new List<EFVMouseEventAction>());
    }
}
