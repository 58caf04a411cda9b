using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Common.Helpers;
using Common.Interfaces;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;
using C1Logger;
using Common;
using static DmsProtocol_V1.Constants;
using EPATimp2RoomR_V9;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using static DmsProtocol_V1.ExConstants;
using Timer = System.Timers.Timer;
using ElapsedEventArgs = System.Timers.ElapsedEventArgs;

namespace DeviceManagers.Timp
{
    #region C1TimpHandler

    internal class ZalviroDeviceHandler : CommandSchedulerBase, IDeviceHandler, IDisposable
    {
        #region Constants

        /// <summary>
        /// Amount of seconds before a retry command is sent
        /// </summary>
        private const Int64 _TimeToResendCommands = 20;

        /// <summary>
        /// Amount of seconds before a heartbeat is sent
        /// </summary>
        private const Int64 _TimeToSendHeartbeat = 30;

        #endregion

        #region On Line Handler

        /// <summary>
        /// v9 EOnline State machine named. It is intended so that this  handler works with Versions < 8 and > 8
        /// </summary>
        // ReSharper disable once InconsistentNaming
        private enum EOnlineStateMachine
        {
            Offline,
            Connecting, //Connect and Authenticate
            ConnectingV8,
            Authenticating,
            GettingVBoxTable,
            GettingNetworkInfo,
            GettingPLinkDevicesTables,
            GettingProjectFile,
            GotProjectFile,
            GettingLiveValues,
            ProcessingLiveValues,
            Connected,
            PushingProject,
            PrepProjectFiles,
            DeleteTftpFiles,
            DeleteConfigFiles,
            DeleteSoftwareFiles,
            TransferProjectFiles,
            TellProjectUpload,
            TellCsvUpload,
            RunMasterInit,
            PushingProjectDone,
            CommittingProject,
            PrepCommitProjectFiles,
            TransferCommitProjectFiles,
            TellCommitProjectUpload,
            CommittingProjectDone,
            Disconnecting,
            GettingLogFiles,
            GettingLogFilesFinished,
            FirmwareUpload,
            SendFirmwareToStack, 
            TellStackAboutFirmware,
            WaitForFirmwareToFinish, 
            ResetStack, 
            PlinkFirmwareDone, 
            Unknown, Done, GetLocateStatus, SendPushedProjectUp,
            TellStackChanged,
            GetSafetyMute
        }

        #endregion

        #region Events

        /// <summary>
        /// Called when discovering a device is completed. 
        /// </summary>
        public event DeviceChangeEventHandler DeviceChanged;

        /// <summary>
        /// Event when a progress event ccurs
        /// </summary>
        public event ProgressEventHandler Progress;

        /// <summary>
        /// Called when the device disconnects
        /// </summary>
        public event DisconnectedEventHandler DeviceDisconnected;

        /// <summary>
        /// Called when a firmware update finishes
        /// </summary>
        public event FirmwareUpdateEventHandler FirmwareFinishedUpdate;

        /// <summary>
        /// Called when the live file is ready to process
        /// </summary>
        public event LiveFileReadyEventHandler LiveFileReady;

        /// <summary>
        /// Called so that we can do stuff to the live file before sending out the events.
        /// </summary>
        public event LiveFileReadyEventHandler LiveValuesUpdate;

        /// <summary>
        /// Called if there is and error of any sort during the connection process.
        /// </summary>
        public event LimitedConnectionEventHandler LimitedConnection;

        /// <summary>
        /// Called if we have a good vtable
        /// </summary>
        public event VTableEventHandler VtableReceivedEvent;

        /// <summary>
        /// Called after a successful pushed project upload and received the live file.
        /// </summary>
        public event EventHandler ProjectPushLiveValuesReadyEvent;

        #endregion

        #region Constructors

        #endregion

        #region Private Objects

        /// <summary>
        /// The file logger
        /// </summary>
        private readonly Logger _Logger = Logger.Log;

        /// <summary>
        /// This is not what the version is called. This used to be named (Version9_>===) or (Version8_<=). 
        /// Mow it is V9 v V8. I've changed it to be what the VBox actually refers to itself as.
        /// </summary>
        private readonly EPAT2DM _V9Translator = new EPAT2DM();

        /// <summary>
        /// The disovery agent that we use to find devices.
        /// </summary>
        private readonly DiscoveryAgent _DiscoveryAgent = new DiscoveryAgent(false);

        /// <summary>
        /// The manager for all the simulated meters
        /// </summary>
        private readonly MeterManager _MeterManager = new MeterManager();

        /// <summary>
        /// Connection to the Device
        /// </summary>
        private readonly TcpConnection _Connection = new TcpConnection();

        /// <summary>
        /// Queue for any commands that have been read off the port. These need 
        /// to be processed in order and we don't want to lock the port 
        /// </summary>
        private readonly Queue<byte[]> _ReceiveQueue = new Queue<byte[]>();

        /// <summary>
        /// Lock Object for reading the Receive Queue
        /// </summary>
        private readonly object _ReceiveLockObject = new object();

        /// <summary>
        /// The background thread to process any incoming data off the port
        /// </summary>
        private Thread _ReceiveThread;

        /// <summary>
        /// The flag to use when we want the receive thread to stop
        /// </summary>
        private bool _StopReceiveThread;

        /// <summary>
        /// Queue for any commands that have been read off the port for Device versions 9+. These need
        /// to be processed in order and we don't want to lock the port 
        /// </summary>
        private readonly Queue<ICmd> _V9PacketReceiveQueue = new Queue<ICmd>();

        /// <summary>
        /// Lock Object for reading the V9 Packet Receive Queue
        /// </summary>
        private readonly object _V9PacketReceiveLockObject = new object();

        /// <summary>
        /// The background thread to process any incoming data off the V9 Packet Queue
        /// </summary>
        private Thread _V9PacketReceiveThread;

        /// <summary>
        /// The flag to use when we want the V9 Packet Receive Queue thread to stop
        /// </summary>
        private bool _StopV9PacketReceiveThread;

        /// <summary>
        /// The Steps to determine firmware update completion
        /// </summary>
        private decimal _FirmwareUpdateStep;

        /// <summary>
        /// The Steps to determine firmware update completion
        /// </summary>
        private decimal _FirmwareUpdateMaxSteps = 100;

        /// <summary>
        /// The Steps to determine connection completion
        /// </summary>
        private decimal _ConnectionStep;

        /// <summary>
        /// The total amount of steps to complete connections
        /// </summary>
        private readonly decimal _ConnectionMaxSteps = 5;

        /// <summary>
        /// A flag used to indicate that we are updating firmware and should ignore/relegate errors.
        /// </summary>
        private bool _InFirmwareUpdate;

        /// <summary>
        /// A flag used to indicate that a firmware update has been cancelled and to abandon
        /// the send of the firmware commands once out of the process.
        /// </summary>
        private volatile bool _CancelFirmwareUpdate;

        /// <summary>
        /// A flag used to indicate that a firmware update has been cancelled and to abandon
        /// the send of the set system file commands once out of the process.
        /// </summary>
        private bool _CancelSetSystemFile;

        /// <summary>
        /// A flag used to indicate that we wre are forcefully disconnecting the device. Supresses
        /// the warning thrown by establishing the connection.
        /// </summary>
        private bool _Disconnecting;

        /// <summary>
        /// A flag indicating that we are waiting for the device to come back after a reset
        /// </summary>
        private bool _ReconnectWait;

        /// <summary>
        /// What Concerto version does our vBox/Plink report to be ex 9.0.1u?
        /// </summary>
        private Int32 _ConnectedVersion;

        /// <summary>
        /// The VTable for our vbox
        /// </summary>
        private CVTable _ConnectedVTable;

        /// <summary>
        /// The state that we are starting our state machine in.
        /// </summary>
        private List<EOnlineStateMachine> _StateTransitionList = new List<EOnlineStateMachine>();

        /// <summary>
        /// An index into the _StateTransitionList so we know what state we are on.
        /// </summary>
        private Int32 _StateMachineIndex = -1;

        /// <summary>
        /// The current state of the state machine
        /// </summary>
        private EOnlineStateMachine _CurrentState;

        /// <summary>
        /// The lock for accessing the transition list
        /// </summary>
        private readonly object _TransitionLock = new object();

        /// <summary>
        /// The last time a command from DMS was processed.
        /// </summary>
        private Int64 _LastTimeCommandReceived;

        /// <summary>
        /// The main watch dog. Sends heartbeats and re-runs the current state
        /// when the device has not answered for a while.
        /// </summary>
        private readonly Timer _Watchdog = new Timer(1000);

        /// <summary>
        /// A bool saying that we are resetting the datain our receive loop
        /// </summary>
        private Boolean _ResetData;

        /// <summary>
        /// The lock object for the Stack object
        /// </summary>
        private readonly Object _StackLock = new Object();

        /// <summary>
        /// The current stack object
        /// </summary>
        private IStack _CurrentStack;

        /// <summary>
        /// Connected device
        /// </summary>
        private CVTableDevice _ConnectedDev;

        public Action<CVTableDevice> RebootCompletedAction;
        #endregion

        #region Constructors

        public ZalviroDeviceHandler()
        {
            //Attach discovery agent events
            _DiscoveryAgent.DeviceChanged += DiscoveryAgent_DeviceChanged;
            _DiscoveryAgent.CommandReceived += DiscoveryAgent_CommandReceived;

            //Attach MeterManager events
            _MeterManager.SendMeter += MeterManager_SendMeter;
            _MeterManager.SendAudio += MeterManager_SendAudio;
            _MeterManager.SendGate += MeterManager_SendGate;
            _MeterManager.SendBeam += MeterManager_SendBeam;

            // Attach this instance to events for the connection
            _Connection.CommandReceived += Connection_CommandReceived;
            _Connection.DeviceConnected += Connection_DeviceConnected;
            _Connection.DeviceDisconnected += Connection_DeviceDisconnected;

            //Attach events for live values
            LiveFileReady += ZalviroDeviceHandler_LiveFileReady;
            LiveValuesUpdate += ZalviroDeviceHandler_LiveFileReady;
            LimitedConnection += ZalviroDeviceHandler_LimitedConnection;
            VtableReceivedEvent += ZalviroDeviceHandler_VtableReceivedEvent;

            //Wire up the watchdog now that we are set to go
            _Watchdog.Elapsed += Watchdog_Elapsed;
            _Watchdog.Start();
        }

        #endregion

        #region Standard Interface Pattern

        #region IDisposable Support

        private bool disposedValue; // To detect redundant calls

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    //Kill the timer (we do this first since we may want to send in a disconnect command
                    _Watchdog.Stop();
                    _Watchdog.Dispose();

                    //Remove the discovery agent events
                    _DiscoveryAgent.DeviceChanged -= DiscoveryAgent_DeviceChanged;
                    _DiscoveryAgent.CommandReceived -= DiscoveryAgent_CommandReceived;

