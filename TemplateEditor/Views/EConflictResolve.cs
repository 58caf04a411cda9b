namespace TemplateEditor.Views
{
    /// <summary>
    /// The answer of TemplateConflictDlg for imported templates whose name is already taken:
    /// one button each, Cancel also when the dialog is closed otherwise.
    /// </summary>
    public enum EConflictResolve
    {
        Cancel,
        Skip,
        Replace,
        MakeCopy,
    }
}
