/*
 * Records left-button down and up points, the current pointer point and a middle-mouse point, and
 * derives click and drag flags as side effects of the property setters. Callers report events
 * through the Update methods and then read the On methods. Setting a new down point first clears
 * the previous down and up points and every click and drag flag, and the previous pair is saved
 * beforehand to detect repeated presses. Hover change is tracked separately as a pair of the
 * previous and current canvas flags.
 */
using CommonUI.Models;
using System;
using System.Windows;

namespace CommonUI.Helpers
{   
    /// <summary>
    /// Helper Class for determining actions regarding to mouse position
    /// </summary>
    public class MouseMovementHelper : SimpleViewModelBase
    {
        #region Data
        /// <summary>
        /// Position of the mouse cursor.
        /// </summary>
        private Point _currentMousePosition;

        private Point _lastMouseDownPosition;

        private Point _lastMouseUpPosition;

        private Point _lastMiddleMousePosition;

        private bool _isMouseMoving;

        private bool _isSingleClick;
        private bool _isLeftDownAndMoved;

        /// <summary>
        /// Hold the down and up pair of the previous press, saved just before a new down is stored.
        /// </summary>
        private Point _ancientMouseDownPosition;
        private Point _ancientMouseUpPosition;

        private bool _isDoubleMouseDown;

        /// <summary>
        /// Pair of (previous, current) hover flags, both starting true.
        /// </summary>
        private (bool, bool) _isMouseHover = (true, true);
        #endregion

        #region Properties
        private Point CurrentMousePosition
        {
            get { return _currentMousePosition; }
            set
            {
                _currentMousePosition = value;
                CheckMouseMoving();
            }
        }

        private Point LastMouseDownPosition 
        {
            get { return _lastMouseDownPosition; }
            // The reset must run before storing, or it would wipe the new down point. After a
            // down, the last up point reads (0,0) until the next up arrives.
            set 
            {
                ResetData(Action.MouseUpNDown);
                _lastMouseDownPosition = value;
                CheckDoubleMouseDown();
            }
        }

        private Point LastMouseUpPosition
        {
            get { return _lastMouseUpPosition; }
            set 
            {
                _lastMouseUpPosition = value;
                CheckSingleClick(); 
            }

        }

        private Point AncientMouseDownPosition 
        {
            get { return _ancientMouseDownPosition; }
            set { _ancientMouseDownPosition = value; }
        }

        private Point AncientMouseUpPosition
        {
            get { return _ancientMouseUpPosition; }
            set { _ancientMouseUpPosition = value; }
        }

        private bool IsMouseMoving { get { return _isMouseMoving; } set { _isMouseMoving = value; } }
        private bool IsSingleClick { get { return _isSingleClick; } set { _isSingleClick = value; } }
        private bool IsLeftDownAndMoved { get { return _isLeftDownAndMoved; } set { _isLeftDownAndMoved = value; } }

        private Point LastMiddleMousePosition 
        {
            get { return _lastMiddleMousePosition; } 
            set { _lastMiddleMousePosition = value; } 
        }

        private bool IsDoubleMouseDown
        {
            get { return _isDoubleMouseDown; }
            set { _isDoubleMouseDown = value; }
        }
        #endregion

        #region On Hover
        private (bool, bool) IsMouseHover
        {
            get { return _isMouseHover; }
            set { _isMouseHover = value; }
        }
        #endregion

        #region Check
        private void CheckMouseMoving()
        {
            // Moving means at least 1 unit away from the last down point. For a down at (10,10), a
            // move to (10,10.5) is not moving, while (11,10) is.
            _isMouseMoving = Geometry.GetDistance(_currentMousePosition, _lastMouseDownPosition) >= 1;
            // The flag stays true once set and is cleared only by the next down. A down exactly at
            // (0,0) never sets it, because (0,0) is also the cleared value.
            if (!_isLeftDownAndMoved) {
                if (!(_lastMouseDownPosition.Equals(new Point())) && _isMouseMoving) { _isLeftDownAndMoved = true; }
            }
        }

        private void CheckSingleClick()
        {
            // Compares after rounding to 2 decimals, so a down at (5.001,5) and an up at (5.004,5)
            // count as a single click.
            _isSingleClick = Geometry.AreEqualPoints(_lastMouseDownPosition, _lastMouseUpPosition);
        }

        private void CheckDoubleMouseDown()
        {
            // Trace: a down at A, then an up at A, then another down at A. The saved down is A and
            // the saved up is A, so the new down matches both and the result is true.
            _isDoubleMouseDown = Geometry.AreEqualPoints(_ancientMouseDownPosition, _ancientMouseUpPosition) && 
                Geometry.AreEqualPoints(_ancientMouseUpPosition, _lastMouseDownPosition);
        }
        #endregion

        #region Action
        public enum Action
        {
            MouseUp,
            MouseDown,
            MouseUpNDown
        }

