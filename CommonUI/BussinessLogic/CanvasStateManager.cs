/*
 * Holds the canvas interaction mode as a root state plus a finer unit state, and keeps the mouse
 * cursor matched to the unit state. Each Is property compares one root value against the current
 * root. SetState with a root value stores it and then tries the requested unit state, which is
 * accepted only when FVStateCursorInfo reports it valid for that root. Each accepted unit change
 * sends a matching cursor to the CanvasVM's MouseCursorManager. ResetFromState returns both states
 * to None, but only when the named root is current.
 */
using CommonUI.Models;
using CommonUI.ViewModels;
using static CommonUI.Enumerations;

namespace CommonUI.BussinessLogic
{
    public class CanvasStateManager : SimpleViewModelBase
    {
        #region +
        public CanvasStateManager(CanvasVM canvasVM)
        {
            _canvasVM = canvasVM;
        }
        #endregion

        #region Properties
        private EFVRootState FVCurrentRootState
        {
            get { return _fvCurrentRootState; }
            set { _fvCurrentRootState = value; }
        }

        private EFVUnitState FVCurrentUnitState
        {
            get { return _fvCurrentUnitState; }
            set { _fvCurrentUnitState = value; }            
        }

        public bool IsDragging
        {
            get { return IsRootStateOn(EFVRootState.DraggingObject); }
        }

        public bool IsNoneState
        {
            get { return IsRootStateOn(EFVRootState.None); }
        }

        public bool IsAreaSelection
        {
            get { return IsRootStateOn(EFVRootState.AreaSelection); }
        }

        public bool IsRouting
        {
            get { return IsRootStateOn(EFVRootState.Routing); }
        }

        public bool IsPanning
        {
            get { return IsRootStateOn(EFVRootState.Panning); }
        }

        public bool IsZoomingByRect
        {
            get { return IsRootStateOn(EFVRootState.ZoomByRect); }
        }

        public bool IsAssigningGroupMember
        {
            get { return IsRootStateOn(EFVRootState.AssigningGatingGroupMember); }
        }

        public bool IsOnNamingMode
        {
            get { return IsRootStateOn(EFVRootState.NamingMode); }
        }

        public bool IsAllocating
        {
            get { return IsRootStateOn(EFVRootState.Allocating); }
        }

        public bool IsTurnOnDirectionalPad
        {
            get { return IsRootStateOn(EFVRootState.DirectionalPad); }
        }

        public bool IsDraggingMxbConnector
        {
            get { return IsRootStateOn(EFVRootState.DraggingMxbConnector); }
        }

        public bool IsResizingBoundaryBox
        {
            get { return IsRootStateOn(EFVRootState.ResizingBoundaryBox); }
        }

        public bool IsModifyingCustomLine
        {
            get { return IsRootStateOn(EFVRootState.ModifyingCustomLine); }
        }

		public bool IsUngrouping
		{
			get { return IsRootStateOn(EFVRootState.Ungrouping); }
		}

        public bool IsRemoveMemberByHotKey
        {
            get { return IsRootStateOn(EFVRootState.RemoveMemberByHotKey); }
        }

        public EFVUnitState CurrentUnitState
        {
            get { return _fvCurrentUnitState; }
        }

        #endregion
        /// <summary>
        /// Maps the unit state to a cursor through FVStateCursorInfo and applies it on the canvas's
        /// cursor manager, so the cursor follows every unit state change made here.
        /// </summary>
        private void FVUnitStateChangeHandler(EFVUnitState newUnitState)
        {
            EMouseCursorState mouseState = FVStateCursorInfo.GetCursor(newUnitState);
            _canvasVM.MouseCursorManager.SetState(mouseState);
        }
        private bool IsRootStateOn(EFVRootState fvState)
        {
            return fvState == FVCurrentRootState;
        }
        #region SetState
        /// <summary>
        /// Unknown is ignored. Passing the root that is already current does nothing, so the unit
        /// state argument is dropped too; for example, calling with the current root and a new unit
        /// state leaves the unit state unchanged.
        /// </summary>
        public void SetState(EFVRootState value, EFVUnitState fvUnitState =EFVUnitState.None )
        {
            if (value == EFVRootState.Unknown)
            {
                return;
            }

            if (value != FVCurrentRootState )
            {
                // The root is stored before the unit state so the unit overload validates against
                // the new root; if the requested unit state is invalid for it, the previous unit
                // state stays.
                FVCurrentRootState = value;
                SetState(fvUnitState);
            }
        }
        public void SetState(EFVUnitState value)
        {
            // Equal or invalid values are skipped, so the cursor is only updated on an actual,
            // allowed change.
            if( value != FVCurrentUnitState &&
                FVStateCursorInfo.IsValid(value,FVCurrentRootState))
            {
                FVCurrentUnitState = value;
                FVUnitStateChangeHandler(FVCurrentUnitState);
            }
        }

        public void ResetFromState(EFVRootState fromState)
        {
            // Lets a caller end only its own mode: a reset naming a root that has since been
            // replaced does nothing.
            if (fromState != FVCurrentRootState)
            {
                return;
            }

            // Both fields are written directly, without the validity check, and the cursor is then
            // refreshed for the None unit state.
            FVCurrentRootState = EFVRootState.None;
            FVCurrentUnitState = EFVUnitState.None;
            FVUnitStateChangeHandler(FVCurrentUnitState);
        }
        #endregion

        #region Fields
        private EFVRootState _fvCurrentRootState;
        private EFVUnitState _fvCurrentUnitState;

        /// <summary>
        /// Supplies the MouseCursorManager used on each unit state change.
        /// </summary>
        CanvasVM _canvasVM;
        #endregion
    }
}
