using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Interfaces;
using DeviceManagers;
using DmsProtocol_V1;

namespace CommunicationManager
{
    /// <summary>
    /// The link from the business layer to the device handlers: one handler per device family,
    /// discovery and cancel calls routed to the families asked for, one connected device at a
    /// time, and the handlers' events raised as its own. A command sent comes straight back
    /// through CommandReceived, marked as boomeranged, connected or not, so an offline project is
    /// edited (and its edits recorded for undo) the same way as a connected one.
    /// </summary>
    public partial class CommManager : IDisposable
    {
        private readonly Dictionary<EDeviceTypes, IDeviceHandler> handlers = new Dictionary<EDeviceTypes, IDeviceHandler>();
        private readonly object loopBackLock = new object();
        private IDeviceHandler connectedHandler;
        private Action<CVTableDevice> rebootCompletedAction;
        private bool disposedValue;

        public CommManager()
        {
            AddHandlers(handlers);
            foreach (IDeviceHandler handler in handlers.Values)
            {
                handler.DeviceChanged += Handler_DeviceChanged;
                handler.CommandReceived += Handler_CommandReceived;
                handler.Progress += Handler_Progress;
                handler.DeviceDisconnected += Handler_DeviceDisconnected;
                handler.FirmwareFinishedUpdate += Handler_FirmwareFinishedUpdate;
            }
            SubscribeFamilyEvents();
        }

        public event DeviceChangeEventHandler DeviceChanged;
        public event CommandReceivedEventHandler CommandReceived;
        public event ProgressEventHandler Progress;
        public event DisconnectedEventHandler DeviceDisconnected;
        public event FirmwareUpdateEventHandler FirmwareFinishedUpdate;
        public event LiveFileReadyEventHandler LiveValuesUpdate;
        public event LimitedConnectionEventHandler LimitedConnection;
        public event LiveFileReadyEventHandler LiveFileReady;
        public event VTableEventHandler VtableReceivedEvent;
        public event EventHandler ProjectPushLiveValuesReadyEvent;
        public event DeviceConnectedEventHandler DeviceConnected;
        public event DiscoverErrorEventHandler DiscoverError;

        /// <summary>
        /// Called by the handlers that reconnect after a reboot, with the device they reconnected to.
        /// </summary>
        public Action<CVTableDevice> RebootCompletedAction
        {
            get => rebootCompletedAction;
            set
            {
                rebootCompletedAction = value;
                SetRebootCompletedAction(value);
            }
        }

        public bool IsConnected => connectedHandler != null && connectedHandler.IsConnected;

        /// <summary>
        /// Fills in the handler of each device family; written beside the handlers.
        /// </summary>
        partial void AddHandlers(Dictionary<EDeviceTypes, IDeviceHandler> deviceHandlers);

        /// <summary>
        /// Subscribes the events only some families raise; written beside the handlers.
        /// </summary>
        partial void SubscribeFamilyEvents();

        partial void SetRebootCompletedAction(Action<CVTableDevice> action);

        /// <summary>
        /// The family whose handler talks to a device of the given data type.
        /// </summary>
        partial void FindHandlerType(uint dataType, ref EDeviceTypes deviceType);

        // Direct discovery and stack information: only some families' handlers offer them.
        partial void AddDirectDiscovery(IDeviceHandler handler, string ipAddress);

        partial void RemoveDirectDiscovery(IDeviceHandler handler, string ipAddress);

        partial void SendCommandThroughDiscovery(IDeviceHandler handler, ICmd cmd);

        partial void GetConnectedStackInformation(IDeviceHandler handler, ref IStack stack);

        public void StartDiscoveringDevices(EDeviceTypes devsToDiscover)
        {
            ForEach(devsToDiscover, h => h.StartDiscoveringDevices());
        }

        public void StopDiscoveringDevices(EDeviceTypes devsToStopDiscovering)
        {
            ForEach(devsToStopDiscovering, h => h.StopDiscoveringDevices());
        }

