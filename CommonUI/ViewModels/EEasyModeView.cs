namespace CommonUI.ViewModels
{
    /// <summary>The pages of easy mode.</summary>
    public enum EEasyModeView
    {
        Control,
        Beam,
        Equipment,
        Troubleshooting
    }
}
