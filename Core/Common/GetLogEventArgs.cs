using DmsProtocol_V1;
using System;

namespace Common
{
    /// <summary>
    /// A class to hold the retrieved device log info
    /// </summary>
    public class GetLogEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="DeviceLogFilePath"></param>
        /// <param name="fileName"></param>
        public GetLogEventArgs(string DeviceLogFilePath, string fileName)
        {
            // The parameter shares the property's name, so "this." is required. Without it the
            // parameter assigns to itself and the property stays null.
            this.DeviceLogFilePath = DeviceLogFilePath;
            Filename = fileName;
        }
        /// <summary>
        /// Gets or sets the device log file path.
        /// </summary>
        public string DeviceLogFilePath { get; private set; }

        /// <summary>
        /// Gets or sets the file name.
        /// </summary>
        public string Filename { get; private set; }

    }

    public delegate void GetLogEventHandler(object sender, GetLogEventArgs e);
}