        public void PauseDiscovery()
        {
            ForEach(EDeviceTypes.All, h => h.PauseDiscoveringDevices());
        }

        public void ResumeDiscovery()
        {
            ForEach(EDeviceTypes.All, h => h.ResumeDiscoveringDevices());
        }

        public IEnumerable<CVTableDevice> GetFoundDevices(EDeviceTypes devs)
        {
            return Select(devs).SelectMany(h => h.GetFoundDevices() ?? Enumerable.Empty<CVTableDevice>()).ToList();
        }

        public void AddDirectDiscovery(EDeviceTypes dev, string ipAddress)
        {
            ForEach(dev, h => AddDirectDiscovery(h, ipAddress));
        }

        public void RemoveDirectDiscovery(EDeviceTypes dev, string ipAddress)
        {
            ForEach(dev, h => RemoveDirectDiscovery(h, ipAddress));
        }

        public void SendCommandThroughDiscovery(EDeviceTypes dev, ICmd cmd)
        {
            ForEach(dev, h => SendCommandThroughDiscovery(h, cmd));
        }

        public EErrorCode CancelFirmareUpdate(EDeviceTypes dev)
        {
            return Cancel(dev, h => h.CancelFirmwareUpdate());
        }

        public EErrorCode CancelSetSystemFile(EDeviceTypes dev)
        {
            return Cancel(dev, h => h.CancelSetSystemFile());
        }

        public EErrorCode CancelSystemResetWait(EDeviceTypes dev)
        {
            return Cancel(dev, h => h.CancelSystemResetWait());
        }

        public EErrorCode CancelSystemConnect(EDeviceTypes dev)
        {
            return Cancel(dev, h => h.CancelSystemConnect());
        }

        /// <summary>
        /// Connects through the handler of the device's family; a device of no known family, or
        /// none at all, is refused.
        /// </summary>
        public EErrorCode ConnectToDevice(CVTableDevice device, bool manualConnect)
        {
            if (device == null || device.IDNode == null)
            {
                return EErrorCode.ERRCODE_INVALID_NULL_PARAMETER;
            }

            EDeviceTypes deviceType = EDeviceTypes.None;
            FindHandlerType(device.IDNode.Type, ref deviceType);
            if (!handlers.TryGetValue(deviceType, out IDeviceHandler handler))
            {
                return EErrorCode.E_INCOMPATIBLE;
            }

            if (connectedHandler != null && connectedHandler != handler)
            {
                connectedHandler.DisconnectFromDevice(EDisconnectReason.Normal, false);
            }
            connectedHandler = handler;
            return handler.ConnectToDevice(device, manualConnect);
        }

        public void DisconnectFromDevice(EDisconnectReason reason)
        {
            IDeviceHandler handler = connectedHandler;
            connectedHandler = null;
            handler?.DisconnectFromDevice(reason, false);
        }

        /// <summary>
        /// The command comes back at once through CommandReceived, marked as boomeranged, one command
        /// at a time as the handlers dispatch theirs, so commands sent from parallel threads (a matrix
        /// sync) reach the project in turn; then it goes to the connected device, if any. The project
        /// takes it first, so the device's echo of it does not become the undo step's old value.
        /// </summary>
        public EErrorCode SendCommand(ICmd cmd)
        {
            if (cmd == null)
            {
                return EErrorCode.ERRCODE_INVALID_NULL_PARAMETER;
            }

            cmd.Boomeranged = true;
            lock (loopBackLock)
            {
                CommandReceived?.Invoke(this, new CommandReceivedEventArgs(cmd));
            }
            return IsConnected ? connectedHandler.SendCommand(cmd, false) : EErrorCode.NoError;
        }

        public IEnumerable<CVTableDevice> GetFWUpMustDevices()
        {
            return IsConnected ? connectedHandler.GetFWUpMustDevices() : Enumerable.Empty<CVTableDevice>();
        }

