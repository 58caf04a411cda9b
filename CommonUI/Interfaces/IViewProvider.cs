namespace CommonUI.Interfaces
{
    /// <summary>
    /// A view model behind a navigation tab or settings page: EnterView when its view is shown,
    /// ExitView when it is left.
    /// </summary>
    public interface IViewProvider
    {
        void EnterView();

        void ExitView();
    }
}
