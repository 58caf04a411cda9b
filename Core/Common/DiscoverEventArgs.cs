using DmsProtocol_V1;
using System;

namespace Common
{
    /// <summary>
    /// A class to hold the Discover method info
    /// </summary>
    public class DiscoverEventArgs : EventArgs
    {
        public DiscoverEventArgs(EDeviceTypes eDevice, Int32 errorCode, string message)
        {
            // errorCode and message are stored as given. No relation between them is checked.
            EDevice = eDevice;
            Message = message;
            ErrorCode = errorCode;
        }

        /// <summary>
        /// Gets or sets the device type.
        /// </summary>
        public EDeviceTypes EDevice { get; private set; }

        /// <summary>
        /// Gets or sets the Message.
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Gets or sets the ErrorCode.
        /// </summary>
        public Int32 ErrorCode { get; private set; }

        public override string ToString()
        {
            // ErrorCode is left out of this text.
            return $"{EDevice} : {Message}";
        }
    }

    public delegate void DiscoverErrorEventHandler(object sender, DiscoverEventArgs e);
}