                    //Remove event handlers on the MeterManager
                    _MeterManager.SendMeter -= MeterManager_SendMeter;

                    // Remove events for the connection
                    _Connection.CommandReceived -= Connection_CommandReceived;
                    _Connection.DeviceConnected -= Connection_DeviceConnected;
                    _Connection.DeviceDisconnected -= Connection_DeviceDisconnected;

                    //remove handler events on live values
                    LiveFileReady -= ZalviroDeviceHandler_LiveFileReady;
                    LiveValuesUpdate -= ZalviroDeviceHandler_LiveFileReady;
                    LimitedConnection -= ZalviroDeviceHandler_LimitedConnection;
                    VtableReceivedEvent -= ZalviroDeviceHandler_VtableReceivedEvent;

                    //Cancel any firmware updates
                    CancelFirmwareUpdate();
                    DisconnectFromDevice(EDisconnectReason.Deleted);

                    //Kill anyone listening to this instance
                    StopDiscoveringDevices();

                    //Kill of our encapsulated objects
                    _MeterManager.Dispose();
                    _DiscoveryAgent.Dispose();
                    _Connection.Dispose();

                    //Base classes
                    base.Dispose();
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Clean up all resources , tell anyone listening , tell the vBox that we are going
        /// </summary>
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #endregion

        #region Public Functions

        /// <summary>
        /// Are we connected.
        /// </summary>
        public bool IsConnected => _ConnectedDev != null;

        /// <summary>
        /// Start looking for devices we can read
        /// </summary>
        public void StartDiscoveringDevices()
        {
            _DiscoveryAgent.Start();
        }

        /// <summary>
        /// Pause the device search.
        /// </summary>
        public void PauseDiscoveringDevices()
        {
            _DiscoveryAgent.Pause();
        }

        /// <summary>
        /// Resume the discovery process
        /// </summary>
        public void ResumeDiscoveringDevices()
        {
            _DiscoveryAgent.Resume();
        }

        /// <summary>
        /// Stop saying that we are looking for devices.
        /// </summary>
        public void StopDiscoveringDevices()
        {
            _DiscoveryAgent.Stop();
        }

        /// <summary>
        /// Retrieve a Device information  object of devices that the discovery app has found
        /// </summary>
        /// <returns>A list of found devices</returns>
        public IEnumerable<CVTableDevice> GetFoundDevices()
        {
            //Pull the vtable devices from the discovery agent and return the non-virtual ones
            return (_DiscoveryAgent.GetFoundDevices());
        }

        /// <summary>
        /// Add a specific ip address to the BURST list of devices to be checked
        /// </summary>
        /// <param name="ipAddress">The ipaddress of the device to add to the list</param>
        public void AddDirectDiscovery(string ipAddress)
        {
            _DiscoveryAgent.AddDirectDiscovery(ipAddress);
        }

        /// <summary>
        /// Remove the ip address of a device to be discovered 
        /// </summary>
        /// <param name="ipAddress">The ipaddress of the device to remove from the list of devices to specifically look for</param>
        public void RemoveDirectDiscovery(string ipAddress)
        {
            _DiscoveryAgent.RemoveDirectDiscovery(ipAddress);
        }

        /// <summary>
        /// Send out all discovery command.
        /// </summary>
        public void SendCommandThroughDiscovery(ICmd cmd)
        {
            _DiscoveryAgent.SendCommandThroughDiscovery(EDeviceTypes.Zalviro, cmd);
        }

        /// <summary>
        /// Request that the System File process be cancelled
        /// </summary>
        public EErrorCode CancelSetSystemFile()
        {
            _CancelSetSystemFile = true;
            _Connection.ClearSendQueue();
            return EErrorCode.NoError;
        }

        /// <summary>
        /// Cancel the system reset.
        /// </summary>
        public EErrorCode CancelSystemResetWait()
        {
            _Connection.ClearSendQueue();
            DisconnectFromDevice();
            return EErrorCode.NoError;
        }

        /// <summary>
        /// Cancel the system connection. Need this just for the vboxV9 handler
        /// </summary>
        public EErrorCode CancelSystemConnect()
        {
            // The receive lock keeps the disconnect flag check and the disconnect itself from
            // interleaving with incoming data being queued.
            lock (_ReceiveLockObject)
            {
                if (!_Disconnecting)
                {
                    _Connection.ClearSendQueue();
                    DisconnectFromDevice();
                    // A 100 of 100 progress report with the Disconnect payload tells the caller
                    // the cancel finished.
                    Progress?.Invoke(this, new ProgressEventArgs(EErrorCode.NoError, 100, 100, 100, Constants.EPayloadType.Disconnect, false));
                    return EErrorCode.NoError;
                }
                // A disconnect is already running, so the cancel is refused.
                return EErrorCode.DeviceCommunicationFailure;
            }
        }

        /// <summary>
        /// Connect to the specified device
        /// </summary>
        /// <param name="dev">The device to connect to.</param>
        /// <param name="manualConnect">A flag to tell us if we are manually connecting.</param>
        public EErrorCode ConnectToDevice(CVTableDevice dev, bool manualConnect)
        {
            var rc = EErrorCode.NoError;
            // A second connect while already connected is refused with ConcertoVersionMissmatch.
            // The existing connection is left untouched.
            if (_ConnectedDev == null) //we can't connect to a device that we are already connected to. try to recover from a dirty shutdown
            {
                _ConnectedDev = dev; // Save the connected device
                // The index is reset before the list is built, so the first state read is entry 0.
                _StateMachineIndex = 0; // reset the state machine index to the beginning
                //Get the proper state machine setup for this connection
                if (GetVersion(dev.Version) == 8)
                {
                    SetTransitionStates(EOnlineStateMachine.ConnectingV8, manualConnect);
                    //Set this flag, if we were doing a normal connect we would have reported the version as <= 8
                    _ConnectedVersion = 8;
                }
                else
                {
                    SetTransitionStates(EOnlineStateMachine.Connecting, manualConnect);
                    _ConnectedVersion = 9;
                }
                //Route the device changes through the internal event while we are connected.
                _DiscoveryAgent.DeviceChangedInternal += DiscoveryAgent_DeviceChanged;
                _DiscoveryAgent.DeviceChanged -= DiscoveryAgent_DeviceChanged;
                _DiscoveryAgent.CommandReceived -= DiscoveryAgent_CommandReceived;
                // The receive time is reset so the watchdog measures its resend timeout from this
                // connect, not from an earlier session.
                _LastTimeCommandReceived = DateTime.Now.Ticks;
                //Gt the first step in the state machine
                _CurrentState = _StateTransitionList[_StateMachineIndex];
                //All done with initialization prep. Start up the watchdog.
                _Watchdog.Start();
                // The first state runs on the thread pool, so ConnectToDevice returns before any
                // network work starts.
                ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
            }
            else
            {
                rc = EErrorCode.ConcertoVersionMissmatch;
            }
            return rc;
        }

        /// <summary>
        /// Disconnect from the Device
        /// </summary>
        /// <param name="reason">The reason for the disconnect</param>
        /// <param name="fromBelow">True when the connection itself reported the disconnect</param>
        public void DisconnectFromDevice(EDisconnectReason reason = EDisconnectReason.Normal, bool fromBelow = false)
        {
            //Send the command to the device that we are offline.
            _V9Translator.CreateXmlCommand(new CDisconnectCmd(), out var commands);
            // The offline command is sent while the connection is still open, before the threads
            // are flagged to stop and before the connection is closed.
            _Connection.SendCommand(commands[0]);
            //Kill the background threads
            _Disconnecting = true;
            _StopReceiveThread = true;
            _StopV9PacketReceiveThread = true;
            //Clear out the command queue. No more pending Comands because we're history.
            ClearCommands();
            // An unhandled-exception disconnect keeps the firmware flag and the reboot callback,
            // so an update in progress can still finish its reboot step.
            if (reason != EDisconnectReason.UnhandledException)
            {
                // If we are in the middle of a firmware update, don't reset the below flags as they are used in the update.
                _InFirmwareUpdate = false;
                RebootCompletedAction = null;
            }

            //Destroy any meter simulations
            _MeterManager.StopAllMeters();
            //Let the connection object know that we want to go
            if (!fromBelow)
                _Connection.Disconnect(reason);

            //Clean up our card
            _CurrentState = EOnlineStateMachine.Offline;
            _ConnectedDev = null;
            _ConnectedVTable = null;
            _ConnectedVersion = 0;
            _ConnectionStep = 0;
            _ReconnectWait = false;
            //Make sure that we are out of firmware update mode
            CancelFirmwareUpdate();
            CancelSetSystemFile();
            // An index of -1 together with an empty transition list means no state machine is
            // active.
            _StateMachineIndex = -1;
            //Cleanup our parsers
            _V9Translator.Cleanup();
            _CancelFirmwareUpdate = false;
            // The stack is disposed under its lock, because the live-file, vtable and
            // limited-connection handlers use it from other threads.
            lock (_StackLock)
            {
                _CurrentStack?.Dispose();
                _CurrentStack = null;
            }
            _DiscoveryAgent.DeviceChangedInternal -= DiscoveryAgent_DeviceChanged;
            _DiscoveryAgent.DeviceChanged += DiscoveryAgent_DeviceChanged;
            _DiscoveryAgent.CommandReceived += DiscoveryAgent_CommandReceived;
            lock (_TransitionLock)
            {
                _StateTransitionList.Clear();
            }
            //Tell everyone we are gone.
            DeviceDisconnected?.Invoke(this, new DisconnectedEventArgs(reason));
            //Done Disconnecting
            _Disconnecting = false;
            _Watchdog.Stop();
        }