        public CVTable GetConnectedStackVTable()
        {
            return IsConnected ? connectedHandler.GetConnectedStackVTable() : null;
        }

        public CVTableDevice GetConnectedDevice()
        {
            return IsConnected ? connectedHandler.GetConnectedDevice() : null;
        }

        public IStack GetConnectedStackInformation()
        {
            IStack stack = null;
            if (IsConnected)
            {
                GetConnectedStackInformation(connectedHandler, ref stack);
            }
            // With no unit connected (or none read yet) the stack lists no unit.
            return stack ?? new DeviceManagers.Timp.DeviceStack();
        }

        private IEnumerable<IDeviceHandler> Select(EDeviceTypes devs)
        {
            return handlers.Where(h => devs.HasFlag(h.Key)).Select(h => h.Value).ToList();
        }

        private void ForEach(EDeviceTypes devs, Action<IDeviceHandler> action)
        {
            foreach (IDeviceHandler handler in Select(devs))
            {
                action(handler);
            }
        }

        /// <summary>
        /// The first failure is returned; NoError when every handler asked succeeded (or none was).
        /// </summary>
        private EErrorCode Cancel(EDeviceTypes devs, Func<IDeviceHandler, EErrorCode> cancel)
        {
            EErrorCode result = EErrorCode.NoError;
            foreach (IDeviceHandler handler in Select(devs))
            {
                EErrorCode rc = cancel(handler);
                if (result == EErrorCode.NoError)
                {
                    result = rc;
                }
            }
            return result;
        }

        private void Handler_DeviceChanged(object sender, DeviceArrivalEventArgs e) => DeviceChanged?.Invoke(sender, e);

        private void Handler_CommandReceived(object sender, CommandReceivedEventArgs e) => CommandReceived?.Invoke(sender, e);

        private void Handler_Progress(object sender, ProgressEventArgs e) => Progress?.Invoke(sender, e);

        private void Handler_FirmwareFinishedUpdate(object sender, FirmwareUpdateEventArgs e) => FirmwareFinishedUpdate?.Invoke(sender, e);

        private void Handler_DeviceDisconnected(object sender, DisconnectedEventArgs e)
        {
            if (sender == connectedHandler)
            {
                connectedHandler = null;
            }
            DeviceDisconnected?.Invoke(sender, e);
        }

        private void Handler_LiveValuesUpdate(object sender, LiveFileReadyEventArgs e) => LiveValuesUpdate?.Invoke(sender, e);

        private void Handler_LimitedConnection(object sender, LimitedConnectionEventArgs e) => LimitedConnection?.Invoke(sender, e);

        private void Handler_LiveFileReady(object sender, LiveFileReadyEventArgs e) => LiveFileReady?.Invoke(sender, e);

        private void Handler_VtableReceivedEvent(object sender, VTableEventArgs e) => VtableReceivedEvent?.Invoke(sender, e);

        private void Handler_ProjectPushLiveValuesReadyEvent(object sender, EventArgs e) => ProjectPushLiveValuesReadyEvent?.Invoke(sender, e);

        private void Handler_DeviceConnected(object sender, DeviceConnectedEventArgs e) => DeviceConnected?.Invoke(sender, e);

        private void Handler_DiscoverError(object sender, DiscoverEventArgs e) => DiscoverError?.Invoke(sender, e);

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    foreach (IDeviceHandler handler in handlers.Values)
                    {
                        handler.DeviceChanged -= Handler_DeviceChanged;
                        handler.CommandReceived -= Handler_CommandReceived;
                        handler.Progress -= Handler_Progress;
                        handler.DeviceDisconnected -= Handler_DeviceDisconnected;
                        handler.FirmwareFinishedUpdate -= Handler_FirmwareFinishedUpdate;
                        handler.Dispose();
                    }
                    handlers.Clear();
                    connectedHandler = null;
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
