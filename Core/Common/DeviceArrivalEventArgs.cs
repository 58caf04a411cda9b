using DmsProtocol_V1;
using System;

namespace Common
{
    /// <summary>
    /// A class to hold the Device Arrival or Removal info
    /// </summary>
    public class DeviceArrivalEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="deviceType"></param>
        /// <param name="device"></param>
        /// <param name="parentVTable"></param>
        /// <param name="timeSinceLastSeen"></param>
        /// <param name="arrival"></param>
        public DeviceArrivalEventArgs(EDeviceTypes deviceType, CVTableDevice device, CVTable parentVTable, string timeSinceLastSeen, bool arrival)
        {
            // One class serves both arrival and removal, told apart by Arrival.
            DeviceType = deviceType;
            Device = device;
            // Kept as preformatted text, not as a time value.
            TimeSinceLastSeen = timeSinceLastSeen;
            Arrival = arrival;
            VTable = parentVTable;
        }

        /// <summary>
        /// Gets or sets the Device Type.
        /// </summary>
        public EDeviceTypes DeviceType { get; private set; }

        /// <summary>
        /// Gets or sets the Device.
        /// </summary>
        public CVTableDevice Device { get; private set; }

        /// <summary>
        /// Gets or sets the time since the last vTable update for the device being searched for.
        /// </summary>
        public string TimeSinceLastSeen { get; private set; }

        /// <summary>
        /// Gets or sets whether a device has arrived (true) or is gone (false).
        /// </summary>
        public bool Arrival { get; private set; }

        /// <summary>
        /// Gets or sets the vTable where this device lives.
        /// </summary>
        public CVTable VTable { get; private set; }

        public override string ToString()
        {
            // Dereferences Device, so this throws when Device is null.
            return $"{DeviceType} {Device.Name} {TimeSinceLastSeen} Arrival = {Arrival}";
        }
    }

    public delegate void DeviceChangeEventHandler(object sender, DeviceArrivalEventArgs e);
}