        /// <summary>
        /// Translate a command and send it to the connected device
        /// </summary>
        /// <param name="command">The command to send</param>
        /// <param name="sentInternally">True when the command comes from this handler itself</param>
        public EErrorCode SendCommand(ICmd command, bool sentInternally = false)
        {
            var rc = EErrorCode.NotConnected;
            if (_Connection.Connected)
            {
                switch (command.PayloadType)
                {
                    case EPayloadType.Heartbeat:
                    case EPayloadType.Prepare:
                    case EPayloadType.Identify:
                        // Heartbeat, prepare and identify commands from outside only drive the
                        // simulated meters and never reach the device. Only the handler's own
                        // calls are translated and sent.
                        if (!sentInternally)
                        {
                            //These are used to trigger the simulated meter(s)
                            _MeterManager.HandleCommand(command);
                            rc = EErrorCode.NoError;
                            break;
                        }
                        if (_V9Translator.CreateXmlCommand(command, out List<byte[]> commands))
                        {
                            foreach (var commandMain in commands)
                                _Connection.SendCommand(commandMain);
                            rc = EErrorCode.NoError;
                        }
                        else
                        {
                            rc = EErrorCode.HandlerCommandsNotTranslated;
                            _Logger.LogIt(ELogLevels.Error, $"Command translation failed for {command.PayloadType}");
                        }                        
                        break;
                    case EPayloadType.SetSystemFile:
                        _CancelSetSystemFile = false;
                        // Pushing a project restarts the state machine at TransferProjectFiles.
                        // The index is set to 0 after the list exists.
                        SetTransitionStates(EOnlineStateMachine.PushingProject, false);
                        _StateMachineIndex = 0;
                        if (_V9Translator.CreateXmlCommand(command, out var systemFiles))
                        {
                            foreach (var file in systemFiles)
                            {
                                // The cancel flag is checked before each file, so a cancel stops
                                // the remaining files. The state machine still advances
                                // afterwards.
                                if (_CancelSetSystemFile) break;
                                _Connection.SendCommand(file);
                            }
                            rc = EErrorCode.NoError;
                        }
                        else
                        {
                            rc = EErrorCode.HandlerCommandsNotTranslated;
                            _Logger.LogIt(ELogLevels.Error, $"Command translation failed for {command.PayloadType}");
                        }
                        // This advances past TransferProjectFiles to PushingProjectDone, where
                        // update-status replies are handled until the pushed project's live values
                        // arrive.
                        _CurrentState = GetNextTransitionState();
                        ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);

                        break;
                    case EPayloadType.SetFirmwareBundle:
                        //in this case the command has already been sent up by our translator. As an extra measure let's break the connection with
                        // the device in question
                        var cmd = command as CFirmwareUpdateCmd;
                        // A package file that is gone is refused, as the Timp handler refuses it.
                        if (cmd.BinaryBlobData == null && !File.Exists(cmd.BinaryFilename))
                        {
                            _Logger.Error($"Firmware file {cmd.BinaryFilename} not found");
                            rc = EErrorCode.FirmwareFileNotFound;
                            break;
                        }
                        _InFirmwareUpdate = true;
                        // The cancel flag is cleared here, so a cancel from an earlier update does
                        // not stop this one.
                        _CancelFirmwareUpdate = false;
                        rc = EErrorCode.NoError;
                        // The first report is indeterminate and uses the old max steps, before the
                        // chunk count is known.
                        Progress?.Invoke(this, new ProgressEventArgs(rc, _FirmwareUpdateStep,
                            _FirmwareUpdateMaxSteps, (_FirmwareUpdateStep++ / _FirmwareUpdateMaxSteps) * 100, cmd.PayloadType, true) { IsIndeterminate = true });
                        //This causes the VBox to not have to disconnect
                        Thread.Sleep(10);

                        // The firmware page names the package by its file; its bytes are what the
                        // translator splits into the update's chunks.
                        cmd.BinaryBlobData ??= File.ReadAllBytes(cmd.BinaryFilename);
                        cmd.BinaryBlobDataLength = (uint)cmd.BinaryBlobData.Length;
                        if (_V9Translator.CreateXmlCommand(cmd, out var updateMain))
                        {
                            SetTransitionStates(EOnlineStateMachine.FirmwareUpload, false, cmd.IsPLink);
                            _StateMachineIndex = 0;
                            // The reconnect after the reset counts its connection steps afresh.
                            _ConnectionStep = 0;
                            //Fix to firmware progress bar.
                            _FirmwareUpdateMaxSteps = updateMain.Count * 2;
                            _FirmwareUpdateStep = 0;
                            Progress?.Invoke(this, new ProgressEventArgs(rc, _FirmwareUpdateStep,
                                    _FirmwareUpdateMaxSteps, ((_FirmwareUpdateStep++ / _FirmwareUpdateMaxSteps) * 100), cmd.PayloadType, true));
                            foreach (var item in updateMain)
                            {
                                _Connection.SendCommand(item);
                                _FirmwareUpdateStep++;
                                // A progress report goes out only when the step counter lands on a
                                // multiple of 10. Each report also refreshes the last-received
                                // time so the watchdog does not re-run the state during a long
                                // send.
                                if ((_FirmwareUpdateStep % 10) == 0)
                                {
                                    Progress?.Invoke(this, new ProgressEventArgs(rc, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, (_FirmwareUpdateStep / _FirmwareUpdateMaxSteps) * 100, cmd.PayloadType, true));
                                    //Keep the watchdog from timing out while we are sending the firmware.
                                    _LastTimeCommandReceived = DateTime.Now.Ticks;
                                }
                                // A cancel is noticed after the current chunk is sent. When
                                // cancelled, the state machine is not advanced and the remaining
                                // chunks are dropped.
                                if (_CancelFirmwareUpdate) break;
                                Thread.Sleep(1);
                            }
                            if (!_CancelFirmwareUpdate)
                            {
                                _CurrentState = GetNextTransitionState();
                                ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
                            }
                            updateMain?.Clear();
                        }
                        else
                        {
                            rc = EErrorCode.HandlerCommandsNotTranslated;
                            _Logger.Error($"Command translation failed for {command.PayloadType}");
                            FirmwareFinishedUpdate?.Invoke(this, new FirmwareUpdateEventArgs(rc));
                            // A failed translation reports the failure, then forces the state
                            // machine to Connected.
                            JumpToEndOfStateMachine();
                        }
                        break;
                    default:
                        //Translate the command into something that a zalviro can understand
                        if (_V9Translator.CreateXmlCommand(command, out var otherThings))
                        {
                            foreach (var aCommand in otherThings)
                                _Connection.SendCommand(aCommand);
                            rc = EErrorCode.NoError;
                        }
                        else
                        {
                            rc = EErrorCode.HandlerCommandsNotTranslated;
                            _Logger.LogIt(ELogLevels.Error, $"Command translation failed for {command.PayloadType}");
                        }
                        break;
                }
            }
            return rc;
        }

        /// <summary>
        /// Tell the world about the state of the world
        /// </summary>
        /// <returns>The active vtable for the connected device.</returns>
        public CVTable GetConnectedStackVTable()
        {
            // Before a vtable has arrived, a one-device vtable is built. It uses the discovery
            // agent's current record for the connected serial number when one exists, and the
            // connected device otherwise. It returns null when nothing is connected.
            return _ConnectedVTable ?? (_ConnectedDev != null
                ? new CVTable
                {
                    VTableDevice = new[]
                    {
                        _DiscoveryAgent.GetFoundDevices().FirstOrDefault(x=>x.SerialNumber == _ConnectedDev.SerialNumber)??
                        _ConnectedDev
                    }
                }
                : null);
        }

        /// <summary>
        /// Get the connected device
        /// </summary>
        public CVTableDevice GetConnectedDevice()
        {
            return (_ConnectedDev);
        }

        /// <summary>
        /// Cancel the current firmware update
        /// </summary>
        public EErrorCode CancelFirmwareUpdate()
        {
            _CancelFirmwareUpdate = true;
            _Connection.ClearSendQueue();
            //Tell the device to cancel
            SendFwUpdateCancelCommand(new CFirmwareUpdateCmd());
            return EErrorCode.FirmwareUpdateCanceled;
        }

        /// <summary>
        /// Get the list of device that have a bad firmware installed that need a firmware update.
        /// </summary>
        /// <returns>A list of devices</returns>
        public IEnumerable<CVTableDevice> GetFWUpMustDevices()
        {
            return GetBadFirmwareDevices();
        }

        #endregion

        #region Connection State

        private bool CheckAndReleaseConnection()
        {
            var rc = false;
            //Something bad happened. Clean up above and below
            if (_CurrentState == EOnlineStateMachine.Connecting || _CurrentState == EOnlineStateMachine.Authenticating)
            {
                // The connection step goes up once per Connecting or Authenticating run. When one
                // more step would reach the maximum of 5, the connect attempt is abandoned as an
                // initial connect failure.
                if (_ConnectionStep + 1 >= _ConnectionMaxSteps)
                {
                    _Logger.Warn("Too many tries , Disconnecting");
                    // fromBelow is true, so the connection object is not asked to disconnect a
                    // second time.
                    DisconnectFromDevice(EDisconnectReason.InitialConnectFailed, true);
                    rc = true;
                }
            }
            return rc;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Handle the incoming command from the Connection.
        /// </summary>
        private void Connection_CommandReceived(object sender, RawCommandReceivedEventArgs e)
        {
            lock (_ReceiveLockObject)
            {
                _ReceiveQueue.Enqueue(e.Data);
                _Logger.Debug($"Received {e.Data.Length} bytes");
            }
            // The time is updated outside the lock. The watchdog reads it to decide on resends.
            _LastTimeCommandReceived = DateTime.Now.Ticks;
            //Make sure that there is something to process
            StartReceiveQueue();
        }

        /// <summary>
        /// Somebody told us that the connection was done and was a happy connection. Now I just want to be appreciated.
        /// </summary>
        private void Connection_DeviceConnected(object sender, DeviceConnectedEventArgs e)
        {
            _Logger.LogIt(ELogLevels.Info, $"Received Device connected when in state {_CurrentState}");
            // Only a connect state advances on this event. A connected event in any other state is
            // logged and ignored.
            if (_CurrentState == EOnlineStateMachine.Connecting || _CurrentState == EOnlineStateMachine.ConnectingV8)
            {
                _CurrentState = GetNextTransitionState();
                ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
            }
        }

        /// <summary>
        /// Handle the incoming disconnection event
        /// </summary>
        private void Connection_DeviceDisconnected(object sender, DisconnectedEventArgs e)
        {
            DisconnectFromDevice(e.Reason, true);
        }

        /// <summary>
        /// Device discovery passing the command recevied event forwards
        /// </summary>
        /// <param name="sender">The device raising the event</param>
        /// <param name="e">The arguments that accompany this event.</param>
        private void DiscoveryAgent_CommandReceived(object sender, CommandReceivedEventArgs e)
        {
            QueueCommand(sender, e);
        }

        /// <summary>
        /// Occurs when a device has been discovered anywhere on the network.
        /// </summary>
        /// <param name="sender">The device raising the event</param>
        /// <param name="e">The arguments that accompany this event.</param>
        private void DiscoveryAgent_DeviceChanged(object sender, DeviceArrivalEventArgs e)
        {
            // During a firmware update, discovery events are not passed on. They only detect the
            // rebooted device coming back at the same IP address after a reset. Its arrival moves
            // the state machine on to Connecting.
            if (_InFirmwareUpdate)
            {
                if (e.Device.IPAddress == _ConnectedDev?.IPAddress)
                {
                    if (_ReconnectWait)
                    {
                        if (e.Arrival)
                        {
                            _CurrentState = GetNextTransitionState();
                            ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
                        }
                    }
                }
            }
            else
            {
                DeviceChanged?.Invoke(sender, e);
                if (IsConnected)
                {
                    if (e.Device.IPAddress == _ConnectedDev?.IPAddress)
                    {
                        // The device vanished from discovery while the TCP link is down, so the
                        // connection is torn down. A departure while the link is still up is
                        // treated as a vtable update.
                        if (!e.Arrival && !_Connection.Connected)
                        {
                            DisconnectFromDevice(EDisconnectReason.InitialConnectFailed);
                            return;
                        }

                        CheckAndUpdateVTable(e.VTable);
                    }
                }
            }
        }

        private void TryDeviceReconnect()
        {
            // The reconnect flag is cleared first, so later discovery arrivals do not trigger a
            // second reconnect. Discovery is paused while reconnecting.
            _ReconnectWait = false;
            _DiscoveryAgent.Pause();
            EstablishConnection();
            if (IsConnected)
            {
                // The firmware flag is cleared only when the reconnect succeeded. After that,
                // discovery events flow normally again.
                _InFirmwareUpdate = false;
                _CurrentState = GetNextTransitionState();
                ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);

                Progress?.Invoke(this, new ProgressEventArgs(EErrorCode.NoError, 100, 100, 100,
                    Constants.EPayloadType.SystemReset, false) { IsIndeterminate = true });
                // The reset progress report is given a second before the reboot callback runs.
                Thread.Sleep(1000);
                RebootCompletedAction?.Invoke(_ConnectedDev);
            }
        }

