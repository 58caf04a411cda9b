namespace SmartQ
{
    /// <summary>
    /// Queue levels; the smaller value is dispatched first. All selects every level when clearing.
    /// </summary>
    public enum EPriority
    {
        Highest = 0,
        High = 1,
        Medium = 2,
        Low = 3,
        Lowest = 4,
        All = 5
    }
}
