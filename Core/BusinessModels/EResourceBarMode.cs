namespace BusinessModels
{
    /// <summary>
    /// Which allocatable resources the resource bar lists.
    /// </summary>
    public enum EResourceBarMode
    {
        None,
        ShowAll,
        HideAllocated,
        Processing
    }
}
