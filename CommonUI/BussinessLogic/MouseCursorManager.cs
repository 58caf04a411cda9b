/*
 * Drives the application-wide WPF mouse cursor from a cursor state by setting
 * Mouse.OverrideCursor. Callers change the state through SetState. The private property reacts
 * only when the value actually differs, and then rebuilds the cursor for the new state.
 */
using CommonUI.Models;
using System.IO;
using System.Reflection;
using System.Windows.Input;
using static CommonUI.Enumerations;

namespace CommonUI.BussinessLogic
{
    public class MouseCursorManager : SimpleViewModelBase
    {
        EMouseCursorState _currentCursorState;
        Cursor _crosshairCursor;
        ViewModels.CanvasVM _canvasVM;
        public MouseCursorManager(ViewModels.CanvasVM canvasVM)
        {
            this._canvasVM = canvasVM;
        }

        /// <summary>
        /// Assigning the current state again does nothing, so cursor resources are reloaded only on
        /// a real change of state.
        /// </summary>
        private EMouseCursorState CurrentCursorState
        {
            get => this._currentCursorState;
            set
            {
                if (this._currentCursorState != value)
                {
                    this._currentCursorState = value;
                    this.UpdateMouseCursor();
                }
            }
        }

        /// <summary>
        /// A null cursor clears the override, so each element's own Cursor applies again.
        /// ResizeObject skips the assignment, leaving whatever override the previous state set.
        /// </summary>
        private void UpdateMouseCursor()
        {
            Cursor cursor = null;
            bool isHideCanvasMoveMouseCursor = true;
            switch (this._currentCursorState)
            {
                case EMouseCursorState.ResizeObject:
                    isHideCanvasMoveMouseCursor = false;
                    break;
                case EMouseCursorState.StartRoutingCreatingMemberShip:
                    cursor = Cursors.Cross;
                    break;
                case EMouseCursorState.ValidEndingRoutingCreatingMemberShip:
                    Assembly assembly = Assembly.GetExecutingAssembly();
                    // The .cur file is read from the assembly's embedded resources. If it is
                    // absent, the stream is null and whatever _crosshairCursor already holds is
                    // used, which may be null.
                    using (Stream stream = assembly.GetManifestResourceStream("CommonUI.Resources.targetCursor.cur"))
                    {
                        if (stream != null)
                        {
                            this._crosshairCursor = new Cursor(stream);
                        }
                    }
                    cursor = this._crosshairCursor;
                    break;
                case EMouseCursorState.MovingCanvasOrItem:
                    cursor = Cursors.Hand;
                    break;
                case EMouseCursorState.BannedMoving:
                    cursor = Cursors.No;
                    break;
                case EMouseCursorState.HoverOnRoute:
                    cursor = Cursors.Pen;
                    break;
                case EMouseCursorState.MoveOnCanvas:
                    // This reuses the assembly variable declared in the earlier case, because all
                    // switch sections share one scope. Both custom-image cases write to the same
                    // _crosshairCursor field.
                    assembly = Assembly.GetExecutingAssembly();
                    using (Stream stream = assembly.GetManifestResourceStream("CommonUI.Resources.draggrabbyhand.cur"))
                    {
                        if (stream != null)
                        {
                            this._crosshairCursor = new Cursor(stream);
                        }
                    }
                    cursor = this._crosshairCursor;
                    break;
                case EMouseCursorState.Normal:
                case EMouseCursorState.DirectionalPad:
                    cursor = null;
                    break;
                default:
                    break;
            }

            // This is false only for ResizeObject.
            if (isHideCanvasMoveMouseCursor)
            {
                Mouse.OverrideCursor = cursor;
            }
        }

        public void SetState(EMouseCursorState cursorState)
        {
            this.CurrentCursorState = cursorState;
        }

        /// <summary>
        /// Before the first SetState call, this returns the enum's default value.
        /// </summary>
        public EMouseCursorState GetCursorState()
        {
            return this.CurrentCursorState;
        }
    }
}
