namespace UndoFramework.Interfaces
{
    /// <summary>
    /// Kind of a piece of an action's display text (see KindPair).
    /// </summary>
    public enum EValueType
    {
        String,
        EString,
        EStringKeyTable,
        Name,
        Variable,
        Operation,
        OperationType,
        ValueType,
        ActionKeyword,
        ActionResource
    }
}
