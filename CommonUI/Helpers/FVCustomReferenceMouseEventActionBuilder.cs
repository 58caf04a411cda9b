/*
 * Turns mouse events on a custom reference element of the canvas into a list of
 * EFVMouseEventAction values, and sets the canvas cursor as a side effect. Each handler first
 * checks that the event Source is an FVCustomReference; if not, it returns an empty list.
 * Otherwise it reads canvas state from CanvasVM (CanvasStateManager, MouseMovementHelper,
 * MouseCursorManager and Model.PinAll). Some handlers also read the Tag string of the
 * OriginalSource element to choose actions. Each handler returns a flag and the action list; only
 * left-down and the naming-mode branch of right-up set the flag to true.
 */
namespace CommonUI.Helpers
{
    using CommonUI.Controls;
    using CommonUI.ViewModels;
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// Builder for custom reference views. The constructor only passes on the CanvasVM from which
    /// every handler reads its state.
    /// </summary>
    public class FVCustomReferenceMouseEventActionBuilder : FVMouseEventActionBuilder
    {
        public FVCustomReferenceMouseEventActionBuilder(CanvasVM canvasVM) : base(canvasVM)
        {
        }

        /// <summary>
        /// A double click (ClickCount 2) emits OpenOutputReferenceDialog, and any other press emits
        /// ProcessSingleClick. WPF raises the first press of a double click with ClickCount 1, so
        /// that press still produces ProcessSingleClick on its own.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_LeftDown(MouseEventArgs e)
        {
            bool isNeedSetHandled = false;
            bool isEventHandled = false;
            var resultActions = new List<EFVMouseEventAction>();
            if (e != null)
            {
                var customRerference = e.Source as Views.FVCustomReference;
                if (customRerference != null)
                {
                    var customCanvas = CanvasExtension.FindCustomCanvas(e, CanvasVM);
                    // This is a hard cast: a DataContext of another type throws
                    // InvalidCastException, while a null DataContext comes through as null.
                    var cr = (FVLazyCustomReferenceVM)customRerference.DataContext;
                    var mouseCursorState = Enumerations.EMouseCursorState.Normal;
                    // The move cursor is chosen only while the canvas is in its none state; in any
                    // other state the Normal cursor is kept.
                    if (CanvasVM.CanvasStateManager.IsNoneState)
                    {
                        mouseCursorState = Enumerations.EMouseCursorState.MovingCanvasOrItem;
                    }
                    var srcFrameworkElement = e.OriginalSource as FrameworkElement;
                    if (srcFrameworkElement != null)
                    {
                        switch (Convert.ToString(srcFrameworkElement.Tag))
                        {
                            case "CR_Border_AssignMicArea":
                                break;
                            case "CR_Border_ExclusionListArea":
                                break;
                            default:
                                break;
                        }
                    }

                    if (!isNeedSetHandled)
                    {
                        // Only MouseButtonEventArgs carries ClickCount, so any other kind of args
                        // takes the single-click branch.
                        if (e is MouseButtonEventArgs arg2 && arg2.ClickCount == 2)
                        {
                            resultActions.Add(EFVMouseEventAction.OpenOutputReferenceDialog);
                        }
                        else
                        {
                            resultActions.Add(EFVMouseEventAction.ProcessSingleClick);
                        }

                        CanvasVM.MouseCursorManager.SetState(mouseCursorState);
                    }
                    // Left-down on a custom reference is always reported as handled, whichever
                    // action was added.
                    isEventHandled = true;
                }
            }
            return (isEventHandled, resultActions);
        }