        #endregion

        #region P/R OnLine State Machine

        private void DoWorkInCurrentState(object state)
        {
            // Each run first checks whether the connect retries are used up. If they were, the
            // connection is already gone and nothing more is done.
            if (CheckAndReleaseConnection())
                return;
            switch (_CurrentState)
            {
                #region Connection and above

                case EOnlineStateMachine.Connecting:
                    // After a firmware reset, Connecting reconnects to the rebooted device instead
                    // of making a fresh first connection.
                    if (_InFirmwareUpdate)
                        TryDeviceReconnect();
                    else
                    {
                        EstablishConnection();
                        Progress?.Invoke(this, new ProgressEventArgs(EErrorCode.NoError,
                            _ConnectionStep, _ConnectionMaxSteps, _ConnectionStep++ / _ConnectionMaxSteps * 100, Constants.EPayloadType.Connect, true));
                    }
                    break;
                case EOnlineStateMachine.Authenticating:
                    SendAuthentication();
                    Progress?.Invoke(this, new ProgressEventArgs(EErrorCode.NoError,
                            _ConnectionStep, _ConnectionMaxSteps, _ConnectionStep++ / _ConnectionMaxSteps * 100, Constants.EPayloadType.Connect, true));
                    break;
                case EOnlineStateMachine.GettingVBoxTable:
                    SendVBoxTableRequest();
                    break;
                case EOnlineStateMachine.GettingProjectFile:
                    GetProjectFileFromStack();
                    Progress?.Invoke(this, new ProgressEventArgs(EErrorCode.NoError,
                         _ConnectionStep, _ConnectionMaxSteps, _ConnectionStep++ / _ConnectionMaxSteps * 100, Constants.EPayloadType.SystemProject, true));
                    break;
                case EOnlineStateMachine.GettingLiveValues:
                    GetLiveValuesFromStack();
                    Progress?.Invoke(this, new ProgressEventArgs(EErrorCode.NoError, _ConnectionStep, 
                        _ConnectionMaxSteps, _ConnectionStep++ / _ConnectionMaxSteps * 100, Constants.EPayloadType.GetLiveValue, true));
                    break;
                case EOnlineStateMachine.GetLocateStatus:
                    SendGetLocateToAllDevices();
                    Progress?.Invoke(this, new ProgressEventArgs(EErrorCode.NoError, 
                        _ConnectionStep, _ConnectionMaxSteps, _ConnectionStep++ / _ConnectionMaxSteps * 100, Constants.EPayloadType.Connect, true));
                    break;
                case EOnlineStateMachine.GetSafetyMute:
                    SendSafetyMute();
                    Progress?.Invoke(this, new ProgressEventArgs(EErrorCode.NoError,
                        _ConnectionStep, _ConnectionMaxSteps, _ConnectionStep++ / _ConnectionMaxSteps * 100, Constants.EPayloadType.Connect, true));
                    break;
                case EOnlineStateMachine.Connected:
                    ProcessConnectedState();
                    Progress?.Invoke(this, new ProgressEventArgs(EErrorCode.NoError, _ConnectionStep, _ConnectionMaxSteps, 
                        (_ConnectionStep++ / _ConnectionMaxSteps) * 100, Constants.EPayloadType.Connect, false));
                    break;
                case EOnlineStateMachine.SendPushedProjectUp:
                    // The state object carries the pushed project name that HandleLiveValues
                    // queued, which is the live file name without its extension.
                    SendPushedProjectUp(state as string);
                    break;

                #endregion

                // These states do no work when entered. They are advanced by incoming replies or
                // by the senders.
                case EOnlineStateMachine.GotProjectFile:
                case EOnlineStateMachine.PushingProject:
                case EOnlineStateMachine.PrepProjectFiles:
                case EOnlineStateMachine.DeleteTftpFiles:
                case EOnlineStateMachine.DeleteConfigFiles:
                case EOnlineStateMachine.DeleteSoftwareFiles:
                case EOnlineStateMachine.TransferProjectFiles:
                case EOnlineStateMachine.TellProjectUpload:
                case EOnlineStateMachine.TellCsvUpload:
                case EOnlineStateMachine.RunMasterInit:
                case EOnlineStateMachine.PushingProjectDone:
                case EOnlineStateMachine.CommittingProject:
                case EOnlineStateMachine.PrepCommitProjectFiles:
                case EOnlineStateMachine.TransferCommitProjectFiles:
                case EOnlineStateMachine.TellCommitProjectUpload:
                case EOnlineStateMachine.CommittingProjectDone:
                case EOnlineStateMachine.GettingLogFilesFinished:
                case EOnlineStateMachine.SendFirmwareToStack:
                case EOnlineStateMachine.WaitForFirmwareToFinish:
                case EOnlineStateMachine.ResetStack:
                case EOnlineStateMachine.PlinkFirmwareDone:
                case EOnlineStateMachine.Done:
                case EOnlineStateMachine.TellStackChanged:
                    break;
                default:
                    _Logger.LogIt(ELogLevels.Error, $"Unhandled state {_CurrentState}");
                    break;
            }
        }

        private void SendPushedProjectUp(string projectName)
        {
            _CurrentState = GetNextTransitionState();
            ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
            // The project name string is passed as the event sender.
            ProjectPushLiveValuesReadyEvent?.Invoke(projectName, new EventArgs());
        }
        #endregion

        #region Handler State Machine Work Horses

        /// <summary>
        /// The initial connection bit of work
        /// </summary>
        private void EstablishConnection()
        {
            // The address comes from the connected device. This requires _ConnectedDev to be set,
            // which holds for as long as the state machine runs.
            _Connection.Address = _ConnectedDev.IPAddress;
            if (!_Connection.Connect())
            {
                DisconnectFromDevice(EDisconnectReason.PortDenied);
            }
            else
            {
                //We made a good connection. We need a new stack object
                lock (_StackLock)
                {
                    // Each successful connection gets a fresh stack, so values from an earlier
                    // session are not parsed into it.
                    _CurrentStack = new DeviceStack();
                }
            }
        }

        /// <summary>
        /// Cause a live file to be returned.
        /// </summary>
        private void GetLiveValuesFromStack()
        {
            // "*" asks for every live value.
            CGetLiveValuesCmd updateCmd = new CGetLiveValuesCmd { Name = "*" };
            if (_V9Translator.CreateXmlCommand(updateCmd, out List<byte[]> commands))
            {
                foreach (var command in commands)
                    _Connection.SendCommand(command);
            }
            else
            {
                _Logger.LogIt(ELogLevels.Error, "Failed to translate get live values command");
                DisconnectFromDevice(EDisconnectReason.InitialConnectFailed);
            }
        }

        /// <summary>
        /// Move on to the next state in the transition list
        /// </summary>
        /// <returns>The new current state.</returns>
        private EOnlineStateMachine GetNextTransitionState()
        {
            var rc = EOnlineStateMachine.Unknown;
            lock (_TransitionLock)
            {
                if (_StateTransitionList.Count > 0)
                {
                    // The index never goes past the last entry. Once the list is exhausted, every
                    // call returns the final state again, which is usually Connected. An empty
                    // list yields Unknown.
                    if (_StateMachineIndex + 1 < _StateTransitionList.Count)
                        _StateMachineIndex++;
                    rc = _StateTransitionList[_StateMachineIndex];
                }
            }
            return (rc);
        }

        /// <summary>
        /// Get the project file from the stack
        /// </summary>
        private void GetProjectFileFromStack()
        {
            // "*" in both fields asks for the whole system file, both the text and the binary
            // parts.
            CGetSystemFileCmd updateCmd = new CGetSystemFileCmd { Name = "*", BinaryFilename = "*" };
            if (_V9Translator.CreateXmlCommand(updateCmd, out List<byte[]> commands))
            {
                foreach (var command in commands)
                    _Connection.SendCommand(command);
            }
            else
            {
                _Logger.LogIt(ELogLevels.Error, "Failed to translate get project file command");
                DisconnectFromDevice(EDisconnectReason.InitialConnectFailed);
            }
        }

        /// <summary>
        /// A helper to get the Integer value of the verion
        /// </summary>
        /// <param name="version">The version to extract</param>
        /// <returns>The integer value of the version.</returns>
        private static Int32 GetVersion(string version)
        {
            // "9.0.1" yields 9, and a non-numeric prefix yields 0. A string without a dot makes
            // IndexOf return -1, which makes Substring throw.
            return (Int32.TryParse(version.Substring(0, version.IndexOf('.', StringComparison.OrdinalIgnoreCase)),
                out var rc)
                ? rc
                : 0);
        }

        /// <summary>
        /// Figure out if we were successful in authenticating
        /// </summary>
        /// <param name="cmd">The command that came in</param>
        private void HandleAuthentication(CConnectCmd cmd)
        {
            //We're authenticated. go on to the next state
            if (cmd.SuccessStatus)
            {
                _CurrentState = GetNextTransitionState();
                ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
            }
            else
            {
                DisconnectFromDevice(EDisconnectReason.CommunicationsError);
            }
        }

