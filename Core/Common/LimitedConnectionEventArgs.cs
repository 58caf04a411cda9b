using System;

namespace Common
{
    /// <summary>
    /// Limited Connection Event Args.
    /// </summary>
    public class LimitedConnectionEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reason"></param>
        public LimitedConnectionEventArgs(ELimitedConnection reason)
        {
            // Get-only, so it is fixed once constructed.
            Reason = reason;
        }

        /// <summary>
        /// Gets the reason.
        /// </summary>
        public ELimitedConnection Reason { get; }
    }

    public delegate void LimitedConnectionEventHandler(object sender, LimitedConnectionEventArgs e);
}