        /// <summary>
        /// Left-up can emit TurnOnNamingMode from the label and DeselectAllAndReselectObject from a
        /// plain click, both in the same list. It then sets the cursor chosen from the none state.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_LeftUp(MouseEventArgs e)
        {
            bool isNeedSetHandled = false;
            bool isEventHandled = false;
            var resultActions = new List<EFVMouseEventAction>();
            if (e != null)
            {
                var customRerference = e.Source as Views.FVCustomReference;
                if (customRerference != null)
                {
                    var customCanvas = CanvasExtension.FindCustomCanvas(e, CanvasVM);
                    var cr = (FVLazyCustomReferenceVM)customRerference.DataContext;
                    var mouseCursorState = Enumerations.EMouseCursorState.Normal;
                    if (CanvasVM.CanvasStateManager.IsNoneState)
                    {
                        mouseCursorState = Enumerations.EMouseCursorState.MovingCanvasOrItem;
                    }
                    var srcFrameworkElement = e.OriginalSource as FrameworkElement;
                    if (srcFrameworkElement != null)
                    {
                        switch (Convert.ToString(srcFrameworkElement.Tag))
                        {
                            case "CR_Border_AssignMicArea":
                                break;
                            case "CR_Border_ExclusionListArea":
                                break;
                            // Clicking the label starts naming mode only when all three hold: a
                            // view model exists, the canvas is not already in naming mode, and the
                            // view model reports it is ready. Otherwise the release adds no naming
                            // action.
                            case "Channel_TextBlock_ChannelLabel":
                                if (cr != null && !CanvasVM.CanvasStateManager.IsOnNamingMode && cr.IsReadyToTurnOnNamingMode)
                                {
                                    resultActions.Add(EFVMouseEventAction.TurnOnNamingMode);
                                }
                                break;
                            default:
                                break;
                        }
                    }

                    if (!isNeedSetHandled)
                    {
                        // This step is skipped while MouseMovementHelper reports movement, so a
                        // release at the end of a drag adds no selection change.
                        if (!CanvasVM.MouseMovementHelper.OnMouseMoving())
                        {
                            // Example: three objects are selected, no modifier is held and the
                            // mouse has not moved. The count 3 is at least 2 and both modifier
                            // tests pass, so DeselectAllAndReselectObject is added. With Ctrl
                            // held, the first modifier test fails and nothing is added.
                            if (GetAllSelectedObjectCount() >= 2 &&
                                (Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control &&
                                (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)
                            {
                                resultActions.Add(EFVMouseEventAction.DeselectAllAndReselectObject);
                            }
                        }

                        CanvasVM.MouseCursorManager.SetState(mouseCursorState);
                    }
                }
            }
            return (isEventHandled, resultActions);
        }

        /// <summary>
        /// Middle-button click and wheel on a custom reference always return a false flag and an
        /// empty list.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseClick(MouseEventArgs e)
        {
            bool isNeedSetHandled = false;
            var resultActions = new List<EFVMouseEventAction>();

            return (isNeedSetHandled, resultActions);
        }

        protected override (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseWheel(MouseEventArgs e)
        {
            bool isNeedSetHandled = false;
            var resultActions = new List<EFVMouseEventAction>();

            return (isNeedSetHandled, resultActions);
        }

        /// <summary>
        /// Move sets the cursor and may start a move or request a hover highlight, depending on the
        /// left button, Model.PinAll and the canvas state.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_OnMouseMove(MouseEventArgs e)
        {
            bool isNeedSetHandled = false;
            bool isEventHandled = false;
            bool isDraggingObject = false;
            var resultActions = new List<EFVMouseEventAction>();
            if (e != null)
            {
                var customRerference = e.Source as Views.FVCustomReference;
                if (customRerference != null)
                {
                    var customCanvas = CanvasExtension.FindCustomCanvas(e, CanvasVM);
                    var cr = (FVLazyCustomReferenceVM)customRerference.DataContext;
                    var mouseCursorState = Enumerations.EMouseCursorState.Normal;
                    // Called with false on every move over a custom reference, before any cursor
                    // or action decision below.
                    CanvasVM.MouseMovementHelper.ConfirmHoverOnCanvas(false);

                    // When everything is pinned and the left button is held, BannedMoving is the
                    // fallback cursor. It is applied at the end only if no drag branch below has
                    // already set a cursor.
                    if (CanvasVM.Model.PinAll && Mouse.LeftButton == MouseButtonState.Pressed)
                    {
                        mouseCursorState = Enumerations.EMouseCursorState.BannedMoving;
                    }
                    else
                    {
                        if (CanvasVM.CanvasStateManager.IsNoneState)
                        {
                            mouseCursorState = Enumerations.EMouseCursorState.MovingCanvasOrItem;
                        }
                    }
                    var srcFrameworkElement = e.OriginalSource as FrameworkElement;
                    if (srcFrameworkElement != null)
                    {
                        switch (Convert.ToString(srcFrameworkElement.Tag))
                        {
                            case "CR_Border_AssignMicArea":
                                break;
                            case "CR_Border_ExclusionListArea":
                                break;
                            default:
                                break;
                        }
                    }

                    if (!isNeedSetHandled)
                    {
                        // With the left button pressed and objects unpinned, the none state adds
                        // StartMovingObject. The routing state instead forces BannedMoving and
                        // marks the move as a drag. Separately, and whether or not objects are
                        // pinned, the none state sets the move cursor. So a pinned canvas in the
                        // none state shows the move cursor, not the BannedMoving fallback.
                        if (Mouse.LeftButton == MouseButtonState.Pressed)
                        {
                            if (!CanvasVM.Model.PinAll)
                            {
                                if (CanvasVM.CanvasStateManager.IsNoneState)
                                {
                                    resultActions.Add(EFVMouseEventAction.StartMovingObject);
                                }
                                else if (CanvasVM.CanvasStateManager.IsRouting)
                                {
                                    CanvasVM.MouseCursorManager.SetState(Enumerations.EMouseCursorState.BannedMoving);
                                    isDraggingObject = true;
                                }
                            }
                            if (CanvasVM.CanvasStateManager.IsNoneState)
                            {
                                CanvasVM.MouseCursorManager.SetState(Enumerations.EMouseCursorState.MovingCanvasOrItem);
                                isDraggingObject = true;
                            }
                        }
                        else
                        {
                            // With no button pressed, a highlight is requested only in the none
                            // state and only when MouseMovementHelper reports the pointer is over
                            // an object.
                            if (CanvasVM.CanvasStateManager.IsNoneState && CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                            {
                                resultActions.Add(EFVMouseEventAction.RequestHighlight_Channel);
                            }
                        }

                        // isDraggingObject keeps a cursor set by a drag branch from being
                        // overwritten by the fallback chosen at the top.
                        if (!isDraggingObject)
                        {
                            CanvasVM.MouseCursorManager.SetState(mouseCursorState);
                        }
                    }
                }
            }
            return (isEventHandled, resultActions);
        }

        /// <summary>
        /// Right-down emits at most one action, TurnOffNamingMode. It does so when naming mode is
        /// on and the press landed on one of three tagged areas: center content, the mic assignment
        /// area or the exclusion list area. A press elsewhere leaves naming mode on.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_RightDown(MouseEventArgs e)
        {
            bool isNeedSetHandled = false;
            bool isEventHandled = false;
            bool haveCommandsToExecute = false;
            var resultActions = new List<EFVMouseEventAction>();
            if (e != null)
            {
                var customRerference = e.Source as Views.FVCustomReference;
                if (customRerference != null)
                {
                    var customCanvas = CanvasExtension.FindCustomCanvas(e, CanvasVM);
                    var cr = (FVLazyCustomReferenceVM)customRerference.DataContext;
                    var mouseCursorState = Enumerations.EMouseCursorState.Normal;
                    if (CanvasVM.CanvasStateManager.IsNoneState)
                    {
                        mouseCursorState = Enumerations.EMouseCursorState.MovingCanvasOrItem;
                    }

                    var srcFrameworkElement = e.OriginalSource as FrameworkElement;
                    if (srcFrameworkElement != null)
                    {
                        switch (Convert.ToString(srcFrameworkElement.Tag))
                        {
                            case "Channel_Border_CenterContent":
                                haveCommandsToExecute = true;
                                break;
                            case "CR_Border_AssignMicArea":
                                haveCommandsToExecute = true;
                                break;
                            case "CR_Border_ExclusionListArea":
                                haveCommandsToExecute = true;
                                break;
                            default:
                                break;
                        }
                    }

                    if (!isNeedSetHandled)
                    {
                        CanvasVM.MouseCursorManager.SetState(mouseCursorState);
                        if (haveCommandsToExecute && CanvasVM.CanvasStateManager.IsOnNamingMode)
                        {
                            resultActions.Add(EFVMouseEventAction.TurnOffNamingMode);
                        }
                    }
                }
            }
            return (isEventHandled, resultActions);
        }

        /// <summary>
        /// While naming mode is on and this reference's name is being edited, the release is
        /// reported as handled and no context menu is requested. Otherwise, a release on one of the
        /// three tagged areas adds ShowContextMenu.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_RightUp(MouseEventArgs e)
        {
            bool isNeedSetHandled = false;
            bool isEventHandled = false;
            var resultActions = new List<EFVMouseEventAction>();
            if (e != null)
            {
                var customRerference = e.Source as Views.FVCustomReference;
                if (customRerference != null)
                {
                    var customCanvas = CanvasExtension.FindCustomCanvas(e, CanvasVM);
                    var cr = (FVLazyCustomReferenceVM)customRerference.DataContext;
                    var mouseCursorState = Enumerations.EMouseCursorState.Normal;
                    if (CanvasVM.CanvasStateManager.IsNoneState)
                    {
                        mouseCursorState = Enumerations.EMouseCursorState.MovingCanvasOrItem;
                    }
                    if (CanvasVM.CanvasStateManager.IsOnNamingMode && cr != null && cr.IsNameInEditMode)
                    {
                        isEventHandled = true;
                    }
                    else
                    {
                        var srcFrameworkElement = e.OriginalSource as FrameworkElement;
                        if (srcFrameworkElement != null)
                        {
                            switch (Convert.ToString(srcFrameworkElement.Tag))
                            {
                                case "Channel_Border_CenterContent":
                                    resultActions.Add(EFVMouseEventAction.ShowContextMenu);
                                    break;
                                case "CR_Border_AssignMicArea":
                                    resultActions.Add(EFVMouseEventAction.ShowContextMenu);
                                    break;
                                case "CR_Border_ExclusionListArea":
                                    resultActions.Add(EFVMouseEventAction.ShowContextMenu);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }

                    if (!isNeedSetHandled)
                    {
                        // HideObjectProperties is added in both branches and after any
                        // ShowContextMenu. A release on a tagged area outside name editing
                        // therefore yields ShowContextMenu and then HideObjectProperties.
                        resultActions.Add(EFVMouseEventAction.HideObjectProperties);
                        CanvasVM.MouseCursorManager.SetState(mouseCursorState);
                    }
                }
            }
            return (isEventHandled, resultActions);
        }
    }
}
