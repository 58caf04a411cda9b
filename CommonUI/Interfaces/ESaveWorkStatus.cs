namespace CommonUI.Interfaces
{
    /// <summary>How IUIProvider.CloseWork ended: the work was saved, the user cancelled, or saving failed.</summary>
    public enum ESaveWorkStatus
    {
        Saved,
        Cancelled,
        Failed
    }
}