        /// <summary>
        /// Process the incoming command if it is expecting it.
        /// </summary>
        /// <param name="irobj">The received command</param>
        private void HandleCommand(ICmd irobj)
        {
            if (irobj == null) return;
            // The Boomeranged flag is cleared on every incoming command before dispatch.
            irobj.Boomeranged = false;
            switch (_CurrentState)
            {
                // Replies arriving in these states are dropped.
                case EOnlineStateMachine.ConnectingV8:
                    break;
                case EOnlineStateMachine.Offline:
                    break;
                case EOnlineStateMachine.Connecting:
                    break;
                case EOnlineStateMachine.Authenticating:
                    // Only a connect reply is acted on while authenticating. Anything else is
                    // ignored and the watchdog resends.
                    if (irobj is CConnectCmd cmd) HandleAuthentication(cmd);
                    break;
                case EOnlineStateMachine.GettingVBoxTable:
                    if (irobj is CVTableCmd cMd) HandleVTable(cMd);
                    break;
                case EOnlineStateMachine.GettingProjectFile:
                    if (irobj is CGetSystemFileCmd cMd1) HandleProjectFile(cMd1);
                    break;
                case EOnlineStateMachine.GettingLiveValues:
                    if (irobj is CGetLiveValuesCmd cMd2) HandleLiveValues(cMd2);
                    break;
                case EOnlineStateMachine.ProcessingLiveValues:
                    if (irobj is CGetLiveValuesCmd cMd3) HandleLiveValues(cMd3);
                    break;
                case EOnlineStateMachine.Connected:
                case EOnlineStateMachine.WaitForFirmwareToFinish:
                    switch (irobj.PayloadType)
                    {
                        case EPayloadType.UpdateStatus:
                            HandleUpdateStatusCmd(irobj);
                            break;
                        case EPayloadType.SetFirmwareBundle:
                            HandleFirmwareUpdateCmd(irobj);
                            break;
                        case EPayloadType.SystemReset:
                            HandleSystemResetCmd(irobj);
                            break;
                        // Live files that arrive while connected are parsed as well, so the stack
                        // stays current.
                        case EPayloadType.GetLiveValue:
                            //Sometimes we get spurious live files that we didn't request. Kill them so that they don't mess 
                            //up our live files (Causes the offline flash) 
                            if (irobj is CGetLiveValuesCmd liveCmd) HandleLiveValues(liveCmd);
                            break;
                        default:
                            // Commands the handler does not consume are passed up unchanged
                            // through the scheduler.
                            QueueCommand(this, irobj); //Send this up as is
                            break;
                    }
                    break;
                // Update-status replies still arrive after a push, so they keep feeding the
                // progress bar here.
                case EOnlineStateMachine.PushingProjectDone: //Still in the middle of getting stuff read back from the Device
                    if (irobj.PayloadType == EPayloadType.UpdateStatus)
                        HandleUpdateStatusCmd(irobj);
                    else
                        QueueCommand(this, irobj);
                    break;
                case EOnlineStateMachine.GetLocateStatus:
                case EOnlineStateMachine.GetSafetyMute:
                    if (irobj is CIdentifyCmd cMd4) HandleLocateStatus(cMd4);
                    else if (irobj is CSetValueCmd) QueueCommand(this, irobj);
                    break;
                default:
                    _Logger.LogIt(ELogLevels.Error, $"Command {irobj.PayloadType} not implemented for translation");
                    break;
            }
        }

        private void HandleSystemResetCmd(ICmd irobj)
        {
            ProgressEventArgs args;
            if (_InFirmwareUpdate)
            {
                // During a firmware update, a reset is expected. The handler waits for discovery
                // to see the device again instead of disconnecting.
                _ReconnectWait = true;
                args = new ProgressEventArgs(EErrorCode.NoError, 1, 100, 10, irobj.PayloadType, true) { IsIndeterminate = true };
                Progress?.Invoke(this, args);
                Thread.Sleep(1000);
                // Discovery was paused during the update. Resuming it lets the device's return
                // reach DiscoveryAgent_DeviceChanged.
                _DiscoveryAgent.Resume();
            }
            else
            {
                // A reset outside a firmware update ends the connection.
                EDisconnectReason reason = EDisconnectReason.RestartDevice;
                DisconnectFromDevice(reason);
            }
        }

        private void HandleFirmwareUpdateCmd(ICmd irobj)
        {
            // Only a cancel acknowledgement is acted on. Other firmware replies are ignored.
            if (irobj is CFirmwareUpdateCmd realCmd)
                if (realCmd.Cancel)
                {
                    _InFirmwareUpdate = false;
                    _FirmwareUpdateStep = 0;
                    FirmwareFinishedUpdate?.Invoke(this, new FirmwareUpdateEventArgs(EErrorCode.FirmwareUpdateCanceled));
                    //Handle cancel firmware update
                    JumpToEndOfStateMachine();
                }
        }

        private void HandleUpdateStatusCmd(ICmd irobj)
        {
            var cmd = irobj as CUpdateStatusCmd;
            // The device reports percent, but the progress bar counts steps. The step is percent /
            // 100 * max steps, so 50 percent with 200 max steps gives step 100, and the bar shows
            // 100 / 200 * 100 = 50 percent.
            var newStep = cmd.Percent / 100.0m * _FirmwareUpdateMaxSteps;
            _FirmwareUpdateStep = newStep;
            // Success maps to error code 0 and any failure to 23.
            var errorStatus = (EErrorCode)(cmd.SuccessStatus ? 0 : 23);
            ProgressEventArgs args;
            // Once cancelled, every status report is shown as an indeterminate cancelled bar,
            // whatever percent the device sends.
            if (_CancelFirmwareUpdate)
            {
                errorStatus = EErrorCode.FirmwareUpdateCanceled;
                args = new ProgressEventArgs(errorStatus, 1, 100, 10, EPayloadType.FirmwareUpdate, false) { IsIndeterminate = true };
            }
            else
            {
                args = new ProgressEventArgs(errorStatus, _FirmwareUpdateStep, 
                    _FirmwareUpdateMaxSteps, _FirmwareUpdateStep / _FirmwareUpdateMaxSteps * 100, 
                    cmd.PayloadType, cmd.IsCancellable, cmd.CommandType);
            }


            Progress?.Invoke(this, args);
            // Only a failure of the FirmwareUpdate command type ends the update for listeners.
            // Failures of other types only show up in progress.
            if (!cmd.SuccessStatus)
            {
                if (cmd.CommandType == (byte)Constants.ECommandTypes.FirmwareUpdate)
                {
                    FirmwareFinishedUpdate.Invoke(this, new FirmwareUpdateEventArgs(errorStatus));
                }
            }
            if (newStep == 100 && cmd.CommandType == (byte)Constants.ECommandTypes.ZalviroFirmwareUpdate)
            {
                // Moving on from WaitForFirmwareToFinish, the live values are requested directly
                // rather than through DoWorkInCurrentState.
                _CurrentState = GetNextTransitionState();

                //Almost done with firmware update. Lets pull primary stack live files and do a few other things
                GetLiveValuesFromStack();

                //Change the progress bar to use another indeterminate progress bar.
                args = new ProgressEventArgs(errorStatus, 1, 100, 10, Constants.EPayloadType.GetLiveValue, false, cmd.CommandType) { IsIndeterminate = true };
                Progress?.Invoke(this, args);
            }
            else if (args.PercentComplete == 100)
            {
                //Present success message to the firmware update dialog.
                FirmwareFinishedUpdate.Invoke(this, new FirmwareUpdateEventArgs(errorStatus));
                //Indicate to the firmware caller to show the reboot progress bar.
                args = new ProgressEventArgs(errorStatus, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps,
                    newStep, cmd.PayloadType, false) { IsIndeterminate = true };
                Progress?.Invoke(this, args);
                // The finished bar stays up for a second before the reboot bar replaces it.
                Thread.Sleep(1000);
                // Start the reboot progress bar.
                args = new ProgressEventArgs(EErrorCode.NoError, 1, 100, 10, EPayloadType.SystemReset, true) { IsIndeterminate = true };
                Progress?.Invoke(this, args);
            }
        }

        private void HandleLiveValues(CGetLiveValuesCmd robj)
        {
            // A failed extract or an exception reports a limited connection, but the state machine
            // still advances. A bad live file does not stall the connection.
            var success = true;
            CFileContainerCmd fileCont = null;
            try
            {
                success = ExtractData(robj.BinaryBlobData, robj.BinaryFilename, out var binFileCont);
                if (success)
                    fileCont = (CFileContainerCmd)binFileCont;
                else
                    fileCont = null;
            }
            catch (Exception e)
            {
                _Logger.LogIt(ELogLevels.Error, "Error processing live values " + e.Message);
                success = false;
            }
            if (success)
            {
               LiveFileReady?.Invoke(this, new LiveFileReadyEventArgs(fileCont.Kernel));
            }
            else
            {
                LimitedConnection?.Invoke(this, new LimitedConnectionEventArgs(ELimitedConnection.StackBadLiveFile));
            }
            _CurrentState = GetNextTransitionState();
            // The file name without its extension becomes the state object. SendPushedProjectUp
            // uses it as the project name. A null file name yields null.
            ThreadPool.QueueUserWorkItem(DoWorkInCurrentState, Path.GetFileNameWithoutExtension(robj?.BinaryFilename));
        }

        private void HandleLocateStatus(CIdentifyCmd robj)
        {
            QueueCommand(this, robj as ICmd);
            _CurrentState = GetNextTransitionState();
            ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
        }

        private void HandleProjectFile(CGetSystemFileCmd robj)
        {
            // Text content with no binary part means only the first half of the file arrived, so
            // the binary is requested again. The reply comes back through this same method.
            if (!string.IsNullOrEmpty(robj.FileContents.Trim()) && robj.BinaryBlobDataLength == 0)
            {
                //we don't have the binary content yet, send up another request.
                GetProjectFileFromStack();
            }
            else if (robj.BinaryBlobData != null && robj.BinaryBlobData.Length > 0)
            {
                if (ProcessProjectFile(robj))
                {
                    _CurrentState = GetNextTransitionState();
                    ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
                }
                else
                {
                    _Logger.LogIt(ELogLevels.Error, "Failed to process the project file");
                    // On any project-file failure, the machine is forced to Connected before the
                    // limited connection is reported. The link stays up with partial data.
                    JumpToEndOfStateMachine();
                    LimitedConnection?.Invoke(this, new LimitedConnectionEventArgs(ELimitedConnection.BadProjectFileFromStack));
                }
            }
            else
            {
                JumpToEndOfStateMachine();
                LimitedConnection?.Invoke(this, new LimitedConnectionEventArgs(ELimitedConnection.StackGaveNoProjectFile));
            }
        }

        // ReSharper disable once InconsistentNaming
        private void HandleVTable(CVTableCmd robj)
        {
            if (robj.SuccessStatus)
            {
                _ConnectedVTable = robj.VTable;
                //We are getting something that is not our device
                var foundDev = _ConnectedVTable?.VTableDevice?.FirstOrDefault(x => x.IPAddress == _ConnectedDev.IPAddress);
                if (foundDev != null)
                {
                    _ConnectedDev = foundDev;
                }
                _CurrentState = GetNextTransitionState();
                ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
                // The event is raised after the next state has been queued. Its stack handler only
                // parses when the state is already Connected.
                VtableReceivedEvent?.Invoke(this, new VTableEventArgs(robj.VTable));
            }
            else
            {
                _Logger.Error("Failed to retreive VTable from device");
                JumpToEndOfStateMachine();
                LimitedConnection?.Invoke(this, new LimitedConnectionEventArgs(ELimitedConnection.CouldNotGetVtable));
            }
        }