        private void ResetData(Action action)
        {
            switch (action)
            {
                case Action.MouseUpNDown:
                    {
                        _lastMouseDownPosition = new Point();
                        _lastMouseUpPosition = new Point();
                        _isMouseMoving = false;
                        _isSingleClick = false;
                        _isLeftDownAndMoved = false;
                        break;
                    }
            }
        }
        #endregion
        
        public Point GetCurrentMiddleMousePosition()
        {
            return LastMiddleMousePosition;
        }

        public Point GetCurrentLeftMouseDownPosition => LastMouseDownPosition;
        
        #region Update Position
        public void UpdateMouseDownPosition(Point mouseDownPosition)
        {
            // The saved pair must be copied before the setter below, which clears both last
            // points.
            AncientMouseDownPosition = LastMouseDownPosition;
            AncientMouseUpPosition = LastMouseUpPosition;
            LastMouseDownPosition = mouseDownPosition;
        }

        public void UpdateMouseUpPosition(Point mouseUpPosition)
        {
            AncientMouseUpPosition = LastMouseUpPosition;
            LastMouseUpPosition = mouseUpPosition;
        }

        /// <summary>
        /// Compares the raw points without the 2-decimal rounding used by the click checks.
        /// </summary>
        public bool RightMouseUpDownDifferent(Point mouseposition)
        {
            if(LastMouseDownPosition != LastMouseUpPosition) { return true; }
            return false;
        }
        public void UpdateCurrentMousePosition(Point currentMousePosition)
        {
            CurrentMousePosition = currentMousePosition;
        }

        /// <summary>
        /// Update middle mouse position only for Up, down, left and right.
        /// </summary>
        /// <param name="middleMousePosition">Default value should be (0,0).</param>
        /// <param name="offsetValue">Should be canvas zoom factor</param>
        /// <param name="type">Initial use is just Normal.</param>
        public void UpdateMiddleMousePosition(Point middleMousePosition, double offsetValue, UpdateMiddleMouseTypes type)
        {
            // Up, Down, Left and Right shift the stored point by offsetValue through the field,
            // and Up lowers Y. Normal replaces the point with middleMousePosition.
            switch (type)
            {
                case UpdateMiddleMouseTypes.Up:
                    {
                        _lastMiddleMousePosition.Y -= offsetValue;
                        break;
                    }
                case UpdateMiddleMouseTypes.Down:
                    {
                        _lastMiddleMousePosition.Y += offsetValue;
                        break;
                    }
                case UpdateMiddleMouseTypes.Left:
                    {
                        _lastMiddleMousePosition.X -= offsetValue;
                        break;
                    }
                case UpdateMiddleMouseTypes.Right:
                    {
                        _lastMiddleMousePosition.X += offsetValue;
                        break;
                    }
                case UpdateMiddleMouseTypes.Normal:
                    {
                        LastMiddleMousePosition = middleMousePosition;
                        break;
                    }
            }
        }

        [Flags]
        public enum UpdateMiddleMouseTypes
        {
            Normal,
            Up,
            Down,
            Left,
            Right
        }
        #endregion

        #region On Mouse Events
        /// <summary>
        /// Determines whether mouse moving on mouse action.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [mouse moving on mouse action]; otherwise, <c>false</c>.
        /// </returns>
        public bool OnMouseMoving()
        {
            return IsMouseMoving;
        }

        /// <summary>
        /// Determines whether [on single click].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [on single click]; otherwise, <c>false</c>.
        /// </returns>
        public bool OnSingleClick()
        {
            return IsSingleClick;
        }

        /// <summary>
        /// Determines whether [on left down and moved].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [on left down and moved]; otherwise, <c>false</c>.
        /// </returns>
        public bool OnLeftDownAndMoved()
        {
            return IsLeftDownAndMoved;
        }

        /// <summary>
        /// Determines whether [on double mouse down].
        /// </summary>
        /// <returns>
        /// <c>true</c> if [on double mouse down];
        /// otherwise, <c>false</c>.
        /// </returns>
        public bool OnDoubleMouseDown()
        {
            return IsDoubleMouseDown;
        }
        #endregion

        #region On Hover
        /// <summary>
        /// Mouse Position State Check
        /// </summary>
        /// <returns></returns>
        public bool OnMouseHoverObject()
        {
            // True only on a change, when the previous and current hover flags differ.
            if (IsMouseHover.Item1 == IsMouseHover.Item2)
            {
                return false;
            }
            return true;
        }

        public void ConfirmHoverOnCanvas(bool isCanvas = true)
        {
            // Shifts the current flag into the previous slot. From (true,true), passing false
            // gives (true,false) and a hover change; passing false again gives (false,false) and
            // no change.
            IsMouseHover = (IsMouseHover.Item2, isCanvas);
        }
        #endregion
    }
}
