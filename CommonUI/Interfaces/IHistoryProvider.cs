namespace CommonUI.Interfaces
{
    /// <summary>Undo/redo history of the open project: pause and resume recording, or clear it.</summary>
    public interface IHistoryProvider
    {
        void PauseHistory();

        void ResumeHistory();

        void ClearHistory();
    }
}
