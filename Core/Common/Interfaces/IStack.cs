using System;
using System.Collections.Generic;
using DmsProtocol_V1;

namespace Common.Interfaces
{
    /// <summary>
    /// The devices of the connected stack, rebuilt from the stack's VTable (and kernel).
    /// </summary>
    public interface IStack : IDisposable
    {
        event EventHandler<StackChangedEventArgs> StackChanged;

        IList<IDevice> DeviceProps { get; }

        void ParseStack(CVTable vTable);

        void ParseStack(CKernel kernel, CVTable vTable, EDeviceTypes deviceType);

        /// <summary>
        /// True when a device with this serial number is in the stack.
        /// </summary>
        bool HasDevice(string serialNumber);
    }
}
