/*
 * Event args with no payload: handlers of DeviceConnectedEventHandler learn only that the event
 * fired.
 */
using System;

namespace Common
{
    /// <summary>
    /// Devices Connnected Args.
    /// </summary>
    public class DeviceConnectedEventArgs : EventArgs
    {
        public DeviceConnectedEventArgs()
        {
        }
    }

    public delegate void DeviceConnectedEventHandler(object sender, DeviceConnectedEventArgs e);
}
