/*
 * Turns mouse events raised on a boundary-box control into an ordered list of EFVMouseEventAction
 * values plus a flag, which the base builder receives. Most overrides act only when e.Source is an
 * FVBoundaryBoxUC, read its FVLazyBoundaryBoxVM DataContext, and inspect the hit element's Tag,
 * Name or templated-parent chain to choose actions. Left down captures the mouse on the box when
 * the press lands in an EditableTextBlockUC, and left up releases capture. Mouse move also sets
 * the cursor through CanvasVM.MouseCursorManager. Decisions read shared canvas state:
 * CanvasVM.CanvasStateManager flags and CanvasVM.Model.PinAll.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using CommonUI.Views;
using CommonUI.ViewModels;
using CommonUI.Controls;
using CommonUI.Helpers;
using static CommonUI.Enumerations;

/// <summary>
/// 박스에 대한 마우스 이벤트 처리
/// </summary>
namespace CommonUI.Helpers
{
    public class FVBoundaryBoxMouseEventActionBuilder : FVMouseEventActionBuilder
    {
        /// <summary>
        /// The canvas view model is passed to the base builder, and the overrides read it back
        /// through CanvasVM.
        /// </summary>
        public FVBoundaryBoxMouseEventActionBuilder(CanvasVM canvas) : base(canvas) { }

        #region Override Methods
        /// <summary>
        /// Returns true when the press hits an editable text block, is a double click, or lands on
        /// an already selected box; for example, a double click on a selected box's body yields
        /// [ProcessSingleClick, EditBoundaryBox] and true.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_LeftDown(MouseEventArgs e)
        {
            var isResult = false;
            var isSelectableAction = false;
            var actions = new List<EFVMouseEventAction>();

            if (e != null)
            {
                // Any other event source yields (false, empty list).
                if (e.Source is FVBoundaryBoxUC boxUC)
                {
                    // A direct cast: a DataContext of another type throws InvalidCastException,
                    // and a null DataContext makes the later box.IsSelected read throw
                    // NullReferenceException.
                    var box = (FVLazyBoundaryBoxVM)boxUC.DataContext;

                    if (e.OriginalSource is FrameworkElement fe)
                    {
                        _ = (string)fe.Tag == "Box_Label";
                        // TemplatedParent is typed DependencyObject, so the grandparent is read
                        // through dynamic and resolved at runtime; this matches both the text
                        // block's own template parts and parts nested one template deeper.
                        if (fe.TemplatedParent is EditableTextBlockUC || (fe.TemplatedParent != null && ((dynamic)fe.TemplatedParent).TemplatedParent is EditableTextBlockUC))
                        {
                            actions.Add(EFVMouseEventAction.ProcessSingleClick);
                            isSelectableAction = true;
                            isResult = true;
                            // Capturing keeps the matching left-up routed to this box even if the
                            // pointer leaves it; GenerateActions_LeftUp releases it.
                            Mouse.Capture(boxUC);
                        }
                    }
                    else
                    {
                        // When the hit object is not a FrameworkElement, its Parent is read
                        // dynamically and the same two-level templated-parent check is applied to
                        // that parent.
                        var fe2 = ((dynamic)e.OriginalSource).Parent as FrameworkElement;
                        if (fe2 != null && fe2.TemplatedParent != null && ((dynamic)fe2.TemplatedParent).TemplatedParent is EditableTextBlockUC)
                        {
                            actions.Add(EFVMouseEventAction.ProcessSingleClick);
                            isSelectableAction = true;
                            isResult = true;
                            Mouse.Capture(boxUC);
                        }
                    }
                    // The double-click path runs only if the text-block check above added nothing.
                    if (!isResult)
                    {
                        // ClickCount exists only on MouseButtonEventArgs; a plain MouseEventArgs
                        // never reaches the edit action.
                        if (e is MouseButtonEventArgs arg)
                        {
                            if (arg.ClickCount == 2)
                            {
                                actions.Add(EFVMouseEventAction.ProcessSingleClick);
                                actions.Add(EFVMouseEventAction.EditBoundaryBox);
                                isSelectableAction = true;
                            }
                        }
                    }

                    // A selected box reports true even when the action list stays empty.
                    if (box.IsSelected)
                    {
                        isSelectableAction = true;
                    }
                }
            }
            return (isSelectableAction, actions);
        }

        protected override (bool, List<EFVMouseEventAction>) GenerateActions_LeftUp(MouseEventArgs e)
        {
            var isResult = false;
            var actions = new List<EFVMouseEventAction>();

            if (e != null)
            {
                if (e.Source is FVBoundaryBoxUC boxUC)
                {
                    var box = (FVLazyBoundaryBoxVM)boxUC.DataContext;

                    // The canvas lookup runs before CanvasStateManager is read; its return value
                    // is not used here.
                    CanvasExtension.FindCustomCanvas(e, CanvasVM);
                    // While a connector is being dragged no actions are returned and capture is
                    // not released in this method.
                    if (CanvasVM.CanvasStateManager.IsDraggingMxbConnector)
                    {
                        isResult = false;
                    }
                    else
                    {
                        // Naming mode is requested only when the release lands on the
                        // channel-label element, naming mode is off, and the box reports it is
                        // ready.
                        if (e.OriginalSource is FrameworkElement fe && (string)fe.Tag == "Channel_TextBlock_ChannelLabel")
                        {
                            if (box != null && CanvasVM.CanvasStateManager.IsOnNamingMode == false && box.IsReadyToTurnOnNamingMode)
                            {
                                actions.Add(EFVMouseEventAction.TurnOnNamingMode);
                            }
                        }

                        // With PinAll on, the cursor returns to Normal, replacing the BannedMoving
                        // cursor that mouse move sets while the button is held.
                        if (box.IsSelected)
                        {
                            actions.Add(EFVMouseEventAction.UpdateBoxVisual);
                            isResult = true;

                            if (CanvasVM.Model.PinAll)
                            {
                                CanvasVM.MouseCursorManager.SetState(EMouseCursorState.Normal);
                            }
                        }
                        // Releases the capture taken in GenerateActions_LeftDown.
                        boxUC.ReleaseMouseCapture();
                    }
                }
            }
            return (isResult, actions);
        }

        /// <summary>
        /// Middle-button clicks on a box never produce actions.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseClick(MouseEventArgs e)
        {
            return (false, new List<EFVMouseEventAction>());
        }

        /// <summary>
        /// Wheel events on a box never produce actions.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseWheel(MouseEventArgs e)
        {
            return (false, new List<EFVMouseEventAction>());
        }

        /// <summary>
        /// Mostly sets the cursor as a side effect; the only action it can add is
        /// StartMovingObject.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_OnMouseMove(MouseEventArgs e)
        {
            var isHandledByAssignedElement = false;
            var isSelectableAction = false;
            var isMouseDownToolElement = false;
            var actions = new List<EFVMouseEventAction>();

            if (e != null)
            {
                if (e.Source is FVBoundaryBoxUC boxUC)
                {
                    var box = (FVLazyBoundaryBoxVM)boxUC.DataContext;
                    // Applied only when no branch below claims the move.
                    var cursorState = EMouseCursorState.Normal;

                    if (e.OriginalSource is FrameworkElement fe)
                    {
                        // Besides editable text blocks, an element named MoveableLabelObject also
                        // counts as a tool element here.
                        if (fe.TemplatedParent is EditableTextBlockUC || (fe.TemplatedParent != null && ((dynamic)fe.TemplatedParent).TemplatedParent is EditableTextBlockUC) || fe.Name.Equals("MoveableLabelObject"))
                        {
                            isMouseDownToolElement = true;
                        }
                    }
                    else
                    {
                        if (((dynamic)e.OriginalSource).Parent is FrameworkElement parentElement)
                        {
                            if (parentElement.TemplatedParent != null && ((dynamic)parentElement.TemplatedParent).TemplatedParent is EditableTextBlockUC)
                            {
                                isMouseDownToolElement = true;
                            }
                        }
                    }

                    // Unpinned: resizer parts get the resize cursor; otherwise, in the idle canvas
                    // state and off tool elements, the move cursor, plus StartMovingObject while
                    // the left button is held. Pinned: BannedMoving, but only while the button is
                    // held.
                    if (box.IsSelected)
                    {
                        if (CanvasVM.Model.PinAll == false)
                        {
                            // Reading TemplatedParent dynamically also catches parts drawn inside
                            // a Resizer's template.
                            if (e.OriginalSource is Resizer || ((dynamic)e.OriginalSource).TemplatedParent is Resizer)
                            {
                                CanvasVM.MouseCursorManager.SetState(EMouseCursorState.ResizeObject);
                            }
                            else if (CanvasVM.CanvasStateManager.IsNoneState && !isMouseDownToolElement)
                            {
                                CanvasVM.MouseCursorManager.SetState(EMouseCursorState.MovingCanvasOrItem);
                                if (Mouse.LeftButton == MouseButtonState.Pressed)
                                {
                                    actions.Add(EFVMouseEventAction.StartMovingObject);
                                }
                            }
                        }
                        else
                        {
                            if (Mouse.LeftButton == MouseButtonState.Pressed)
                            {
                                CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                            }
                        }
                        

                        isSelectableAction = true;
                        isHandledByAssignedElement = true;
                    }

                    // Runs after the selected-box branch, so over a tool element the cursor ends
                    // as MovingCanvasOrItem even if the lines above chose another.
                    if (!CanvasVM.CanvasStateManager.IsOnNamingMode && isMouseDownToolElement)
                    {
                        CanvasVM.MouseCursorManager.SetState(EMouseCursorState.MovingCanvasOrItem);
                        isSelectableAction = true;
                        isHandledByAssignedElement = true;
                    }

                    // Example: pointer over an unselected box's plain area sets the Normal cursor
                    // and returns (false, empty list).
                    if(!isHandledByAssignedElement)
                    {
                        CanvasVM.MouseCursorManager.SetState(cursorState);
                    }
                }
            }

            return (isSelectableAction, actions);
        }

        /// <summary>
        /// Throws on null; the flag is always false, and unlike the other overrides it does not
        /// check e.Source.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_RightDown(MouseEventArgs e)
        {
            if (e == null) throw new ArgumentNullException(nameof(e));

            var actions = new List<EFVMouseEventAction>();

            var result = false;
            if (e.OriginalSource is FrameworkElement fe)
            {
                // The string cast throws InvalidCastException for a non-string Tag; any string
                // Tag, including an empty one, counts.
                if ((string)fe.Tag != null)
                {
                    result = true;
                }
            }
            if (result && CanvasVM.CanvasStateManager.IsOnNamingMode)
            {
                actions.Add(EFVMouseEventAction.TurnOffNamingMode);
            }

            return (false, actions);
        }

        /// <summary>
        /// Throws on null; returns true with no actions while this box's name is being edited in
        /// naming mode, otherwise offers ShowContextMenu for any element carrying a string Tag.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_RightUp(MouseEventArgs e)
        {
            if (e == null) throw new ArgumentNullException(nameof(e));

            var isResult = false;
            var actions = new List<EFVMouseEventAction>();

            if (e != null)
            {
                if (e.Source is FVBoundaryBoxUC boxUC)
                {
                    var box = (FVLazyBoundaryBoxVM)boxUC.DataContext;

                    if (CanvasVM.CanvasStateManager.IsOnNamingMode && box.IsNameInEditMode)
                    {
                        isResult = true;
                    }
                    else
                    {
                        if (e.OriginalSource is FrameworkElement fe)
                        {
                            if ((string)fe.Tag != null)
                            {
                                actions.Add(EFVMouseEventAction.ShowContextMenu);
                            }
                        }
                    }
                }
            }

            return (isResult, actions);
        }
        #endregion
    }
}
