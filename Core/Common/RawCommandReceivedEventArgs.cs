/*
 * Delivers received raw bytes to RawCommandReceivedEventHandler subscribers.
 */
using System;

namespace Common
{
    /// <summary>
    /// Command Received args
    /// </summary>
    public class RawCommandReceivedEventArgs : EventArgs
    {
        public RawCommandReceivedEventArgs(byte[] data)
        {
            // Stores the caller's array itself, so later writes to it appear in Data.
            Data = data;
        }

        public byte[] Data { get; private set; }
    }

    public delegate void RawCommandReceivedEventHandler(object sender, RawCommandReceivedEventArgs e);
}
