using System;
using DmsProtocol_V1;

namespace Common
{
    /// <summary>
    /// Disconnected Event Args.
    /// </summary>
    public class DisconnectedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reason"></param>
        public DisconnectedEventArgs(EDisconnectReason reason)
        {
            // Fixed at construction; the setter is private.
            Reason = reason;
        }

        /// <summary>
        /// Gets or sets the disconnect reason.
        /// </summary>
        public EDisconnectReason Reason { get; private set; }
    }

    public delegate void DisconnectedEventHandler(object sender, DisconnectedEventArgs e);
}
