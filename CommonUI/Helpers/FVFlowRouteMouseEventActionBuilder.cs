/*
 * Turns mouse events on route lines of the canvas into EFVMouseEventAction lists. Most handlers
 * recognise a route by taking the DataContext of a FlowLine or Shape source and checking that
 * ConvertHelper.ToIFVLazyObject accepts it. Left-up and right-down instead test the Source
 * directly as a CustomFlowLine. Left-down, move and right-up emit actions, left-up emits one only
 * while no connector is being dragged, and the middle-button handlers and right-down emit none.
 */
using CommonUI.Controls;
using CommonUI.ViewModels;
using CommonUI.Views;
using System.Windows;
using System.Windows.Input;
using System.Windows.Shapes;

namespace CommonUI.Helpers
{
    internal class FVFlowRouteMouseEventActionBuilder : FVMouseEventActionBuilder
    {
        public FVFlowRouteMouseEventActionBuilder(CanvasVM canvasVM) : base(canvasVM)
        {
        }

        /// <summary>
        /// FlowLine is tested before Shape. Any other object, including null, yields null, which
        /// the callers then treat as "not a route".
        /// </summary>
        private static object? GetDataContextFromLineControl(object? obj)
        {
            if (obj is FlowLine flowLine)
            {
                return flowLine.DataContext;
            }
            else if (obj is Shape shape)
            {
                return shape.DataContext;
            }

            return null;
        }

        /// <summary>
        /// Left-down on a route always adds ProcessSingleClick, and adds ActivateCustomLine only
        /// when objects are not all pinned. Example: a double click on an unpinned route gives
        /// ProcessSingleClick, ActivateCustomLine and then ShowObjectProperties. The same click on
        /// a pinned canvas gives the same list without ActivateCustomLine.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_LeftDown(MouseEventArgs? e)
        {
            bool isEventHandled = false;
            var resultActions = new List<EFVMouseEventAction>();
            if (e != null)
            {
                var o = GetDataContextFromLineControl(e.Source);
                if (ConvertHelper.ToIFVLazyObject(o) != null)
                {
                    var customCanvas = e.FindCustomCanvas(CanvasVM);

                    isEventHandled = true;
                    resultActions.Add(EFVMouseEventAction.ProcessSingleClick);
                    if (!CanvasVM.Model.PinAll)
                    {
                        resultActions.Add(EFVMouseEventAction.ActivateCustomLine);
                    }
                    isEventHandled = true;
                }
            }

            // The double-click check runs only after a route was recognised, so a double click on
            // anything else adds nothing and returns false.
            if (isEventHandled)
            {
                if (e is MouseButtonEventArgs arg2 && arg2.ClickCount == 2)
                {
                    resultActions.Add(EFVMouseEventAction.ShowObjectProperties);
                }
            }

            return (isEventHandled, resultActions);
        }

        protected override (bool, List<EFVMouseEventAction>) GenerateActions_LeftUp(MouseEventArgs? e)
        {
            bool isNeedSetHandled = false;
            var resultActions = new List<EFVMouseEventAction>();
            // While IsDraggingMxbConnector is set, the release yields no actions. Otherwise a
            // release whose Source is a CustomFlowLine requests UpdateObjectProperties.
            if (CanvasVM.CanvasStateManager.IsDraggingMxbConnector)
            {
                isNeedSetHandled = false;
            }
            else
            {
                if (e != null)
                {
                    var customFlowLine = e.Source as CustomFlowLine;
                    if (customFlowLine != null)
                    {
                        resultActions.Add(EFVMouseEventAction.UpdateObjectProperties);
                    }
                }
            }
            return (isNeedSetHandled, resultActions);
        }

        protected override (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseClick(MouseEventArgs? e)
        {
            bool isNeedSetHandled = false;
            var resultActions = new List<EFVMouseEventAction>();

            if (e != null)
            {
                var customFlowLine = e.Source as CustomFlowLine;
            }

            return (isNeedSetHandled, resultActions);
        }

        protected override (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseWheel(MouseEventArgs? e)
        {
            bool isNeedSetHandled = false;
            var resultActions = new List<EFVMouseEventAction>();

            if (e != null)
            {
                var customFlowLine = e.Source as CustomFlowLine;
            }

            return (isNeedSetHandled, resultActions);
        }

        /// <summary>
        /// Moving over a recognised route is always reported as handled. The cursor and highlight
        /// change only in the none state with the left button released.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_OnMouseMove(MouseEventArgs? e)
        {
            bool isEventHandled = false;
            var resultActions = new List<EFVMouseEventAction>();
            if (e != null)
            {
                var o = GetDataContextFromLineControl(e.Source);
                if (ConvertHelper.ToIFVLazyObject(o) != null)
                {
                    isEventHandled = true;
                    if (CanvasVM.CanvasStateManager.IsNoneState && Mouse.LeftButton == MouseButtonState.Released)
                    {
                        var mouseCursorState = Enumerations.EMouseCursorState.Normal;
                        // If the OriginalSource is itself a CustomFlowLine, the cursor is
                        // HoverOnRoute. Any other element inside the route control gets
                        // MovingCanvasOrItem.
                        var customFlowLine = e.OriginalSource as CustomFlowLine;
                        if (customFlowLine == null)
                        {
                            mouseCursorState = Enumerations.EMouseCursorState.MovingCanvasOrItem;
                        }
                        else
                        {
                            mouseCursorState = Enumerations.EMouseCursorState.HoverOnRoute;
                        }
                        CanvasVM.MouseCursorManager.SetState(mouseCursorState);

                        resultActions.Add(EFVMouseEventAction.RequestHighlight_Channel);
                    }
                }
            }

            return (isEventHandled, resultActions);
        }

        /// <summary>
        /// Right-down returns a false flag and no actions in every case.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_RightDown(MouseEventArgs? e)
        {
            bool isNeedSetHandled = false;
            var resultActions = new List<EFVMouseEventAction>();
            if (e != null)
            {
                var customFlowLine = e.Source as CustomFlowLine;
                if (customFlowLine != null)
                {
                    var customCanvas = e.FindCustomCanvas(CanvasVM);
                }
            }
            return (isNeedSetHandled, resultActions);
        }

        /// <summary>
        /// Right-up on a recognised route emits ProcessSingleClick, UpdateObjectProperties and
        /// ShowContextMenu, in that order. The returned flag stays false even then.
        /// </summary>
        protected override (bool, List<EFVMouseEventAction>) GenerateActions_RightUp(MouseEventArgs? e)
        {
            bool isNeedSetHandled = false;
            var resultActions = new List<EFVMouseEventAction>();
            if (e != null && ConvertHelper.ToIFVLazyObject(GetDataContextFromLineControl(e.Source)) != null)
            {
                var customCanvas = e.FindCustomCanvas(CanvasVM);
                resultActions.Add(EFVMouseEventAction.ProcessSingleClick);
                resultActions.Add(EFVMouseEventAction.UpdateObjectProperties);
                resultActions.Add(EFVMouseEventAction.ShowContextMenu);
            }
            return (isNeedSetHandled, resultActions);
        }
    }
}
