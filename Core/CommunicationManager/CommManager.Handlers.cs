/*
 * Fills in the family-specific halves of CommManager's partial methods: which handler serves each
 * device family, which extra events each family raises, and which family-specific calls reach
 * which handler. Each method switches on the concrete handler type, so a handler whose type has no
 * case in a switch is passed over without error. The BMA 360 Dante device handler sits in the
 * dictionary inside the adapter at the end of the file, and the family-specific calls reach it
 * through that adapter's Handler property. The constructor calls AddHandlers first, then
 * subscribes the common events on every handler, then calls SubscribeFamilyEvents, so the
 * dictionary must be complete before either subscription runs.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.Interfaces;
using DeviceManagers;
using DeviceManagers.BMA360Dante;
using DeviceManagers.Timp;
using DeviceManagers.Torvito;
using DmsProtocol_V1;

namespace CommunicationManager
{
    /// <summary>
    /// The rest of CommManager: the handlers of DeviceManagers, one per device family.
    /// </summary>
    public partial class CommManager
    {
        /// <summary>
        /// Entries are set through the indexer, so setting a family twice replaces its handler
        /// instead of throwing. Huddle gets no entry here because FindHandlerType sends it to the
        /// Timp handler.
        /// </summary>
        partial void AddHandlers(Dictionary<EDeviceTypes, IDeviceHandler> deviceHandlers)
        {
            deviceHandlers[EDeviceTypes.Timp] = new TimpDeviceHandler();
            deviceHandlers[EDeviceTypes.Zalviro] = new ZalviroDeviceHandler();
            deviceHandlers[EDeviceTypes.Kanab] = new KanabDeviceHandler();
            // The Dante device handler is wrapped, and the adapter is what CommManager stores,
            // compares against connectedHandler and disposes.
            deviceHandlers[EDeviceTypes.BMA360Dante] = new BMA360DanteHandler(new BMA360DanteDeviceHandler());
        }

        /// <summary>
        /// Only the families listed here raise these extra events, and each handler gets just the
        /// ones its family has: for example, Kanab only forwards the project-push event.
        /// </summary>
        partial void SubscribeFamilyEvents()
        {
            foreach (IDeviceHandler handler in handlers.Values)
            {
                switch (handler)
                {
                    case TimpDeviceHandler timp:
                        timp.LiveFileReady += Handler_LiveFileReady;
                        timp.LiveValuesUpdate += Handler_LiveValuesUpdate;
                        timp.LimitedConnection += Handler_LimitedConnection;
                        break;
                    case ZalviroDeviceHandler zalviro:
                        zalviro.LiveFileReady += Handler_LiveFileReady;
                        zalviro.LiveValuesUpdate += Handler_LiveValuesUpdate;
                        zalviro.LimitedConnection += Handler_LimitedConnection;
                        zalviro.VtableReceivedEvent += Handler_VtableReceivedEvent;
                        zalviro.ProjectPushLiveValuesReadyEvent += Handler_ProjectPushLiveValuesReadyEvent;
                        break;
                    case KanabDeviceHandler kanab:
                        kanab.ProjectPushLiveValuesReadyEvent += Handler_ProjectPushLiveValuesReadyEvent;
                        break;
                    // These are subscribed on the inner handler, since the adapter forwards only
                    // the events of the common interface.
                    case BMA360DanteHandler bma:
                        bma.Handler.ProjectPushLiveValuesReadyEvent += Handler_ProjectPushLiveValuesReadyEvent;
                        bma.Handler.DeviceConnected += Handler_DeviceConnected;
                        bma.Handler.DiscoverError += Handler_DiscoverError;
                        break;
                }
            }
        }

        /// <summary>
        /// The RebootCompletedAction setter calls this. The Timp handler has no case here, so it is
        /// never handed the action.
        /// </summary>
        partial void SetRebootCompletedAction(Action<CVTableDevice> action)
        {
            foreach (IDeviceHandler handler in handlers.Values)
            {
                switch (handler)
                {
                    case ZalviroDeviceHandler zalviro:
                        zalviro.RebootCompletedAction = action;
                        break;
                    case KanabDeviceHandler kanab:
                        kanab.RebootCompletedAction = action;
                        break;
                    case BMA360DanteHandler bma:
                        bma.Handler.RebootCompletedAction = action;
                        break;
                }
            }
        }

        /// <summary>
        /// Huddle units talk the Timp protocol, so they go to the Timp handler.
        /// </summary>
        partial void FindHandlerType(uint dataType, ref EDeviceTypes deviceType)
        {
            // A data type that maps to a family with no entry in the dictionary makes
            // ConnectToDevice return E_INCOMPATIBLE.
            deviceType = BusinessModels.BusinessManager.GetDeviceTypeFromDataType(dataType);
            if (deviceType == EDeviceTypes.Huddle)
            {
                deviceType = EDeviceTypes.Timp;
            }
        }

        /// <summary>
        /// Only the Timp and Zalviro handlers take direct discovery addresses. For Kanab or Dante
        /// the call does nothing.
        /// </summary>
        partial void AddDirectDiscovery(IDeviceHandler handler, string ipAddress)
        {
            switch (handler)
            {
                case TimpDeviceHandler timp:
                    timp.AddDirectDiscovery(ipAddress);
                    break;
                case ZalviroDeviceHandler zalviro:
                    zalviro.AddDirectDiscovery(ipAddress);
                    break;
            }
        }

        /// <summary>
        /// Covers the same two families as AddDirectDiscovery, so an address is removed only where
        /// it could have been added.
        /// </summary>
        partial void RemoveDirectDiscovery(IDeviceHandler handler, string ipAddress)
        {
            switch (handler)
            {
                case TimpDeviceHandler timp:
                    timp.RemoveDirectDiscovery(ipAddress);
                    break;
                case ZalviroDeviceHandler zalviro:
                    zalviro.RemoveDirectDiscovery(ipAddress);
                    break;
            }
        }

        /// <summary>
        /// Kanab has no case, so a command sent through discovery to that family is dropped.
        /// </summary>
        partial void SendCommandThroughDiscovery(IDeviceHandler handler, ICmd cmd)
        {
            switch (handler)
            {
                case TimpDeviceHandler timp:
                    timp.SendCommandThroughDiscovery(cmd);
                    break;
                case ZalviroDeviceHandler zalviro:
                    zalviro.SendCommandThroughDiscovery(cmd);
                    break;
                case BMA360DanteHandler bma:
                    bma.Handler.SendCommandThroughDiscovery(cmd);
                    break;
            }
        }

        /// <summary>
        /// For any other family the stack keeps the null the caller passed in, and the caller then
        /// returns an empty Timp DeviceStack.
        /// </summary>
        partial void GetConnectedStackInformation(IDeviceHandler handler, ref IStack stack)
        {
            if (handler is ZalviroDeviceHandler zalviro)
            {
                stack = zalviro.GetConnectedStackInformation();
            }
            else if (handler is TimpDeviceHandler timp)
            {
                stack = timp.GetConnectedStackInformation();
            }
        }

        /// <summary>
        /// The BMA 360 Dante handler under the common handler interface; its calls differ only in
        /// the arguments the others take in addition.
        /// </summary>
        private sealed class BMA360DanteHandler : IDeviceHandler
        {
            /// <summary>
            /// Adapts the Dante handler to IDeviceHandler. Most members forward unchanged, and the
            /// ones below that differ drop the extra arguments.
            /// </summary>
            public BMA360DanteHandler(BMA360DanteDeviceHandler handler)
            {
                Handler = handler;
            }

            /// <summary>
            /// Public so that the family-specific methods above can reach members that
            /// IDeviceHandler does not declare.
            /// </summary>
            public BMA360DanteDeviceHandler Handler { get; }

            /// <summary>
            /// The accessors add and remove the delegates on the inner handler, so subscribing to
            /// the adapter and unsubscribing from it in CommManager's Dispose act on the inner
            /// handler's events.
            /// </summary>
            public event DeviceChangeEventHandler DeviceChanged { add => Handler.DeviceChanged += value; remove => Handler.DeviceChanged -= value; }

            public event CommandReceivedEventHandler CommandReceived { add => Handler.CommandReceived += value; remove => Handler.CommandReceived -= value; }

            public event ProgressEventHandler Progress { add => Handler.Progress += value; remove => Handler.Progress -= value; }

            public event DisconnectedEventHandler DeviceDisconnected { add => Handler.DeviceDisconnected += value; remove => Handler.DeviceDisconnected -= value; }

            public event FirmwareUpdateEventHandler FirmwareFinishedUpdate { add => Handler.FirmwareFinishedUpdate += value; remove => Handler.FirmwareFinishedUpdate -= value; }

            public bool IsConnected => Handler.IsConnected;

            public void StartDiscoveringDevices() => Handler.StartDiscoveringDevices();

            public void PauseDiscoveringDevices() => Handler.PauseDiscoveringDevices();

            public void ResumeDiscoveringDevices() => Handler.ResumeDiscoveringDevices();

            public void StopDiscoveringDevices() => Handler.StopDiscoveringDevices();

            public IEnumerable<CVTableDevice> GetFoundDevices() => Handler.GetFoundDevices();

            public EErrorCode CancelSystemResetWait() => Handler.CancelSystemResetWait();

            public EErrorCode CancelFirmwareUpdate() => Handler.CancelFirmwareUpdate();

            public EErrorCode CancelSetSystemFile() => Handler.CancelSetSystemFile();

            public EErrorCode CancelSystemConnect() => Handler.CancelSystemConnect();

            public EErrorCode ConnectToDevice(CVTableDevice dev, bool manualConnect) => Handler.ConnectToDevice(dev, manualConnect);

            /// <summary>
            /// fromBelow is dropped; only the reason reaches the inner handler.
            /// </summary>
            public void DisconnectFromDevice(EDisconnectReason reason, bool fromBelow) => Handler.DisconnectFromDevice(reason);

            /// <summary>
            /// sentInternally is dropped; the inner handler gets the command alone.
            /// </summary>
            public EErrorCode SendCommand(ICmd command, bool sentInternally) => Handler.SendCommand(command);

            /// <summary>
            /// This calls a static method, so the result does not depend on this instance or its
            /// connection.
            /// </summary>
            public IEnumerable<CVTableDevice> GetFWUpMustDevices() => BMA360DanteDeviceHandler.GetFWUpMustDevices();

            public CVTable GetConnectedStackVTable() => Handler.GetConnectedStackVTable();

            public CVTableDevice GetConnectedDevice() => Handler.GetConnectedDevice();

            /// <summary>
            /// Disposing the adapter disposes the wrapped handler, which CommManager does for every
            /// handler it holds.
            /// </summary>
            public void Dispose() => Handler.Dispose();
        }
    }
}
