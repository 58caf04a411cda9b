/*
 * Movement contract: move by a vector or to a point, switch moving on or off, and report collision
 * mode.
 */
using System.Windows;

namespace CommonUI.Interfaces
{    
    public interface IFVMovable
    {
        bool CanMove { get; }
        bool IsMoving { get; }
        void Move(Vector shiftVector);
        void Move(object toPoint);
        void TurnMovingOnOrOff(bool value);
        bool IsOnCollisionMode { get; }
    }
}
