namespace BusinessModels
{
    /// <summary>
    /// Where an update run of UpdateManager stands.
    /// </summary>
    public enum EWebUpdateStatus
    {
        NeverStarted_UpdateTaskNotYetStarted,
        NotRunning,
        Started,
        QueringFileSystem,
        NoFilesFound,
        InitiatingDownloads,
        Updating,
        Paused,
        Suspending,
        Ready
    }
}
