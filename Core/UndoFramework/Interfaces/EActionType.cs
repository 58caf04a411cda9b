/*
 * Tags an action's kind; AbstractAction starts every action as Normal.
 */
namespace UndoFramework.Interfaces
{
    public enum EActionType
    {
        Normal,
        ValueChange,
        EUndoableMerge,
        BulkMode,
        Atomic,
        UserChange,
        OtherlActionType
    }
}
