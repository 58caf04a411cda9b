using System;
using DmsProtocol_V1;

namespace Common
{
    /// <summary>
    /// Disconnecting Event Args.
    /// </summary>
    public class DisconnectingEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reason"></param>
        public DisconnectingEventArgs(EDisconnectReason reason)
        {
            // Fixed at construction; the setter is private.
            Reason = reason;
        }

        /// <summary>
        /// Gets or sets the disconnect reason.
        /// </summary>
        public EDisconnectReason Reason { get; private set; }
    }

    public delegate void DisconnectingEventHandler(object sender, DisconnectingEventArgs e);
}
