using System;

namespace Common
{
    /// <summary>
    /// A class to hold the failed device log retrieval info
    /// </summary>
    public class GetLogFailedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="DeviceLogFilePath"></param>
        /// <param name="exception"></param>
        public GetLogFailedEventArgs(string DeviceLogFilePath, string exception)
        {
            // The parameter shares the property's name, so "this." is required. Without it the
            // property stays null.
            this.DeviceLogFilePath = DeviceLogFilePath;
            // Holds message text, not the exception object.
            Exception = exception;
        }
        /// <summary>
        /// Gets or sets the device log file path.
        /// </summary>
        public string DeviceLogFilePath { get; private set; }

        /// <summary>
        /// Gets or sets the exception message.
        /// </summary>
        public string Exception { get; private set; }

    }

    public delegate void GetLogFailedEventHandler(object sender, GetLogFailedEventArgs e);
}
