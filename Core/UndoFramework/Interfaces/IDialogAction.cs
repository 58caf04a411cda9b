namespace UndoFramework.Interfaces
{
    /// <summary>
    /// An action that shows a dialog; shown at once when no history records it.
    /// </summary>
    public interface IDialogAction : IAction
    {
        void ShowDialog();
    }
}