        #endregion

        #region Private Helpers

        /// <summary>
        /// Brute force the state machine to go to the end
        /// </summary>
        private void JumpToEndOfStateMachine()
        {
            // This relies on the current transition list containing Connected, because
            // GetNextTransitionState keeps returning the last entry and never wraps around.
            while (_CurrentState != EOnlineStateMachine.Connected)
                _CurrentState = GetNextTransitionState();

            DoWorkInCurrentState(null);
        }

        /// <summary>
        /// Handler for SendMeter event from MeterManager
        /// </summary>
        /// <param name="cmd">Command to send</param>
        private void MeterManager_SendMeter(CMeterCmd cmd)
        {
            SendCommand(cmd, true);
        }

        private void MeterManager_SendGate(CGatePresenceCmd cmd)
        {
            SendCommand(cmd, true);
        }

        private void MeterManager_SendAudio(CAudioPresenceCmd cmd)
        {
            SendCommand(cmd, true);
        }
        private void MeterManager_SendBeam(CBeamReportCmd cmd)
        {
            SendCommand(cmd, true);
        }

        /// <summary>
        /// Common work to be done when we have successfully connected
        /// </summary>
        private void ProcessConnectedState()
        {
            _CurrentState = EOnlineStateMachine.Connected;
        }

        /// <summary>
        /// Build the project file from the binary array.
        /// </summary>
        private bool ProcessProjectFile(CGetSystemFileCmd robj)
        {
            CFileContainerCmd fileCont = null;
            var success = false;
            try
            {
                var t = ExtractData(robj.BinaryBlobData, robj.BinaryFilename, out var binFileCont);
                if (t)
                {
                    fileCont = (CFileContainerCmd)binFileCont;
                    // The kernel is handed to the translator before the container is queued up.
                    // Later commands, such as the safety mute, read stack settings from it.
                    _V9Translator.Kernel = fileCont.Kernel;
                    success = t;
                }
                else
                {
                    fileCont = null;
                    return success;
                }
            }
            catch (Exception e)
            {
                _Logger.LogIt(ELogLevels.Error, "Error processing live values " + e.Message);
                return success;
            }

            //Need to queue this command so that we are not in collision with the heartbeat command...
            QueueCommand(this, fileCont);
            _V9Translator.Kernel = fileCont.Kernel;
            return (success);
        }

        /// <summary>
        /// Takes the raw bytes from the payload and turns them into a c1Packet which may have Tarred Xml data
        /// or straight binary
        /// </summary>
        /// <param name="dataArray">The data payload as unconpressed by the lower layers</param>
        /// <param name="fileName">The filename associated with the data. Used to extract the extension</param>
        /// <param name="dobj">The data payload as an object</param>
        private static bool ExtractData(byte[] dataArray, string fileName, out object dobj)
        {
            bool rc;

            // A ".tgz" extension marks tarred XML. Anything else, including a null or empty name,
            // is parsed as raw binary.
            if (Path.GetExtension(fileName) == ".tgz")
                rc = PelreTix.C1Packet.TarredXmlToObject(dataArray, out dobj, out _);
            else
                rc = PelreTix.C1Packet.BinaryDataToObject(dataArray, out dobj, out _);
            return rc;
        }


        /// <summary>
        /// Process queue until we are told to stop.
        /// Look at the queue and determine if there is data to process. If there is grab it and send it up
        /// to the C1Packet to be translated. Send translated results up the pipe.
        /// </summary>
        private void ProcessReceiveQueue()
        {
            byte[] data = null,
                leftOverData = null;
            // Packets are assembled from raw chunks here. A chunk may hold part of a packet or
            // several packets. Bytes past a packet's frame length are carried over in leftOverData
            // and placed in front of the next chunk.
            while (!_StopReceiveThread)
            {
                //Handle the left over data feature
                if (data != null && data.Length > 0)
                {
                    lock (_ReceiveLockObject)
                    {
                        _Logger.Debug("queuing the left over data");
                        _ReceiveQueue.Enqueue(data);
                        data = null;
                    }
                }
                //Do we have data?
                if (_ReceiveQueue.Count > 0)
                {
                    //Pull it off the queue
                    data = GetRawDataFromQueue();
                    //Did we get something?
                    do
                    {
                        //We were processing the queue as the port was saying it had more data
                        //Check to see if there is more data
                        if (data != null)
                        {
                            //We could have some left over data if we received a new command when playing
                            //out the previous buffer. so now we need to add the partial new command at the front of the new data
                            //and add the rest of the data to that command until we have successfully assembled something to process and we 
                            //have no lost partial commands.

                            PrependLeftOverV9Data(ref leftOverData, ref data);
                            // Everything before the first byte equal to 1 is dropped, because that
                            // byte starts a packet.
                            FindStartOfV9Packet(ref data);
                            // Ensure we have a whole packet before trying to examine it.
                            while (!_StopReceiveThread && !HaveWholeV9Packet(ref data, ref leftOverData))
                            {
                                var moreData = GetRawDataFromQueue();
                                if (moreData != null && moreData.Length > 0)
                                {
                                    _Logger.Debug($"adding {moreData.Length} bytes to the main packet");
                                    if (data != null)
                                    {
                                        var currentLen = data.Length;
                                        Array.Resize(ref data, currentLen + moreData.Length);
                                        Array.Copy(moreData, 0, data, currentLen, moreData.Length);
                                    }
                                    else
                                    {
                                        data = new byte[moreData.Length];
                                        Array.Copy(moreData, 0, data, 0, moreData.Length);
                                        // A buffer started from a new chunk has to be lined up on
                                        // a packet start again.
                                        FindStartOfV9Packet(ref data);
                                    }
                                }
                                else
                                {
                                    _Logger.Debug("Tried to get more data. Couldn't.");
                                    Thread.Sleep(1);
                                }
                                if ((data == null || data.Length == 0) &&
                                    (leftOverData == null || leftOverData.Length == 0))
                                    break;
                                if (data != null) _Logger.Debug($"data size is {data.Length} bytes");
                            }
                            //Send it up the pipe to be processed
                            if (data != null && data.Length > 0)
                            {
                                _Logger.Debug($"translating full packet of size {data.Length}");
                                if (_V9Translator.CreateCmdFromXmlCmd(data, out var newCmd, out var ex))
                                {
                                    // Translated commands go to a second queue, so the slow
                                    // command handling never holds up reading from the socket.
                                    if (newCmd != null)
                                        lock (_V9PacketReceiveLockObject)
                                        {
                                            _V9PacketReceiveQueue.Enqueue(newCmd);
                                        }
                                }
                                else
                                {
                                    if (newCmd != null)
                                        _Logger.Warn($"Command {newCmd.PayloadType} received and failed to translate");
                                    else
                                        _Logger.Debug($"Command translation failed with reason: {ex}");
                                    // A packet that cannot be translated during authentication
                                    // counts as a refused login.
                                    if (_CurrentState == EOnlineStateMachine.Authenticating)
                                        DisconnectFromDevice(EDisconnectReason.CommunicationsError);
                                }
                                data = null;
                                // Bytes left over after a whole packet become the next buffer, so
                                // the do-loop handles back-to-back packets in one chunk before
                                // reading again.
                                if (leftOverData != null && leftOverData.Length > 0)
                                {
                                    _Logger.Debug("copying left over data to the processing buffer");
                                    data = new byte[leftOverData.Length];
                                    leftOverData.CopyTo(data, 0);
                                    leftOverData = Array.Empty<byte>();
                                }
                                if (!_StopV9PacketReceiveThread) StartReceiveQueue();
                            }
                        }
                    } while (data != null);
                }
                else
                {
                    // Leftover bytes are dropped only while the queue is empty. This keeps a
                    // watchdog resend from throwing away a packet still being joined.
                    if (_ResetData)
                    {
                        leftOverData = null;
                        _ResetData = false;
                    }
                    Thread.Sleep(1);
                }
                if (data != null && data.Length > 0)
                    _Logger.Debug($"There is {data.Length} bytes of data at the end of the cycle.");
                if (leftOverData != null && leftOverData.Length > 0)
                    _Logger.Debug($"There is {leftOverData.Length} bytes of data at the end of the cycle.");
            }
            //Clear the queue out we are shutting down the system
            lock (_ReceiveLockObject)
            {
                _ReceiveQueue.Clear();
            }
            lock (_V9PacketReceiveLockObject)
            {
                _V9PacketReceiveQueue.Clear();
            }
            // Clearing the thread fields lets StartReceiveQueue create new threads on the next
            // received data.
            _ReceiveThread = null;
            _V9PacketReceiveThread = null;
        }

        /// <summary>
        /// Gets a Raw data packet from the queue 
        /// </summary>
        /// <returns>A Raw data packet (including padded data) or null.</returns>
        private byte[] GetRawDataFromQueue()
        {
            byte[] rc = null;
            lock (_ReceiveLockObject)
            {
                try
                {
                    //Get the raw data packet from the queue
                    if (_ReceiveQueue.Count > 0)
                    {
                        rc = _ReceiveQueue.Dequeue();
                        _Logger.Debug($"Got {rc.Length} bytes raw data.");
                    }
                }
                catch (InvalidOperationException) // Queue is empty
                {
                    rc = null;
                }
            }
            return rc;
        }

        /// <summary>
        /// Puts any left over data from the previous packet in front of the new raw data.
        /// </summary>
        /// <param name="leftOverData">The left over data; emptied once it has been prepended.</param>
        /// <param name="data">A raw data packet (including the padded data) that needs to be examined.</param>
        private void PrependLeftOverV9Data(ref byte[] leftOverData, ref byte[] data)
        {
            if (leftOverData == null || leftOverData.Length == 0)
            {
                _Logger.Debug("Nothing to pre-pend");
                return;
            }
            _Logger.Debug($"Pre-pending {leftOverData.Length} bytes to raw packet data");
            var pre = new List<byte>();
            pre.AddRange(leftOverData.ToList());
            pre.AddRange(data.ToList());
            data = pre.ToArray();
            leftOverData = Array.Empty<byte>();
        }

        /// <summary>
        /// Processes the queue of translated commands and hands each one to the command handler.
        /// </summary>
        private void ProcessV9PacketReceiveQueue()
        {
            while (!_StopV9PacketReceiveThread)
            {
                //Do we have data?
                if (_V9PacketReceiveQueue.Count > 0)
                {
                    //Pull it off the queue
                    ICmd command;
                    lock (_V9PacketReceiveLockObject)
                    {
                        try
                        {
                            command = _V9PacketReceiveQueue.Dequeue();
                        }
                        catch (InvalidOperationException) // Queue is empty
                        {
                            command = null;
                        }
                    }
                    //Did we get something?
                    if (command != null)
                    {
                        HandleCommand(command);
                    }
                }
                else
                {
                    Thread.Sleep(1);
                }
            }
        }

