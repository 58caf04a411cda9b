using System;

namespace DmsProtocol_V1;

/// <summary>
/// Carries a progress stage and its percentage to progress event handlers.
/// </summary>
public class ProgressArgs : EventArgs
{
    /// <param name="percentageComleted">Total completed in the range of 0  - 100</param>
    public ProgressArgs(EProgressEvents progressEvent, int percentageComleted = 0)
    {
        ProgressEvent = progressEvent;
        PercentageComleted = percentageComleted;
    }

    /// <summary>   Gets the progress event. </summary>
    /// <value> The progress event. </value>
    public EProgressEvents ProgressEvent
    {
        get;
    }

    /// <summary>   Gets the percentage completed. </summary>
    /// <value> The percentage completed. </value>
    public int PercentageComleted
    {
        get;
    }
}
