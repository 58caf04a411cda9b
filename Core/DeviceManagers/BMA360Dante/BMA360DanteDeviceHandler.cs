/*
 * Manages one network-attached device at a time. A discovery agent finds units, a TCP connection
 * carries commands, and a CommandTranslator turns ICmd objects into byte buffers and back.
 * SendCommand checks the private EOnlineStateMachine state before most payload types, and hands
 * firmware uploads (over TFTP) and project file pushes to thread-pool work items that report
 * through the Progress event. Incoming TCP data is queued under a lock and drained by a dedicated
 * receive thread, which translates it, reacts to resets and firmware status, and passes the rest
 * to the base scheduler through QueueCommand. A one-second watchdog sends heartbeats when the link
 * has been quiet. Shared flags such as _InFirmwareUpdate, _ReconnectWait and the cancel flags
 * coordinate the caller, thread-pool, receive, timer and discovery threads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

using C1Logger;

using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;
using static DmsProtocol_V1.Constants;
using C1Packet = PelreTix.C1Packet;
using global::Common;

using nsoftware.async.IPWorks;
using DeviceManagers.Timp;

namespace DeviceManagers.BMA360Dante
{
    /// <summary>
    /// Builds on CommandSchedulerBase. Its QueueCommand is the route for inbound and locally made
    /// commands, and its ClearCommands is called on each disconnect. Dispose must run to stop the
    /// watchdog timer and the receive thread.
    /// </summary>
    public class BMA360DanteDeviceHandler : CommandSchedulerBase, IDisposable
    {
        /// <summary>
        /// Milliseconds the receive thread sleeps when its queue is empty, so an idle thread polls
        /// about once per millisecond.
        /// </summary>
        private const int _TimeToWaitForIncomingCommands = 1;
        /// <summary>
        /// Value 50. It is the delay in the GetLiveValues path of SendCommand, and
        /// Tftpclient_OnEndTransfer reuses it as the percent it reports.
        /// </summary>
        private const int _TimeToWaitForSendingCommands = 50;

        /// <summary>
        /// SendCommand checks these states to accept or refuse commands with NotAllowedWhileBusy.
        /// Watchdog_Elapsed skips heartbeats in most of them.
        /// </summary>
        private enum EOnlineStateMachine
        {
            Offline = 0,
            Connecting,
            GettingLiveValues,
            ProcessingLiveValues,
            Connected,
            PushingProject,
            Disconnecting,
            FirmwareUpload,
            SendFirmwareToStack,
            TellStackAboutFirmware,
            WaitForFirmwareToFinish,
            ResetStack,
            Unknown,
            Done
        }

        /// <summary>
        /// A non-null value is what IsConnected reports. The firmware-completed and IP-change
        /// disconnect paths keep it set, so ConnectToDevice(null) can dial the same address again
        /// and the reboot handlers can match the returning unit.
        /// </summary>
        private CVTableDevice _ConnectedDev = null;
        /// <summary>
        /// Created lazily by StartReceiveQueue on the first incoming data. It is set back to null
        /// when ProcessReceiveQueue exits, or when StopReceiverThreads stops waiting for it.
        /// </summary>
        private Thread _ReceiveThread = null;
        /// <summary>
        /// Loop condition for ProcessReceiveQueue. StopReceiverThreads sets it, and
        /// StartReceiveQueue clears it just before starting a new thread.
        /// </summary>
        private bool _StopReceiveThread;
        /// <summary>
        /// DateTime ticks (100 ns units) of the last TCP data received. The watchdog measures
        /// silence from it, and its initial 0 makes the first check after connecting see a very
        /// long silence.
        /// </summary>
        private long _LastTimeCommandReceived = 0;
        /// <summary>
        /// The step counters are decimal so that step / max * 100 gives a fractional percent rather
        /// than integer division to 0. For example, step 3 of 105 gives about 2.86.
        /// </summary>
        private decimal _FirmwareUpdateStep = 0;
        private decimal _ProjectPushStep = 0;
        /// <summary>
        /// Set when a firmware upload starts and cleared on cancel, failure or reconnect. While it
        /// is true, a SystemReset from the device leads to a reboot wait instead of a plain
        /// disconnect, and DeviceChangedInternal sends arrivals to the reconnect logic.
        /// </summary>
        private bool _InFirmwareUpdate = false;
        /// <summary>
        /// Set by CancelFirmwareUpdate. HandleFirmwareUpdate checks it before starting the TFTP
        /// put, and Tftpclient_OnError uses it to choose between the Canceled and Failed outcomes.
        /// </summary>
        private bool _CancelFirmwareUpdate = false;
        /// <summary>
        /// Checked between items by GetSetCommandsList and HandleFilePush. HandleFilePush also sets
        /// it itself when a send fails, which ends the push loop on the next iteration.
        /// </summary>
        private bool _CancelSetSystemFile = false;
        /// <summary>
        /// Guards the normal path of DisconnectFromDevice against re-entry, and CancelSystemConnect
        /// refuses while it is set. It is cleared at the end of every DisconnectFromDevice call,
        /// and the watchdog only restarts while it is false.
        /// </summary>
        private bool _Disconnecting = false;
        /// <summary>
        /// True while a reboot is awaited after a firmware update or IP change. It suppresses
        /// heartbeats, and it lets HandleDeviceChangesForFWUpdate reconnect exactly once.
        /// </summary>
        private bool _ReconnectWait = false;
        private EOnlineStateMachine _CurrentState = EOnlineStateMachine.Offline;
        /// <summary>
        /// Seconds of silence on the link after which the watchdog sends a heartbeat.
        /// </summary>
        private const long _TimeToSendHeartbeat = 15;

        /// <summary>
        /// Optional callback run with the refreshed device after a reconnect that follows a
        /// firmware reboot. A normal disconnect clears it.
        /// </summary>
        public Action<CVTableDevice> RebootCompletedAction;

        public event DeviceChangeEventHandler DeviceChanged = null;
        public event ProgressEventHandler Progress = null;
        public event DisconnectedEventHandler DeviceDisconnected = null;
        public event FirmwareUpdateEventHandler FirmwareFinishedUpdate = null;
        public event EventHandler ProjectPushLiveValuesReadyEvent;
        public event DeviceConnectedEventHandler DeviceConnected = null;
        public event DiscoverErrorEventHandler DiscoverError = null;

        private readonly CommandTranslator _Translator = new CommandTranslator();
        private readonly DiscoveryAgent _DiscoveryAgent = new DiscoveryAgent();
        private readonly TcpConnection _TcpConnection = new TcpConnection();
        private readonly MeterManager _MeterManager = new MeterManager();
        /// <summary>
        /// Raw TCP frames waiting for the receive thread. Enqueue, dequeue and the final clear all
        /// take _ReceiveLockObject.
        /// </summary>
        private readonly Queue<byte[]> _ReceiveQueue = new Queue<byte[]>();
        private readonly object _ReceiveLockObject = new object();
        private readonly Logger _Logger = Logger.Log;
        /// <summary>
        /// Serializes CancelSystemConnect against DiscoveryAgent_DeviceChangedInternal, which runs
        /// on discovery events.
        /// </summary>
        private readonly object _LockObject = new object();
        /// <summary>
        /// Placeholder until HandleFirmwareUpdate recomputes it from the firmware file size.
        /// </summary>
        private decimal _FirmwareUpdateMaxSteps = 100;
        private string _ProjectPushFileName = string.Empty;
        private decimal _ProjectPushMaxSteps = 100;
        /// <summary>
        /// Used here only for its device-properties location ID in SendBoxPropsUp.
        /// </summary>
        private readonly CBMA360Dante _Dev = new CBMA360Dante();
        /// <summary>
        /// Fires every 1000 ms. The handler stops the timer while it runs and restarts it
        /// afterwards, so handler runs never overlap.
        /// </summary>
        private readonly System.Timers.Timer _Watchdog = new System.Timers.Timer(1000);
        /// <summary>
        /// Stays null if creating or wiring the TFTP client throws, because the constructor
        /// swallows that exception.
        /// </summary>
        private readonly nsoftware.@async.IPWorks.Tftpclient _Tftpclient;


        /// <summary>
        /// Subscribes to discovery, meter, TFTP and TCP events and starts the watchdog at once. The
        /// watchdog does nothing useful while the state is Offline.
        /// </summary>
        public BMA360DanteDeviceHandler()
        {
            _DiscoveryAgent.DeviceChanged += new DeviceChangeEventHandler(DiscoveryAgent_DeviceChanged);
            _DiscoveryAgent.CommandReceived += new CommandReceivedEventHandler(DiscoveryAgent_CommandReceived);
            _DiscoveryAgent.DiscoverError += DiscoveryAgent_DiscoverError;

            _MeterManager.SendMeter += new MeterManager.SendMeterCommandDelegate(MeterManager_SendMeter);

            // The empty catch lets the handler construct even when the TFTP client cannot be
            // created. Firmware uploads then have no client to use.
            try
            {
                _Tftpclient = new nsoftware.@async.IPWorks.Tftpclient
                {
                    RuntimeLicense = "YOUR_IPWORKS_RUNTIME_LICENSE"
                };
                _Tftpclient.OnEndTransfer += Tftpclient_OnEndTransfer;
                _Tftpclient.OnError += Tftpclient_OnError;
                _Tftpclient.OnStartTransfer += Tftpclient_OnStartTransfer;
                _Tftpclient.OnTransfer += Tftpclient_OnTransfer;
            }
            catch { }

            _TcpConnection.CommandReceived += new RawCommandReceivedEventHandler(TcpConnection_CommandReceived);
            _TcpConnection.DeviceConnected += new DeviceConnectedEventHandler(TcpConnection_DeviceConnected);
            _TcpConnection.DeviceDisconnected += new DisconnectedEventHandler(TcpConnection_DeviceDisconnected);

            _Watchdog.Elapsed += new System.Timers.ElapsedEventHandler(Watchdog_Elapsed);
            _Watchdog.Start();
        }

        #region IDisposable Support

        private bool disposedValue = false;
        /// <summary>
        /// Runs its teardown once, guarded by disposedValue. The watchdog is stopped first so it
        /// cannot send heartbeats during teardown. Cancelling firmware interrupts any TFTP
        /// transfer, and disconnecting stops the receive thread. Discovery and meters are stopped
        /// before the base scheduler is disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    _DiscoveryAgent.DiscoverError -= DiscoveryAgent_DiscoverError;
                    _Watchdog.Stop();
                    _Watchdog.Dispose();
                    CancelFirmwareUpdate();
                    DisconnectFromDevice();
                    StopDiscoveringDevices();
                    _MeterManager.Dispose();
                    base.Dispose();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion


        /// <summary>
        /// Also true during a reboot wait, when TCP is down but _ConnectedDev is kept so the unit
        /// can be reconnected.
        /// </summary>
        public bool IsConnected => _ConnectedDev != null;

        /// <summary>
        /// These discovery members pass straight through to the agent and run regardless of the TCP
        /// connection state.
        /// </summary>
        public void StartDiscoveringDevices()
        {
            _DiscoveryAgent.Start();
        }

        public void PauseDiscoveringDevices()
        {
            _DiscoveryAgent.Pause();
        }

        public void ResumeDiscoveringDevices()
        {
            _DiscoveryAgent.Resume();
        }

        public void StopDiscoveringDevices()
        {
            _DiscoveryAgent.Stop();
        }

        public IEnumerable<CVTableDevice> GetFoundDevices()
        {
            return _DiscoveryAgent.GetFoundDevices();
        }

        /// <summary>
        /// Goes through the discovery agent rather than the TCP connection, so no connected device
        /// or state check is involved.
        /// </summary>
        public void SendCommandThroughDiscovery(ICmd cmd)
        {
            _DiscoveryAgent.SendCommandThroughDiscovery(cmd);
        }

        /// <summary>
        /// Cancelling a reset wait is a normal disconnect. When no disconnect is already running,
        /// this clears _ReconnectWait and _ConnectedDev, so a later arrival of the unit does not
        /// reconnect.
        /// </summary>
        public EErrorCode CancelSystemResetWait()
        {
            DisconnectFromDevice();
            return EErrorCode.NoError;
        }

        /// <summary>
        /// Asks an active TFTP transfer to interrupt, then sets the cancel flag and forces the
        /// state back to Connected. The interrupted PutFile ends in HandleFirmwareUpdate's
        /// exception handler, which reports the cancellation. The Progress event raised here
        /// carries CommandNotWantedNow with the current firmware step.
        /// </summary>
        public EErrorCode CancelFirmwareUpdate()
        {
            if (_Tftpclient != null && !_Tftpclient.Idle)
            {
                _Tftpclient.Interrupt();
            }

            _CancelFirmwareUpdate = true;

            _InFirmwareUpdate = false;
            _CurrentState = EOnlineStateMachine.Connected;

            Progress?.Invoke(this, new ProgressEventArgs(EErrorCode.CommandNotWantedNow, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, 100, EPayloadType.FirmwareUpdate));

            return EErrorCode.NoError;
        }

        /// <summary>
        /// Only sets the flag and the state. HandleFilePush and GetSetCommandsList notice the flag
        /// between items and stop.
        /// </summary>
        public EErrorCode CancelSetSystemFile()
        {
            _CancelSetSystemFile = true;
            _CurrentState = EOnlineStateMachine.Connected;
            return EErrorCode.NoError;
        }

        /// <summary>
        /// Under _LockObject, this refuses with CommandFailedToExecute while a disconnect is in
        /// progress. Otherwise it disconnects and reports a finished Connect progress of 100 of
        /// 100.
        /// </summary>
        public EErrorCode CancelSystemConnect()
        {
            lock (_LockObject)
            {
                if (_Disconnecting == false)
                {
                    DisconnectFromDevice();
                    Progress?.Invoke(this, new ProgressEventArgs(EErrorCode.NoError, 100, 100, 100, EPayloadType.Connect));
                    return EErrorCode.NoError;
                }
                else
                {
                    return EErrorCode.CommandFailedToExecute;
                }
            }
        }

        /// <summary>
        /// Handles three cases. If nothing is connected and dev is given, it stores a copy and
        /// dials dev.IPAddress. If dev is null, it redials the saved device after a reboot, and
        /// fails with FirmwareReconnectFailed if none is saved. Otherwise it returns
        /// AlreadyConnected. This method only sets Connecting, and TcpConnection_DeviceConnected
        /// later moves the state to Connected. If Connect fails, _ConnectedDev stays assigned, so
        /// further calls return AlreadyConnected until DisconnectFromDevice runs.
        /// </summary>
        public EErrorCode ConnectToDevice(CVTableDevice dev, bool manualConnect)
        {
            EErrorCode ret = EErrorCode.NoError;

            //There is no device currently connected and there is a device to connect to
            if (_ConnectedDev == null && dev != null)
            {
                _Logger.Debug($"Connecting to {dev}");

                _CurrentState = EOnlineStateMachine.Connecting;
                _Disconnecting = false;
                _ConnectedDev = new CVTableDevice(dev);

                _TcpConnection.Address = dev.IPAddress;

                if (!_TcpConnection.Connect())
                {
                    ret = EErrorCode.CannotConnectToDevice;
                }
            }
            else if (dev == null)
            {//Device is NULL which means we are trying to reconnect to device
                _Logger.Debug("Connecting during firmware update");

                _CurrentState = EOnlineStateMachine.Connecting;

                //If there is no connected device when dev is NULL then something has gone horribly wrong
                if (_ConnectedDev == null)
                {
                    ret = EErrorCode.FirmwareReconnectFailed;
                }
                else
                {
                    if (!_TcpConnection.Connect())
                    {
                        ret = EErrorCode.CannotConnectToDevice;
                    }
                }
            }
            else
            {//Connected device is NOT NULL
                _Logger.Debug("Trying to connect when we think we are already connected");
                ret = EErrorCode.AlreadyConnected;
            }

            return ret;
        }

        /// <summary>
        /// The firmware-completed and IP-change paths keep _ConnectedDev and set _ReconnectWait so
        /// the rebooting unit can be reconnected, and they raise no DeviceDisconnected. The normal
        /// path runs only when no disconnect is in progress, clears all connection state, raises
        /// DeviceDisconnected and ends Offline. Every path disconnects TCP before stopping the
        /// receiver, because data arriving afterwards would start a new receive thread through
        /// StartReceiveQueue.
        /// </summary>
        public void DisconnectFromDevice(EDisconnectReason reason = EDisconnectReason.Normal)
        {
            if (reason == EDisconnectReason.FirmwareUpdateCompleted)
            {//We are rebooting after firmware update
                _Logger.Debug("Disconnecting during firmware update");

                _TcpConnection.Disconnect(reason);
                StopReceiverThreads();
                ClearCommands();
                _CurrentState = EOnlineStateMachine.WaitForFirmwareToFinish;

                _InFirmwareUpdate = true;
                _ReconnectWait = true;
            }
            else if (reason == EDisconnectReason.IPAddressChangeRequested)
            {//We are rebooting after IP Address change
                _Logger.Debug("Disconnecting during IP Address change");
                _TcpConnection.Disconnect(reason);
                StopReceiverThreads();
                ClearCommands();
                _CurrentState = EOnlineStateMachine.Disconnecting;

                _InFirmwareUpdate = false;
                _ReconnectWait = true;
            }
            else
            {
                if (_Disconnecting == false)
                {
                    // Dropped so that a later reboot on a new connection does not run a callback
                    // registered for this one.
                    RebootCompletedAction = null;

                    _Disconnecting = true;
                    _CurrentState = EOnlineStateMachine.Disconnecting;
                    _TcpConnection.Disconnect(reason);
                    StopReceiverThreads();
                    ClearCommands();

                    _InFirmwareUpdate = false;
                    _ConnectedDev = null;
                    _ReconnectWait = false;

                    DeviceDisconnected?.Invoke(this, new DisconnectedEventArgs(reason));
                    _CurrentState = EOnlineStateMachine.Offline;
                }
            }

            // Reset on every path, so _Disconnecting only shields the duration of one call. The
            // watchdog and CancelSystemConnect see it as true only while a normal disconnect is
            // running.
            _Disconnecting = false;
        }

        /// <summary>
        /// Sends command to the device.
        /// </summary>
        /// <param name="command">Command to send.</param>
        /// <returns></returns>
        public EErrorCode SendCommand(ICmd command)
        {
            return SendCommand(command, CommandMap.EFirstLastCommand.Neither);
        }

        /// <summary>
        /// Sends command to the device but extras can be set for the Filter commands like clear filter
        /// </summary>
        /// <param name="command">Command to execute</param>
        /// <param name="beginEndFilePush">Extra flags to set for filter commands like clear filter</param>
        /// <returns></returns>
        private EErrorCode SendCommand(ICmd command, CommandMap.EFirstLastCommand beginEndFilePush)
        {
            EErrorCode ret = EErrorCode.NoError;

            //If we are not currently connected then return error code
            if (_ConnectedDev != null)
            {
                switch (command.PayloadType)
                {
                    // Box-level types are accepted and return NoError, but nothing is sent.
                    case EPayloadType.Box_Boomerang:
                    case EPayloadType.Box_Default:
                        break;
                    // Returns NoError immediately. The upload's outcome arrives later through the
                    // Progress and FirmwareFinishedUpdate events.
                    case EPayloadType.SetFirmwareBundle:
                        {
                            if (_CurrentState == EOnlineStateMachine.Connected)
                            {
                                _CancelFirmwareUpdate = false;

                                _InFirmwareUpdate = true;
                                ThreadPool.QueueUserWorkItem(HandleFirmwareUpdate, command);
                            }
                            else
                            {
                                _Logger.Debug($"Trying to update firmware when in state {_CurrentState}");
                                ret = EErrorCode.NotAllowedWhileBusy;
                            }
                        }
                        break;
                    // Meter commands are not sent from here. MeterManager keeps the enabled ones
                    // and sends through MeterManager_SendMeter, and a disabled command removes its
                    // entry.
                    case EPayloadType.Meter:
                        {
                            if (_CurrentState == EOnlineStateMachine.Connected)
                            {
                                var cmd = (CMeterCmd)command;
                                if (Convert.ToBoolean(cmd.Enable) == true)
                                {
                                    _MeterManager.AddMeterCommand(cmd);
                                }
                                else
                                {
                                    _MeterManager.RemoveMeterCommand(cmd);
                                }
                            }
                            else
                            {
                                _Logger.Debug($"Trying to send {command.PayloadType} when in state {_CurrentState}");
                                ret = EErrorCode.NotAllowedWhileBusy;
                            }
                        }
                        break;

                    // Runs the project push on the thread pool. Results are reported only through
                    // Progress, and this returns NoError as soon as the push is queued.
                    case EPayloadType.SystemFile:
                        {
                            if (_CurrentState == EOnlineStateMachine.Connected)
                            {
                                ThreadPool.QueueUserWorkItem(HandleFilePush, command);
                            }
                            else
                            {
                                _Logger.Debug($"Trying to send {command.PayloadType} when in state {_CurrentState}");
                                ret = EErrorCode.NotAllowedWhileBusy;
                            }
                        }
                        break;
                    case EPayloadType.SetValueObject:
                        {
                            if (_CurrentState == EOnlineStateMachine.Connected)
                            {
                                ret = HandleSetValueObjectCommand(command);
                            }
                            else
                            {
                                _Logger.Debug($"Trying to send {command.PayloadType} when in state {_CurrentState}");
                                ret = EErrorCode.NotAllowedWhileBusy;
                            }
                        }
                        break;
                    // Resets are allowed in any state while connected. HandleSystemDefaultCmd also
                    // subscribes to discovery arrivals so that the unit's return can be observed.
                    case EPayloadType.SystemReset:
                    case EPayloadType.Box_ResetApp:
                        {
                            ret = HandleSystemDefaultCmd(command);
                        }
                        break;
                    // GettingLiveValues is accepted too, because HandleGetLiveValuesCmd sets it
                    // and ProcessReceiveQueue re-sends a "Send again" reply through this path.
                    // Only a first request, not such a retry, is preceded by a heartbeat.
                    case EPayloadType.GetLiveValues:
                        {
                            if (_CurrentState == EOnlineStateMachine.Connected ||
                                _CurrentState == EOnlineStateMachine.GettingLiveValues)
                            {
                                if (!command.Message.Equals("Send again"))
                                {
                                    SendCommand(new CHeartBeatCmd());
                                    Task.Delay(_TimeToWaitForSendingCommands);
                                }

                                ret = HandleGetLiveValuesCmd(command);
                            }
                            else
                            {
                                _Logger.Debug($"Trying to send {command.PayloadType} when in state {_CurrentState}");
                                ret = EErrorCode.NotAllowedWhileBusy;
                            }
                        }
                        break;
                    // HandleFirmwareUpdate and HandleIncomingFirmwareUpdateStatus send
                    // CUpdateStatusCmd polls while the state is FirmwareUpload. This case
                    // therefore skips the state check that the default branch applies.
                    case EPayloadType.FirmwareBlock:
                        {
                            ret = _Translator.TranslateCommand(command, out List<byte[]> rawData, beginEndFilePush);

                            if (ret == EErrorCode.NoError)
                            {
                                try
                                {
                                    _Logger.LogIt(ELogLevels.Debug, $"Sending command {command} {command.Message}");
                                    foreach (byte[] data in rawData)
                                    {
                                        _TcpConnection.SendCommand(data);
                                    }
                                }
                                catch (IOException ex)
                                {
                                    _Logger.LogIt(ELogLevels.Error, "Sending command threw exception " + ex.Message);
                                    ret = EErrorCode.CommandFailedToExecute;
                                }
                            }
                        }
                        break;
                    // Sent without any state check, through AskForAssetProperties.
                    case EPayloadType.IP_Address:
                        {
                            ret = AskForAssetProperties(command);
                        }
                        break;
                    default:
                        {
                            if (_CurrentState == EOnlineStateMachine.Connected ||
                                _CurrentState == EOnlineStateMachine.PushingProject)
                            {
                                ret = _Translator.TranslateCommand(command, out List<byte[]> rawData, beginEndFilePush);


                                if (ret == EErrorCode.NoError)
                                {
                                    try
                                    {
                                        _Logger.LogIt(ELogLevels.Debug, $"Sending command {command} {command.Message}");
                                        foreach (byte[] data in rawData)
                                        {
                                            _TcpConnection.SendCommand(data);
                                        }
                                    }
                                    catch (IOException ex)
                                    {
                                        _Logger.LogIt(ELogLevels.Error, "Sending command threw exception " + ex.Message);
                                        ret = EErrorCode.CommandFailedToExecute;
                                    }
                                }
                            }
                            else
                            {
                                _Logger.Debug($"Trying to send {command.PayloadType} when in state {_CurrentState}");
                                ret = EErrorCode.NotAllowedWhileBusy;
                            }
                        }
                        break;
                }
            }
            else
            {
                // HandleFirmwareUpdate still runs on the thread pool and, with no device, ends by
                // reporting NotConnected.
                if (command is CFirmwareUpdateCmd)
                {
                    _CancelFirmwareUpdate = false;

                    _InFirmwareUpdate = true;
                    ThreadPool.QueueUserWorkItem(HandleFirmwareUpdate, command);
                }
                else
                {
                    ret = EErrorCode.NotConnected;
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns GetBadFirmwareDevices, whose enumeration yields one null element.
        /// </summary>
        public static IEnumerable<CVTableDevice> GetFWUpMustDevices()
        {
            return GetBadFirmwareDevices();
        }

        /// <summary>
        /// Wraps the current device in a one-element table. That element is null when nothing is
        /// connected.
        /// </summary>
        public CVTable GetConnectedStackVTable()
        {
            return new CVTable { VTableDevice = new CVTableDevice[] { _ConnectedDev } };
        }

        public CVTableDevice GetConnectedDevice()
        {
            return _ConnectedDev;
        }

        #region Handling Different Command Types

        /// <summary>
        /// Translates and writes to TCP with no state check. An IOException while writing becomes
        /// CommandFailedToExecute.
        /// </summary>
        private EErrorCode AskForAssetProperties(ICmd command)
        {
            EErrorCode ret = _Translator.TranslateCommand(command, out List<byte[]> rawData, CommandMap.EFirstLastCommand.Neither);

            if (ret == EErrorCode.NoError)
            {
                try
                {
                    _Logger.LogIt(ELogLevels.Debug, $"Sending command {command} {command.Message}");
                    foreach (byte[] data in rawData)
                    {
                        _TcpConnection.SendCommand(data);
                    }
                }
                catch (IOException ex)
                {
                    _Logger.LogIt(ELogLevels.Error, "Sending command threw exception " + ex.Message);
                    ret = EErrorCode.CommandFailedToExecute;
                }
            }

            return ret;
        }

        /// <summary>
        /// Sets the stop flag and stops all meters, then waits up to 10 × 100 ms, about one second,
        /// for the receive thread to end. It drops the reference either way, so the next incoming
        /// data can start a fresh thread. When this is called on the receive thread itself, as when
        /// ProcessReceiveQueue handles a SystemReset, that thread is still alive, so the full
        /// second passes.
        /// </summary>
        private void StopReceiverThreads()
        {
            _StopReceiveThread = true;
            int ctr = 0;
            _Logger.Debug("Disconnecting");
            _MeterManager.StopAllMeters();
            if (_ReceiveThread != null)
            {
                while (_ReceiveThread != null && _ReceiveThread.IsAlive)
                {
                    //Wait for thread to go away
                    Thread.Sleep(100);
                    ctr++;
                    if (ctr >= 10)
                    {
                        break;
                    }
                }

                _ReceiveThread = null;
            }
        }

        /// <summary>
        /// Every discovery change is forwarded first. The departure of a device whose IP matches
        /// the connected one, while connected, is treated as a communications error and
        /// disconnects.
        /// </summary>
        private void DiscoveryAgent_DeviceChanged(object sender, DeviceArrivalEventArgs e)
        {
            DeviceChanged?.Invoke(sender, e);

            if (e.Arrival == false)
            {
                if (e.Device?.IPAddress == _ConnectedDev?.IPAddress && IsConnected == true)
                {
                    DisconnectFromDevice(EDisconnectReason.CommunicationsError);
                }
            }
        }

        /// <summary>
        /// A failure to create the UDP socket restarts discovery instead of being reported. Every
        /// other discovery error is passed on to DiscoverError subscribers.
        /// </summary>
        private void DiscoveryAgent_DiscoverError(object sender, DiscoverEventArgs e)
        {
            if (e.ErrorCode == (int)EErrorCode.SearcherFailedToCreateUDPSocket)
            {
                StopDiscoveringDevices();

                Task.Delay(100);
                StartDiscoveringDevices();
            }
            else
            {
                DiscoverError?.Invoke(sender, e);
            }
        }

        /// <summary>
        /// Commands that arrive over the discovery channel go straight to the base scheduler,
        /// bypassing the receive queue and its state handling.
        /// </summary>
        private void DiscoveryAgent_CommandReceived(object sender, CommandReceivedEventArgs e)
        {//Got a command from a device

            QueueCommand(sender, e);
        }

        /// <summary>
        /// Acts only on the arrival of a device whose DevicePath matches the saved one, and only
        /// while _ReconnectWait is set. The flag is cleared before reconnecting, so repeated
        /// arrivals reconnect at most once. A failed reconnect becomes a communications-error
        /// disconnect. On success it reports the Box_Reset progress as complete, copies the new
        /// device's values and runs RebootCompletedAction. SendBoxPropsUp then sends the refreshed
        /// serial number and version.
        /// </summary>
        private void HandleDeviceChangesForFWUpdate(DeviceArrivalEventArgs e)
        {
            ////We were in the middle of a firmware update
            if (e.Arrival == true)
            {
                //We finally got the device back
                if (e.Device.DevicePath == _ConnectedDev?.DevicePath)
                {
                    //Its time to connect
                    if (_ReconnectWait == true)
                    {
                        _ReconnectWait = false;
                        EErrorCode err = ConnectToDevice(null, false);
                        _InFirmwareUpdate = false;
                        if (err != EErrorCode.NoError)
                        {
                            DisconnectFromDevice(EDisconnectReason.CommunicationsError);
                        }
                        else
                        {
                            //Notify that the firmware update is done
                            ProgressEventArgs args = new ProgressEventArgs(EErrorCode.NoError, 100, 100, 100, EPayloadType.Box_Reset);
                            Progress?.Invoke(this, args);
                            Thread.Sleep(1000);

                            //Copy over all new properties from new VTableDevice
                            _ConnectedDev.SetValues(e.Device);

                            //Call any implementation specific reconnect action if there is one
                            RebootCompletedAction?.Invoke(_ConnectedDev);

                            SendBoxPropsUp();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decodes bytes as ASCII for logging and trims NUL characters from both ends. If decoding
        /// throws ArgumentException, it returns the fallback text instead.
        /// </summary>
        private static string DumpArray(byte[] ary)
        {
            string ret = "Binary data";
            try
            {
                ret = System.Text.Encoding.ASCII.GetString(ary, 0, ary.Length).Trim('\0');
            }
            catch (System.ArgumentException)
            {
            }

            return ret;
        }

        /// <summary>
        /// Writes each node as "(ObjectID,Type)" followed by a space and trims the final space. For
        /// example, two nodes give two parenthesized pairs separated by one space, and an empty
        /// node list gives an empty string.
        /// </summary>
        private static string DumpLocationID(CLocationID id)
        {
            string ret = string.Empty;
            foreach (CIDNode node in id.IDNode)
            {
                ret += $"({node.ObjectID},{(EDataType)node.Type}) ";
            }

            return ret.Trim();
        }

        /// <summary>
        /// Reads the whole file in a single Read call and slices it into 64-byte packets. The last
        /// packet is zero-padded. For example, a 150-byte file gives packets from offsets 0, 64 and
        /// 128, and the third holds 22 bytes plus 42 zeros. An empty file gives an empty list.
        /// </summary>
        private static List<byte[]> GetFilePacketsFromFile(string filename)
        {
            List<byte[]> ret = new List<byte[]>();
            using (FileStream fs = File.OpenRead(filename))
            {
                if (fs != null)
                {
                    byte[] data = new byte[fs.Length];
                    int bytesRead = fs.Read(data, 0, data.Length);
                    fs.Close();

                    if (bytesRead > 0)
                    {
                        int idx = 0;
                        while (idx < data.Length)
                        {
                            byte[] packet = new byte[64];
                            int valsToCopy = packet.Length;
                            if (valsToCopy > (data.Length - idx))
                            {
                                valsToCopy = data.Length - idx;
                            }

                            Array.Copy(data, idx, packet, 0, valsToCopy);
                            idx += 64;
                            ret.Add(packet);
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Converts a filterType into the Command enum
        /// </summary>
        /// <param name="filterType"></param>
        /// <returns></returns>
        private static EPayloadType GetFilterCommandTypeFromFilterType(byte filterType)
        {
            EPayloadType ret;

            switch ((EFilterType)filterType)
            {
                case EFilterType.LowPass:
                case EFilterType.HighPass:
                case EFilterType.BandPass:
                    ret = EPayloadType.PassFilter;
                    break;

                case EFilterType.LinkwitzRileyCrossover:
                case EFilterType.ButterworthCrossover:
                case EFilterType.BesselCrossover:
                    ret = EPayloadType.CrossoverFilter;
                    break;

                case EFilterType.PEQ:
                    ret = EPayloadType.PeqFilter;
                    break;

                case EFilterType.LowShelving:
                case EFilterType.HighShelving:
                    ret = EPayloadType.ShelvingFilter;
                    break;

                case EFilterType.Notch:
                    ret = EPayloadType.NotchFilter;
                    break;

                case EFilterType.CDHorn:
                    ret = EPayloadType.HornFilter;
                    break;

                default:
                    ret = EPayloadType.ClearFilter;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Builds the push list in three passes. The property-key pass makes a CSetValueCmd only
        /// for String-typed keys and logs a warning for the others. The beam pass builds coordinate
        /// and pattern-size commands. The filter pass emits one command per filter, chosen by its
        /// current type. The first and third passes stop early when _CancelSetSystemFile is set, so
        /// a cancelled call returns a partial list.
        /// </summary>
        private List<ICmd> GetSetCommandsList(CKernel kernel)
        {
            List<ICmd> ret = new List<ICmd>();

            List<Tuple<CLocationID, uint, EPayloadType, bool>> keys = _Translator.GetPropertyKeys();

            List<Tuple<CLocationID, uint, EPayloadType, bool>> filterKeys = _Translator.GetFilterCommandKeys();

            List<Tuple<CLocationID, uint, EPayloadType, bool>> notFilterCommandKeys = _Translator.GetNotFilterCommandKeys();

            //Get commands from CBaseObject.Properties
            foreach (Tuple<CLocationID, uint, EPayloadType, bool> key in keys)
            {
                if (_CancelSetSystemFile == true)
                {//Somebody canceled
                    break;
                }

                object val = kernel.DeviceProperties.GetValue(key.Item1, key.Item2);
                if (val != null)
                {//There is a value that corresponds to ID
                    if (key.Item3 == EPayloadType.String)
                    {
                        CSetValueCmd cmd = new CSetValueCmd
                        {
                            LocationID = key.Item1,
                            PropertyID = key.Item2,
                            ObjectData = CommandMap.GetValueFromString(Convert.ToString(val, System.Globalization.CultureInfo.InvariantCulture), Constants.PropertyTypeMapping[key.Item2])
                        };

                        ret.Add(cmd);
                    }
                    else
                    {
                        _Logger.LogIt(ELogLevels.Warning, $"Command {key.Item3} not implemented for file push");
                    }
                }
                else if (key.Item2 != uint.MaxValue)
                {
                    _Logger.LogIt(ELogLevels.Warning, $"Could not find value for {DumpLocationID(key.Item1)}");
                }
            }

            //Get commands from CBaseObject properties that aren't found in Dictionary
            foreach (Tuple<CLocationID, uint, EPayloadType, bool> key in notFilterCommandKeys)
            {
                switch (key.Item3)
                {
                    case EPayloadType.Custom_Beam_Coord:
                        {
                            ICmd cmd = new CCustomBeamCoordCmd
                            {
                                LocationID = key.Item1,
                                X = (decimal)kernel.DeviceProperties.GetValue(key.Item1, CBFZone.XPropertyID),
                                Y = (decimal)kernel.DeviceProperties.GetValue(key.Item1, CBFZone.YPropertyID),
                            };
                            ret.Add(cmd);
                        }
                        break;
                    case EPayloadType.Standard_Beam_Pattern_Size:
                        {
                            object val = kernel.DeviceProperties.GetValue(key.Item1, key.Item2);
                            ICmd cmd = new CStandardBeamPatternSizeCmd
                            {
                                LocationID = key.Item1,
                                BeamPattern = (ushort)val,
                            };
                            ret.Add(cmd);
                        }
                        break;
                }
            }

            //Get comands from CFilter
            foreach (Tuple<CLocationID, uint, EPayloadType, bool> key in filterKeys)
            {
                if (_CancelSetSystemFile == true)
                {//Somebody canceled
                    break;
                }

                if (kernel.DeviceProperties.GetObject(key.Item1) is CFilter obj)
                {
                    // One location can appear under several filter keys, one per filter command
                    // type. Keys that do not match the filter's current type are skipped, so each
                    // filter is emitted once.
                    if (GetFilterCommandTypeFromFilterType(obj.FilterType) != key.Item3)
                    { continue; }

                    switch (key.Item3)
                    {
                        case EPayloadType.ClearFilter:
                            {
                                var cmd = new CClearFilterCmd { LocationID = key.Item1 };
                                ret.Add(cmd);
                            }
                            break;
                        case EPayloadType.CrossoverFilter:
                            {
                                ICmd cmd = new CCrossoverFilterCmd
                                {
                                    Enable = obj.Enable,
                                    FilterSubType = obj.FilterSubType,
                                    Frequency = obj.Frequency,
                                    LocationID = key.Item1,
                                    Slope = obj.FilterSlope,
                                    Type = obj.FilterType
                                };
                                ret.Add(cmd);
                            }
                            break;
                        case EPayloadType.HornFilter:
                            {
                                ICmd cmd = new CHornFilterCmd
                                {
                                };
                                ret.Add(cmd);
                            }
                            break;
                        case EPayloadType.NotchFilter:
                            {
                                ICmd cmd = new CNotchFilterCmd
                                {
                                    Bandwidth = obj.Bandwidth,
                                    Enable = obj.Enable,
                                    Frequency = obj.Frequency,
                                    LocationID = key.Item1,
                                };
                                ret.Add(cmd);
                            }
                            break;
                        case EPayloadType.PassFilter:
                            {
                                var cmd = new CPassFilterCmd
                                {
                                    Enable = obj.Enable,
                                    Frequency = obj.Frequency,
                                    LocationID = key.Item1,
                                    Type = obj.FilterType
                                };
                                ret.Add(cmd);
                            }
                            break;
                        case EPayloadType.PeqFilter:
                            {
                                ICmd cmd = new CPeqFilterCmd
                                {
                                    Enable = obj.Enable,
                                    Frequency = obj.Frequency,
                                    LocationID = key.Item1,
                                    Bandwidth = obj.Bandwidth,
                                    FilterGain = obj.FilterGain,
                                };
                                ret.Add(cmd);
                            }
                            break;
                        case EPayloadType.ShelvingFilter:
                            {
                                ICmd cmd = new CShelvingFilterCmd
                                {
                                    Enable = obj.Enable,
                                    Frequency = obj.Frequency,
                                    LocationID = key.Item1,
                                    Type = obj.FilterType,
                                    FilterGain = obj.FilterGain,
                                };
                                ret.Add(cmd);
                            }
                            break;
                    }
                }
                else
                {
                    _Logger.LogIt(ELogLevels.Warning, $"Could not find object for {DumpLocationID(key.Item1)}");
                }
            }

            return ret;
        }

        /// <summary>
        /// Runs on the thread pool. The progress budget starts at 5 steps and grows by 2 per
        /// generated command plus 1. Each send is one step, and each reply received while in
        /// PushingProject is one more step (see ProcessReceiveQueue). For example, 10 commands make
        /// the total 5 + 21 = 26. On success the state stays PushingProject until the device
        /// answers with a SystemFile command.
        /// </summary>
        private void HandleFilePush(object command)
        {
            EErrorCode ret = EErrorCode.NoError;
            CSetSystemFileCmd cmd = command as CSetSystemFileCmd;
            _CancelSetSystemFile = false;

            _ProjectPushStep = 1;
            _ProjectPushMaxSteps = 5;
            // Arguments are evaluated left to right, so the step passed is 1 while the percent
            // already uses the incremented value: 2 / 5 * 100 = 40.
            Progress?.Invoke(this, new ProgressEventArgs(ret, _ProjectPushStep++, _ProjectPushMaxSteps, _ProjectPushStep / _ProjectPushMaxSteps * 100, EPayloadType.SystemFile));

            if (C1Packet.ZippedXmlToObject(cmd.BinaryFilename, out Object obj) == true)
            {
                _CurrentState = EOnlineStateMachine.PushingProject;
                _ProjectPushFileName = cmd.BinaryFilename;

                Progress?.Invoke(this, new ProgressEventArgs(ret, _ProjectPushStep++, _ProjectPushMaxSteps, _ProjectPushStep / _ProjectPushMaxSteps * 100, EPayloadType.SystemFile));

                if (_CancelSetSystemFile == false)
                {
                    CFileContainerCmd val = obj as CFileContainerCmd;
                    List<ICmd> cmds = GetSetCommandsList(val.Kernel);

                    // Two steps per command cover its send and its reply, and the extra one covers
                    // the final report. For example, 10 commands raise the total from 5 to 26.
                    _ProjectPushMaxSteps += (cmds.Count * 2) + 1;
                    Progress?.Invoke(this, new ProgressEventArgs(ret, _ProjectPushStep++, _ProjectPushMaxSteps, _ProjectPushStep / _ProjectPushMaxSteps * 100, EPayloadType.SystemFile));

                    for (int i = 0; i < cmds.Count; i++)
                    {
                        if (_CancelSetSystemFile == false)
                        {
                            // The first command carries the First marker and the last carries the
                            // Last marker. When the list holds only one command, only First is
                            // sent.
                            if (i == 0)
                            {//Need to send the marker that it is the beginning of a filter operation
                                ret = SendCommand(cmds[i], CommandMap.EFirstLastCommand.First);
                            }
                            else if (i == (cmds.Count - 1))
                            {//Last command in sequence is also an end of the filter operation
                                ret = SendCommand(cmds[i], CommandMap.EFirstLastCommand.Last);
                            }
                            else
                            {
                                ret = SendCommand(cmds[i]);
                            }

                            // Fail_CommandNotSupported counts as progress, so unsupported items do
                            // not stop the push. Any other error reports a final 100 percent and
                            // sets the cancel flag. The next iteration then reports
                            // ProgressCanceled and breaks, unless the failing item was the last
                            // one.
                            if (ret == EErrorCode.NoError || ret == EErrorCode.Fail_CommandNotSupported)
                            {
                                Progress?.Invoke(this, new ProgressEventArgs(ret, _ProjectPushStep++, _ProjectPushMaxSteps, _ProjectPushStep / _ProjectPushMaxSteps * 100, EPayloadType.SystemFile));
                            }
                            else
                            {
                                Progress?.Invoke(this, new ProgressEventArgs(ret, _ProjectPushStep, _ProjectPushMaxSteps, 100, EPayloadType.SystemFile));
                                _CancelSetSystemFile = true;
                            }
                        }
                        else
                        {
                            ret = EErrorCode.ProgressCanceled;
                            Progress?.Invoke(this, new ProgressEventArgs(ret, _ProjectPushStep, _ProjectPushMaxSteps, 100, EPayloadType.SystemFile));

                            break;
                        }
                    }

                    if (_CancelSetSystemFile == false)
                    {
                        Progress?.Invoke(this, new ProgressEventArgs(ret, _ProjectPushStep++, _ProjectPushMaxSteps, _ProjectPushStep / _ProjectPushMaxSteps * 100, EPayloadType.SystemFile));
                    }
                }
                else
                {
                    ret = EErrorCode.ProgressCanceled;
                    Progress?.Invoke(this, new ProgressEventArgs(ret, _ProjectPushStep, _ProjectPushMaxSteps, 100, EPayloadType.SystemFile));
                }
            }
            else
            {
                ret = EErrorCode.OpenFailure;
                _Logger.LogIt(ELogLevels.Error, $"Could not open file ({cmd.BinaryFilename})");
                Progress?.Invoke(this, new ProgressEventArgs(ret, _ProjectPushStep, _ProjectPushMaxSteps, 100, EPayloadType.SystemFile));
            }

            // Any failure returns the state to Connected here. On success, ProcessReceiveQueue
            // does that when the device's SystemFile reply arrives.
            if (ret != EErrorCode.NoError)
            {
                _CurrentState = EOnlineStateMachine.Connected;
            }

            // The original command is handed to the base scheduler on every outcome, including
            // open failures and cancellations.
            QueueCommand(this, cmd, false);
        }

        /// <summary>
        /// Runs on the thread pool. The step budget is the file length divided by 512 (integer
        /// division) plus 5. For example, a 1,048,576-byte file gives 2048 + 5 = 2053 steps. The
        /// method points the TFTP client at the connected unit, interrupts any transfer still
        /// running and puts the file. It then sends a CUpdateStatusCmd, whose replies
        /// HandleIncomingFirmwareUpdateStatus answers with further polls. While the state is
        /// FirmwareUpload, the watchdog sends no heartbeats.
        /// </summary>
        private async void HandleFirmwareUpdate(object command)
        {
            EErrorCode ret = EErrorCode.NoError;
            CFirmwareUpdateCmd cmd = command as CFirmwareUpdateCmd;

            FileInfo fi = new FileInfo(cmd.BinaryFilename);
            if (fi.Exists == true && _ConnectedDev != null)
            {
                _FirmwareUpdateMaxSteps = (fi.Length / 512) + 5;
                _FirmwareUpdateStep = 0;

                // TFTP goes straight to the connected unit's IP address. An upload queued while
                // disconnected, from the else branch of SendCommand, ends below as NotConnected.
                _Tftpclient.TFTPServer = _ConnectedDev.IPAddress;
                _Tftpclient.TFTPPort = DeviceAddresses.TftpPort;
                _Tftpclient.LocalFile = cmd.BinaryFilename;
                // Only the file name is sent as the remote name, with the local directory
                // stripped.
                _Tftpclient.RemoteFile = Path.GetFileName(cmd.BinaryFilename) ?? string.Empty;

                Progress?.Invoke(this, new ProgressEventArgs(ret, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, 0, cmd.PayloadType, true));

                if (_CancelFirmwareUpdate == false)
                {
                    _CurrentState = EOnlineStateMachine.FirmwareUpload;
                    try
                    {
                        if (!_Tftpclient.Idle)
                        {
                            await _Tftpclient.Interrupt();
                        }

                        await _Tftpclient.PutFile();
                        ret = SendCommand(new CUpdateStatusCmd());
                    }
                    catch (IPWorksTftpclientException ex)
                    {
                        // Every TFTP exception code other than 301 is reported as a failure,
                        // through both Progress and FirmwareFinishedUpdate.
                        if (ex.Code != 301)
                        {
                            _Logger.Error($"Firmware update failed: {ex.Code} {ex.Message}");
                            Progress?.Invoke(this, new ProgressEventArgs(EErrorCode.FirmwareUpdateFailed, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, 100, EPayloadType.FirmwareUpdate));
                            FirmwareFinishedUpdate?.Invoke(this, new FirmwareUpdateEventArgs(EErrorCode.FirmwareUpdateFailed));
                        }

                        if (ex.Code == 301)
                        {//TRANSFER_ABORTED_BY_USER which means we cancelled the operation.
                            Progress?.Invoke(this, new ProgressEventArgs(EErrorCode.FirmwareUpdateCanceled, 100, 100, 100, EPayloadType.FirmwareUpdate));
                            Thread.Sleep(100);
                            FirmwareFinishedUpdate?.Invoke(this, new FirmwareUpdateEventArgs(EErrorCode.FirmwareUpdateCanceled));
                        }
                    }
                    catch (Exception ex)
                    {
                        _Logger.Info("Exception caught: " + ex.Message);
                    }
                }
                else
                {
                    ret = EErrorCode.FirmwareUpdateCanceled;
                    _InFirmwareUpdate = false;
                    Progress?.Invoke(this, new ProgressEventArgs(ret, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, 100, cmd.PayloadType));
                    FirmwareFinishedUpdate?.Invoke(this, new FirmwareUpdateEventArgs(ret));
                }
            }
            else
            {
                // Reaching here with an existing file means no device was connected.
                ret = fi.Exists ? EErrorCode.NotConnected : EErrorCode.FirmwareFileNotFound;
                _InFirmwareUpdate = false;
                Progress?.Invoke(this, new ProgressEventArgs(ret, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, 100, cmd.PayloadType));
                FirmwareFinishedUpdate?.Invoke(this, new FirmwareUpdateEventArgs(ret));
            }
        }

        /// <summary>
        /// Called back by MeterManager. It translates a meter command and writes its buffers
        /// directly to TCP, and an IOException is swallowed, so no error is reported.
        /// </summary>
        private void MeterManager_SendMeter(EDataType type, bool enable)
        {
            try
            {
                if (_Translator.TranslateCommand(new CMeterCmd(), out List<byte[]> buffers, CommandMap.EFirstLastCommand.Neither) == EErrorCode.NoError)
                {
                    foreach (byte[] data in buffers)
                    {
                        _TcpConnection.SendCommand(data);
                    }
                }
            }
            catch (IOException) { }
        }

        /// <summary>
        /// Sets GettingLiveValues before sending. ProcessReceiveQueue returns the state to
        /// Connected when a GetLiveValues reply arrives that is not "Send again". The serial number
        /// and version are queued upward after every successful send.
        /// </summary>
        private EErrorCode HandleGetLiveValuesCmd(ICmd command)
        {
            _CurrentState = EOnlineStateMachine.GettingLiveValues;

            EErrorCode ret = _Translator.TranslateCommand(command, out List<byte[]> rawData, CommandMap.EFirstLastCommand.Neither);

            if (ret == EErrorCode.NoError)
            {
                try
                {
                    _Logger.LogIt(ELogLevels.Debug, $"Sending command {command} {command.Message}");
                    foreach (byte[] data in rawData)
                    {
                        _TcpConnection.SendCommand(data);
                    }

                    SendBoxPropsUp();
                }
                catch (IOException ex)
                {
                    _Logger.LogIt(ELogLevels.Error, "Sending command threw exception " + ex.Message);
                    ret = EErrorCode.CommandFailedToExecute;
                }
            }

            return ret;
        }

        /// <summary>
        /// Removing the handler before adding it keeps only one
        /// DiscoveryAgent_DeviceChangedInternal subscription, even after repeated resets. Delegate
        /// removal matches on target and method, so the new delegate instance still removes the old
        /// one.
        /// </summary>
        private EErrorCode HandleSystemDefaultCmd(ICmd command)
        {
            EErrorCode ret = _Translator.TranslateCommand(command, out List<byte[]> rawData, CommandMap.EFirstLastCommand.Neither);

            if (ret == EErrorCode.NoError)
            {
                _DiscoveryAgent.DeviceChangedInternal -= new DeviceChangeEventHandler(DiscoveryAgent_DeviceChangedInternal);
                _DiscoveryAgent.DeviceChangedInternal += new DeviceChangeEventHandler(DiscoveryAgent_DeviceChangedInternal);

                try
                {
                    _Logger.LogIt(ELogLevels.Debug, $"Sending command {command} {command.Message}");
                    foreach (byte[] data in rawData)
                    {
                        _TcpConnection.SendCommand(data);
                    }
                }
                catch (IOException ex)
                {
                    _Logger.LogIt(ELogLevels.Error, "Sending command threw exception " + ex.Message);
                    ret = EErrorCode.CommandFailedToExecute;
                }
            }

            return ret;
        }

        /// <summary>
        /// Runs on discovery events under _LockObject, and departures are ignored. During a
        /// firmware update, only an arrival with the saved device's serial number counts. It
        /// unsubscribes this handler and hands the arrival to HandleDeviceChangesForFWUpdate.
        /// Outside an update, arrivals are forwarded to DeviceChanged, and the subscription stays
        /// in place.
        /// </summary>
        private void DiscoveryAgent_DeviceChangedInternal(object sender, DeviceArrivalEventArgs e)
        {//This is used for firmware updates so we can know when the box comes back up after reboot

            lock (_LockObject)
            {
                if (e.Arrival == true)
                {
                    if (_InFirmwareUpdate == true)
                    {
                        if (_ConnectedDev.SerialNumber == e.Device.SerialNumber)
                        {
                            _DiscoveryAgent.DeviceChangedInternal -= new DeviceChangeEventHandler(DiscoveryAgent_DeviceChangedInternal);
                            HandleDeviceChangesForFWUpdate(e);
                        }
                    }
                    else
                    {
                        DeviceChanged?.Invoke(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the box serial number and firmware version up as stack properties since there are no real objects that match
        /// </summary>
        private void SendBoxPropsUp()
        {
            var cmdSer = new CSetValueCmd
            {
                Boomeranged = false,
                LocationID = new CLocationID(_Dev.BMA360DanteDeviceProps.LocationID),
                PropertyID = 108,
                SuccessStatus = true,
                ObjectData = CommandMap.GetValueFromString(_ConnectedDev.SerialNumber)
            };

            QueueCommand(this, cmdSer, false);

            var cmdFirm = new CSetValueCmd
            {
                Boomeranged = false,
                LocationID = new CLocationID(_Dev.BMA360DanteDeviceProps.LocationID),
                PropertyID = 166,
                SuccessStatus = true,
                ObjectData = CommandMap.GetValueFromString(_ConnectedDev.Version)
            };

            QueueCommand(this, cmdFirm, false);
        }

        /// <summary>
        /// CFilter objects go to HandleSetValueObjectFilterCommand. For other objects, each
        /// writable scalar property is paired with a companion "&lt;Name&gt;PropertyID" property,
        /// static first and then instance. If its CLR type has a RoomR type ID, it is sent as a
        /// set-value command. Excluded are location IDs, PresenceValue, ObjectIndex, Name, meters
        /// and collections. Class-typed children and arrays of objects are then copied and handled
        /// recursively with their own location ID. The returned code is from the last send, so
        /// earlier errors are overwritten. For example, a Gain property with a GainPropertyID of N
        /// produces one set command for ID N.
        /// </summary>
        private EErrorCode HandleSetValueObjectCommand(ICmd command)
        {
            EErrorCode ret = EErrorCode.NoError;

            CSetValueObjectCmd setVal = command as CSetValueObjectCmd;
            if (setVal != null)
            {
                Type objType = setVal.ObjectData.GetType();

                //Filters need special handling because of how streaming works
                if (objType == typeof(CFilter))
                {
                    return HandleSetValueObjectFilterCommand(command);
                }

                PropertyInfo[] childProps = objType.GetProperties();
                PropertyInfo[] baseProps = objType.GetProperties(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);

                //Find properties of class that are not Meter collections 1st time through
                var childPropList = childProps
                    .Where(p => p.CanWrite &&
                    p.PropertyType.Name.Equals("CLocationID", StringComparison.InvariantCulture) == false &&
                    p.Name.Equals("PresenceValue", StringComparison.InvariantCulture) == false &&
                    p.Name.Equals("ObjectIndex", StringComparison.InvariantCulture) == false &&
                    p.Name.Equals("Name", StringComparison.InvariantCulture) == false &&
                    p.PropertyType.BaseType != null &&
                    p.PropertyType.BaseType.Name.Equals("CMeter", StringComparison.InvariantCulture) == false &&
                    p.PropertyType.BaseType.Name.Contains("Collection", StringComparison.InvariantCulture) == false &&
                    p.PropertyType.IsClass == false)
                    .ToList();

                foreach (var prop in childPropList)
                {
                    //Get the relevant property name
                    PropertyInfo propId = baseProps.Where(p => p.Name.Equals(prop.Name + "PropertyID", StringComparison.InvariantCulture)).FirstOrDefault()
                        ?? childProps.Where(p => p.Name.Equals(prop.Name + "PropertyID", StringComparison.InvariantCulture)).FirstOrDefault();

                    if (propId != null)
                    {
                        object val = prop.GetValue(setVal.ObjectData);
                        // The cast unboxes, so the companion ID property must hold a uint.
                        uint id = (uint)propId.GetValue(setVal.ObjectData) ;

                        // The type is re-resolved from its full name. Without an
                        // assembly-qualified name, Type.GetType only searches the calling assembly
                        // and the core library, so types from elsewhere resolve to null.
                        Type type = Type.GetType(prop.PropertyType.FullName);
                        if (C1Packet.CLRTypeToRoomRTypeID.TryGetValue(type, out var dType))
                        {
                            var cmd = CommandHelpers.PropertyToSetValueCommand(string.Empty, setVal.LocationID, setVal.RoomLocationID, id, val);

                            ret = _Translator.TranslateCommand(cmd, out List<byte[]> rawData, CommandMap.EFirstLastCommand.Neither);

                            if (ret == EErrorCode.NoError)
                            {
                                try
                                {
                                    _Logger.LogIt(ELogLevels.Debug, $"Sending command {cmd} {cmd.Message}");
                                    foreach (byte[] data in rawData)
                                    {
                                        _TcpConnection.SendCommand(data);
                                    }
                                }
                                catch (IOException ex)
                                {
                                    _Logger.LogIt(ELogLevels.Error, "Sending command threw exception " + ex.Message);
                                    ret = EErrorCode.CommandFailedToExecute;
                                }
                            }
                            else if (ret != EErrorCode.Fail_CommandNotSupported)
                            {//This happens with CSetValueObjectCmd which is fine so no error message is needed
                                _Logger.LogIt(ELogLevels.Error, $"Failed to translate command {cmd} {id}");
                            }
                        }
                        else
                        {
                            _Logger.LogIt(ELogLevels.Error, $"Type {type} is not a supported EDataType");
                        }
                    }
                }

                //Get classes that are not Meter collections
                foreach (var prop in childProps.Where(p =>
                p.PropertyType.IsClass == true &&
                p.PropertyType.Name.Equals("CLocationID", StringComparison.InvariantCulture) == false &&
                p.Name.Equals("PresenceValue", StringComparison.InvariantCulture) == false &&
                p.Name.Equals("ObjectIndex", StringComparison.InvariantCulture) == false &&
                p.PropertyType.Name.Equals("String", StringComparison.InvariantCultureIgnoreCase) == false &&
                p.PropertyType.BaseType.Name.Equals("CMeter", StringComparison.InvariantCulture) == false &&
                p.PropertyType.BaseType.Name.Contains("Collection", StringComparison.InvariantCulture) == false).ToList())
                {
                    if (prop.PropertyType.IsArray == true)
                    {
                        Array arr = (Array)prop.GetValue(setVal.ObjectData);
                        for (int i = 0; i < arr.Length; i++)
                        {
                            CBaseObject obj = arr.GetValue(i) as CBaseObject;
                            if (obj != null)
                            {
                                // CreateInstance with the object as its argument requires a
                                // constructor that takes an instance of the same type. SetValues
                                // then copies the values across.
                                CBaseObject copyObj = (CBaseObject)Activator.CreateInstance(obj.GetType(), obj);
                                copyObj.SetValues(obj);

                                PropertyInfo locIDProp = copyObj.GetType().GetProperties().Where(p => p.PropertyType.Name.Equals("CLocationID", StringComparison.InvariantCulture)).FirstOrDefault();
                                if (locIDProp != null)
                                {
                                    CLocationID locationID = (CLocationID)locIDProp.GetValue(copyObj);

                                    CSetValueObjectCmd cmdSetVal = new CSetValueObjectCmd
                                    {
                                        ObjectData = copyObj,
                                        LocationID = new CLocationID(locationID),
                                        RoomLocationID = new CLocationID(),
                                        PropertyID = (uint)copyObj.DataType
                                    };

                                    // Recursing overwrites ret, so only the last child's result
                                    // reaches the caller.
                                    ret = HandleSetValueObjectCommand(cmdSetVal);
                                }
                            }
                        }
                    }
                    else
                    {
                        CBaseObject obj = prop.GetValue(setVal.ObjectData) as CBaseObject;
                        if (obj != null)
                        {
                            CBaseObject copyObj = (CBaseObject)Activator.CreateInstance(obj.GetType(), obj);
                            copyObj.SetValues(obj);

                            PropertyInfo locIDProp = copyObj.GetType().GetProperties().Where(p => p.PropertyType.Name.Equals("CLocationID", StringComparison.InvariantCulture)).FirstOrDefault();
                            if (locIDProp != null)
                            {
                                CLocationID locationID = (CLocationID)locIDProp.GetValue(copyObj);

                                CSetValueObjectCmd cmdSetVal = new CSetValueObjectCmd
                                {
                                    ObjectData = copyObj,
                                    LocationID = new CLocationID(locationID),
                                    PropertyID = (uint)copyObj.DataType
                                };

                                ret = HandleSetValueObjectCommand(cmdSetVal);
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Builds one filter command from the CFilter's type. The commands carry RoomLocationID and
        /// an empty GroupName, not a LocationID. A filter type outside the listed cases leaves cmd
        /// null and returns NoError without sending anything.
        /// </summary>
        private EErrorCode HandleSetValueObjectFilterCommand(ICmd command)
        {
            EErrorCode ret = EErrorCode.NoError;

            if (command is CSetValueObjectCmd setVal)
            {
                Type objType = setVal.ObjectData.GetType();

                if (objType == typeof(CFilter))
                {
                    CFilter filter = (CFilter)setVal.ObjectData;
                    ICmd cmd = null;

                    switch ((EFilterType)filter.FilterType)
                    {
                        case EFilterType.LowPass:
                        case EFilterType.HighPass:
                        case EFilterType.BandPass:
                            {
                                cmd = new CPassFilterCmd
                                {
                                    RoomLocationID = new CLocationID(filter.RoomLocationID),
                                    GroupName = string.Empty,
                                    Type = filter.FilterType,
                                    Frequency = filter.Frequency,
                                    Enable = filter.Enable
                                };
                            }
                            break;
                        case EFilterType.LowShelving:
                        case EFilterType.HighShelving:
                            {
                                cmd = new CShelvingFilterCmd
                                {
                                    RoomLocationID = new CLocationID(filter.RoomLocationID),
                                    GroupName = string.Empty,
                                    Type = filter.FilterType,
                                    Frequency = filter.Frequency,
                                    FilterGain = filter.FilterGain,
                                    Enable = filter.Enable
                                };
                            }
                            break;
                        case EFilterType.PEQ:
                            {
                                cmd = new CPeqFilterCmd
                                {
                                    RoomLocationID = new CLocationID(filter.RoomLocationID),
                                    GroupName = string.Empty,
                                    Frequency = filter.Frequency,
                                    FilterGain = filter.FilterGain,
                                    Bandwidth = filter.Bandwidth,
                                    Enable = filter.Enable
                                };
                            }
                            break;
                        case EFilterType.Notch:
                            {
                                cmd = new CNotchFilterCmd
                                {
                                    RoomLocationID = new CLocationID(filter.RoomLocationID),
                                    GroupName = string.Empty,
                                    Frequency = filter.Frequency,
                                    Bandwidth = filter.Bandwidth,
                                    Enable = filter.Enable
                                };
                            }
                            break;
                        case EFilterType.CDHorn:
                            {
                                cmd = new CHornFilterCmd
                                {
                                    RoomLocationID = new CLocationID(filter.RoomLocationID),
                                    GroupName = string.Empty,
                                    Frequency = filter.Frequency,
                                    Enable = filter.Enable
                                };
                            }
                            break;
                        case EFilterType.LinkwitzRileyCrossover:
                        case EFilterType.ButterworthCrossover:
                        case EFilterType.BesselCrossover:
                            {
                                cmd = new CCrossoverFilterCmd
                                {
                                    RoomLocationID = new CLocationID(filter.RoomLocationID),
                                    GroupName = string.Empty,
                                    Type = filter.FilterType,
                                    Frequency = filter.Frequency,
                                    Slope = filter.FilterSlope,
                                    FilterSubType = filter.FilterSubType,
                                    Enable = filter.Enable
                                };
                            }
                            break;
                        case EFilterType.None:
                            {
                                cmd = new CClearFilterCmd
                                {
                                    RoomLocationID = new CLocationID(filter.RoomLocationID),
                                    GroupName = string.Empty
                                };
                            }
                            break;
                    }

                    if (cmd != null)
                    {
                        ret = _Translator.TranslateCommand(cmd, out List<byte[]> rawData, CommandMap.EFirstLastCommand.Neither);

                        if (ret == EErrorCode.NoError)
                        {
                            try
                            {
                                _Logger.LogIt(ELogLevels.Debug, $"Sending command {command} {command.Message}");
                                foreach (byte[] data in rawData)
                                {
                                    _TcpConnection.SendCommand(data);
                                }
                            }
                            catch (IOException ex)
                            {
                                _Logger.LogIt(ELogLevels.Error, "Sending command threw exception " + ex.Message);
                                ret = EErrorCode.CommandFailedToExecute;
                            }
                        }
                    }
                }
                else
                {
                    _Logger.LogIt(ELogLevels.Error, $"Expected ObjectData to contain CFilter, but was {objType}");
                }
            }
            else
            {
                _Logger.LogIt(ELogLevels.Error, $"Expecting command to be CSetValueObjectCmd, but was {command}");
            }

            return ret;
        }

        #endregion

        /// <summary>
        /// Yields exactly one element, which is null.
        /// </summary>
        static IEnumerable<CVTableDevice> GetBadFirmwareDevices()
        {
            yield return null;
        }


        /// <summary>
        /// Thread that waits for new data to process.
        /// </summary>
        private void ProcessReceiveQueue()
        {
            while (!_StopReceiveThread)
            {
                // Count is read without the lock. GetRawDataFromQueue checks again under the lock,
                // and null or empty results are skipped.
                if (_ReceiveQueue.Count > 0)
                {
                    byte[] data = GetRawDataFromQueue();

                    if (data != null && data.Length > 0)
                    {
                        EErrorCode ret = _Translator.TranslateCommand(data, out List<ICmd> cmds);

                        if (ret == EErrorCode.NoError)
                        {
                            foreach(var cmd in cmds) { 
                                if (cmd.PayloadType == EPayloadType.GetLiveValues)
                                {
                                    if (cmd.Message == "Send again")
                                    {
                                        SendCommand(cmd);
                                        continue;
                                    }
                                    else
                                    {
                                        _CurrentState = EOnlineStateMachine.Connected;
                                    }
                                }

                                if (cmd.PayloadType == EPayloadType.SystemReset)
                                {
                                    if (_InFirmwareUpdate == true)
                                    {
                                        // This runs on the receive thread, so StopReceiverThreads
                                        // inside the disconnect waits its full second. The stop
                                        // flag it sets ends this loop after the current batch of
                                        // commands. Discovery is paused for the disconnect and the
                                        // indeterminate progress report, and resumed after a
                                        // one-second sleep.
                                        _DiscoveryAgent.Pause();
                                        DisconnectFromDevice(EDisconnectReason.FirmwareUpdateCompleted);
                                        _ReconnectWait = true;

                                        ProgressEventArgs args = new ProgressEventArgs(EErrorCode.NoError, 1, 1, 1, cmd.PayloadType, true)
                                        {
                                            IsIndeterminate = true
                                        };

                                        Progress?.Invoke(this, args);
                                        Thread.Sleep(1000);
                                        _DiscoveryAgent.Resume();
                                    }
                                    else
                                    {
                                        // A reset outside a firmware update is a normal
                                        // disconnect. It clears the saved device and raises
                                        // DeviceDisconnected.
                                        DisconnectFromDevice(EDisconnectReason.RestartDevice);
                                    }
                                }
                                else if (cmd.PayloadType == EPayloadType.FirmwareBlock)
                                {
                                    HandleIncomingFirmwareUpdateStatus(cmd);
                                }
                                else if (cmd.PayloadType == EPayloadType.SystemFile)
                                {
                                    _CurrentState = EOnlineStateMachine.Connected;
                                    Progress?.Invoke(this, new ProgressEventArgs(ret, _ProjectPushStep, _ProjectPushMaxSteps, 100, EPayloadType.SystemFile));
                                    ProjectPushLiveValuesReadyEvent?.Invoke(_ProjectPushFileName, new EventArgs());
                                }
                                else
                                {
                                    // These replies are the second step per command that
                                    // HandleFilePush budgets for.
                                    if (_CurrentState == EOnlineStateMachine.PushingProject)
                                    {
                                        Progress?.Invoke(this, new ProgressEventArgs(ret, _ProjectPushStep++, _ProjectPushMaxSteps, _ProjectPushStep / _ProjectPushMaxSteps * 100, EPayloadType.SystemFile));
                                    }

                                    QueueCommand(this, cmd);
                                }
                            }
                        }
                    }
                }
                else
                {
                    Thread.Sleep(_TimeToWaitForIncomingCommands);
                }
            }

            // Frames left over at exit are dropped, so the next connection starts with an empty
            // queue.
            lock (_ReceiveLockObject)
            {
                _ReceiveQueue.Clear();
            }

            // Cleared so that the next incoming frame starts a new thread through
            // StartReceiveQueue.
            _ReceiveThread = null;
        }

        /// <summary>
        /// Gets data from the queue in a thread safe manner.
        /// </summary>
        /// <returns></returns>
        private byte[] GetRawDataFromQueue()
        {
            byte[] ret = null;

            lock (_ReceiveLockObject)
            {
                try
                {
                    if (_ReceiveQueue.Count > 0)
                    {
                        ret = _ReceiveQueue.Dequeue();
                    }
                }
                catch (InvalidOperationException)
                {
                    ret = null;
                }
            }

            return ret;
        }

        /// <summary>
        /// Acts only while _InFirmwareUpdate is set, and ProcessReceiveQueue ignores the returned
        /// code. A percent of 0 is a failure, and so is a false SuccessStatus, which also returns
        /// the state to Connected. A percent from 1 to 99 reports progress and sends the next poll,
        /// giving a request/reply loop. At 100 or above it reports completion and disconnects with
        /// FirmwareUpdateCompleted to wait for the reboot. It also resubscribes the arrival handler
        /// once, to catch the unit's return.
        /// </summary>
        private EErrorCode HandleIncomingFirmwareUpdateStatus(ICmd cmd)
        {
            EErrorCode ret = cmd.SuccessStatus == true ? EErrorCode.NoError : EErrorCode.FirmwareUpdateFailed;

            if (_InFirmwareUpdate == true)
            {
                int percent = ((CUpdateStatusCmd)cmd).Percent;
                if (percent != 0)
                {
                    if (((CUpdateStatusCmd)cmd).SuccessStatus == false)
                    {//Failed to send file
                        ProgressEventArgs args = new ProgressEventArgs(EErrorCode.FirmwareUpdateFailed, 100, 100, 100, cmd.PayloadType)
                        {
                            IsIndeterminate = false
                        };

                        Progress?.Invoke(this, args);
                        Task.Delay(100);

                        FirmwareFinishedUpdate?.Invoke(this, new FirmwareUpdateEventArgs(EErrorCode.FirmwareUpdateFailed));
                        _CurrentState = EOnlineStateMachine.Connected;

                    }
                    else if (percent < 100)
                    {//Updating fairmware
                        Progress?.Invoke(this, new ProgressEventArgs(EErrorCode.NoError, _FirmwareUpdateStep++, _FirmwareUpdateMaxSteps, percent, cmd.PayloadType));
                        //We are getting confirmations for every success percentage as the box gets the firmware
                        SendCommand(new CUpdateStatusCmd());
                    }
                    else
                    {//Done
                        FirmwareFinishedUpdate(this, new FirmwareUpdateEventArgs(ret));
                        ProgressEventArgs args = new ProgressEventArgs(ret, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, percent, cmd.PayloadType)
                        {
                            IsIndeterminate = true
                        };

                        Progress?.Invoke(this, args);
                        Thread.Sleep(100);
                        // reboot
                        _CurrentState = EOnlineStateMachine.Connected;
                        DisconnectFromDevice(EDisconnectReason.FirmwareUpdateCompleted);

                        args = new ProgressEventArgs(EErrorCode.NoError, 1, 100, 10, EPayloadType.Box_Reset, true)
                        {
                            IsIndeterminate = true
                        };

                        Progress?.Invoke(this, args);

                        _Logger.Debug($"{cmd}");
                        _DiscoveryAgent.DeviceChangedInternal -= new DeviceChangeEventHandler(DiscoveryAgent_DeviceChangedInternal);
                        _DiscoveryAgent.DeviceChangedInternal += new DeviceChangeEventHandler(DiscoveryAgent_DeviceChangedInternal);
                    }
                }
                else
                {
                    ret = EErrorCode.FirmwareUpdateFailed;
                    // The step is pre-incremented before the percent is computed. For example,
                    // going from step 4 to 5 of 2053 gives about 0.24 percent.
                    Progress?.Invoke(this, new ProgressEventArgs(ret, ++_FirmwareUpdateStep, _FirmwareUpdateMaxSteps, _FirmwareUpdateStep / _FirmwareUpdateMaxSteps * 100, cmd.PayloadType));
                    FirmwareFinishedUpdate?.Invoke(this, new FirmwareUpdateEventArgs(ret));
                }
            }

            return ret;
        }

        /// <summary>
        /// The TFTP percent is halved, so the transfer fills 0–50 percent. For example, 80 percent
        /// done reports 40.
        /// </summary>
        private void Tftpclient_OnTransfer(object sender, TftpclientTransferEventArgs e)
        {
            Progress?.Invoke(this, new ProgressEventArgs(0, ++_FirmwareUpdateStep, _FirmwareUpdateMaxSteps, e.PercentDone / 2, EPayloadType.FirmwareUpdate, true));
        }

        private void Tftpclient_OnStartTransfer(object sender, TftpclientStartTransferEventArgs e)
        {
            // The percent comes from the step ratio. For example, step 1 of 2053 gives about 0.05.
            Progress?.Invoke(this, new ProgressEventArgs(0, ++_FirmwareUpdateStep, _FirmwareUpdateMaxSteps, _FirmwareUpdateStep / _FirmwareUpdateMaxSteps * 100, EPayloadType.FirmwareUpdate, true));
        }

        /// <summary>
        /// Every error code other than 995 is reported. The outcome is Canceled when
        /// CancelFirmwareUpdate has set its flag, and Failed otherwise.
        /// </summary>
        private void Tftpclient_OnError(object sender, TftpclientErrorEventArgs e)
        {
            if (e.ErrorCode != 995)
            {
                _Logger.Error($"Firmware update failed: {e.ErrorCode} {e.Description}");
                Progress?.Invoke(this, new ProgressEventArgs(EErrorCode.FirmwareUpdateFailed, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, 100, EPayloadType.FirmwareUpdate));
                Thread.Sleep(100);
                FirmwareFinishedUpdate?.Invoke(this, new FirmwareUpdateEventArgs(_CancelFirmwareUpdate ? EErrorCode.FirmwareUpdateCanceled : EErrorCode.FirmwareUpdateFailed));
            }
        }

        /// <summary>
        /// Jumps the step to half the budget, for example 1026.5 of 2053, and reports 50 percent.
        /// FirmwareFinishedUpdate is raised with NoError at the end of the transfer, and again from
        /// HandleIncomingFirmwareUpdateStatus when the device reports 100.
        /// </summary>
        private void Tftpclient_OnEndTransfer(object sender, TftpclientEndTransferEventArgs e)
        {
            _FirmwareUpdateStep = _FirmwareUpdateMaxSteps / 2;
            Progress?.Invoke(this, new ProgressEventArgs(0, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, _TimeToWaitForSendingCommands, EPayloadType.FirmwareUpdate));
            FirmwareFinishedUpdate?.Invoke(this, new FirmwareUpdateEventArgs(EErrorCode.NoError));
        }

        #region TCPConnection Callbacks

        /// <summary>
        /// Forwarded as is, and no state changes here. Only DisconnectFromDevice moves the state to
        /// Offline.
        /// </summary>
        private void TcpConnection_DeviceDisconnected(object sender, DisconnectedEventArgs e)
        {
            DeviceDisconnected?.Invoke(sender, e);
        }

        /// <summary>
        /// After ConnectToDevice, this is where the state becomes Connected, so commands gated on
        /// Connected are accepted from here on.
        /// </summary>
        private void TcpConnection_DeviceConnected(object sender, DeviceConnectedEventArgs e)
        {
            _CurrentState = EOnlineStateMachine.Connected;
            DeviceConnected?.Invoke(this, e);
        }

        /// <summary>
        /// Runs on the TCP receive path. It enqueues under the lock and stamps the time the
        /// watchdog measures from, then makes sure a receive thread exists.
        /// </summary>
        private void TcpConnection_CommandReceived(object sender, RawCommandReceivedEventArgs e)
        {
            lock (_ReceiveLockObject)
            {
                _ReceiveQueue.Enqueue(e.Data);
            }

            _LastTimeCommandReceived = DateTime.Now.Ticks;
            StartReceiveQueue();
        }

        /// <summary>
        /// The thread is foreground (IsBackground false), so it keeps the process alive until
        /// StopReceiverThreads or a disconnect ends its loop.
        /// </summary>
        private void StartReceiveQueue()
        {
            if (_ReceiveThread == null)
            {
                ThreadStart threadStart = new ThreadStart(ProcessReceiveQueue);

                _ReceiveThread = new Thread(threadStart)
                {
                    IsBackground = false,
                    Name = "Device Handler Receive Queue",
                    Priority = ThreadPriority.Normal,
                };

                _StopReceiveThread = false;
                _ReceiveThread.Start();
            }
        }

        #endregion

        /// <summary>
        /// Heartbeats are sent only in states not listed below, such as Connected, and never while
        /// a reconnect is awaited. Ticks divided by 10,000 give milliseconds, and divided by 1,000
        /// again give seconds. For example, 16 s of silence is 160,000,000 ticks, 16 &gt; 15, so a
        /// heartbeat is sent. Only incoming data resets the time, so heartbeats repeat every second
        /// until the device replies.
        /// </summary>
        private void Watchdog_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            _Watchdog.Stop();

            switch (_CurrentState)
            {
                case EOnlineStateMachine.Offline:
                case EOnlineStateMachine.Connecting:
                case EOnlineStateMachine.GettingLiveValues:
                case EOnlineStateMachine.PushingProject:
                case EOnlineStateMachine.Disconnecting:
                case EOnlineStateMachine.FirmwareUpload:
                case EOnlineStateMachine.WaitForFirmwareToFinish:
                    break;
                default:
                    {
                        //Check last received command against current time
                        //If more than _TimeToSendHeartbeat seconds then send HeartBeat command just to tell device we are here.
                        if ((((DateTime.Now.Ticks - _LastTimeCommandReceived) / 10000) / 1000) > _TimeToSendHeartbeat)
                        {
                            if (_ReconnectWait == false)
                            {
                                SendCommand(new CHeartBeatCmd());
                            }
                        }
                    }
                    break;
            }

            // If this tick lands while a normal disconnect is running, the timer is left stopped.
            if (_Disconnecting == false)
            {
                _Watchdog.Start();
            }
        }
    }
}
