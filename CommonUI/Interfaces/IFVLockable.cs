/*
 * Contract for objects with a settable locked flag.
 */
namespace CommonUI.Interfaces
{    
    public interface IFVLockable
    {
        bool IsLocked { get; set; }
    }
}
