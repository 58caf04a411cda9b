using System;
using DmsProtocol_V1;

namespace Common
{
    /// <summary>
    /// A class to hold the firmware Update status info
    /// </summary>
    public class FirmwareUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="code">Error code</param>
        public FirmwareUpdateEventArgs(EErrorCode code)
        {
            // The property is get-only, so this constructor is the only place it is set.
            this.EErrorCode = code;
        }
        /// <summary>
        /// Gets or sets the Error code
        /// </summary>
        public EErrorCode EErrorCode { get; }
    }

    public delegate void FirmwareUpdateEventHandler(object sender, FirmwareUpdateEventArgs e);
}
