using System;
using System.Collections.Generic;
using Common;
using DmsProtocol_V1;

namespace DeviceManagers
{
    /// <summary>
    /// What every device handler (one per device family) offers CommManager: discovery, the
    /// connection to one device, sending commands to it and the events it raises.
    /// </summary>
    public interface IDeviceHandler : IDisposable
    {
        event DeviceChangeEventHandler DeviceChanged;

        event CommandReceivedEventHandler CommandReceived;

        event ProgressEventHandler Progress;

        event DisconnectedEventHandler DeviceDisconnected;

        event FirmwareUpdateEventHandler FirmwareFinishedUpdate;

        bool IsConnected { get; }

        void StartDiscoveringDevices();

        void PauseDiscoveringDevices();

        void ResumeDiscoveringDevices();

        void StopDiscoveringDevices();

        IEnumerable<CVTableDevice> GetFoundDevices();

        EErrorCode CancelSystemResetWait();

        EErrorCode CancelFirmwareUpdate();

        EErrorCode CancelSetSystemFile();

        EErrorCode CancelSystemConnect();

        EErrorCode ConnectToDevice(CVTableDevice dev, bool manualConnect);

        void DisconnectFromDevice(EDisconnectReason reason, bool fromBelow);

        EErrorCode SendCommand(ICmd command, bool sentInternally);

        IEnumerable<CVTableDevice> GetFWUpMustDevices();

        CVTable GetConnectedStackVTable();

        CVTableDevice GetConnectedDevice();
    }
}