        /// <summary>
        /// Drops everything in front of the first start byte of a packet.
        /// </summary>
        /// <param name="data">The raw data to search</param>
        private void FindStartOfV9Packet(ref byte[] data)
        {
            //No data? We're done
            if (data == null || data.Length == 0)
                _Logger.Debug("Packet is null or it is empty.");
            //If the first position is already 1 we are done.
            else if (data[0] == 1)
            {
                _Logger.Debug("The start of the packet is the first byte.");
            }
            else
            {
                //Find the first position of (byte)1
                var si = data.ToList().IndexOf(1);
                //We have garbage. we're only gonn have one packet per chunk
                if (si < 0)
                {
                    _Logger.Debug($"Could not find start of packet in {data.Length} bytes of data. clearing out buffer");
                    //clear out the array and return
                    data = Array.Empty<byte>();
                }
                else
                {
                    _Logger.Debug($"Found the first byte of the packet at index {si}");
                    // Dropping leading bytes: a start byte found at index 3 in 10 bytes leaves a
                    // new 7-byte buffer.
                    var newData = new byte[data.Length - si];
                    Array.Copy(data, si, newData, 0, newData.Length);
                    data = newData;
                }
            }
        }

        /// <summary>
        /// Reads the packet header to see if the data holds a whole packet. Anything past the end of
        /// the packet is moved into the left over data.
        /// </summary>
        /// <param name="data">A raw data packet (including the padded data) that needs to be examined.</param>
        /// <param name="leftOverData">Receives the data following the packet.</param>
        /// <returns>A bool indicating if we have the complete packet</returns>
        private bool HaveWholeV9Packet(ref byte[] data, ref byte[] leftOverData)
        {
            var rc = false;
            //We may have been called after we are expecting data. This will kill our firmware updating.
            //Go with what we got
            if (data == null || data.Length == 0)
            {
                // Only a null leftover ends the check early. An empty leftover array is copied
                // into data and the header read runs on zero bytes.
                if (leftOverData == null)
                {
                    _Logger.Debug("Data and leftOverData are empty");
                    return (rc);
                }
                _Logger.Debug("Data was empty, copying over left over data and continuing");
                data = new byte[leftOverData.Length];
                Array.Copy(leftOverData, data, leftOverData.Length);
                leftOverData = Array.Empty<byte>();
            }
            var packetHeader = new CommPacketStruct();
            // The header's frame length is the size of the whole packet, measured from its start
            // byte.
            if (packetHeader.GetTopPacketHeader(ref data, out _))
            {
                //Got a firmware or Xml packet. Send up
                var dl = (int)packetHeader.FrameLength;
                if (dl <= data.Length)
                {
                    rc = true;
                    // For example, 120 bytes with a frame length of 100 keep 100 bytes as the
                    // packet and move the last 20 into leftOverData.
                    if (dl < data.Length) //Have some left over
                    {
                        leftOverData = new byte[data.Length - dl];
                        Array.Copy(data, dl, leftOverData, 0, leftOverData.Length);
                        Array.Resize(ref data, data.Length - leftOverData.Length);
                    }
                }
            }
            else
            {
                _Logger.LogIt(ELogLevels.Debug, "Get top of packet failed");
                //We are hung and are receiving spurious data - kill this
                data = null;
            }
            return (rc);
        }

        private void SendAuthentication()
        {
            CConnectCmd cmd = new CConnectCmd
            {
                Connection =
                {
                    IPAddress = _ConnectedDev.IPAddress,
                    Name = _ConnectedDev.Name,
                    Password = _ConnectedDev.Password,
                    UserName = _ConnectedDev.UserName
                }
            };
            if (_V9Translator.CreateXmlCommand(cmd, out var otherThings))
            {
                // Authentication translates to a single packet, so only the first is sent.
                _Connection.SendCommand(otherThings[0]);
            }
            else
            {
                _Logger.LogIt(ELogLevels.Error, "Failed to translate authentication command");
                DisconnectFromDevice(EDisconnectReason.InitialConnectFailed);
            }
        }

        private void SendGetLocateToAllDevices()
        {
            //Create list of all top level devices
            List<CIdentifyCmd> cmds = new List<CIdentifyCmd>();
            //Create get all locations command
            CIdentifyCmd allLocations;
            // The first command asks every node for its locate status. The ones added below ask
            // each PLink that reports a version.
            cmds.Add(allLocations = new CIdentifyCmd() { Name = "*", Query = true, SuccessStatus = true, LocationID = new CLocationID() { IDNode = new[] { new CIDNode() { Type = 1067 } } } });
            //Create list of all device to get locations from
            foreach (var dev in _ConnectedVTable.VTableDevice)
            {
                foreach (var p in dev.VTablePlink)
                {
                    if (!string.IsNullOrEmpty(p.Version))
                    {
                        //Create command for device in list
                        cmds.Add(new CIdentifyCmd() { Name = p.Name, Query = true, SuccessStatus = true });
                    }
                }
            }
            //Send commands through translator and down to devices
            foreach (var cmd in cmds)
            {
                if (_V9Translator.CreateXmlCommand(cmd, out var otherThings))
                {
                    foreach (var aCommand in otherThings)
                        _Connection.SendCommand(aCommand);
                }
                else
                {
                    _Logger.LogIt(ELogLevels.Error, "Failed to translate locate command for " + cmd.Name);
                }
            }

            // The state advances as soon as the requests are sent. Replies are handled as they
            // arrive.
            _CurrentState = GetNextTransitionState();
            ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
        }

        private void SendSafetyMute()
        {
            var setCmd = new CSetValueCmd()
            {
                PropertyID = CStackSettings.SafetyMutePropertyID,
                StackLocationID = _V9Translator.Kernel.StackSettings.StackLocationID,
                ObjectData = 1

            };
            if (_V9Translator.CreateXmlCommand(setCmd, out var otherThings))
            {
                foreach (var aCommand in otherThings)
                    _Connection.SendCommand(aCommand);
            }
            else
            {
                _Logger.LogIt(ELogLevels.Error, "Failed to translate locate command for safety mute");
            }

            // The state advances whether or not the mute translated.
            _CurrentState = GetNextTransitionState();
            ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
        }

        private void SendVBoxTableRequest()
        {
            var vTableCmd = new CVTableCmd();

            _Logger.LogIt(ELogLevels.Debug, "Trying to get the vtable with v9 device");
            //Translate
            if (_V9Translator.CreateXmlCommand(vTableCmd, out var updateMain))
            {
                _Connection.SendCommand(updateMain[0]);
            }
            else
            {
                _Logger.LogIt(ELogLevels.Error, "Failed to translate get vtable");
                DisconnectFromDevice(EDisconnectReason.InitialConnectFailed);
            }
        }

        /// <summary>
        /// Prepare the list of states and set the index
        /// </summary>
        /// <param name="state">The list to use - determined by the state passed in.</param>
        /// <param name="manualConnect">True when the user connected manually</param>
        /// <param name="plinkdevice">True when the firmware is meant for a PLink device</param>
        private void SetTransitionStates(EOnlineStateMachine state, bool manualConnect, bool plinkdevice = false)
        {
            switch (state)
            {
                case EOnlineStateMachine.CommittingProject:
                    _StateTransitionList = new List<EOnlineStateMachine>()
                    {
                        EOnlineStateMachine.PrepCommitProjectFiles,
                        EOnlineStateMachine.DeleteTftpFiles,
                        EOnlineStateMachine.DeleteConfigFiles,
                        EOnlineStateMachine.DeleteSoftwareFiles,
                        EOnlineStateMachine.TransferCommitProjectFiles,
                        EOnlineStateMachine.TellCommitProjectUpload,
                        EOnlineStateMachine.TellCsvUpload,
                        EOnlineStateMachine.CommittingProjectDone,
                        EOnlineStateMachine.Connected
                    };
                    break;
                case EOnlineStateMachine.Connecting:
                    _StateTransitionList = new List<EOnlineStateMachine>()
                    {
                        EOnlineStateMachine.Connecting,
                        EOnlineStateMachine.Authenticating,
                    };
                    // Only a manual connect fetches the vtable. Otherwise the connection runs from
                    // authentication straight to the project file.
                    if (manualConnect)
                        _StateTransitionList.Add(EOnlineStateMachine.GettingVBoxTable);
                    _StateTransitionList.Add(EOnlineStateMachine.GettingProjectFile);
                    _StateTransitionList.Add(EOnlineStateMachine.GettingLiveValues);
                    _StateTransitionList.Add(EOnlineStateMachine.Connected);
                    break;
                case EOnlineStateMachine.FirmwareUpload:
                    // PLink and non-PLink firmware use the same state sequence.
                    if (plinkdevice)
                    {
                        _StateTransitionList = new List<EOnlineStateMachine>()
                        {
                            EOnlineStateMachine.SendFirmwareToStack,
                            EOnlineStateMachine.WaitForFirmwareToFinish,
                            EOnlineStateMachine.Connecting,
                            EOnlineStateMachine.Authenticating,
                            EOnlineStateMachine.GettingVBoxTable,
                            EOnlineStateMachine.GettingLiveValues,
                            EOnlineStateMachine.Connected
                        };
                    }
                    else
                    {
                        _StateTransitionList = new List<EOnlineStateMachine>()
                        {
                            EOnlineStateMachine.SendFirmwareToStack,
                            EOnlineStateMachine.WaitForFirmwareToFinish,
                            EOnlineStateMachine.Connecting,
                            EOnlineStateMachine.Authenticating,
                            EOnlineStateMachine.GettingVBoxTable,
                            EOnlineStateMachine.GettingLiveValues,
                            EOnlineStateMachine.Connected
                        };
                    }
                    break;
                case EOnlineStateMachine.GettingLogFiles:
                    _StateTransitionList = new List<EOnlineStateMachine>()
                    {
                        EOnlineStateMachine.GettingLogFiles,
                        EOnlineStateMachine.GettingLogFilesFinished
                    };
                    break;
                case EOnlineStateMachine.GettingPLinkDevicesTables:
                    _StateTransitionList = new List<EOnlineStateMachine>()
                    {
                        EOnlineStateMachine.GettingPLinkDevicesTables,
                        EOnlineStateMachine.TellStackChanged,
                        EOnlineStateMachine.Done
                    };
                    break;
                case EOnlineStateMachine.GettingProjectFile:
                    _StateTransitionList = new List<EOnlineStateMachine>()
                    {
                        EOnlineStateMachine.GettingProjectFile,
                        EOnlineStateMachine.GotProjectFile
                    };
                    break;
                case EOnlineStateMachine.GettingVBoxTable:
                    _StateTransitionList = new List<EOnlineStateMachine>()
                    {
                        EOnlineStateMachine.GettingVBoxTable,
                        EOnlineStateMachine.GettingPLinkDevicesTables,
                        EOnlineStateMachine.TellStackChanged,
                        EOnlineStateMachine.Done
                    };
                    break;
                case EOnlineStateMachine.PushingProject:
                    // A push enters at TransferProjectFiles. It then waits in PushingProjectDone,
                    // fetches live values, and announces the pushed project before returning to
                    // Connected.
                    _StateTransitionList = new List<EOnlineStateMachine>()
                    {
                        EOnlineStateMachine.TransferProjectFiles,
                        EOnlineStateMachine.PushingProjectDone,
                        EOnlineStateMachine.GettingLiveValues,
                        EOnlineStateMachine.SendPushedProjectUp,
                        EOnlineStateMachine.Connected
                    };
                    break;
                default:
                    _Logger.LogIt(ELogLevels.Error, $"Setting unknown transition state {state}");
                    break;
            }
        }

