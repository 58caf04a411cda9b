namespace CommonUI.Dialogs
{
    /// <summary>
    /// A progress window started by ProgressHelper.Execute. Current is null until the window
    /// exists (it is built on its own thread).
    /// </summary>
    public interface IProgressContext
    {
        ProgressDialog Current { get; }
    }
}
