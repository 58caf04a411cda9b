using DmsProtocol_V1;
using System;

namespace Common
{
    /// <summary>
    /// A class to hold the devices changed info
    /// </summary>
    public class DevicesChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="deviceLevel"></param>
        /// <param name="deviceLocation"></param>
        /// <param name="changeType"></param>
        public DevicesChangedEventArgs(EDeviceLevel deviceLevel, CLocationID deviceLocation, EDevicesChangeType changeType)
        {
            // With this constructor ParentDeviceLocation stays null.
            DeviceLevel = deviceLevel;
            DeviceLocation = deviceLocation;
            ChangeType = changeType;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="deviceLevel"></param>
        /// <param name="deviceLocation"></param>
        /// <param name="changeType"></param>
        /// <param name="parentDeviceLocation"></param>
        public DevicesChangedEventArgs(EDeviceLevel deviceLevel, CLocationID deviceLocation, EDevicesChangeType changeType, CLocationID parentDeviceLocation) : this(deviceLevel, deviceLocation, changeType)
        {
            // Runs after the three-argument constructor has set the other properties. A get-only
            // auto-property can still be assigned here.
            ParentDeviceLocation = parentDeviceLocation;
        }
        /// <summary>
        /// Gets or sets the DeviceLevel.
        /// </summary>
        public EDeviceLevel DeviceLevel { get; }

        /// <summary>
        /// Gets or sets the DeviceLocation.
        /// </summary>
        public CLocationID DeviceLocation { get; }

        /// <summary>
        /// Gets or sets the changeType.
        /// </summary>
        public EDevicesChangeType ChangeType { get; }

        /// <summary>
        /// Gets or sets the ParentDeviceLocation.
        /// </summary>
        public CLocationID ParentDeviceLocation { get; }
    }

    public delegate void DevicesChangedEventHandler(object sender, DevicesChangedEventArgs e);
}
