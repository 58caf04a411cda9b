namespace Common
{
    /// <summary>Side of the context bar an item is placed on.</summary>
    public enum EPlacement
    {
        Left,
        Right
    }
}
