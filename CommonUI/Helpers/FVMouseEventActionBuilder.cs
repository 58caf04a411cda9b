/*
 * Turns one mouse event into an ordered list of EFVMouseEventAction values for a canvas.
 * GenerateActions first rejects a null event or a source that is not a FrameworkElement, then
 * dispatches by event type to a subclass hook, then, unless that hook's flag is true, runs the
 * same event through a fresh FVCanvasMouseEventActionBuilder and appends its actions. The subclass
 * and the canvas pass share the CanvasVM given to the constructor.
 */
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using CommonUI.Views;
using static CommonUI.Enumerations;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.Helpers
{
    public abstract class FVMouseEventActionBuilder
    {
        #region Fields

        /// <summary>
        /// Set once in the constructor; the canvas pass in GenerateActions is built with this same
        /// instance, so both passes read and change one canvas state.
        /// </summary>
        CanvasVM _canvasVM;

        #endregion // Fields
        #region Primary Methods

        /// <summary>
        /// Each hook returns a flag and its actions; GenerateActions reads the flag as a stop
        /// signal, so returning true skips the canvas-level pass for that event.
        /// </summary>
        protected abstract (bool, List<EFVMouseEventAction>) GenerateActions_LeftDown(MouseEventArgs e);
        protected abstract (bool, List<EFVMouseEventAction>) GenerateActions_LeftUp(MouseEventArgs e);
        protected abstract (bool, List<EFVMouseEventAction>) GenerateActions_RightDown(MouseEventArgs e);
        protected abstract (bool, List<EFVMouseEventAction>) GenerateActions_RightUp(MouseEventArgs e);
        protected abstract (bool, List<EFVMouseEventAction>) GenerateActions_OnMouseMove(MouseEventArgs e);
        protected abstract (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseClick(MouseEventArgs e);
        protected abstract (bool, List<EFVMouseEventAction>) GenerateActions_MiddleMouseWheel(MouseEventArgs e);

        #endregion // Primary Methods
        #region Constructor


        public FVMouseEventActionBuilder(CanvasVM canvasVM)
        {
            this._canvasVM = canvasVM;

            return;
        }

        #endregion // Constructor



        #region Support Methods

        /// <summary>
        /// Adds selected routes to selected nodes, with nodes queried at EConnectorPosition.NA; for
        /// example 1 route and 2 nodes give 3.
        /// </summary>
        protected int GetAllSelectedObjectCount()
        {
            var selectedRoutes = CanvasVM.SelectionManager.GetSelectedRoutes();
            var selectedNodes = CanvasVM.SelectionManager.GetSelectedNodes(EConnectorPosition.NA);

            return selectedRoutes.ToList().Count + selectedNodes.ToList().Count;
        }

        #endregion // Support Methods



        #region Access Methods

        protected CanvasVM CanvasVM { get { return _canvasVM; } }

        #endregion // Access Methods




        #region Update Methods

        /// <summary>
        /// Element-specific actions always come before canvas-level actions in the returned list,
        /// and callers get a new list on each call.
        /// </summary>
        public List<EFVMouseEventAction> GenerateActions(MouseEventArgs e, Enumerations.EFVMouseEventType eventType)
        {
            // This list is also the default for iterationActionCollection, so if eventType matches
            // no case the list is appended to itself while still empty, adding nothing, and the
            // stop flag stays false.
            List<EFVMouseEventAction> eventActionCollection = new List<EFVMouseEventAction>();

            (bool bStop, List<EFVMouseEventAction> iterationActionCollection) = (false, eventActionCollection);


            // A null event or non-FrameworkElement source yields exactly one UNDEFINED action and
            // skips both passes.
            if (e == null || e.Source is FrameworkElement == false)
            {
                eventActionCollection.Add(EFVMouseEventAction.UNDEFINED);
                return eventActionCollection;
            }


            switch (eventType)
            {
                case EFVMouseEventType.LeftDown:
                    (bStop, iterationActionCollection) = GenerateActions_LeftDown(e);
                    break;

                case EFVMouseEventType.LeftUp:
                    (bStop, iterationActionCollection) = GenerateActions_LeftUp(e);
                    break;

                case EFVMouseEventType.RightDown:
                    (bStop, iterationActionCollection) = GenerateActions_RightDown(e);
                    break;

                case EFVMouseEventType.RightUp:
                    (bStop, iterationActionCollection) = GenerateActions_RightUp(e);
                    break;

                case EFVMouseEventType.OnMouseMove:
                    (bStop, iterationActionCollection) = GenerateActions_OnMouseMove(e);
                    break;

                case EFVMouseEventType.MiddleClick:
                    (bStop, iterationActionCollection) = GenerateActions_MiddleMouseClick(e);
                    break;

                case EFVMouseEventType.MiddleWheel:
                    (bStop, iterationActionCollection) = GenerateActions_MiddleMouseWheel(e);
                    break;
            }


            // Appended before the canvas pass runs, which keeps the element-first order.
            eventActionCollection.AddRange(iterationActionCollection);


            // The canvas builder is created anew on each call, so it holds no state of its own
            // between events beyond the shared CanvasVM.
            if (!bStop)
            {
                var actionBuilder_Canvas = new FVCanvasMouseEventActionBuilder(_canvasVM);

                switch (eventType)
                {
                    case EFVMouseEventType.LeftDown:
                        (bStop, iterationActionCollection) = actionBuilder_Canvas.GenerateActions_LeftDown(e);
                        break;

                    case EFVMouseEventType.LeftUp:
                        (bStop, iterationActionCollection) = actionBuilder_Canvas.GenerateActions_LeftUp(e);
                        break;

                    case EFVMouseEventType.RightDown:
                        (bStop, iterationActionCollection) = actionBuilder_Canvas.GenerateActions_RightDown(e);
                        break;

                    case EFVMouseEventType.RightUp:
                        (bStop, iterationActionCollection) = actionBuilder_Canvas.GenerateActions_RightUp(e);
                        break;

                    case EFVMouseEventType.OnMouseMove:
                        (bStop, iterationActionCollection) = actionBuilder_Canvas.GenerateActions_OnMouseMove(e);
                        break;

                    case EFVMouseEventType.MiddleClick:
                        (bStop, iterationActionCollection) = actionBuilder_Canvas.GenerateActions_MiddleMouseClick(e);
                        break;

                    case EFVMouseEventType.MiddleWheel:
                        (bStop, iterationActionCollection) = actionBuilder_Canvas.GenerateActions_MiddleMouseWheel(e);
                        break;
                }

                // The flag returned by the canvas pass is not checked further, since no later pass
                // exists.
                eventActionCollection.AddRange(iterationActionCollection);
            }




            return eventActionCollection;
        }





        #endregion // Update Methods
    }
}