        /// <summary>
        /// Start a receive mechanism
        /// </summary>
        private void StartReceiveQueue()
        {
            // We got a better command and I want to make sure that we start the thread if we are not already started
            if (_ReceiveThread == null)
            {
                ThreadStart start = ProcessReceiveQueue;
                _ReceiveThread = new Thread(start) { IsBackground = true, Name = "Device Handler Receive Queue" };
                // The stop flag is cleared before the thread starts, so a new thread is not ended
                // by the flag left over from the last disconnect.
                _StopReceiveThread = false;
                _ReceiveThread.Start();
            }
            if (_V9PacketReceiveThread == null)
            {
                //start to process the Receive Queue with completed C1 packets
                ThreadStart start = ProcessV9PacketReceiveQueue;
                _V9PacketReceiveThread = new Thread(start) { IsBackground = true, Name = "Device Handler V9 Packet Receive Queue" };
                _StopV9PacketReceiveThread = false;
                _V9PacketReceiveThread.Start();
            }
        }

        /// <summary>
        /// Decompress the old timp files into the output directory specified in the settings application
        /// </summary>
        /// <param name="fileDirectory">The directory holding the tarball and receiving its contents</param>
        /// <param name="tarball">The name of the tarball</param>
        public static bool DecompressTranslatedFiles(string fileDirectory, string tarball)
        {
            var success = true;

            TarArchive tarArchive = null;

            // untar the file
            var tarBallPath = Path.Combine(fileDirectory, tarball);

            try
            {
                // Every entry is checked before anything is written. A tarball with any entry
                // pointing outside the directory is rejected whole.
                if (!TarEntriesStayInside(tarBallPath, fileDirectory))
                {
                    C1Logger.Logger.Log.LogIt(C1Logger.ELogLevels.Error, $"Tarball {tarball} holds entries outside of {fileDirectory}");
                    return false;
                }

                Stream inStream = File.Open(tarBallPath, FileMode.Open);
                GZipInputStream gzipStream = null;

                if (inStream != null)
                {
                    gzipStream = new GZipInputStream(inStream);
                }

                if (gzipStream != null)
                {
                    // 20 is the tar blocking factor: 20 records of 512 bytes per block.
                    tarArchive = TarArchive.CreateInputTarArchive(gzipStream, 20);
                }

                if (tarArchive != null)
                {
                    // Ownership values from the archive are replaced with user 0 and no names when
                    // the files are extracted.
                    tarArchive.SetUserInfo(0,string.Empty,0,"None");
                }

                try
                {
                    tarArchive.ExtractContents(fileDirectory);
                }
                catch (Exception e)
                {
                    C1Logger.Logger.Log.LogIt(C1Logger.ELogLevels.Error, e.Message);
                    success = false;
                }
                finally
                {
                    // The streams are closed whether or not extraction succeeded. Errors are
                    // reported through the return value, not by throwing.
                    gzipStream?.Close();
                    inStream?.Close();
                    tarArchive?.Close();
                }
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks that every entry of the tarball resolves to a path inside the given directory.
        /// </summary>
        /// <param name="tarBallPath">The path of the gzipped tarball</param>
        /// <param name="fileDirectory">The directory receiving the contents</param>
        /// <returns>True when all entries resolve inside the directory</returns>
        private static bool TarEntriesStayInside(string tarBallPath, string fileDirectory)
        {
            // An empty directory means the current working directory. A trailing separator is
            // added, so "/out" cannot match "/outer".
            var baseDir = Path.GetFullPath(string.IsNullOrEmpty(fileDirectory) ? Directory.GetCurrentDirectory() : fileDirectory);
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                baseDir += Path.DirectorySeparatorChar;

            using (var inStream = File.OpenRead(tarBallPath))
            using (var gzipStream = new GZipInputStream(inStream))
            using (var tarStream = new TarInputStream(gzipStream))
            {
                TarEntry entry;
                while ((entry = tarStream.GetNextEntry()) != null)
                {
                    var name = entry.Name.Replace('/', Path.DirectorySeparatorChar);
                    if (Path.IsPathRooted(name))
                        name = name.Substring(Path.GetPathRoot(name).Length);
                    var target = Path.GetFullPath(Path.Combine(baseDir, name));
                    // The separator is added so that an entry resolving to the base directory
                    // itself still passes. For example, "a/../../x" under "/out/" resolves outside
                    // it and fails the check.
                    if (!(target + Path.DirectorySeparatorChar).StartsWith(baseDir, StringComparison.Ordinal))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sends a heartbeat when nothing was sent for a while and re-runs the current state
        /// when the device has not answered for a while.
        /// </summary>
        private void Watchdog_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer is stopped while the handler runs so that ticks cannot overlap. It is
            // restarted at the end unless a disconnect is in progress.
            _Watchdog.Stop();
            switch (_CurrentState)
            {
                case EOnlineStateMachine.ProcessingLiveValues:
                case EOnlineStateMachine.Connected:
                case EOnlineStateMachine.Unknown:
                    // Ticks become whole seconds through two integer divisions: ticks / 10000
                    // gives milliseconds, then / 1000 gives seconds. Because the remainders are
                    // dropped, "> 30" fires only after at least 31 whole seconds without a send.
                    if ((DateTime.Now.Ticks - _Connection.LastTimeCommandSent) / TimeSpan.TicksPerMillisecond / 1000 > _TimeToSendHeartbeat)
                        if (!_ReconnectWait)
                            if (_V9Translator.CreateXmlCommand(new CHeartBeatCmd(), out var heartbeat))
                                _Connection.SendCommand(heartbeat[0]);
                    break;
                case EOnlineStateMachine.GettingProjectFile:
                case EOnlineStateMachine.GettingLiveValues:
                    // Fetching the project or live file can take a long time, so these states wait
                    // 400 seconds rather than the 20-second resend time before re-running.
                    if ((DateTime.Now.Ticks - _LastTimeCommandReceived) / TimeSpan.TicksPerMillisecond / 1000 > 400)
                    {
                        // Re-running the state increments the connection step again. Stepping it
                        // back first keeps the progress bar from advancing on a retry.
                        _ConnectionStep--;
                        // Setting this makes the receive loop drop any partial leftover bytes the
                        // next time its queue is empty. A resent request then starts from a clean
                        // buffer.
                        _ResetData = true;
                        ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
                    }
                    break;
                case EOnlineStateMachine.Offline:
                    break;
                default:
                    if ((DateTime.Now.Ticks - _LastTimeCommandReceived) / TimeSpan.TicksPerMillisecond / 1000 > _TimeToResendCommands)
                    {
                        _ResetData = true;
                        ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
                    }
                    break;
            }

            // During a disconnect the timer stays stopped, which matches the Stop call at the end
            // of DisconnectFromDevice.
            if (!_Disconnecting)
                _Watchdog.Start();
        }

        /// <summary>
        /// Only returns devices whose firmware version is known to be bad and must be updated.
        /// </summary>
        /// <returns>The devices that need a firmware update</returns>
        private IEnumerable<CVTableDevice> GetBadFirmwareDevices()
        {
            if (IsConnected && _ConnectedVTable?.VTableDevice != null)
            {
                foreach (var dev in _ConnectedVTable.VTableDevice)
                {
                    // A device matches only when its version, trimmed, equals a listed bad version
                    // exactly.
                    if (BadFirmwareVersion.Where(r => r.Trim() == dev.Version.Trim()).Count() > 0)
                    {
                        yield return dev;
                    }
                }
            }
        }

        /// <summary>
        /// Send the firmware cancel update here while we have a instance of a handler.
        /// </summary>
        private void SendFwUpdateCancelCommand(CFirmwareUpdateCmd updateCmd)
        {
            //"0" will be the default file TYPE  if the file CRC fails
            // "1" is the file TYPE  for cancel 
            var firmCancel = Convert.ToByte("1");
            // The one-byte payload marks the firmware command as a cancel.
            var bufferToSend = new List<byte> { firmCancel }; //Added to make Flexer cancel update to work properly.
            updateCmd.BinaryBlobData = bufferToSend.ToArray();
            updateCmd.BinaryBlobDataLength = 1;
            updateCmd.Cancel = true;
            if (_V9Translator.CreateXmlCommand(updateCmd, out List<byte[]> commands))
            {
                foreach (var command in commands)
                {
                    _Connection.SendCommand(command);
                }
            }
        }

        private void ZalviroDeviceHandler_LimitedConnection(object sender, LimitedConnectionEventArgs e)
        {
            lock (_StackLock)
            {
                // After a limited connection, the stack is rebuilt from the vtable alone, because
                // no usable live file is available.
                _CurrentStack?.ParseStack(GetConnectedStackVTable());
            }
        }

        /// <summary>
        /// This event is where we get notified that live values have been return either proactively(LiveValuesUpdate) or on demand (LiveFileReady)
        /// and passes the live values to the stack creator.
        /// </summary>
        private void ZalviroDeviceHandler_LiveFileReady(object sender, LiveFileReadyEventArgs e)
        {
            lock (_StackLock)
            {
                _CurrentStack?.ParseStack(e.Kernel, GetConnectedStackVTable(), EDeviceTypes.Zalviro);
            }
        }

        private void CheckAndUpdateVTable(CVTable vTable)
        {
            lock (_StackLock)
            {
                // Vtable updates from discovery are applied only once fully connected. Before
                // that, the connect sequence provides them.
                if (_CurrentState == EOnlineStateMachine.Connected && vTable != null)
                    _CurrentStack?.ParseStack(vTable);
            }
        }

        private void ZalviroDeviceHandler_VtableReceivedEvent(object sender, VTableEventArgs e)
        {
            lock (_StackLock)
            {
                if (_CurrentState == EOnlineStateMachine.Connected)
                {
                    _CurrentStack?.ParseStack(e.VTable);
                }
            }
        }

        internal IStack GetConnectedStackInformation()
        {
            return (_CurrentStack);
        }
        #endregion

    }

    #endregion
}
