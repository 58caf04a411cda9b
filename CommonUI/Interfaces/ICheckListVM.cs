namespace CommonUI.Interfaces
{
    /// <summary>
    /// The staged configuration checklist behind ChecklistDlg (CheckListVM): LoadDefaults fills
    /// it from the checklist template before it is shown.
    /// </summary>
    public interface ICheckListVM
    {
        void LoadDefaults();
    }
}
