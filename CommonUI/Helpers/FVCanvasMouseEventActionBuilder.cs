/*
 * Turns WPF mouse events on the canvas into ordered lists of EFVMouseEventAction values. Each
 * handler picks its actions from the CanvasStateManager flags, the keyboard modifiers and the
 * mouse button states. Alongside the list, the handlers record press, move and release positions
 * in the shared MouseMovementHelper, capture and release the mouse on the CustomCanvas, mark
 * events handled, and sometimes set the cursor directly. Press handlers capture the canvas and
 * record the down position; the move handler updates the current position while the left button is
 * held; release handlers record the up position and release capture. Every handler returns true as
 * the tuple's first item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonUI.Controls;
using CommonUI.Interfaces;
using CommonUI.ViewModels;
using CommonUI.Views;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Canvas-specific builder; all state it reads or changes is reached through the CanvasVM
    /// handed to the base constructor.
    /// </summary>
    public class FVCanvasMouseEventActionBuilder : FVMouseEventActionBuilder
    {
        /// <summary>
        /// The view model passed here is the CanvasVM that every override below reads its state
        /// managers and helpers from.
        /// </summary>
        public FVCanvasMouseEventActionBuilder(CommonUI.ViewModels.CanvasVM canvasVM) : base(canvasVM)
        {

        }
        /// <summary>
        /// Left press handler. It only acts when the press lands on the canvas or on a direct child
        /// of it; otherwise it returns an empty list.
        /// </summary>
        protected override ValueTuple<bool, List<EFVMouseEventAction>> GenerateActions_LeftDown(MouseEventArgs e)
        {
            List<EFVMouseEventAction> result = new List<EFVMouseEventAction>();
            
            // Because of short-circuiting, Parent is only read when the source is not itself a
            // CustomCanvas; the dynamic access resolves Parent at run time, whatever the element
            // type.
            if (e != null && (e.Source is CustomCanvas || ((dynamic)e.Source).Parent is CustomCanvas))
            {
                // FindCustomCanvas can return null, so every later use of the canvas below is
                // guarded.
                CustomCanvas customCanvas = e.FindCustomCanvas(this.CanvasVM);
                
                if (customCanvas != null)
                {
                    // The press point is stored in canvas coordinates on the shared
                    // MouseMovementHelper, which the move and release handlers also update.
                    CanvasVM.MouseMovementHelper.UpdateMouseDownPosition(Mouse.GetPosition(customCanvas));
                }
                
                // These three actions open the list on every qualifying left press, before any
                // mode-specific action.
                result.Add(EFVMouseEventAction.ReactiveCanvas);
                result.Add(EFVMouseEventAction.DeactivateCustomLine);
                result.Add(EFVMouseEventAction.StopHighlight_Force);

                // Only one mode is exited per press, checked in this priority: directional pad,
                // then naming mode, then allocating.
                if (CanvasVM.CanvasStateManager.IsTurnOnDirectionalPad)
                {
                    result.Add(EFVMouseEventAction.TurnOffDirectionalPad);
                }
                else if (CanvasVM.CanvasStateManager.IsOnNamingMode)
                {
                    // When naming mode is exited without Ctrl held, DeselectAllObject is added
                    // here and again below, so the list holds it twice.
                    result.Add(EFVMouseEventAction.TurnOffNamingMode);
                    result.Add(EFVMouseEventAction.DeselectAllObject);
                }
                else if (CanvasVM.CanvasStateManager.IsAllocating)
                {
                    result.Add(EFVMouseEventAction.EndAllocating);
                }

                // With Ctrl held, the selection is kept, nothing is captured and the event stays
                // unhandled. For example, a Ctrl+click on an empty canvas in none state yields
                // only the three opening actions.
                if ((Keyboard.Modifiers & ModifierKeys.Control) == 0)
                {
                    result.Add(EFVMouseEventAction.DeselectAllObject);

                    // If Alt is pressed, start panning
                    if ((Keyboard.Modifiers & ModifierKeys.Alt) != 0)
                    {
                        // CONFIRM MOUSE CAPTURE SO THAT DRAGGING MAY BE DONE
                        result.Add(EFVMouseEventAction.StartPanning);

                        if (customCanvas != null)
                        {
                            customCanvas.CaptureMouse();
                        }
                        
                        // Alt panning marks the event handled even when no canvas was found,
                        // unlike the plain-click branch below.
                        e.Handled = true;
                    }
                    else if ((Keyboard.Modifiers & ModifierKeys.Shift) != 0)
                    {
                        // A Shift press captures the mouse and handles the event but adds no
                        // action beyond the deselect above.
                        if (customCanvas != null)
                        {
                            customCanvas.CaptureMouse();   
                        }

                        e.Handled = true;
                    }
                    else
                    {
                        // Area selection only starts from none state; in any other state a plain
                        // click still captures the canvas.
                        if (CanvasVM.CanvasStateManager.IsNoneState)
                        {
                            result.Add(EFVMouseEventAction.StartAreaSelection);                     
                        }  

                        if (customCanvas != null)
                        {
                            customCanvas.CaptureMouse();
                            // In the plain-click branch, the event is handled only when a canvas
                            // was found and captured.
                            e.Handled = true;
                        }
                    }
                }
            }

            // The first item is always true, even when the list is empty.
            return new ValueTuple<bool, List<EFVMouseEventAction>>(true, result);
        }

        /// <summary>
        /// Left release handler. Unlike the press handler, it accepts any FrameworkElement source,
        /// so releases over child objects are processed too.
        /// </summary>
        protected override ValueTuple<bool, List<EFVMouseEventAction>> GenerateActions_LeftUp(MouseEventArgs e)
        {
            List<EFVMouseEventAction> result = new List<EFVMouseEventAction>();
            
            if (e != null)
            {
                if (e.Source is FrameworkElement)
                {
                    var canvas = e.FindCustomCanvas(this.CanvasVM);
                    // The position is read before the null check, but it is only stored when a
                    // canvas exists.
                    var position = Mouse.GetPosition(canvas);
                    
                    if (canvas != null)
                    {
                        CanvasVM.MouseMovementHelper.UpdateMouseUpPosition(position);   
                    }

                    // Added on every release from a FrameworkElement, ahead of any state-specific
                    // actions.
                    result.Add(EFVMouseEventAction.ReleaseHoldingElbowAndHandle);

                    // The state flags are checked as a chain, and the first true flag decides.
                    // None state adds nothing here.
                    if (CanvasVM.CanvasStateManager.IsNoneState)
                    {
                        // Do nothing
                    }
                    else if (CanvasVM.CanvasStateManager.IsAreaSelection)
                    {
                        result.Add(EFVMouseEventAction.HideObjectProperties);
                        result.Add(EFVMouseEventAction.FinishAreaSelection);
                    }
                    else if (CanvasVM.CanvasStateManager.IsRouting)
                    {
                        result.Add(EFVMouseEventAction.EndRouting);
                        result.Add(EFVMouseEventAction.StopHighlight_Force);
                    }
                    else if (CanvasVM.CanvasStateManager.IsDragging   ||
                             CanvasVM.CanvasStateManager.IsDraggingMxbConnector   ||
                             CanvasVM.CanvasStateManager.IsUngrouping ||
                             CanvasVM.CanvasStateManager.IsRemoveMemberByHotKey)
                    {
                        // The connector end action is added only if the first selected mixer block
                        // connector is an FVMixerBlockConnectorVM. An empty selection gives null
                        // from FirstOrDefault, and the type test then fails.
                        if (CanvasVM.CanvasStateManager.IsDraggingMxbConnector == true &&
                            CanvasVM.SelectionManager.GetSelectedMixerBlockConnectors().ToList<IFVLazyObject>().FirstOrDefault() is FVMixerBlockConnectorVM)
                        {
                            result.Add(EFVMouseEventAction.EndDraggingConnectorMxb);
                        }

                        // All four drag-like states end the move, whether or not the connector
                        // action was added.
                        result.Add(EFVMouseEventAction.EndMovingObject);

                        // Whether the pointer is over an object decides between hiding and
                        // refreshing the properties view.
                        if (!CanvasVM.MouseMovementHelper.OnMouseHoverObject()) 
                        {
                            result.Add(EFVMouseEventAction.HideObjectProperties);
                        }
                        else 
                        {
                            result.Add(EFVMouseEventAction.UpdateObjectProperties);
                        }

                        // Naming mode is switched off after any drag-like state ends.
                        result.Add(EFVMouseEventAction.TurnOffNamingMode);
                    }           
                    else if (CanvasVM.CanvasStateManager.IsPanning)
                    {
                        result.Add(EFVMouseEventAction.EndPanning);
                    }
                    else if (CanvasVM.CanvasStateManager.IsAssigningGroupMember)
                    {
                        // Ends gating group assignment started elsewhere; only reached when no
                        // earlier flag in the chain matched.
                        result.Add(EFVMouseEventAction.EndAssigningGatingGroup);
                    }
                    else if (CanvasVM.CanvasStateManager.IsAllocating)
                    {
                        result.Add(EFVMouseEventAction.EndAllocating);
                    }
                    
                    // This releases the capture taken by the press handlers.
                    if (canvas != null)
                    {
                        canvas.ReleaseMouseCapture();   
                    }

                    // This is appended after the state actions. For example, ending an area
                    // selection with the panel expanded yields ReleaseHoldingElbowAndHandle,
                    // HideObjectProperties, FinishAreaSelection, ShowObjectProperties.
                    if(CanvasVM.Model.IsPropertiesExpanded == true)
                    {
                        result.Add(EFVMouseEventAction.ShowObjectProperties);
                    }
                    
                    if (canvas != null)
                    {
                        canvas.ReleaseMouseCapture();   
                    }
                }
            }

            return new ValueTuple<bool, List<EFVMouseEventAction>>(true, result);
        }
        
        /// <summary>
        /// Mouse move handler. With the left button held it drives drags, routing, panning and
        /// selection; otherwise it handles hover-time work.
        /// </summary>
        protected override ValueTuple<bool, List<EFVMouseEventAction>> GenerateActions_OnMouseMove(MouseEventArgs e)
        {
            List<EFVMouseEventAction> result = new List<EFVMouseEventAction>();
            
            CustomCanvas canvas = null;
            if (e != null)
            {
                // This is the same lookup as the extension-method form used elsewhere; the canvas
                // stays null when there are no event args.
                canvas = CanvasExtension.FindCustomCanvas(e, CanvasVM);
            }

            // The button state is read from the global Mouse device, not from the event args.
            if (Mouse.LeftButton == MouseButtonState.Pressed)
            {
                if (canvas != null)
                {
                    // The current position is recorded only when a canvas was found, so later
                    // movement checks use the last known point otherwise.
                    CanvasVM.MouseMovementHelper.UpdateCurrentMousePosition(Mouse.GetPosition(canvas));
                }
                
                // While dragging, an active highlight is force-stopped once the pointer is no
                // longer over an object.
                if (!CanvasVM.MouseMovementHelper.OnMouseHoverObject() && CanvasVM.HighlightManager.HasObjectHighlighting())
                {
                    result.Add(EFVMouseEventAction.StopHighlight_Force);   
                }

                // Nothing below runs unless MouseMovementHelper reports movement. Custom line
                // editing takes priority over every state flag.
                if (CanvasVM.MouseMovementHelper.OnMouseMoving())
                {
                    if (CanvasVM.CustomLineManager.IsModifyingCustomLine())
                    {
                        // The line edit is followed by the normal content offset adjustment, and
                        // the canvas keeps the capture while editing.
                        result.Add(EFVMouseEventAction.OnModifyingCustomLine);
                        result.Add(EFVMouseEventAction.EnsureMovingContentOffset_Normal);
                        
                        if (canvas != null)
                        {
                            canvas.CaptureMouse();
                        }

                        // Escape during a line drag adds its own action after the edit actions; it
                        // does not replace them.
                        if (Keyboard.IsKeyDown(Key.Escape))
                        {
                            result.Add(EFVMouseEventAction.EscPressedOnModiyingCustomLine);
                        }
                    }
                    else if (CanvasVM.CanvasStateManager.IsResizingBoundaryBox)
                    {
                        // When everything is pinned, resizing the boundary box adds no offset
                        // adjustment at all.
                        if (!CanvasVM.Model.PinAll)
                        {
                        result.Add(EFVMouseEventAction.EnsureMovingContentOffset_Normal);
                        }
                    }
                    else if (CanvasVM.CanvasStateManager.IsNoneState)
                    {
                        // Do nothing
                    }
                    else
                    {
                        // The remaining states each get their own per-move action, usually paired
                        // with the normal content offset.
                        if (CanvasVM.CanvasStateManager.IsAreaSelection)
                        {
                            result.Add(EFVMouseEventAction.EnsureMovingContentOffset_Normal);
                            result.Add(EFVMouseEventAction.OnAreaSelection);
                        }
                        else if (CanvasVM.CanvasStateManager.IsRouting)
                        {
                            var pt = Mouse.GetPosition(CanvasExtension.GetControlChildByName(canvas, "virtualLineCanvas") as Canvas);
                            
                             // Escape while routing ends the route, stops highlighting and
                             // releases capture, and OnRouting is not emitted.
                             if (Keyboard.IsKeyDown(Key.Escape))
                             {
                                result.Add(EFVMouseEventAction.EndRouting);
                                result.Add(EFVMouseEventAction.StopHighlight_Force);
                                    
                                if (canvas != null)
                                {
                                    canvas.ReleaseMouseCapture();   
                                }
                            }
                            else
                            {
                                result.Add(EFVMouseEventAction.OnRouting);

                                // IsMouseDirectlyOver is true only over the canvas itself, not
                                // over a child. There the route check runs with no connector
                                // position and the highlight is cleared.
                                if(canvas != null && canvas.IsMouseDirectlyOver)
                                {

                                    result.Add(EFVMouseEventAction.CheckRouteCondition_ConnectorPos_NA);
                                    result.Add(EFVMouseEventAction.StopHighlight_Force);
                                }
                                result.Add(EFVMouseEventAction.EnsureMovingContentOffset_Normal);
                            }
                        }
                        else if (CanvasVM.CanvasStateManager.IsDragging ||
                                 CanvasVM.CanvasStateManager.IsDraggingMxbConnector)
                        {
                            result.Add(EFVMouseEventAction.EnsureMovingContentOffset_Normal);
                            result.Add(EFVMouseEventAction.OnMovingObject);   
                        }           
                        else if (CanvasVM.CanvasStateManager.IsPanning)
                        {
                            // A left-drag pan only continues while Alt is still held; releasing
                            // Alt stops the OnPanning actions but keeps the panning state.
                            if ((Keyboard.Modifiers & ModifierKeys.Alt) != 0)
                            {
                                result.Add(EFVMouseEventAction.OnPanning);   
                            }
                        }
                        else if (CanvasVM.CanvasStateManager.IsAssigningGroupMember)
                        {
                            // Assignment, its condition check and the offset adjustment are added
                            // in this order on each move.
                            result.Add(EFVMouseEventAction.OnAssigningGatingGroup); 
                            result.Add(EFVMouseEventAction.CheckGatingGroupMemberAssigningCondition); 
                            result.Add(EFVMouseEventAction.EnsureMovingContentOffset_Normal);
                        }
                        else if (CanvasVM.CanvasStateManager.IsTurnOnDirectionalPad)
                        {
                            // Keeps the view offset tracking the directional pad during a
                            // left-button move.
                            result.Add(EFVMouseEventAction.EnsureMovingContentOffset_DirectionalPad);
                        }
                    }
                }
            }
            else
            { 
                // Hover branch, with no left button held. The helper is told the pointer is over
                // the canvas before the hover check below reads it.
                CanvasVM.MouseMovementHelper.ConfirmHoverOnCanvas(isCanvas: true);

                if (!CanvasVM.MouseMovementHelper.OnMouseHoverObject() && CanvasVM.HighlightManager.HasObjectHighlighting())
                {
                    // Unlike the drag branch, hovering off an object uses the normal stop, not the
                    // forced one.
                    result.Add(EFVMouseEventAction.StopHighlight_Normal);
                }
                
                if (CanvasVM.CanvasStateManager.IsAllocating)
                {
                    result.Add(EFVMouseEventAction.OnPreallocating); 
                }

                // Ungrouping and hotkey member removal make the objects follow the pointer without
                // a button held, using the forced offset.
                if (CanvasVM.CanvasStateManager.IsUngrouping ||
                    CanvasVM.CanvasStateManager.IsRemoveMemberByHotKey)
                {
                    result.Add(EFVMouseEventAction.EnsureMovingContentOffset_Force);   
                    result.Add(EFVMouseEventAction.OnMovingObject);   
                }

                if (CanvasVM.CustomLineManager.IsActivatingCustomLine())
                {
                    // Resets the selected elbow and handle while a custom line is active, on every
                    // hover move.
                    result.Add(EFVMouseEventAction.ResetElbowAndHandleSelected);
                }
                
                // The cursor is reset directly, not through the action list, and only when the
                // pointer is on the bare canvas in none state.
                if (canvas != null && canvas.IsMouseDirectlyOver == true)
                {
                    if (CanvasVM.CanvasStateManager.IsNoneState == true)
                    {
                         CanvasVM.MouseCursorManager.SetState(Enumerations.EMouseCursorState.Normal);
                    }
                }

                if (CanvasVM.CanvasStateManager.IsTurnOnDirectionalPad)
                {
                    result.Add(EFVMouseEventAction.EnsureMovingContentOffset_DirectionalPad);
                }
                
                // This covers the right-button pan started by the right press handler, since the
                // left button is not held here; the cursor is set immediately.
                if (CanvasVM.CanvasStateManager.IsPanning)
                {
                    CanvasVM.MouseCursorManager.SetState(Enumerations.EMouseCursorState.MoveOnCanvas);
                    result.Add(EFVMouseEventAction.OnPanning);
                }
            }
             
            return new ValueTuple<bool, List<EFVMouseEventAction>>(true, result);
        }

        /// <summary>
        /// Right press handler. It uses the same source filter as the left press and marks every
        /// qualifying press handled, whatever the state.
        /// </summary>
        protected override ValueTuple<bool, List<EFVMouseEventAction>> GenerateActions_RightDown(MouseEventArgs e)
        {
            List<EFVMouseEventAction> result = new List<EFVMouseEventAction>();

            if (e != null && (e.Source is CustomCanvas || ((dynamic)e.Source).Parent is CustomCanvas))
            {
                CustomCanvas customCanvas = e.FindCustomCanvas(this.CanvasVM);
                
                if (customCanvas != null)
                {
                    CanvasVM.MouseMovementHelper.UpdateMouseDownPosition(Mouse.GetPosition(customCanvas));
                }
                
                // Highlight stop and canvas reactivation come first, in the opposite order to the
                // left press.
                result.Add(EFVMouseEventAction.StopHighlight_Force);
                result.Add(EFVMouseEventAction.ReactiveCanvas);
                
                // A right-drag pan starts only from none state; in other states the press records
                // the position but captures nothing.
                if (CanvasVM.CanvasStateManager.IsNoneState)
                {
                    result.Add(EFVMouseEventAction.StartPanning);

                    if (customCanvas != null)
                    {
                        customCanvas.CaptureMouse();
                    }
                }

                e.Handled = true;
            }

            return new ValueTuple<bool, List<EFVMouseEventAction>>(true, result);
        }
        
        /// <summary>
        /// Right release handler. It ends modal states, adjusts the selection, updates properties
        /// and decides whether to open a context menu.
        /// </summary>
        protected override ValueTuple<bool, List<EFVMouseEventAction>> GenerateActions_RightUp(MouseEventArgs e)
        {
            List<EFVMouseEventAction> result = new List<EFVMouseEventAction>();
           
            // If the left button is still down, the right release is swallowed: it is marked
            // handled and returns no actions.
            if (Mouse.LeftButton != MouseButtonState.Pressed) // Right click 
            {
                if (e != null)
                {
                    // OriginalSource gives the deepest element under the pointer, whose
                    // DataContext is examined. Source is used for the control type checks further
                    // down.
                    var hit = e.OriginalSource as FrameworkElement;
                    if (hit != null)
                    {
                        // The flag starts true and is cleared only for a tag view model that is a
                        // custom output ref creator or can add a standard ref. While it is false,
                        // no reselection and no context menu action are emitted.
                        bool doNotShowMenu = true;
                        
                        var canvas = e.FindCustomCanvas(this.CanvasVM);
                        var position = Mouse.GetPosition(canvas);
                        
                        if (canvas != null)
                        {
                            CanvasVM.MouseMovementHelper.UpdateMouseUpPosition(position);
                        }
                        
                        // Allocation and the ungroup or hotkey removal states end here and skip
                        // all selection, properties and menu logic.
                        if (CanvasVM.CanvasStateManager.IsAllocating)
                        {
                            result.Add(EFVMouseEventAction.EndAllocating);
                            e.Handled = true;
                        }
                        else if (CanvasVM.CanvasStateManager.IsUngrouping ||
                                 CanvasVM.CanvasStateManager.IsRemoveMemberByHotKey)
                        {
                            result.Add(EFVMouseEventAction.EndMovingObject_Force);
                            e.Handled = true;
                        }
                        else
                        {
                            // A null result means the release hit something with no convertible
                            // DataContext, treated like empty canvas below.
                            var lazyObjectTarget = ConvertHelper.ToIFVLazyObject(hit.DataContext);
                            
                            if (lazyObjectTarget != null)
                            {
                                var tagVM = lazyObjectTarget as CommonUI.ViewModels.FVLazyTagVM;
                                
                                if (tagVM != null)
                                {
                                    if (tagVM.IsCustomOutputRefCreator || tagVM.IsAbleToPressAddStdRef)
                                    {
                                        doNotShowMenu = false;
                                    }
                                }
                                 // The property pattern matches only a selectable object that is
                                 // already selected. Unselected or non-selectable targets get
                                 // reselection when neither Ctrl nor Shift is held; a selected one
                                 // gets ProcessSingleClick.
                                 if (!(lazyObjectTarget is IFVSelectable { IsSelected: true }))
                                 {
                                    if ((Keyboard.Modifiers & ModifierKeys.Control) == 0 && (Keyboard.Modifiers & ModifierKeys.Shift) == 0)
                                    {
                                        if (CanvasVM.CanvasStateManager.IsOnNamingMode)
                                        {
                                            result.Add(EFVMouseEventAction.TurnOffNamingMode);
                                        }

                                        if (doNotShowMenu)
                                        {
                                            result.Add(EFVMouseEventAction.DeselectAllAndReselectObject);   
                                        }
                                    }
                                 }
                                 else
                                 {
                                    result.Add(EFVMouseEventAction.ProcessSingleClick);
                                 }
                            }
                            else
                            {
                                if (CanvasVM.CanvasStateManager.IsOnNamingMode)
                                {
                                    result.Add(EFVMouseEventAction.TurnOffNamingMode);
                                }

                                // A release over empty space clears the whole selection after
                                // leaving naming mode.
                                result.Add(EFVMouseEventAction.DeselectAllObject);
                            }
                            
                            // This ends the right-drag pan started by the right press handler.
                            if (CanvasVM.CanvasStateManager.IsPanning)
                            {
                                 result.Add(EFVMouseEventAction.EndPanning);
                            }
                            
                            if(!CanvasVM.MouseMovementHelper.OnMouseHoverObject()) 
                            {
                                result.Add(EFVMouseEventAction.HideObjectProperties);
                            }
                            else
                            {
                                result.Add(EFVMouseEventAction.UpdateObjectProperties);
                            }

                            if (doNotShowMenu)
                            {
                                // The menu opens when the pointer did not move between press and
                                // release, or when the source is one of the four listed controls,
                                // regardless of movement. For example, a right-drag pan across
                                // empty canvas moves the pointer, so no menu opens.
                                if (!CanvasVM.MouseMovementHelper.RightMouseUpDownDifferent(position) 
                                     || e.Source is FVGroup        
                                     || e.Source is FVGatingGroup
                                     || e.Source is FVMixerBlockUC
                                     || e.Source is FVChannel)
                                {
                                result.Add(EFVMouseEventAction.ShowContextMenu);
                                }
                            }
                        }
                        

                        // This releases the capture taken by the right press, including after the
                        // early-ending state branches.
                        if (canvas != null)
                        {
                            canvas.ReleaseMouseCapture();
                        }
                    }
                }
            }
            else
            {
                // Handled here so the release does not reach other handlers while a left drag is
                // in progress.
                if (e != null)
                {
                    e.Handled = true;
                }
            }

            return new ValueTuple<bool, List<EFVMouseEventAction>>(true, result);
        }

        /// <summary>
        /// Middle click toggles the directional pad. Both checks read the current state, and when
        /// neither is true the list is empty.
        /// </summary>
        protected override ValueTuple<bool, List<EFVMouseEventAction>> GenerateActions_MiddleMouseClick(MouseEventArgs e)
        {
            List<EFVMouseEventAction> result = new List<EFVMouseEventAction>();
            
            if (CanvasVM.CanvasStateManager.IsTurnOnDirectionalPad)
            {
                result.Add(EFVMouseEventAction.TurnOffDirectionalPad);
            }
            
            if (CanvasVM.CanvasStateManager.IsNoneState)
            {
                result.Add(EFVMouseEventAction.TurnOnDirectionalPad);
                result.Add(EFVMouseEventAction.GenerateDirectionalPad);
            }

            return new ValueTuple<bool, List<EFVMouseEventAction>>(true, result);
        }

        /// <summary>
        /// The wheel is interpreted by priority: the directional pad is dismissed first, then Ctrl
        /// zooms, Shift scrolls vertically, and plain scrolling moves horizontally.
        /// </summary>
        protected override ValueTuple<bool, List<EFVMouseEventAction>> GenerateActions_MiddleMouseWheel(MouseEventArgs e)
        {
            List<EFVMouseEventAction> result = new List<EFVMouseEventAction>();

            if (e != null)
            {
                if (CanvasVM.CanvasStateManager.IsTurnOnDirectionalPad)
                {
                    result.Add(EFVMouseEventAction.TurnOffDirectionalPad);
                    e.Handled = true;
                }
                else if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
                {
                    if (e is MouseWheelEventArgs)
                    {
                        result.Add(EFVMouseEventAction.ZoomWithMouseWheel);
                        e.Handled = true;
                    }       
                }
                else if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    if (e is MouseWheelEventArgs)
                    {
                        result.Add(EFVMouseEventAction.VerticalMovingWithMouseWheel);
                        e.Handled = true;
                    }   
                }
                else
                {
                    if (e is MouseWheelEventArgs)
                    {
                        result.Add(EFVMouseEventAction.HorizontalMovingWithMouseWheel);
                        e.Handled = true;
                    }
                }
            }

            return new ValueTuple<bool, List<EFVMouseEventAction>>(true, result);
        }
    }
}
