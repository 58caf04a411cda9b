namespace CommonUI.Dialogs
{
    /// <summary>How ProgressHelper.Execute shows its progress window.</summary>
    public class ProgressDialogSettings
    {
        public bool ShowCancelButton { get; set; }

        public bool ShowProgressBarIndeterminate { get; set; }

        public bool ShowSubLabel { get; set; }
    }
}
