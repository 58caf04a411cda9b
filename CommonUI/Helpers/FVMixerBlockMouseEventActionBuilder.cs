using CommonUI;
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using CommonUI.Views;
using static CommonUI.Enumerations;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Builds action lists for mouse events whose source is a mixer block control. Each method
    /// returns a flag and its actions. The base GenerateActions treats the flag as "stop", so
    /// returning false lets the canvas builder add its own actions for the same event.
    /// </summary>
    public class FVMixerBlockMouseEventActionBuilder : FVMouseEventActionBuilder
    {
        #region Constructor

        public FVMixerBlockMouseEventActionBuilder(CanvasVM canvas) : base(canvas)
        {



        }

        #endregion // Constructor




        #region Primary Methods

        /// <summary>
        /// Left-down handles a connector press, a double-click, a resizer press, or a plain press
        /// for selecting and dragging. It returns true whenever the source is a FVMixerBlockUC, so
        /// the canvas builder never receives this left-down. For any other source it returns false
        /// with an empty list.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_LeftDown(MouseEventArgs e)
        {
            bool bStop = false;
            bool bProcessed = false;

            List<EFVMouseEventAction> eventActionCollection = new List<EFVMouseEventAction>();

            if (e != null)
            {
                // MixerBlock 오브젝트가 대상이라는 것은 입증된 상태. 

                var senderControl = e.Source as FVMixerBlockUC;
                if (senderControl != null)
                {

                    var canvas = e.FindCustomCanvas(CanvasVM);

                    // The DataContext must be a FVMixerBlockVM. Any other non-null type throws
                    // InvalidCastException here.
                    var vm = (FVMixerBlockVM)senderControl.DataContext;


                    // This is the cursor restored after a plain press: MovingCanvasOrItem when the
                    // canvas is idle, otherwise Normal. Only the plain-press branch applies it.
                    Enumerations.EMouseCursorState previousTypeMouseCursorState = Enumerations.EMouseCursorState.Normal;

                    // 리사이즈의 경우에는 이 클래스가 직접 처리할 필요 없이,
                    // Resizer 컨트롤의 OnLeftDown 이벤트에서 후처리를 직접 처리하도록 함.

                    // 리사이즈가 아니라면, 여기서 후처리함. (비교 기준: this.OriginalSource)

                    if (CanvasVM.CanvasStateManager.IsNoneState)
                    {
                        previousTypeMouseCursorState = Enumerations.EMouseCursorState.MovingCanvasOrItem;
                    }

                    if (e.OriginalSource is FrameworkElement originalSource)
                    {
                        // A connector press queues ProcessSingleClick and sets bStop, so it skips
                        // the double-click check and the drag and resizer branches.
                        if((string)(originalSource.Tag) == "MixerBlock_Rectangle_Connector")
                        {
                            /// <note>
                            /// MixerBlock_Rectangle_Connector 를 왼쪽 클릭한 경우는
                            /// 1) 연결선 연결을 위해 드래그하려 하는 경우,
                            /// 2) 단일클릭하여 연결선 연결이 가능한 채널 걸러내려는 경우
                            /// </note>

                            eventActionCollection.Add(EFVMouseEventAction.ProcessSingleClick);

                            bStop = true;
                        }

                        // 아래의 모든 케이스에서는 뒤쪽에서 EditName_TextBlock 클래스에 의해 다른 이벤트가 처리될 것이므로, MixerBlock 이벤트는 넘김.
                        if (originalSource.TemplatedParent != null || originalSource.Tag != null)
                        {
                            bProcessed = true;
                        }
                        else if(((originalSource.Parent as dynamic)?.TemplatedParent?.TemplatedParent?.TemplatedParent) is EditableTextBlockUC)
                        {
                            // The dynamic lookup stops at the first null in the chain. Setting
                            // bStop here skips both the double-click and the single-click branches
                            // below.
                            bStop = true;
                            bProcessed = true;
                        }
                    }




                    // ProcessSingleClick 에서 스킵된 경우에만 아래에 이어서 쿼리.
                    if (!bStop)
                    {

                        // 마우스 더블클릭의 경우는 Single Click에서 스킵되며(IsClickable = false), 이곳에서 전처리만 여부만 결정함.

                        var mouseButtonEventArgs = e as MouseButtonEventArgs;
                        // ClickCount exists only on MouseButtonEventArgs, so a plain
                        // MouseEventArgs takes the single-click path. Only ClickCount 2 queues
                        // ShowMiniMatrix. The first press of the pair (ClickCount 1) has already
                        // gone through ProcessSingleClick, and a triple press is treated as a
                        // single click again.
                        if (mouseButtonEventArgs != null && (mouseButtonEventArgs as MouseButtonEventArgs).ClickCount == 2)
                        {
                            // Double-Click의 경우 Node 는 All 로, Route 는 메인만 테이블 컴포넌트 추가하는 애니메이션 개시
                            /// <remarks>
                            /// UpdateMxbVisual 을 먼저 수행한 다음에 ShowMiniMatrix 를 수행해야 애니메이션 표시됨. 
                            /// MiniMatrix 는 애니메이션 재생 후 자동으로 표시됨. 
                            /// 그래서 IsClickable = false 로 둬서 DoSingleClick 은 수행을 막아두고, 여기서 클릭 횟수로 판단하여 더블클릭 후처리 수행함. 
                            /// UpdateMxbVisual 로 애니메이션을 수행하는 것이지만 EFVMouseEventAction.ShowMiniMatrix 에서 수행함. MiniMatrix 가 표시되는 단계에서 애니메이션 수행하도록 함. 
                            /// </remarks>
                            eventActionCollection.Add(EFVMouseEventAction.ShowMiniMatrix);
                            bProcessed = true;
                        }
                        else
                        {
                            // 클릭해서 잡아서 드래그하면 객체를 이동할 수 있도록. 

                            // 마우스 포인터를 이동시키도록 설정하는 것은 CustomCanvas가 담당. 
                            if (e.OriginalSource is CommonUI.Controls.Resizer ||
                                (e.OriginalSource as dynamic).TemplatedParent is CommonUI.Controls.Resizer)
                            {
                                // 리사이즈는 딴 데서 마우스 포인터 조작함
                                CanvasVM.MouseCursorManager.SetState(EMouseCursorState.ResizeObject);
                            }
                            else
                            {
                                // 단일 Click 에서 객체의 ClickCount 확인도 같이 수행함. 
                                eventActionCollection.Add(EFVMouseEventAction.ProcessSingleClick);

                                // A press on the Resizer, or on a part of its template, sets
                                // ResizeObject instead and queues no action.
                                CanvasVM.MouseCursorManager.SetState(previousTypeMouseCursorState);
                            }
                        }
                    }


                    // This is set whatever the branches above decided. Any left-down on a mixer
                    // block reports true, and the canvas builder is skipped.
                    bProcessed = true;

                }   // source property valid check

            }   // check e (mouse event handler) is NULL

            return (bProcessed, eventActionCollection);

        }



        /// <summary>
        /// Left-up ends connector drags and routing, starts channel renaming, refreshes the
        /// selected block's visual, and trims a multi-selection. It returns false while a connector
        /// is being dragged so the canvas builder also handles the release; otherwise it returns
        /// true.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_LeftUp(MouseEventArgs e)
        {
            bool bStop = false;
            bool bProcessed = false;

            List<EFVMouseEventAction> eventActionCollection = new List<EFVMouseEventAction>();


            if (e != null)
            {

                var senderControl = e.Source as FVMixerBlockUC;
                if (senderControl != null)
                {

                    var fvControl = e.FindCustomCanvas(CanvasVM);


                    var vm = (FVMixerBlockVM)senderControl.DataContext;



                    if (e.OriginalSource is FrameworkElement originalSource)
                    {
                        switch ((string)originalSource.Tag)
                        {
                            // Channel 라벨은 OnLeftDown 에서 별도 처리하지 않는 상태이기에
                            // OnLeftUp에서 처리함. 
                            case "Channel_TextBlock_ChannelLabel":

                                // Renaming starts only when no naming is in progress and the block
                                // reports it is ready. Properties are hidden either way. No bStop
                                // is set, so a label release still runs the general handling
                                // below.
                                if (vm != null && !CanvasVM.CanvasStateManager.IsOnNamingMode && vm.IsReadyToTurnOnNamingMode)
                                {
                                    eventActionCollection.Add(EFVMouseEventAction.TurnOnNamingMode);
                                }

                                eventActionCollection.Add(EFVMouseEventAction.HideObjectProperties);

                                break;

                            case "MixerBlock_Rectangle_Connector":

                                if (CanvasVM.CanvasStateManager.IsDraggingMxbConnector)
                                {
                                    // The action is only queued here. The element under the
                                    // pointer must carry a FVMixerBlockConnectorVM for the drag or
                                    // the route to be ended.
                                    if (e.OriginalSource is FrameworkElement && (e.OriginalSource as FrameworkElement).DataContext is FVMixerBlockConnectorVM)
                                    {
                                        eventActionCollection.Add(EFVMouseEventAction.EndDraggingConnectorMxb);
                                    }

                                }
                                else if (CanvasVM.CanvasStateManager.IsRouting)
                                {
                                    if (e.OriginalSource is FrameworkElement && (e.OriginalSource as FrameworkElement).DataContext is FVMixerBlockConnectorVM)
                                    {
                                        eventActionCollection.Add(EFVMouseEventAction.EndRouting);
                                        eventActionCollection.Add(EFVMouseEventAction.StopHighlight_Force);
                                    }
                                }

                                // 터치한 상태 해제. 이동 및 애니메이션 재생하게 함. 
                                fvControl.ReleaseMouseCapture();



                                // The canvas capture was released above whether or not a drag or
                                // route ended. bStop skips the selection, routing and
                                // multi-selection handling below.
                                bStop = true;
                                break;
                        }
                    }

                    // Queuing EndDraggingConnectorMxb above does not change this flag. A release
                    // that ends a connector drag therefore still returns false and reaches the
                    // canvas builder.
                    if (CanvasVM.CanvasStateManager.IsDraggingMxbConnector)
                    {
                        bProcessed = false;
                    }
                    else
                    {

                        if (!bStop)
                        {

                            // 이전 MixerBlock 이 선택된 상태에서, 다른 MixerBlock 을 클릭해서 이전 MixerBlock 이 선택해제된 경우.
                            if (vm.IsSelected)
                            {

                                /// <remarks>Node 와 Route 의 (+ABS) 의 Matrix 표시 및 애니메이션 갱신</remarks>
                                eventActionCollection.Add(EFVMouseEventAction.UpdateMxbVisual);


                                /* Object 또는 Canvas 를 드래그해서 이동하다가, LeftDown에서 마우스 포인터 모양을 '손가락으로 누름'으로 바꿨지만,
                                 * LeftUp에서 선택된 상태에 대한 후처리가 없었기 때문에 계속 바뀌지 않았던 문제. */
                                if(CanvasVM.Model.PinAll)
                                {
                                    // Under PinAll, OnMouseMove only shows BannedMoving and queues
                                    // no move. The cursor is put back to Normal here.
                                    CanvasVM.MouseCursorManager.SetState(EMouseCursorState.Normal);
                                }

                                // The block releases its own capture only when it is selected.
                                senderControl.ReleaseMouseCapture();
                            }

                            if (CanvasVM.CanvasStateManager.IsRouting)
                            {

                                /* 애니메이션 미사용 */
                                // 이 코드는 없어도 될 것 같지만 가끔 예측하지 못한 상황에 사용됨.
                                eventActionCollection.Add(EFVMouseEventAction.EndRouting);

                                // 애니메이션 사용
                                eventActionCollection.Add(EFVMouseEventAction.StopHighlight_Force);

                                // This covers routing ended on the block body rather than on a
                                // connector. The canvas capture is released and the cursor returns
                                // to the move shape.
                                fvControl.ReleaseMouseCapture();
                                CanvasVM.MouseCursorManager.SetState(Enumerations.EMouseCursorState.MovingCanvasOrItem);
                            }
                            else if (CanvasVM.CanvasStateManager.IsDraggingMxbConnector)
                            {
                                eventActionCollection.Add(EFVMouseEventAction.EndMovingObject);
                                fvControl.ReleaseMouseCapture();
                            }



                            // 객체를 드래그하지 않은 상태에서 Multi-Selection 된 객체들 위에서 Left-Up 한 상황이 맞다면
                            // 이미 선택된 상태에서 클릭한 상황이 맞다면 다시 하나만 선택이 되도록 재조정한다. 
                            // OnMouseMove == false && 이미 선택한 상태에서 선택하는 상황 == 선택하려는 객체가 지금 선택보다 많은 경우는 판단해야 함.

                            /* 애니메이션 적용 */
                            if (!CanvasVM.MouseMovementHelper.OnMouseMoving())
                            {

                                // Multi-Selection이 된 오브젝트가 있더라도_1: Canvas 객체(배경)을 클릭하거나
                                // Multi-Selection이 된 오브젝트가 있더라도_2: 오브젝트를 여러개 선택했어도 Shift나 Ctrl 키를 누르지 않은 채로 Canvas 객체(배경)을 클릭하는 경우 해당됨

                                /// <remarks>
                                /// 사용자는 다중 선택 후 하나라도 선택해서 다중 선택 범위를 제한해서 배경을 클릭해제 또는 선택해제하거나 단일 선택하고 싶어함.
                                /// 따라서 Ctrl 또는 Shift 키를 누르지 않았는 경우에 다중 선택 범위를 제한하도록 설정. 
                                /// 단, 선택한 객체가 1개이거나 선택된 객체가 없다면 전체해제 수행할 필요 없음. 
                                /// 게다가 다중 선택된 객체가 1개 이하가 되면 리버스상 애니메이션이 더 이상 표시되지 않는 문제가 있었음. 
                                /// </remarks>

                                if (GetAllSelectedObjectCount() >= 2
                                    && (((int)Keyboard.Modifiers & (int)ModifierKeys.Shift) == 0)
                                    && (((int)Keyboard.Modifiers & (int)ModifierKeys.Control) == 0))
                                {

                                    // Example: with 3 objects selected, a click without dragging
                                    // and with no modifier keys queues this action. The same click
                                    // with Shift or Ctrl held, or with only 1 object selected,
                                    // keeps the selection.
                                    eventActionCollection.Add(EFVMouseEventAction.DeselectAllAndReselectObject);
                                }
                            }

                        }

                        // UpdateMxbVisual, EndMovingObject, DeselectAllAndReselectObject
                        bProcessed = true;
                    }



                }

            }



            return (bProcessed, eventActionCollection);
        }



        /// <summary>
        /// The middle button is never handled here. Returning false hands it entirely to the canvas
        /// builder.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseClick(MouseEventArgs e)
        {
            return (false, new List<EFVMouseEventAction>());
        }

        /// <summary>
        /// Wheel events always go to the canvas builder.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseWheel(MouseEventArgs e)
        {
            return (false, new List<EFVMouseEventAction>());
        }

        /// <summary>
        /// Mouse-move starts object dragging, sets the cursor and requests channel highlighting.
        /// bProcessed is never set, so it always returns false and the canvas builder also handles
        /// every move.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_OnMouseMove(MouseEventArgs e)
        {
            bool bStop = false;
            bool bProcessed = false;

            List<EFVMouseEventAction> eventActionCollection = new List<EFVMouseEventAction>();



            if (e != null)
            {

                var senderControl = e.Source as FVMixerBlockUC;
                if (senderControl != null)
                {

                    var fvControl = e.FindCustomCanvas(CanvasVM);


                    var vm = (FVMixerBlockVM)senderControl.DataContext;



                    // This runs on every move over a mixer block, before any branch.
                    CanvasVM.MouseMovementHelper.ConfirmHoverOnCanvas(false);

                    if (!bStop)
                    {


                        // It reads the live button state from Mouse, not from e.
                        if (Mouse.LeftButton == MouseButtonState.Pressed)
                        {


                            // 현재 이동중인 객체가
                            // 현재 Mixer Block 임이 확인되었으므로 그에 적합한 처리

                            if (!CanvasVM.Model.PinAll)
                            {

                                if (e.OriginalSource is CommonUI.Controls.Resizer ||
                                    (e.OriginalSource as dynamic).TemplatedParent is CommonUI.Controls.Resizer)
                                {
                                    // 리사이즈는 딴 데서 마우스 포인터 조작함
                                    CanvasVM.MouseCursorManager.SetState(EMouseCursorState.ResizeObject);
                                }
                                else
                                {
                                    if (CanvasVM.CanvasStateManager.IsNoneState)
                                    {
                                        // StartMovingObject is queued only from the idle state. A
                                        // move made while routing or while dragging a connector
                                        // does not start an object move.
                                        eventActionCollection.Add(EFVMouseEventAction.StartMovingObject);
                                        CanvasVM.MouseCursorManager.SetState(Enumerations.EMouseCursorState.MovingCanvasOrItem);
                                    }
                                }

                                if (CanvasVM.CanvasStateManager.IsRouting)
                                {
                                    // This runs after either the resizer branch or the move
                                    // branch, so routing is checked on every pressed move unless
                                    // PinAll is set.
                                    eventActionCollection.Add(EFVMouseEventAction.CheckRouteCondition_ConnectorPos_NA);
                                }

                            }
                            else
                            {
                                // Under PinAll no movement or routing action is queued; only the
                                // cursor changes.
                                CanvasVM.MouseCursorManager.SetState(EMouseCursorState.BannedMoving);
                            }

                        }
                        else
                        {

                            if (!CanvasVM.Model.PinAll)
                            {
                                if (e.OriginalSource is CommonUI.Controls.Resizer ||
                                    (e.OriginalSource as dynamic).TemplatedParent is CommonUI.Controls.Resizer)
                                {
                                    // 리사이즈는 딴 데서 마우스 포인터 조작함
                                    CanvasVM.MouseCursorManager.SetState(EMouseCursorState.ResizeObject);
                                }
                                else
                                {
                                    if (CanvasVM.CanvasStateManager.IsNoneState)
                                    {
                                        CanvasVM.MouseCursorManager.SetState(Enumerations.EMouseCursorState.MovingCanvasOrItem);
                                    }
                                }
                            }

                            // 채널하이라이트가 활성화된 상태일 때만, 
                            // 현재 마우스에 UIElement 가 부딪히고 있는가
                            // Channel_TextBlock_ChannelLabel(Border), Channel_TextBlock_ChannelLabel, Channel_Button_ChannelDelete
                            // ** 그리고 OnMouseMove 만 처리함. 따라서 OnMouseHover 라인도 직접 처리 필요.
                            if (CanvasVM.CanvasStateManager.IsNoneState && CanvasVM.MouseMovementHelper.OnMouseHoverObject())
                            {
                                // With the button up, a highlight is requested only when the
                                // canvas is idle and the helper reports a hovered object.
                                eventActionCollection.Add(EFVMouseEventAction.RequestHighlight_Channel);
                            }



                        }

                    }
                }

            }




            return (bProcessed, eventActionCollection);
        }

        /// <summary>
        /// Right-down leaves naming mode when the press lands on any element with a Tag. It returns
        /// bStop, which is never set, so it always returns false and the canvas builder also runs.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_RightDown(MouseEventArgs e)
        {
            bool bStop = false;
            bool bProcessed = false;

            List<EFVMouseEventAction> eventActionCollection = new List<EFVMouseEventAction>();

            if (e != null)
            {

                var senderControl = e.Source as FVMixerBlockUC;
                if (senderControl != null)
                {

                    var fvControl = e.FindCustomCanvas(CanvasVM);


                    var vm = (FVMixerBlockVM)senderControl.DataContext;



                    CanvasVM.MouseMovementHelper.ConfirmHoverOnCanvas(false);


                    bool bIsRightDownOnEditableControl = false;
                    // Any non-null Tag counts as editable, not only channel labels.
                    if (e.OriginalSource is FrameworkElement originalSource && (string)originalSource.Tag != null)
                    {
                        bIsRightDownOnEditableControl = true;
                    }

                    // ProcessSingleClick 에서 스킵된 경우에만 아래에 이어서 쿼리.
                    if (!bStop)
                    {

                        if (bIsRightDownOnEditableControl)
                        {
                            if (CanvasVM.CanvasStateManager.IsOnNamingMode)
                            {
                                eventActionCollection.Add(EFVMouseEventAction.TurnOffNamingMode);
                            }
                        }


                    }

                }
            }



            return (bStop, eventActionCollection);
        }

        /// <summary>
        /// Right-up returns true only while naming mode is on and this block's name is in edit
        /// mode, which keeps the canvas builder out. Outside that case, tagged elements queue
        /// ShowContextMenu.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_RightUp(MouseEventArgs e)
        {
            bool bStop = false;
            bool bProcessed = false;

            List<EFVMouseEventAction> eventActionCollection = new List<EFVMouseEventAction>();


            if (e != null)
            {

                var senderControl = e.Source as FVMixerBlockUC;
                if (senderControl != null)
                {

                    var fvControl = e.FindCustomCanvas(CanvasVM);

                    var vm = (FVMixerBlockVM)senderControl.DataContext;



                    CanvasVM.MouseMovementHelper.ConfirmHoverOnCanvas(false);



                    if (CanvasVM.CanvasStateManager.IsOnNamingMode && vm.IsNameInEditMode)
                    {
                        bProcessed = true;
                    }
                    else
                    {
                        if (e.OriginalSource is FrameworkElement originalSource && (string)originalSource.Tag != null)
                        {
                            eventActionCollection.Add(EFVMouseEventAction.ShowContextMenu);
                        }
                    }




                    // ProcessSingleClick 에서 스킵된 경우에만 아래에 이어서 쿼리.
                    if (!bStop)
                    {
                        // bStop is never set in this method, so properties are hidden on every
                        // right-up over a mixer block, edit mode included.
                        eventActionCollection.Add(EFVMouseEventAction.HideObjectProperties);
                    }



                    // right up 이벤트가 벌어진 경우
                    // 우클릭 메뉴는 항상 뜨므로, 표시가 필요한 모든 컨트롤이 대상임. MixerBlockVM 로는 별도 식별이 어려움. 
                    // 그래서 우클릭 메뉴를 띄워야 하는지 확인 안하고 일단 높음.


                }
            }



            return (bProcessed, eventActionCollection);
        }

        #endregion // Primary Methods
    }
}
