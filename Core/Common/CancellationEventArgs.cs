using System;
using System.ComponentModel;

namespace Common
{
    /// <summary>
    /// Cancellation Event Args.
    /// </summary>
    public class CancellationEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="progressEventArgs"></param>
        /// <param name="cancelEventArgs"></param>
        public CancellationEventArgs(ProgressEventArgs progressEventArgs, CancelEventArgs cancelEventArgs)
        {
            // The parameter shares the property's name, so "this." is what assigns the property.
            this.ProgressEventArgs = progressEventArgs;
            // Stored by reference. Handlers that set Cancel change the same object the raiser
            // holds.
            CancelEventArgs = cancelEventArgs;
        }

        /// <summary>
        /// Gets or sets the progress args.
        /// </summary>
        public ProgressEventArgs ProgressEventArgs { get; private set; }

        /// <summary>
        /// Gets or sets the cancel event args.
        /// </summary>
        public CancelEventArgs CancelEventArgs { get; private set; }
    }

    public delegate void CancellationEventHandler(object sender, CancellationEventArgs e);
}
