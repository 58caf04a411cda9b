using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using ProjectFileConverter;

namespace DeviceManagers.Timp;

/// <summary>
/// Commands bound for the caller, such as replies received while Connected or the project file read
/// at connect, are handed to QueueCommand of the base scheduler, and ClearCommands is called on
/// disconnect. The class is both the handler seen by callers and the receiver of every event of its
/// discovery agent, connection, meter manager and translator.
/// </summary>
internal class TimpDeviceHandler : CommandSchedulerBase, IDeviceHandler
{
    #region Locals

    //Meters
    private readonly MeterManager _MeterManager = new MeterManager();

    #region Discovery

    /// <summary>
    /// Discovery runs apart from the session: its device list also serves GetConnectedStackVTable
    /// before the unit's own tables are read, and its DeviceChanged event can end a session or,
    /// during a firmware update, start one.
    /// </summary>
    private readonly DiscoveryAgent _DiscoveryAgent = new DiscoveryAgent(true);

    #endregion

    #region EPA to RoomR Vars

    /// <summary>
    /// The v8 translator carries translation state for the whole session: its VTable, built from
    /// the unit's tables during connect, and its Kernel, set from the project file; later steps
    /// such as SendGetLocateToAllDevices and SendSafetyMute read both.
    /// </summary>
    private readonly RenroNor.EPAT2RoomR _V8Translator = new RenroNor.EPAT2RoomR();
    private readonly EPATimp2RoomR_V9.EPAT2DM _V9Translator = new EPATimp2RoomR_V9.EPAT2DM();

    #endregion

    #region Firmware Update

    /// <summary>
    /// Non-null from the moment ConnectToDevice accepts a unit until DisconnectFromDevice, whether
    /// or not the TCP link is up yet; IsConnected and the guard against a second connect read it,
    /// and the connect steps take the unit's address, name and credentials from it.
    /// </summary>
    private DmsProtocol_V1.CVTableDevice _ConnectedDev;
    /// <summary>
    /// Firmware progress is reported on a scale of 0 to this value; with 100 the step and the
    /// percentage are the same number.
    /// </summary>
    private readonly decimal _FirmwareUpdateMaxSteps = 100;
    private decimal _FirmwareUpdateStep;
    private const string Ver9 = "9";
    // The update under way, the number of package chunks sent and the number the unit has yet to
    // acknowledge.
    private DmsProtocol_V1.CFirmwareUpdateCmd _FirmwareCmd;
    private int _FirmwareChunks;
    /// <summary>
    /// Decremented with Interlocked in HandleFirmwareReply, which runs on the packet thread while
    /// FinishFirmwareIfAcknowledged may read it from a pool thread.
    /// </summary>
    private int _FirmwareChunksToAcknowledge;

    #endregion

    #region Receive Queue

    /// <summary>
    /// Set to a new thread by StartReceiveQueue when null, and nulled by ProcessReceiveQueue itself
    /// when it stops, so the first chunk received after a disconnect starts a fresh thread.
    /// </summary>
    private Thread _ReceiveThread;
    /// <summary>
    /// Polled, not locked: setting it makes ProcessReceiveQueue leave its loops at the next check;
    /// DisconnectFromDevice sets it and StartReceiveQueue clears it before starting a new thread.
    /// </summary>
    private bool _StopReceiveThread;
    /// <summary>
    /// Raw chunks as they come from the TCP connection; a chunk may hold part of a frame or several
    /// frames, and only ProcessReceiveQueue puts them back together.
    /// </summary>
    private readonly Queue<byte[]> _ReceiveQueue = new Queue<byte[]>();
    private readonly object _ReceiveLockObject = new object();

    /// <summary>
    /// The consumer of whole frames; ProcessReceiveQueue nulls this field too when it stops, so
    /// both threads are made again together.
    /// </summary>
    private Thread _V8PacketReceiveThread;
    private bool _StopV8PacketReceiveThread;
    /// <summary>
    /// Whole frames, one per entry, cut to length by HaveWholeV8Packet and ready for the
    /// translator.
    /// </summary>
    private readonly Queue<byte[]> _V8PacketReceiveQueue = new Queue<byte[]>();
    private readonly object _V8PacketReceiveLockObject = new object();

    private readonly C1Logger.Logger _Logger = C1Logger.Logger.Log;

    #endregion

    #region Connection

    /// <summary>
    /// The handler's one TCP link, reused across sessions; only its address is set again by
    /// EstablishConnection.
    /// </summary>
    private readonly TcpConnection _Connection = new TcpConnection();
    /// <summary>
    /// Counts the connect states run so far; progress is this over the maximum times 100, so with a
    /// maximum of 100 the third state run reports 2 percent. Every pass adds one, a watchdog re-run
    /// included, and JumpToEndOfStateMachine sets it to the maximum.
    /// </summary>
    private decimal _ConnectionStep;
    private readonly decimal _ConnectionMaxSteps = 100;
    /// <summary>
    /// True from StartFirmwareUpload until the update ends or is cancelled; while set, discovery
    /// events about the unit end or start a session instead of being passed up.
    /// </summary>
    private bool _InFirmwareUpdate;
    private bool _CancelFirmwareUpdate;
    private bool _CancelSetSystemFile;
    /// <summary>
    /// True only while DisconnectFromDevice runs; CancelSystemConnect refuses a second disconnect
    /// during that time, and the watchdog does not restart itself.
    /// </summary>
    private bool _Disconnecting;
    /// <summary>
    /// 8 or 9 while a session is open and 0 when offline; only a version 8 session sends requests
    /// from the connect steps and from SendCommand.
    /// </summary>
    private int _ConnectedVersion;
    /// <summary>
    /// Null until the P-Link tables step has read every unit's table; until then
    /// GetConnectedStackVTable builds a one-entry table from discovery, and translations pass this
    /// null on to the translator.
    /// </summary>
    private DmsProtocol_V1.CVTable _ConnectedVTable;
    // The units of the connected stack, rebuilt from the vtable read at connect.
    private Common.Interfaces.IStack _CurrentStack;

    #endregion

    #region State Machine

    /// <summary>
    /// Set from pool threads, the packet thread and event handlers; HandleCommand and the watchdog
    /// read it to decide what a reply or a timeout means.
    /// </summary>
    private EOnlineStateMachine _CurrentState = EOnlineStateMachine.Offline;

    /// <summary>
    /// The ordered states of the operation under way; SetTransitionStates swaps in a new list
    /// rather than changing the old one, and DisconnectFromDevice empties it under the transition
    /// lock.
    /// </summary>
    private List<EOnlineStateMachine> _StateTransitionList = new List<EOnlineStateMachine>();
    /// <summary>
    /// Position in the list: -1 when no operation runs and 0 at the start of one;
    /// GetNextTransitionState moves it on but never past the last entry.
    /// </summary>
    private int _StateMachineIndex = -1;
    private readonly object _TransitionLock = new object();

    #endregion

    #region File utilities

    /// <summary>
    /// Set by GetDirectoryForFile for each downloaded file and read by ProcessLiveValuesFromStack,
    /// which walks the subfolders that the downloads of one live-values request left in it.
    /// </summary>
    private string _CurrentTempFolder = string.Empty;
    private const string _VBoxFileName = "vboxtable.txt";
    private const string _NetworkInfoFileName = "network.txt";
    private const string _PlinkFileName = "PLinkDevices.txt";
    private const string _SoftwareDirectoryName = "swcon_dir.txt";
    private const string _LogFileName = "syslog_all.tgz";
    private const string _LiveValuesDownloadName = "live_all.tgz";
    // The project being pushed and the folder its files are made in.
    private DmsProtocol_V1.CSetSystemFileCmd _PushCmd;
    private string _PushFolder;

    #endregion

    #region Multiple Devices

    /// <summary>
    /// Replies still awaited from a request sent to every unit ("*"): one (unit name, "[unit
    /// name]file name") pair per unit of the v8 vtable. For two units A and B asking for
    /// network.txt it holds (A, "[A]network.txt") and (B, "[B]network.txt"); a reply whose name and
    /// file name match removes its pair, and the step moves on only when the list is empty.
    /// </summary>
    private readonly List<Tuple<string, string>> _MultipleResponseList = new List<Tuple<string, string>>();
    /// <summary>
    /// Guards the list above and also serialises FinishFirmwareIfAcknowledged and the last
    /// live-values step.
    /// </summary>
    private readonly object _MultipleResponseLockObject = new object();

    #endregion

    #region Watchdog

    /// <summary>
    /// Elapses every 5000 ms; the handler stops it while it runs and starts it again afterwards, so
    /// two handlers never overlap.
    /// </summary>
    private readonly System.Timers.Timer _Watchdog = new System.Timers.Timer(5000);
    /// <summary>
    /// In seconds: a state with no reply for longer than this is re-run by the watchdog.
    /// </summary>
    private const long _TimeToResendCommands = 20;
    /// <summary>
    /// DateTime ticks of the last received chunk, or of the last activity the code counts as one: a
    /// connect, the start of a state list, a sent transfer or a translated set of live values.
    /// </summary>
    private long _LastTimeCommandReceived;
    /// <summary>
    /// Set by the watchdog on a re-run; ProcessReceiveQueue drops its leftover bytes and clears the
    /// flag the next time it finds the raw queue empty.
    /// </summary>
    private bool _ResetData;

    #endregion

    private bool disposedValue;

    #endregion


    //--------------------------------------------
    #region Constructor and Destructor

    public TimpDeviceHandler()
    {
        //Setup events
        _DiscoveryAgent.DeviceChanged += DiscoveryAgent_DeviceChanged;
        _DiscoveryAgent.CommandReceived += DiscoveryAgent_CommandReceived;
        _MeterManager.SendMeter += MeterManager_SendMeter;

        _Connection.CommandReceived += Connection_CommandReceived;
        _Connection.DeviceConnected += Connection_DeviceConnected;
        _Connection.DeviceDisconnected += Connection_DeviceDisconnected;

        _V8Translator.Progress += Translator_Progress;

        // The watchdog runs from construction on, also while offline; its handler does nothing in
        // the Offline state.
        _Watchdog.Elapsed += Watchdog_Elapsed;
        _Watchdog.Start();
    }

    /// <summary>
    /// Runs its teardown once; a later call finds disposedValue set and does nothing. Only the
    /// disposing path frees anything, and through DisconnectFromDevice it still raises
    /// DeviceDisconnected to this handler's own subscribers.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!disposedValue)
        {
            // The watchdog goes first so it cannot queue a state re-run during teardown, and the
            // inner event handlers are unhooked before the disconnect so no late reply or
            // discovery change reaches a handler that is being torn down.
            if (disposing)
            {
                // Free resources First
                _Watchdog.Stop();
                _Watchdog.Dispose();

                //Tell other people to stop using us
                _DiscoveryAgent.DeviceChanged -= DiscoveryAgent_DeviceChanged;
                _DiscoveryAgent.CommandReceived -= DiscoveryAgent_CommandReceived;
                _MeterManager.SendMeter -= MeterManager_SendMeter;

                _Connection.CommandReceived -= Connection_CommandReceived;
                _Connection.DeviceConnected -= Connection_DeviceConnected;
                _Connection.DeviceDisconnected -= Connection_DeviceDisconnected;

                _V8Translator.Progress -= Translator_Progress;

                //free our resources
                CancelFirmwareUpdate();
                // CommManagerShutdown is the reason given to DeviceDisconnected subscribers, and
                // the link is also told to close.
                DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason.CommManagerShutdown);
                StopDiscoveringDevices();
                _MeterManager.Dispose();
                _DiscoveryAgent.Dispose();
                _Connection.Dispose();

                base.Dispose();
            }
            disposedValue = true;
        }
    }

    public void Dispose()
    {
        // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// True as soon as ConnectToDevice accepts a unit, before the TCP link is up or the unit has
    /// authenticated.
    /// </summary>
    public bool IsConnected => _ConnectedDev != null;

    #region Discovery

    /// <summary>
    /// The discovery members only pass calls on to the discovery agent; none of them touch the
    /// session state.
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

    public IEnumerable<DmsProtocol_V1.CVTableDevice> GetFoundDevices()
    {
        return _DiscoveryAgent.GetFoundDevices();
    }

    public void AddDirectDiscovery(string ipAddress)
    {
        _DiscoveryAgent.AddDirectDiscovery(ipAddress);
    }

    public void RemoveDirectDiscovery(string ipAddress)
    {
        _DiscoveryAgent.RemoveDirectDiscovery(ipAddress);
    }

    /// <summary>
    /// Commands sent this way go out through the discovery agent tagged as Timp, not over the
    /// session's TCP link, and this method does not check for an open session.
    /// </summary>
    public void SendCommandThroughDiscovery(DmsProtocol_V1.ICmd cmd)
    {
        _DiscoveryAgent.SendCommandThroughDiscovery(Common.EDeviceTypes.Timp, cmd);
    }

    #endregion

    #region Connection

    /// <summary>
    /// Leaves any wait by ending the session; it always reports NoError.
    /// </summary>
    public Common.EErrorCode CancelSystemResetWait()
    {
        DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason.Normal);
        return Common.EErrorCode.NoError;
    }

    /// <summary>
    /// Only raises the cancel flag; DisconnectFromDevice also calls this.
    /// </summary>
    public Common.EErrorCode CancelSetSystemFile()
    {
        _CancelSetSystemFile = true;
        return Common.EErrorCode.NoError;
    }

    /// <summary>
    /// The receive lock makes the check and the disconnect one step against a concurrent enqueue.
    /// If a disconnect is already under way nothing is done and UserDisconnect is returned;
    /// otherwise a full 100 percent DisconnectRequest progress is reported after the disconnect so
    /// a waiting caller sees the end.
    /// </summary>
    public Common.EErrorCode CancelSystemConnect()
    {
        lock (_ReceiveLockObject)
        {
            if (_Disconnecting == false)
            {
                DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason.Normal);
                Progress?.Invoke(this, new Common.ProgressEventArgs(
                                                        Common.EErrorCode.NoError,
                                                        100,
                                                        100,
                                                        100,
                                                        DmsProtocol_V1.Constants.EPayloadType.DisconnectRequest));
                return Common.EErrorCode.NoError;
            }
        }
        return Common.EErrorCode.UserDisconnect;
    }

    /// <summary>
    /// Accepts one unit at a time: a call while _ConnectedDev is set returns AlreadyConnected and
    /// changes nothing. The unit's version string picks the state list, then the first state's work
    /// is queued on the thread pool, so the call returns before any byte is sent and results arrive
    /// through Progress, LimitedConnection and DeviceDisconnected.
    /// </summary>
    public Common.EErrorCode ConnectToDevice(DmsProtocol_V1.CVTableDevice dev, bool manualConnect)
    {
        Common.EErrorCode retVal = Common.EErrorCode.NoError;
        if (_ConnectedDev == null)
        {
            _ConnectedDev = dev;
            _StateMachineIndex = 0;
            // A major version of 8 takes the full v8 list; every other value, including 0 for a
            // version that does not parse, takes the shorter list and is recorded as 9. For
            // example "8.4.1" gives 8, and "10.0" takes the version 9 path.
            if (GetVersion(dev.Version) == 8)
            {
                SetTransitionStates(EOnlineStateMachine.ConnectingV8, manualConnect);
                _ConnectedVersion = 8;
            }
            else
            {
                _Logger.LogIt(C1Logger.ELogLevels.Debug, "Setting transition states for V9 connection");
                SetTransitionStates(EOnlineStateMachine.Connecting, manualConnect);
                _ConnectedVersion = 9;
            }
            // The last-reply time is refreshed before the watchdog starts, so idle time before
            // this connect does not count and the first state is not re-run at once.
            _LastTimeCommandReceived = DateTime.Now.Ticks;
            _Watchdog.Start();
            // Both lists begin with Connecting, which DoWorkInCurrentState handles like
            // ConnectingV8.
            _CurrentState = _StateTransitionList[_StateMachineIndex];
            ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
        }
        else
        {
            retVal = Common.EErrorCode.AlreadyConnected;
        }
        return retVal;
    }

    /// <summary>
    /// Called by the caller, by a failed connect step or translation, by a discovery event, by
    /// Dispose, and by the connection's own disconnect event; each call resets the whole session
    /// and raises DeviceDisconnected once.
    /// </summary>
    public void DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason reason = DmsProtocol_V1.EDisconnectReason.Normal, bool fromBelow = false)
    {
        //set this true so we don't try to disconnect over and over
        _Disconnecting = true;

        // Only flags are set here: the receive threads stop at their next check, empty both queues
        // and null their own fields.
        _StopReceiveThread = true;
        _StopV8PacketReceiveThread = true;
        ClearCommands();
        _InFirmwareUpdate = false;
        _MeterManager.StopAllMeters();
        // fromBelow means the link has already reported its own loss, so it is not told to
        // disconnect again.
        if (!fromBelow)
        {
            _Connection.Disconnect(reason, true);
        }
        // With the state Offline, HandleCommand drops any frame still being translated and the
        // watchdog stops re-running states.
        _CurrentState = EOnlineStateMachine.Offline;
        _ConnectedDev = null;
        _ConnectedVTable = null;
        _CurrentStack?.Dispose();
        _CurrentStack = null;
        _ConnectedVersion = 0;
        _ConnectionStep = 0;
        CancelFirmwareUpdate();
        CancelSetSystemFile();
        _StateMachineIndex = -1;
        // The list is cleared under the transition lock so GetNextTransitionState never reads it
        // halfway through a change; with an empty list it returns Unknown.
        lock (_TransitionLock)
        {
            _StateTransitionList.Clear();
        }
        // _Disconnecting is cleared only after subscribers have run, so a subscriber that calls
        // CancelSystemConnect from this event gets UserDisconnect.
        DeviceDisconnected?.Invoke(this, new Common.DisconnectedEventArgs(reason));

        //set this false so we can connect
        _Disconnecting = false;
    }

    /// <summary>
    /// Returns Failed when the link is down. Meter commands from the caller go to the meter
    /// manager, which sends its meters back through MeterManager_SendMeter with sentInternally set,
    /// so they reach the translation branch instead of going round again.
    /// </summary>
    public Common.EErrorCode SendCommand(DmsProtocol_V1.ICmd command, bool sentInternally = false)
    {
        var retVal = Common.EErrorCode.Failed;
        if (_Connection.Connected)
        {
            if (command.PayloadType == DmsProtocol_V1.Constants.EPayloadType.Meter && !sentInternally)
            {
                _MeterManager.HandleCommand(command);
            }
            else
            {
                // Only a version 8 session translates and sends here; for any other version the
                // result stays Failed.
                if (_ConnectedVersion == 8)
                {
                    // A project push and a firmware update run their state lists.
                    if (command is DmsProtocol_V1.CSetSystemFileCmd push)
                    {
                        _PushCmd = push;
                        retVal = StartStateList(EOnlineStateMachine.CommittingProject, false);
                    }
                    else if (command is DmsProtocol_V1.CFirmwareUpdateCmd firmware)
                    {
                        retVal = StartFirmwareUpload(firmware);
                    }
                    else if (TranslateToEPA(command, out List<byte[]> epaCommands, out bool queueIt))
                    {
                        // A command can translate to more than one packet; all of them are sent in
                        // order.
                        foreach (var irobj in epaCommands)
                        {
                            _Connection.SendCommand(irobj);
                        }
                        retVal = Common.EErrorCode.NoError;
                    }
                    else if (queueIt)
                    {
                        // The translator can ask for a command to be queued instead of sent; it is
                        // then handed to the base scheduler's queue.
                        QueueCommand(this, command);
                    }
                    else
                    {
                        retVal = Common.EErrorCode.HandlerCommandsNotTranslated;
                        _Logger.LogIt(C1Logger.ELogLevels.Critical, $"Command translation failed for {command.PayloadType}");
                    }
                }
            }
        }
        return retVal;
    }

    #endregion

    #region Firmware Update

    /// <summary>
    /// Only flags and the progress step are reset; it always returns NoError, and
    /// DisconnectFromDevice and Dispose call it too.
    /// </summary>
    public Common.EErrorCode CancelFirmwareUpdate()
    {
        _CancelFirmwareUpdate = true;
        _InFirmwareUpdate = false;
        _FirmwareUpdateStep = default;
        return Common.EErrorCode.NoError;
    }

    /// <summary>
    /// Lists the units of the connected stack whose firmware version is in the known bad-version
    /// list; empty when offline or before the vtable is read.
    /// </summary>
    public IEnumerable<DmsProtocol_V1.CVTableDevice> GetFWUpMustDevices()
    {
        return GetBadFirmwareDevices();
    }

    #endregion

    #region Stack Actions

    /// <summary>
    /// Before the P-Link step has filled _ConnectedVTable, an open session gets a table of one
    /// entry: the discovered unit with the same serial number, which is null when discovery no
    /// longer lists it. Offline, the result is null.
    /// </summary>
    public DmsProtocol_V1.CVTable GetConnectedStackVTable()
    {
        if (_ConnectedVTable != null)
        {
            return _ConnectedVTable;
        }
        else if (_ConnectedDev != null)
        {
            var vtable = new DmsProtocol_V1.CVTable();
            vtable.VTableDevice = new[] { _DiscoveryAgent.GetFoundDevices().FirstOrDefault(x => x.SerialNumber == _ConnectedDev.SerialNumber) };
            return vtable;
        }
        return null;
    }

    public DmsProtocol_V1.CVTableDevice GetConnectedDevice()
    {
        return _ConnectedDev;
    }

    /// <summary>
    /// The stack made for this connection by EstablishConnection and filled by ParseStack once the
    /// P-Link tables are in; null when offline or before the link is up.
    /// </summary>
    internal Common.Interfaces.IStack GetConnectedStackInformation()
    {
        return _CurrentStack;
    }

    #endregion

    #endregion

    #region Events

    #region Bubbled Up Events

    public event Common.DeviceChangeEventHandler DeviceChanged;
    public event Common.ProgressEventHandler Progress;
    public event Common.DisconnectedEventHandler DeviceDisconnected;
    public event Common.FirmwareUpdateEventHandler FirmwareFinishedUpdate;
    /// <summary>
    /// LiveFileReady is raised by the version 9 live-values path with the decoded kernel;
    /// LiveValuesUpdate by the version 8 path after the downloaded files have been translated.
    /// </summary>
    public event Common.LiveFileReadyEventHandler LiveFileReady;
    public event Common.LiveFileReadyEventHandler LiveValuesUpdate;
    public event Common.LimitedConnectionEventHandler LimitedConnection;

    #endregion

    #region Connection Events

    /// <summary>
    /// Runs on the connection's own thread, so it only stores the chunk and returns; the receive
    /// lock keeps the enqueue apart from GetRawDataFromQueue. Any received chunk counts as a reply
    /// for the watchdog, and the worker threads are started if they are not running.
    /// </summary>
    private void Connection_CommandReceived(object sender, Common.RawCommandReceivedEventArgs e)
    {
        //add the data to the receive queue
        lock (_ReceiveLockObject)
        {
            _ReceiveQueue.Enqueue(e.Data);
        }
        _Logger.LogIt(C1Logger.ELogLevels.Debug, $"Received {e.Data.Length} bytes");
        _LastTimeCommandReceived = DateTime.Now.Ticks;
        StartReceiveQueue();
    }

    /// <summary>
    /// This event, not the return of Connect, moves a connect list from its Connecting state on to
    /// Authenticating; in any other state it is only logged.
    /// </summary>
    private void Connection_DeviceConnected(object sender, Common.DeviceConnectedEventArgs e)
    {
        _Logger.LogIt(C1Logger.ELogLevels.Info, $"Received Device connected when in state {_CurrentState}");
        if (_CurrentState == EOnlineStateMachine.Connecting || _CurrentState == EOnlineStateMachine.ConnectingV8)
        {
            _CurrentState = GetNextTransitionState();
            ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
        }

    }

    /// <summary>
    /// The link has already dropped, so the session is reset with the link's own reason and
    /// fromBelow set.
    /// </summary>
    private void Connection_DeviceDisconnected(object sender, Common.DisconnectedEventArgs e)
    {
        DisconnectFromDevice(e.Reason, true);
    }

    #endregion

    #region Discovery Events

    /// <summary>
    /// Replies that come through discovery go up to the caller through the base scheduler
    /// unchanged.
    /// </summary>
    private void DiscoveryAgent_CommandReceived(object sender, Common.CommandReceivedEventArgs e)
    {
        //send back to the controller
        QueueCommand(sender, e);
    }

    /// <summary>
    /// Outside a firmware update, changes are passed up and a unit's departure ends the session as
    /// a communications error. During an update neither case is passed up: a departure ends the
    /// session as FirmwareUpdateCompleted, and an arrival calls ConnectToDevice with no device.
    /// </summary>
    private void DiscoveryAgent_DeviceChanged(object sender, Common.DeviceArrivalEventArgs e)
    {
        if (!_InFirmwareUpdate)
        {
            DeviceChanged?.Invoke(sender, e);
            if (!e.Arrival)
            {
                DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason.CommunicationsError);
            }
        }
        else
        {
            if (e.Arrival)
            {
                ConnectToDevice(null, false);
            }
            else
            {
                DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason.FirmwareUpdateCompleted);
            }
        }
    }

    #endregion

    #region Device Centric Events

    /// <summary>
    /// Does the work of whatever _CurrentState holds when it runs; it is queued on the thread pool
    /// after each advance and by the watchdog for a re-run, and called directly by
    /// JumpToEndOfStateMachine. Most states send a request and return, and the matching reply
    /// handler advances the list and queues this method again; states that need no reply advance by
    /// themselves.
    /// </summary>
    private void DoWorkInCurrentState(object state)
    {
        _Logger.LogIt(C1Logger.ELogLevels.Debug, $"Working in state {_CurrentState}");
        switch (_CurrentState)
        {
            case EOnlineStateMachine.Connecting:
            case EOnlineStateMachine.ConnectingV8:
                // Each connect state reports progress after its work with the current step, then
                // adds one; these reports pass true as their last argument, which the Connected
                // report leaves out.
                EstablishConnection();
                Progress?.Invoke(this, new Common.ProgressEventArgs(
                                                        Common.EErrorCode.NoError,
                                                        _ConnectionStep,
                                                        _ConnectionMaxSteps,
                                                        _ConnectionStep / _ConnectionMaxSteps * 100,
                                                        DmsProtocol_V1.Constants.EPayloadType.ConnectRequest,
                                                        true));
                ++_ConnectionStep;
                break;
            case EOnlineStateMachine.Authenticating:
                SendAuthentication();
                Progress?.Invoke(this, new Common.ProgressEventArgs(
                                                        Common.EErrorCode.NoError,
                                                        _ConnectionStep,
                                                        _ConnectionMaxSteps,
                                                        _ConnectionStep / _ConnectionMaxSteps * 100,
                                                        DmsProtocol_V1.Constants.EPayloadType.ConnectRequest,
                                                        true));
                ++_ConnectionStep;
                break;
            case EOnlineStateMachine.GettingVBoxTable:
                GetVBoxTableFromStack();
                Progress?.Invoke(this, new Common.ProgressEventArgs(
                                                        Common.EErrorCode.NoError,
                                                        _ConnectionStep,
                                                        _ConnectionMaxSteps,
                                                        _ConnectionStep / _ConnectionMaxSteps * 100,
                                                        DmsProtocol_V1.Constants.EPayloadType.ConnectRequest,
                                                        true));
                ++_ConnectionStep;
                break;
            case EOnlineStateMachine.GettingNetworkInfo:
                GetNetworkInfoFromStack();
                Progress?.Invoke(this, new Common.ProgressEventArgs(
                                                        Common.EErrorCode.NoError,
                                                        _ConnectionStep,
                                                        _ConnectionMaxSteps,
                                                        _ConnectionStep / _ConnectionMaxSteps * 100,
                                                        DmsProtocol_V1.Constants.EPayloadType.ConnectRequest,
                                                        true));
                ++_ConnectionStep;
                break;
            case EOnlineStateMachine.GettingPLinkDevicesTables:
                GetPLinkTablesFromStack();
                Progress?.Invoke(this, new Common.ProgressEventArgs(
                                                        Common.EErrorCode.NoError,
                                                        _ConnectionStep,
                                                        _ConnectionMaxSteps,
                                                        _ConnectionStep / _ConnectionMaxSteps * 100,
                                                        DmsProtocol_V1.Constants.EPayloadType.ConnectRequest,
                                                        true));
                ++_ConnectionStep;
                break;
            case EOnlineStateMachine.GettingProjectFile:
                GetProjectFileFromStack();
                Progress?.Invoke(this, new Common.ProgressEventArgs(
                                                        Common.EErrorCode.NoError,
                                                        _ConnectionStep,
                                                        _ConnectionMaxSteps,
                                                        _ConnectionStep / _ConnectionMaxSteps * 100,
                                                        DmsProtocol_V1.Constants.EPayloadType.ConnectRequest,
                                                        true));
                ++_ConnectionStep;
                break;
            case EOnlineStateMachine.GettingLiveValues:
                GetLiveValuesFromStack();
                Progress?.Invoke(this, new Common.ProgressEventArgs(
                                                        Common.EErrorCode.NoError,
                                                        _ConnectionStep,
                                                        _ConnectionMaxSteps,
                                                        _ConnectionStep / _ConnectionMaxSteps * 100,
                                                        DmsProtocol_V1.Constants.EPayloadType.ConnectRequest,
                                                        true));
                ++_ConnectionStep;
                break;
            case EOnlineStateMachine.ProcessingLiveValues:
                ProcessLiveValuesFromStack();
                Progress?.Invoke(this, new Common.ProgressEventArgs(
                                                        Common.EErrorCode.NoError,
                                                        _ConnectionStep,
                                                        _ConnectionMaxSteps,
                                                        _ConnectionStep / _ConnectionMaxSteps * 100,
                                                        DmsProtocol_V1.Constants.EPayloadType.ConnectRequest,
                                                        true));
                ++_ConnectionStep;
                break;
            case EOnlineStateMachine.GetLocateStatus:
                SendGetLocateToAllDevices();
                Progress?.Invoke(this, new Common.ProgressEventArgs(
                                                        Common.EErrorCode.NoError,
                                                        _ConnectionStep,
                                                        _ConnectionMaxSteps,
                                                        _ConnectionStep / _ConnectionMaxSteps * 100,
                                                        DmsProtocol_V1.Constants.EPayloadType.ConnectRequest,
                                                        true));
                ++_ConnectionStep;
                break;
            case EOnlineStateMachine.GetSafetyMute:
                SendSafetyMute();
                Progress?.Invoke(this, new Common.ProgressEventArgs(
                                                        Common.EErrorCode.NoError,
                                                        _ConnectionStep,
                                                        _ConnectionMaxSteps,
                                                        _ConnectionStep / _ConnectionMaxSteps * 100,
                                                        DmsProtocol_V1.Constants.EPayloadType.ConnectRequest,
                                                        true));
                ++_ConnectionStep;
                break;
            // Connected reports a full 100 percent whatever the step count, which ends the connect
            // progress.
            case EOnlineStateMachine.Connected:
                ProcessConnectedState();
                Progress?.Invoke(this, new Common.ProgressEventArgs(
                                                        Common.EErrorCode.NoError,
                                                        _ConnectionStep,
                                                        _ConnectionMaxSteps,
                                                        100,
                                                        DmsProtocol_V1.Constants.EPayloadType.ConnectRequest));
                break;
            // A project push: the project's EPA config files and the project file go to the unit
            // as FILERX chunks, then the DNLOAD prepare tells it to take them. The v8 library has
            // no packet that deletes files on the unit or names the CSV upload apart, so those
            // steps only pass on.
            case EOnlineStateMachine.PrepCommitProjectFiles:
                PrepCommitProjectFiles();
                break;
            case EOnlineStateMachine.TransferCommitProjectFiles:
                // On a failed send TransferCommitProjectFiles has already ended the push, so only
                // success advances.
                if (TransferCommitProjectFiles())
                {
                    AdvanceCommit();
                }
                break;
            case EOnlineStateMachine.TellCommitProjectUpload:
                if (SendToStack(_PushCmd))
                {
                    AdvanceCommit();
                }
                else
                {
                    EndCommit(Common.EErrorCode.HandlerCommandsNotTranslated);
                }
                break;
            // These four states send nothing, but each still reports its step through
            // AdvanceCommit, so the push's progress counts every entry of the list.
            case EOnlineStateMachine.DeleteTftpFiles:
            case EOnlineStateMachine.DeleteConfigFiles:
            case EOnlineStateMachine.DeleteSoftwareFiles:
            case EOnlineStateMachine.TellCsvUpload:
                AdvanceCommit();
                break;
            case EOnlineStateMachine.CommittingProjectDone:
                // The push goes back up, as the unit has taken the project.
                QueueCommand(this, _PushCmd);
                EndCommit(Common.EErrorCode.NoError);
                break;
            // A firmware update: the package goes to the unit as FILERX chunks, the DNLOAD prepare
            // tells it to take them, and the unit's acknowledgements of the chunks end the wait.
            case EOnlineStateMachine.SendFirmwareToStack:
                SendFirmwareToStack();
                break;
            case EOnlineStateMachine.TellStackAboutFirmware:
                // The prepare is a set-system-file command carrying only the firmware's name; a
                // failed translation ends the update and puts the session back in Connected.
                if (SendToStack(new DmsProtocol_V1.CSetSystemFileCmd { Name = _FirmwareCmd.Name }))
                {
                    _CurrentState = GetNextTransitionState();
                    ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
                }
                else
                {
                    EndFirmwareUpdate(Common.EErrorCode.HandlerCommandsNotTranslated);
                }
                break;
            case EOnlineStateMachine.WaitForFirmwareToFinish:
                // All chunks may already be acknowledged when this state is reached, and this call
                // then finishes at once; otherwise the last HandleFirmwareReply finishes it.
                FinishFirmwareIfAcknowledged();
                break;
            // The stack restarts on the new firmware; the dropped link ends the session.
            case EOnlineStateMachine.ResetStack:
                // ResetStack is the last entry of its list, so nothing advances from here and the
                // result of the send is not checked.
                SendToStack(new DmsProtocol_V1.CSystemResetCmd { Name = _FirmwareCmd.Name });
                break;
            // A P-Link module's firmware leaves the unit itself running.
            case EOnlineStateMachine.PlinkFirmwareDone:
                // The session goes back to Connected without a reset; FinishFirmwareIfAcknowledged
                // has already raised FirmwareFinishedUpdate.
                _InFirmwareUpdate = false;
                ProcessConnectedState();
                break;

            // States listed by SetTransitionStates that have no work here, such as GotProjectFile
            // or Done, and Unknown from an empty list, end up here and are only logged.
            default:
                _Logger.LogIt(C1Logger.ELogLevels.Critical, $"Unhandled state {_CurrentState}");
                break;
        }
    }

    /// <summary>
    /// Only the address changes between sessions. A refused connect ends the session with
    /// InitialConnectFailed; a successful one does not advance the list, which waits for the
    /// DeviceConnected event.
    /// </summary>
    private void EstablishConnection()
    {
        _Logger.LogIt(C1Logger.ELogLevels.Debug, "Connecting to " + _ConnectedDev.IPAddress);
        _Connection.Address = _ConnectedDev.IPAddress;
        if (!_Connection.Connect())
        {
            _Logger.LogIt(C1Logger.ELogLevels.Debug, "Connection refused on " + _ConnectedDev.IPAddress);
            DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason.InitialConnectFailed);
        }
        else
        {
            // Each connection gets a fresh stack, filled once the unit's tables are read.
            _CurrentStack = new DeviceStack();
        }
    }

    /// <summary>
    /// The converter's own figures are not used; each report repeats the current connect step, so a
    /// long conversion gives the caller a series of reports at the same step.
    /// </summary>
    private void FileConverter_ProgressChanged(ConvertProgressEventArgs e)
    {
        Progress?.Invoke(this, new Common.ProgressEventArgs(
                                                Common.EErrorCode.NoError,
                                                _ConnectionStep,
                                                _ConnectionMaxSteps,
                                                _ConnectionStep / _ConnectionMaxSteps * 100,
                                                DmsProtocol_V1.Constants.EPayloadType.ConnectRequest,
                                                true));
    }

    /// <summary>
    /// Builds a per-file folder under the user's application-data folder and creates it. The temp
    /// folder name is the first 8 digits of the current tick count; while that count has 18 digits
    /// this drops the last 10, so calls within the same 1000 seconds (10^10 ticks of 100 ns) share
    /// one temp folder, and the per-unit downloads of one request land side by side in it.
    /// </summary>
    private string GetDirectoryForFile(string binaryFilename)
    {
        string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        string tickValues = DateTime.Now.Ticks.ToString(CultureInfo.CreateSpecificCulture("en-US"));
        tickValues = tickValues.Substring(0, 8);
        _CurrentTempFolder = appDataPath + "\\LorneDex\\Temp\\" + tickValues;

        //get the name of folder in the temp directory from the file
        var endIndx = binaryFilename.IndexOf('.');
        // The subfolder is the file name up to its first dot, so "[A]live_all.tgz" goes into
        // "[A]live_all", whose bracketed part PrependDeviceNamesOnLiveValues reads back. A name
        // with no dot makes IndexOf return -1 and Substring throw.
        string newFolder = _CurrentTempFolder + @"\" + binaryFilename.Substring(0, endIndx);

        Directory.CreateDirectory(newFolder);

        return newFolder;
    }

    /// <summary>
    /// Compares full paths after Path.GetFullPath has resolved any ".." parts. The added trailing
    /// separator makes a sibling such as "Temp\ab" fail against the folder "Temp\a", which a plain
    /// prefix test would accept; the comparison ignores case.
    /// </summary>
    private static bool IsPathInsideFolder(string folder, string path)
    {
        string root = Path.GetFullPath(folder);
        if (!root.EndsWith(Path.DirectorySeparatorChar))
        {
            root += Path.DirectorySeparatorChar;
        }
        return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Takes the text before the first comma, so "project.xml,1234" gives "project.xml"; text with
    /// no comma makes Substring throw.
    /// </summary>
    private static string GetFileName(string fileContents)
    {
        return fileContents.Substring(0, fileContents.IndexOf(",", StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// For version 8 one reply is awaited per unit of the v8 vtable, each handled by
    /// HandleLiveValues; the request names every unit ("*"), and only its first packet is sent. For
    /// any other version the list is only cleared and nothing is sent from here.
    /// </summary>
    private void GetLiveValuesFromStack()
    {
        DmsProtocol_V1.CGetLiveValuesCmd cmd = new DmsProtocol_V1.CGetLiveValuesCmd
        {
            BinaryFilename = _LiveValuesDownloadName,
            Name = "*"
        };
        lock (_MultipleResponseLockObject)
        {
            _MultipleResponseList.Clear();
            if (_ConnectedVersion < 9)
            {
                foreach (var dev in _V8Translator.VTable.VTableDevice)
                {
                    _MultipleResponseList.Add(new Tuple<string, string>(dev.Name, $"[{dev.Name}]{_LiveValuesDownloadName}"));
                }
            }
        }
        _Logger.LogIt(C1Logger.ELogLevels.Debug, "Sending live values request to " + cmd.Name);
        if (_ConnectedVersion == 8)
        {
            if (_V8Translator.ConvertToEPA(cmd, out List<byte[]> epaCommands, _ConnectedVTable, out bool queueIt) == true)
            {
                _Connection.SendCommand(epaCommands[0]);
            }
            else
            {
                _Logger.LogIt(C1Logger.ELogLevels.Critical, "Failed to translate get live values command");
                DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason.CommunicationsError);
            }
        }
    }

    /// <summary>
    /// Moves the index one place on and returns that state, but stays on the last entry once there:
    /// with a list of three and the index at 2 it returns the third state again, which is Connected
    /// in the connect and push lists. An empty list gives Unknown; JumpToEndOfStateMachine depends
    /// on repeated calls reaching Connected.
    /// </summary>
    private EOnlineStateMachine GetNextTransitionState()
    {
        var retVal = EOnlineStateMachine.Unknown;
        lock (_TransitionLock)
        {
            if (_StateTransitionList.Count > 0)
            {
                if (_StateMachineIndex + 1 < _StateTransitionList.Count)
                {
                    ++_StateMachineIndex;
                }
                retVal = _StateTransitionList[_StateMachineIndex];
            }
        }
        return retVal;
    }

    /// <summary>
    /// Asks every unit for its network file. The awaited list is filled from the vtable built in
    /// the VBox step, whatever the version, and HandleNetworkInfoTable removes entries as replies
    /// come in.
    /// </summary>
    private void GetNetworkInfoFromStack()
    {
        DmsProtocol_V1.CTransferFileCmd cmd = new DmsProtocol_V1.CTransferFileCmd
        {
            FileType = 9,
            Name = "*",
            BinaryFilename = _NetworkInfoFileName,
            ToDevice = false
        };
        lock (_MultipleResponseLockObject)
        {
            _MultipleResponseList.Clear();
            foreach (var dev in _V8Translator.VTable.VTableDevice)
            {
                _MultipleResponseList.Add(new Tuple<string, string>(dev.Name, $"[{dev.Name}]{_NetworkInfoFileName}"));
            }
        }
        _Logger.LogIt(C1Logger.ELogLevels.Debug, "Sending network info request to " + cmd.Name);
        if (_ConnectedVersion == 8)
        {
            if (_V8Translator.ConvertToEPA(cmd, out List<byte[]> epaCommands, _ConnectedVTable, out bool queueIt) == true)
            {
                _Connection.SendCommand(epaCommands[0]);
            }
            else
            {
                _Logger.LogIt(C1Logger.ELogLevels.Critical, "Failed to translate get network info command");
                DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason.CommunicationsError);
            }
        }
    }

    /// <summary>
    /// On version 8 reading a project takes two requests: first the directory file named by the
    /// default argument, whose text reply HandleProjectFile cuts to a file name with GetFileName
    /// and passes back in a second call, then that file, whose binary reply is the project. A
    /// version 9 session builds a request for every unit and file but sends nothing here.
    /// </summary>
    private void GetProjectFileFromStack(string filename = "swcon_dir.txt")
    {
        DmsProtocol_V1.CGetSystemFileCmd cmd;
        if (_ConnectedVersion == 8)
        {
            cmd = new DmsProtocol_V1.CGetSystemFileCmd { Name = _ConnectedDev.Name, BinaryFilename = filename };
        }
        else
        {
            cmd = new DmsProtocol_V1.CGetSystemFileCmd { Name = "*", BinaryFilename = "*" };
        }
        _Logger.LogIt(C1Logger.ELogLevels.Debug, "Sending project file request to " + cmd.Name + " for file " + cmd.BinaryFilename);
        if (_ConnectedVersion == 8)
        {
            if (_V8Translator.ConvertToEPA(cmd, out List<byte[]> epaCommands, _ConnectedVTable, out bool queueIt) == true)
            {
                _Connection.SendCommand(epaCommands[0]);
            }
            else
            {
                _Logger.LogIt(C1Logger.ELogLevels.Critical, "Failed to translate get project file command");
                DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason.CommunicationsError);
            }
        }
    }

    /// <summary>
    /// As with the network request, one reply per vtable unit is awaited; when the last one arrives
    /// HandlePLinkDevicesTable publishes the vtable.
    /// </summary>
    private void GetPLinkTablesFromStack()
    {
        DmsProtocol_V1.CTransferFileCmd cmd = new DmsProtocol_V1.CTransferFileCmd
        {
            FileType = 4,
            Name = "*",
            BinaryFilename = _PlinkFileName,
            ToDevice = false
        };
        lock (_MultipleResponseLockObject)
        {
            _MultipleResponseList.Clear();
            foreach (var dev in _V8Translator.VTable.VTableDevice)
            {
                _MultipleResponseList.Add(new Tuple<string, string>(dev.Name, $"[{dev.Name}]{_PlinkFileName}"));
            }
        }
        _Logger.LogIt(C1Logger.ELogLevels.Debug, "Sending plink info request to " + cmd.Name);
        if (_ConnectedVersion == 8)
        {
            if (_V8Translator.ConvertToEPA(cmd, out List<byte[]> epaCommands, _ConnectedVTable, out bool queueIt) == true)
            {
                _Connection.SendCommand(epaCommands[0]);
            }
            else
            {
                _Logger.LogIt(C1Logger.ELogLevels.Critical, "Failed to translate get plink info command");
                DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason.CommunicationsError);
            }
        }
    }

    /// <summary>
    /// Sent only to the connected unit, so one reply is expected and no awaited list is kept;
    /// HandleVboxTable feeds it to the translator, which builds the vtable the later steps use.
    /// </summary>
    private void GetVBoxTableFromStack()
    {
        DmsProtocol_V1.CTransferFileCmd cmd = new DmsProtocol_V1.CTransferFileCmd
        {
            FileType = 9,
            Name = _ConnectedDev.Name,
            BinaryFilename = _VBoxFileName,
            ToDevice = false
        };
        _Logger.LogIt(C1Logger.ELogLevels.Debug, "Sending VBox request to " + cmd.Name);
        if (_ConnectedVersion == 8)
        {
            if (_V8Translator.ConvertToEPA(cmd, out List<byte[]> epaCommands, _ConnectedVTable, out bool queueIt) == true)
            {
                _Connection.SendCommand(epaCommands[0]);
            }
            else
            {
                _Logger.LogIt(C1Logger.ELogLevels.Critical, "Failed to translate get vbox command");
                DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason.CommunicationsError);
            }
        }
    }

    /// <summary>
    /// Takes the text before the first dot: "8.2.1" gives 8, and "x.2" gives 0 because it does not
    /// parse. A string with no dot makes IndexOf return -1 and Substring throw.
    /// </summary>
    private static int GetVersion(string version)
    {
        var trimStrVersion = version.Substring(0, version.IndexOf('.', StringComparison.OrdinalIgnoreCase));
        if (Int32.TryParse(trimStrVersion, out int retVal))
        {
            return retVal;
        }
        return 0;
    }

    /// <summary>
    /// The unit's reply says whether the credentials were accepted; a refusal ends the session with
    /// FailedAuthentication.
    /// </summary>
    private void HandleAuthentication(DmsProtocol_V1.CConnectCmd cmd)
    {
        //if we succeed, go on...
        if (cmd.SuccessStatus)
        {
            _CurrentState = GetNextTransitionState();
            ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
        }
        else //...or disconnect
        {
            DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason.FailedAuthentication);
        }
    }

    /// <summary>
    /// Runs on the packet thread for each translated frame. In each waiting state only the reply
    /// type that state expects is acted on and any other frame is dropped; once Connected, every
    /// command goes up to the caller.
    /// </summary>
    private void HandleCommand(DmsProtocol_V1.ICmd irobj)
    {
        if (irobj == null)
        {
            return;
        }
        _Logger.LogIt(C1Logger.ELogLevels.Debug, $"Received command {irobj.PayloadType} when in state {_CurrentState}");
        switch (_CurrentState)
        {
            case EOnlineStateMachine.Connected:
                QueueCommand(this, irobj);
                break;
            case EOnlineStateMachine.Authenticating:
                var conCmd = irobj as DmsProtocol_V1.CConnectCmd;
                if (conCmd != null)
                {
                    HandleAuthentication(conCmd);
                }
                break;
            case EOnlineStateMachine.GettingVBoxTable:
                var vboxCmd = irobj as DmsProtocol_V1.CTransferFileCmd;
                if (vboxCmd != null)
                {
                    HandleVboxTable(vboxCmd);
                }
                break;
            case EOnlineStateMachine.GettingNetworkInfo:
                var netCmd = irobj as DmsProtocol_V1.CTransferFileCmd;
                if (netCmd != null)
                {
                    HandleNetworkInfoTable(netCmd);
                }
                break;
            case EOnlineStateMachine.GettingPLinkDevicesTables:
                var plinkCmd = irobj as DmsProtocol_V1.CGetLiveValuesCmd;
                if (plinkCmd != null)
                {
                    HandlePLinkDevicesTable(plinkCmd);
                }
                break;
            case EOnlineStateMachine.GettingProjectFile:
                var projCmd = irobj as DmsProtocol_V1.CGetSystemFileCmd;
                if (projCmd != null)
                {
                    HandleProjectFile(projCmd);
                }
                break;
            case EOnlineStateMachine.GettingLiveValues:
                var liveCmd = irobj as DmsProtocol_V1.CGetLiveValuesCmd;
                if (liveCmd != null)
                {
                    HandleLiveValues(liveCmd);
                }
                break;
            case EOnlineStateMachine.ProcessingLiveValues:
                var procCmd = irobj as DmsProtocol_V1.CGetLiveValuesCmd;
                if (procCmd != null)
                {
                    HandleLiveValues(procCmd);
                }
                break;
            case EOnlineStateMachine.GetLocateStatus:
            // Identify replies move on from either state; a set-value reply, such as the answer to
            // the safety mute, goes up to the caller instead.
            case EOnlineStateMachine.GetSafetyMute:
                var locateCmd = irobj as DmsProtocol_V1.CIdentifyCmd;
                if (locateCmd != null)
                {
                    HandleLocateStatus(locateCmd);
                    break;
                }
                var muteCmd = irobj as DmsProtocol_V1.CSetValueCmd;
                if (muteCmd != null)
                {
                    QueueCommand(this, muteCmd);
                }
                break;
            case EOnlineStateMachine.SendFirmwareToStack:
            case EOnlineStateMachine.TellStackAboutFirmware:
            case EOnlineStateMachine.WaitForFirmwareToFinish:
                var firmwareCmd = irobj as DmsProtocol_V1.CFirmwareUpdateCmd;
                if (firmwareCmd != null)
                {
                    HandleFirmwareReply(firmwareCmd);
                }
                break;
            // Replies that arrive before authentication, or after a disconnect, are dropped
            // silently; so are the unit's replies to a project push's files, as the push goes on by its own steps.
            case EOnlineStateMachine.Offline:
            case EOnlineStateMachine.Connecting:
            case EOnlineStateMachine.ConnectingV8:
            case EOnlineStateMachine.CommittingProject:
            case EOnlineStateMachine.PrepCommitProjectFiles:
            case EOnlineStateMachine.DeleteTftpFiles:
            case EOnlineStateMachine.DeleteConfigFiles:
            case EOnlineStateMachine.DeleteSoftwareFiles:
            case EOnlineStateMachine.TransferCommitProjectFiles:
            case EOnlineStateMachine.TellCommitProjectUpload:
            case EOnlineStateMachine.TellCsvUpload:
            case EOnlineStateMachine.CommittingProjectDone:
                break;
            // Remaining states, such as GotProjectFile or Unknown, are logged.
            default:
                _Logger.LogIt(C1Logger.ELogLevels.Critical, $"Command {irobj.PayloadType} not implemented for translation");
                break;
        }
    }

    /// <summary>
    /// Version 8: each unit's reply is its live-values archive, written into its own folder under
    /// the temp folder, and the step advances once every awaited unit has answered. Other versions:
    /// the reply holds the whole file, which is decoded at once; LiveFileReady is raised on success
    /// or LimitedConnection on failure, and the list moves on either way.
    /// </summary>
    private void HandleLiveValues(DmsProtocol_V1.CGetLiveValuesCmd robj)
    {
        if (_ConnectedVersion == 8)
        {
            Tuple<string, string> foundVal = new Tuple<string, string>(robj.Name, robj.BinaryFilename);
            lock (_MultipleResponseLockObject)
            {
                if (_MultipleResponseList.Contains(foundVal))
                {
                    _Logger.LogIt(C1Logger.ELogLevels.Debug, $"got data for {foundVal}");
                    _MultipleResponseList.Remove(foundVal);
                }
            }
            //save the data to the temp folder with a folder path to file
            var fileFolder = GetDirectoryForFile(robj.BinaryFilename);
            // The unit's file name is resolved against the folder; a name that resolves outside
            // it, for example through "..", is not written and is logged as an error.
            var fileName = Path.GetFullPath(Path.Combine(fileFolder, robj.BinaryFilename));
            bool written = false;
            bool insideFolder = IsPathInsideFolder(fileFolder, fileName);
            if (!insideFolder)
            {
                _Logger.LogIt(C1Logger.ELogLevels.Error, $"File name {robj.BinaryFilename} does not resolve inside {fileFolder}");
            }
            FileStream stream = null;
            // Up to three attempts; a failed open or write is logged and followed by a 100 ms
            // pause, and the finally block flushes and closes the stream.
            for (int i = 0; insideFolder && i < 3; i++)
            {
                try
                {
                    stream = File.OpenWrite(fileName);
                    if (stream != null)
                    {
                        stream.Write(robj.BinaryBlobData, 0, robj.BinaryBlobData.Length);
                        written = true;
                    }
                    continue;
                }
                catch
                {
                    _Logger.LogIt(C1Logger.ELogLevels.Debug, $"Failed to write {robj.BinaryFilename} to file. Number of attempts: {i + 1}");
                    Thread.Sleep(100);
                }
                finally
                {
                    if (stream != null)
                    {
                        stream.Flush();
                        stream.Close();
                    }
                }
            }
            // When nothing could be written the connect skips to Connected and reports that no
            // live values are available; the session stays open without them.
            if (!written)
            {
                _Logger.LogIt(C1Logger.ELogLevels.Critical, "Could not process live values for " + robj.Name);
                JumpToEndOfStateMachine();
                LimitedConnection?.Invoke(this, new Common.LimitedConnectionEventArgs(Common.ELimitedConnection.NoLiveValues));
            }
            // The step ends when the last awaited reply has removed its pair.
            lock (_MultipleResponseLockObject)
            {
                if (_MultipleResponseList.Count == 0)
                {
                    _Logger.LogIt(C1Logger.ELogLevels.Debug, "done fetching live values");
                    _CurrentState = GetNextTransitionState();
                    ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
                }
            }
        }
        else //Version > 8 (9?)
        {
            bool isWorking = true;
            DmsProtocol_V1.CFileContainerCmd cmd = null;
            // A reply marked with version "8" goes through the file converter, whose progress is
            // forwarded through FileConverter_ProgressChanged only while it runs; any other reply
            // is read as zipped XML.
            if (robj.Version == "8")
            {
                FileConverter.ProgressChanged += FileConverter_ProgressChanged;
                if (!FileConverter.ConvertFile(robj.BinaryBlobData, out cmd))
                {
                    isWorking = false;
                }
                FileConverter.ProgressChanged -= FileConverter_ProgressChanged;
            }
            else
            {
                try
                {
                    if (PelreTix.C1Packet.ZippedXmlToObject(robj.BinaryBlobData, out dynamic data, out int size))
                    {
                        cmd = data;
                    }
                    else
                    {
                        isWorking = false;
                    }
                }
                catch (Exception e)
                {
                    _Logger.LogIt(C1Logger.ELogLevels.Critical, "Error processing live values " + e.Message);
                    isWorking = false;
                }
            }
            if (isWorking)
            {
                LiveFileReady?.Invoke(this, new Common.LiveFileReadyEventArgs(cmd.Kernel));
            }
            else
            {
                LimitedConnection?.Invoke(this, new Common.LimitedConnectionEventArgs(Common.ELimitedConnection.ErrorStackWithMessage));
            }
            // Success or not, the list moves on, so a bad live file leaves the session connected
            // with limited data.
            _CurrentState = GetNextTransitionState();
            ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
        }
    }

    /// <summary>
    /// SendGetLocateToAllDevices and SendSafetyMute each advance on their own right after sending,
    /// so identify replies can arrive in GetSafetyMute or later; each one goes up to the caller and
    /// advances again, which at the end of the list stays on Connected.
    /// </summary>
    private void HandleLocateStatus(DmsProtocol_V1.CIdentifyCmd robj)
    {
        QueueCommand(this, robj, false);
        _CurrentState = GetNextTransitionState();
        ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
    }

    private void HandleNetworkInfoTable(DmsProtocol_V1.CTransferFileCmd robj)
    {
        Tuple<string, string> foundVal = new Tuple<string, string>(robj.Name, robj.BinaryFilename);
        lock (_MultipleResponseLockObject)
        {
            if (_MultipleResponseList.Contains(foundVal))
            {
                _Logger.LogIt(C1Logger.ELogLevels.Debug, $"got data for {foundVal}");
                _MultipleResponseList.Remove(foundVal);
            }
        }
        // A failed translation is only logged; the unit still counts as answered, so the step can
        // still end.
        if (_V8Translator.TranslateNetworkInfoData(robj.Name, robj.FileContents) == false)
        {
            _Logger.LogIt(C1Logger.ELogLevels.Error, "Failed to translate the network info for " + robj.Name);
        }
        lock (_MultipleResponseLockObject)
        {
            if (_MultipleResponseList.Count == 0)
            {
                _Logger.LogIt(C1Logger.ELogLevels.Debug, "Done getting network info");
                _CurrentState = GetNextTransitionState();
                ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
            }
        }
    }

    private void HandlePLinkDevicesTable(DmsProtocol_V1.CGetLiveValuesCmd robj)
    {
        Tuple<string, string> foundVal = new Tuple<string, string>(robj.Name, robj.BinaryFilename);
        lock (_MultipleResponseLockObject)
        {
            if (_MultipleResponseList.Contains(foundVal))
            {
                _Logger.LogIt(C1Logger.ELogLevels.Debug, $"got data for {foundVal}");
                _MultipleResponseList.Remove(foundVal);
            }
        }
        // A failed translation ends the whole session, unlike in the network step; the vtable is
        // published only once every unit has answered.
        if (_V8Translator.TranslatePlinkInfoData(robj.Name, robj.FileContents) == true)
        {
            lock (_MultipleResponseLockObject)
            {
                if (_MultipleResponseList.Count == 0)
                {
                    // From here on requests and received frames are translated against this
                    // vtable, and the stack of this connection is filled from it.
                    _ConnectedVTable = _V8Translator.VTable;
                    _CurrentStack?.ParseStack(_ConnectedVTable);
                    _Logger.LogIt(C1Logger.ELogLevels.Debug, "Done getting plink info");
                    _CurrentState = GetNextTransitionState();
                    ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
                }
            }
        }
        else
        {
            _Logger.LogIt(C1Logger.ELogLevels.Critical, "Failed to translate PLink device info for " + robj.Name);
            DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason.CommunicationsError);
        }
    }

    /// <summary>
    /// Three cases: text with no binary data is the directory reply, so the project file it names
    /// is requested; binary data is the project itself; anything else leaves the connect without a
    /// project and skips to Connected.
    /// </summary>
    private void HandleProjectFile(DmsProtocol_V1.CGetSystemFileCmd robj)
    {
        if (!string.IsNullOrEmpty(robj.FileContents.Trim()) && robj.BinaryBlobDataLength == 0)
        {
            GetProjectFileFromStack(GetFileName(robj.FileContents.Trim()));
        }
        else if (!(robj.BinaryBlobData == null || robj.BinaryBlobData.Length == 0))
        {
            if (ProcessProjectFile(robj))
            {
                _CurrentState = GetNextTransitionState();
                ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
            }
            else
            {
                _Logger.LogIt(C1Logger.ELogLevels.Critical, "Failed to process the project file");
                JumpToEndOfStateMachine();
                LimitedConnection?.Invoke(this, new Common.LimitedConnectionEventArgs(Common.ELimitedConnection.ErrorParsingStackXml));
            }
        }
        else
        {
            JumpToEndOfStateMachine();
            LimitedConnection?.Invoke(this, new Common.LimitedConnectionEventArgs(Common.ELimitedConnection.NoBinaryData));
        }
    }

    /// <summary>
    /// Runs synchronously on the caller's thread: it advances until Connected, sets the step to its
    /// maximum and runs the Connected work directly, skipping every state in between. Callers raise
    /// LimitedConnection afterwards to say what could not be read.
    /// </summary>
    private void JumpToEndOfStateMachine()
    {
        while (_CurrentState != EOnlineStateMachine.Connected)
        {
            _CurrentState = GetNextTransitionState();
        }
        _ConnectionStep = _ConnectionMaxSteps;
        DoWorkInCurrentState(null);
    }

    /// <summary>
    /// A failed translation of the VBox table ends the session with a communications error.
    /// </summary>
    private void HandleVboxTable(DmsProtocol_V1.CTransferFileCmd robj)
    {
        if (_V8Translator.TranslateVboxData(robj.FileContents))
        {
            _CurrentState = GetNextTransitionState();
            ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
        }
        else
        {
            DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason.CommunicationsError);
        }
    }

    /// <summary>
    /// sentInternally is set so that SendCommand translates the meter instead of handing it back to
    /// the meter manager, which would send it here again.
    /// </summary>
    private void MeterManager_SendMeter(DmsProtocol_V1.CMeterCmd cmd)
    {
        SendCommand(cmd, true);
    }

    private void ProcessConnectedState()
    {
        _CurrentState = EOnlineStateMachine.Connected;
    }

    /// <summary>
    /// The downloaded archives sit one per unit folder under the temp folder, and each is unpacked
    /// beside itself. An extract that reports failure still counts when the folder holds more files
    /// afterwards than before, for example one archive before and three files after. The text files
    /// are then renamed with their unit's prefix and the folder is translated as a whole; any
    /// failure skips to Connected with NoLiveValues.
    /// </summary>
    private void ProcessLiveValuesFromStack()
    {
        _Logger.LogIt(C1Logger.ELogLevels.Debug, "Processing Live values...");
        //decompress the data
        bool working = true;
        var directories = Directory.GetDirectories(_CurrentTempFolder);
        foreach (var dir in directories)
        {
            var directoryFiles = Directory.GetFiles(dir);
            var count = directoryFiles.Length;
            foreach (var file in directoryFiles)
            {
                if (!DecompressTranslatedFiles(Path.GetDirectoryName(file), Path.GetFileName(file)))
                {
                    _Logger.LogIt(C1Logger.ELogLevels.Debug, "Failed to unzip live values from " + file);
                    working = false;
                    break;
                }
            }
            if (Directory.GetFiles(dir).Length > count)
            {
                working = true;
                _Logger.LogIt(C1Logger.ELogLevels.Debug, "Unzip live values actually worked. moving on");
            }
            else
            {
                _Logger.LogIt(C1Logger.ELogLevels.Debug, "Unzip live values really did fail");
            }
        }
        if (working)
        {
            working = PrependDeviceNamesOnLiveValues();
        }
        if (working)
        {
            working = _V8Translator.TranslateLiveValues(_CurrentTempFolder);
            if (working)
            {
                // A successful translation refreshes the last-reply time, so the time spent here
                // does not make the watchdog re-run the next state.
                _LastTimeCommandReceived = DateTime.Now.Ticks;
                lock (_MultipleResponseLockObject)
                {
                    _Logger.LogIt(C1Logger.ELogLevels.Debug, "Done getting live values");
                    LiveValuesUpdate?.Invoke(this, new Common.LiveFileReadyEventArgs(_V8Translator.Kernel));
                    _CurrentState = GetNextTransitionState();
                    ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
                }
            }
            else
            {
                _Logger.LogIt(C1Logger.ELogLevels.Debug, "Failed to translate live values from " + _CurrentTempFolder);
            }
        }
        if (!working)
        {
            JumpToEndOfStateMachine();
            LimitedConnection?.Invoke(this, new Common.LimitedConnectionEventArgs(Common.ELimitedConnection.NoLiveValues));
        }
    }

    /// <summary>
    /// Renames every .txt file in each unit folder to begin with the bracketed unit name taken from
    /// the folder name: in folder "[A]live_all", "values.txt" becomes "[A]values.txt". A rename
    /// that fails is ignored, and the method always returns true.
    /// </summary>
    private bool PrependDeviceNamesOnLiveValues()
    {
        bool retVal = true;
        var subDirs = Directory.GetDirectories(_CurrentTempFolder);
        foreach (var subdir in subDirs)
        {
            var files = Directory.GetFiles(subdir, "*.txt");
            string deviceName = subdir.Substring(subdir.IndexOf('['), (subdir.IndexOf(']') + 1) - subdir.IndexOf('['));
            foreach (var file in files)
            {
                var newFile = Path.Combine(Path.GetDirectoryName(file), deviceName + Path.GetFileName(file));
                try
                {
                    File.Move(file, newFile);
                }
                catch
                {

                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// The project file is decoded into a file container, passed up to the caller, and its kernel
    /// kept by the v8 translator for later steps such as SendSafetyMute. A failed decode returns
    /// false, and HandleProjectFile then skips to Connected.
    /// </summary>
    private bool ProcessProjectFile(DmsProtocol_V1.CGetSystemFileCmd robj)
    {
        bool isWorking = true;
        DmsProtocol_V1.CFileContainerCmd cmd = null;
        // A version 8 unit holds an old project (a file container packet), which is converted, or
        // the zipped-XML file container this program pushed to it (PrepCommitProjectFiles); what is no
        // zip goes to the converter, as before.
        if (robj.Version == "8" && !(robj.BinaryBlobData?.Length >= 4 && BitConverter.ToInt32(robj.BinaryBlobData, 0) == ICSharpCode.SharpZipLib.Zip.ZipConstants.LocalHeaderSignature))
        {
            // The zip test reads the first four bytes as an Int32 and compares them with
            // SharpZipLib's local file header signature; a blob shorter than four bytes also
            // counts as not zipped.
            FileConverter.ProgressChanged += FileConverter_ProgressChanged;
            if (!FileConverter.ConvertFile(robj.BinaryBlobData, out cmd))
            {
                isWorking = false;
            }
            FileConverter.ProgressChanged -= FileConverter_ProgressChanged;
        }
        else
        {
            try
            {
                if (PelreTix.C1Packet.ZippedXmlToObject(robj.BinaryBlobData, out dynamic data, out int size))
                {
                    cmd = data;
                    _V8Translator.Kernel = cmd.Kernel;
                }
                else
                {
                    isWorking = false;
                }
            }
            catch (Exception e)
            {
                _Logger.LogIt(C1Logger.ELogLevels.Critical, "Error processing the project file " + e.Message);
                isWorking = false;
            }
        }
        // Whichever branch ran, a decoded container goes up through the base scheduler before the
        // result is returned.
        if (cmd != null)
        {
            QueueCommand(this, cmd);
            _V8Translator.Kernel = cmd.Kernel;
        }
        _Logger.LogIt(C1Logger.ELogLevels.Debug, "Received project file, " + (cmd != null ? cmd.Kernel.Name : "Failed"));
        return isWorking;
    }

    /// <summary>
    /// Runs on its own thread until _StopReceiveThread is set. Bytes not used by one frame are kept
    /// in leftOverData and put in front of the next chunk, so frames split across chunks and frames
    /// packed several to a chunk both come out whole. Example: a 150-byte chunk holding a 100-byte
    /// frame and 50 bytes of an 80-byte one gives one frame and 50 left over; the next 40-byte
    /// chunk is joined to them, and the 80-byte frame is cut from the 90 bytes, leaving 10.
    /// </summary>
    private void ProcessReceiveQueue()
    {
        byte[] leftOverData = null;
        // Set when the bytes left over already hold the next whole frame, so the loop makes
        // another pass even with the raw queue empty.
        bool wholeFrameLeft = false;
        while (_StopReceiveThread == false)
        {
            if (_ReceiveQueue.Count > 0 || wholeFrameLeft)
            {
                byte[] data = GetRawDataFromQueue();
                if (data == null)
                {
                    _Logger.LogIt(C1Logger.ELogLevels.Debug, $"Got nothing from raw queue");
                }
                else
                {
                    _Logger.LogIt(C1Logger.ELogLevels.Debug, $"Got {data.Length} bytes from raw queue");
                }
                // A pass is made with a new chunk, with leftover bytes alone, or with both.
                if (data != null || leftOverData?.Length > 0)
                {
                    PrependLeftOverV8Data(ref leftOverData, ref data);
                    // Bytes before the first start byte are dropped before the header is read.
                    FindStartOfV8Packet(ref data);
                    // This loop pulls more raw chunks until one whole frame is present.
                    // GetRawDataFromQueue can return null when the queue is momentarily empty, in
                    // which case the loop waits briefly and checks the same buffer again.
                    while (!_StopReceiveThread && !HaveWholeV8Packet(ref data, ref leftOverData))
                    {
                        var newData = GetRawDataFromQueue();
                        if (newData != null && newData.Length > 0)
                        {
                            _Logger.LogIt(C1Logger.ELogLevels.Debug, $"adding {newData.Length} bytes to the main packet");
                            //It's quicker for some reason to put the new data on the back, even though it changes index of start of packet.
                            if (data != null)
                            {
                                // The grown buffer is checked again by HaveWholeV8Packet on the
                                // next turn of the loop.
                                var offset = data.Length;
                                Array.Resize(ref data, data.Length + newData.Length);
                                Array.Copy(newData, 0, data, offset, newData.Length);
                            }
                            else
                            {
                                data = new byte[newData.Length];
                                Array.Copy(newData, 0, data, 0, newData.Length);
                                // A buffer that started empty is searched for the start byte
                                // again, as the new chunk may begin partway through a frame.
                                FindStartOfV8Packet(ref data);
                            }
                        }
                        else
                        {
                            Thread.Sleep(1);
                        }

                        // Both buffers empty means the header could not be read and the buffer was
                        // thrown away; the pass gives up instead of waiting for more bytes.
                        if (data.Length == 0 && (leftOverData == null || leftOverData.Length == 0))
                        {
                            break; //probably a bad packet. abort abort.
                        }
                    }
                    if (data != null && data.Length > 0)
                    {
                        _Logger.LogIt(C1Logger.ELogLevels.Debug, $"enquing packet of size {data.Length}");
                        // The frame queue has its own lock, so translating one frame does not hold
                        // up the reassembly of the next.
                        lock (_V8PacketReceiveLockObject)
                        {
                            _V8PacketReceiveQueue.Enqueue(data);
                        }
                        // Here StartReceiveQueue only starts the frame thread if it has ended,
                        // since the receive-thread field still holds this thread.
                        if (!_StopV8PacketReceiveThread)
                        {
                            StartReceiveQueue();
                        }
                    }
                }
                // A chunk can hold several frames: when the bytes left after this one hold the
                // next whole frame, it is taken at once instead of waiting for another chunk.
                var next = new EPATimp2RoomR_V9.CommPacketStruct();
                wholeFrameLeft = leftOverData?.Length > 0 && next.GetTopPacketHeader(ref leftOverData, out int _) && next.FrameLength <= leftOverData.Length;
            }
            else
            {
                // Leftover bytes are dropped only while idle after a watchdog re-run, so the reply
                // to a re-sent request does not start behind an old partial frame.
                if (_ResetData == true)
                {
                    leftOverData = null;
                    _ResetData = false;
                }
                Thread.Sleep(1);
            }
        }
        // On stop both queues are emptied and both thread fields nulled, so the next session
        // starts with no old bytes and StartReceiveQueue makes two new threads.
        lock (_ReceiveLockObject)
        {
            _ReceiveQueue.Clear();
        }

        lock (_V8PacketReceiveLockObject)
        {
            _V8PacketReceiveQueue.Clear();
        }

        _ReceiveThread = null;
        _V8PacketReceiveThread = null;
    }

    /// <summary>
    /// Returns null when the queue is empty; the lock makes the count check and the dequeue one
    /// step.
    /// </summary>
    private byte[] GetRawDataFromQueue()
    {
        byte[] data = null;
        lock (_ReceiveLockObject)
        {
            try
            {
                if (_ReceiveQueue.Count > 0)
                    data = _ReceiveQueue.Dequeue();
            }
            catch (InvalidOperationException)
            {
                data = null;
            }
        }
        return data;
    }

    /// <summary>
    /// Example: 50 leftover bytes and a 40-byte chunk give one 90-byte buffer with the leftovers
    /// first; leftOverData is then emptied, not nulled. A null chunk yields the leftovers alone.
    /// </summary>
    private void PrependLeftOverV8Data(ref byte[] leftOverData, ref byte[] data)
    {
        if (leftOverData == null || leftOverData.Length <= 0)
        {
            _Logger.LogIt(C1Logger.ELogLevels.Debug, $"Nothing to prepend");
            return;
        }
        _Logger.LogIt(C1Logger.ELogLevels.Debug, $"Prepending {leftOverData.Length} bytes to raw packet data");
        List<byte> everything = new List<byte>();
        everything.AddRange(leftOverData.ToList());
        everything.AddRange(data ?? Array.Empty<byte>());
        data = everything.ToArray();
        leftOverData = Array.Empty<byte>();
    }

    /// <summary>
    /// Runs on its own thread until its stop flag is set. The count is read outside the lock, so
    /// the dequeue is guarded and losing a race gives null. Frames are translated only in a version
    /// 8 session; other frames are dropped.
    /// </summary>
    private void ProcessV8PacketReceiveQueue()
    {
        while (_StopV8PacketReceiveThread == false)
        {
            if (_V8PacketReceiveQueue.Count > 0)
            {
                byte[] data;
                lock (_V8PacketReceiveLockObject)
                {
                    try
                    {
                        data = _V8PacketReceiveQueue.Dequeue();
                    }
                    catch (InvalidOperationException)
                    {
                        data = null;
                    }
                }
                if (data != null && _ConnectedVersion == 8)
                {
                    // The translator builds the command against the current vtable, which is null
                    // until the P-Link step ends. A false result with loadMore set is not treated
                    // as an error; with loadMore clear it is logged, and during authentication it
                    // ends the session with FailedAuthentication.
                    if (_V8Translator.ConvertFromEpa(_ConnectedVTable, data, out DmsProtocol_V1.ICmd cmd, out bool loadMore))
                    {
                        HandleCommand(cmd);
                    }
                    else if (!loadMore)
                    {
                        _Logger.LogIt(C1Logger.ELogLevels.Error, $"Command {cmd.PayloadType} received and failed to translate");
                        if (_CurrentState == EOnlineStateMachine.Authenticating)
                        {
                            DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason.FailedAuthentication);
                        }
                    }
                }
            }
            else
            {
                Thread.Sleep(1);
            }
        }
    }

    /// <summary>
    /// Cuts the buffer so it starts at the first 0x1 byte, so [0x7F, 0x20, 0x01, ...] loses its
    /// first two bytes. A buffer with no such byte is emptied.
    /// </summary>
    private void FindStartOfV8Packet(ref byte[] data)
    {
        //the start of packet is a one-byte
        //sometimes it is not the first byte. 
        if (data[0] == 0x1)
        {
            _Logger.LogIt(C1Logger.ELogLevels.Debug, $"The start of the packet is the first byte.");
        }
        else
        {
            var index = data.ToList().IndexOf(0x1);
            if (index >= 0)
            {
                _Logger.LogIt(C1Logger.ELogLevels.Debug, $"Found the first byte of the packet at index {index}");
                var newData = new byte[data.Length - index];
                Array.Copy(data, index, newData, 0, newData.Length);
                data = newData;
            }
            else
            {
                _Logger.LogIt(C1Logger.ELogLevels.Debug, $"Could not find start of packet in {data.Length} bytes of data. clearing out buffer");
                data = Array.Empty<byte>();
            }
        }

    }

    /// <summary>
    /// True when data, read from its start, holds at least one whole frame; the frame length comes
    /// from the header and covers the whole frame. With 150 bytes and a length of 100, data is cut
    /// to 100 and the other 50 go to leftOverData; with exactly 100 nothing is left over; with 60
    /// the result is false and data is left for the caller to grow. An empty data first takes over
    /// the leftovers.
    /// </summary>
    private bool HaveWholeV8Packet(ref byte[] data, ref byte[] leftOverData)
    {
        var retVal = false;
        if (data == null || data.Length <= 0)
        {
            _Logger.LogIt(C1Logger.ELogLevels.Debug, $"Data was empty, copying over left over data and continuing");
            leftOverData ??= Array.Empty<byte>();
            data = new byte[leftOverData.Length];
            Array.Copy(leftOverData, data, leftOverData.Length);
            leftOverData = Array.Empty<byte>();
        }
        EPATimp2RoomR_V9.CommPacketStruct comStrutOut = new EPATimp2RoomR_V9.CommPacketStruct();
        if (comStrutOut.GetTopPacketHeader(ref data, out int offsetOut))
        {
            var wholeCommandSize = (int)comStrutOut.FrameLength;
            if (wholeCommandSize <= data.Length)
            {
                retVal = true;
                if (wholeCommandSize < data.Length)
                {
                    leftOverData = new byte[data.Length - wholeCommandSize];
                    Array.Copy(data, wholeCommandSize, leftOverData, 0, leftOverData.Length);
                    Array.Resize(ref data, data.Length - leftOverData.Length);
                }
            }
        }
        else
        {
            // A header that cannot be read throws the buffer away after a short pause; the
            // caller's loop then ends on the empty buffers.
            System.Threading.Thread.Sleep(10);
            _Logger.LogIt(C1Logger.ELogLevels.Critical, $"Get top of packet failed");
            //this is getting stuck and can't find the top of the packet.  abort and continue
            data = Array.Empty<byte>();
        }
        return retVal;
    }

    /// <summary>
    /// Credentials come from the device entry given to ConnectToDevice; only the first packet of
    /// the translation is sent, and the reply goes to HandleAuthentication.
    /// </summary>
    private void SendAuthentication()
    {
        DmsProtocol_V1.CConnectCmd cmd = new DmsProtocol_V1.CConnectCmd();
        cmd.Connection.IPAddress = _ConnectedDev.IPAddress;
        cmd.Connection.Name = _ConnectedDev.Name;
        cmd.Connection.Password = _ConnectedDev.Password;
        cmd.Connection.UserName = _ConnectedDev.UserName;
        if (_ConnectedVersion == 8)
        {
            if (_V8Translator.ConvertToEPA(cmd, out List<byte[]> epaCommands, _ConnectedVTable, out bool queueIt) == true)
            {
                _Logger.LogIt(C1Logger.ELogLevels.Debug, "Connecting to " + cmd.Connection.IPAddress);
                _Connection.SendCommand(epaCommands[0]);
            }
            else
            {
                _Logger.LogIt(C1Logger.ELogLevels.Critical, "Failed to translate authentication command");
                DisconnectFromDevice(DmsProtocol_V1.EDisconnectReason.CommunicationsError);
            }
        }
    }

    /// <summary>
    /// One query goes to every unit ("*") with a single location node, and one to each P-Link entry
    /// of the vtable that has a version. Translation failures are only logged, and the list moves
    /// on without waiting; the replies are handled by HandleLocateStatus or passed up.
    /// </summary>
    private void SendGetLocateToAllDevices()
    {
        List<DmsProtocol_V1.CIdentifyCmd> cmds = new List<DmsProtocol_V1.CIdentifyCmd>();
        DmsProtocol_V1.CIdentifyCmd local = new DmsProtocol_V1.CIdentifyCmd
        {
            Name = "*",
            Query = true,
            SuccessStatus = true,
            LocationID = new DmsProtocol_V1.CLocationID { IDNode = new DmsProtocol_V1.CIDNode[] { new DmsProtocol_V1.CIDNode { Type = 1106 } } }
        };
        cmds.Add(local);
        foreach (var dev in _V8Translator.VTable.VTableDevice)
        {
            foreach (var plink in dev.VTablePlink)
            {
                if (!String.IsNullOrEmpty(plink.Version))
                {
                    DmsProtocol_V1.CIdentifyCmd remote = new DmsProtocol_V1.CIdentifyCmd
                    {
                        Name = plink.Name,
                        Query = true,
                        SuccessStatus = true,
                    };
                    cmds.Add(remote);
                }
            }
        }
        foreach (var cmd in cmds)
        {
            if (_ConnectedVersion == 8)
            {
                if (_V8Translator.ConvertToEPA(cmd, out List<byte[]> epaCommands, _ConnectedVTable, out bool queueIt) == true)
                {
                    _Connection.SendCommand(epaCommands[0]);
                }
                else
                {
                    _Logger.LogIt(C1Logger.ELogLevels.Error, "Failed to translate locate command for " + cmd.Name);
                }
            }
        }
        _CurrentState = GetNextTransitionState();
        ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
    }

    private void SendSafetyMute()
    {
        // Sets the stack's safety-mute property to 1 at the stack location taken from the project
        // kernel, so the project step must have set the translator's kernel before this runs. A
        // failed translation is only logged, and the list moves on without waiting for the reply.
        DmsProtocol_V1.CSetValueCmd cmd = new DmsProtocol_V1.CSetValueCmd
        {
            PropertyID = DmsProtocol_V1.CStackSettings.SafetyMutePropertyID,
            StackLocationID = _V8Translator.Kernel.StackSettings.StackLocationID,
            ObjectData = 1
        };
        if (_ConnectedVersion == 8)
        {
            if (!_V8Translator.ConvertToEPA(cmd, out List<byte[]> epaCommands, _ConnectedVTable, out bool queueIt))
            {
                _Logger.LogIt(C1Logger.ELogLevels.Critical, "Failed to translate locate command for safety mute");
            }
            else
            {
                _Connection.SendCommand(epaCommands[0]);
            }
        }
        _CurrentState = GetNextTransitionState();
        ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
    }

    /// <summary>
    /// Replaces the state list for an operation; the state argument picks the operation, not a
    /// state to run, and callers set the index afterwards. The version 9 connect list depends on
    /// manualConnect: true gives Connecting, Authenticating, GettingVBoxTable, GettingProjectFile,
    /// GettingLiveValues, Connected, and false gives the same without GettingVBoxTable. An unknown
    /// operation is logged and the old list kept.
    /// </summary>
    private void SetTransitionStates(EOnlineStateMachine state, bool manualConnect, bool plinkdevice = false)
    {
        switch (state)
        {
            case EOnlineStateMachine.CommittingProject:
                _StateTransitionList = new List<EOnlineStateMachine>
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
            // The full version 8 connect list; it starts with Connecting, which ConnectToDevice
            // makes the current state.
            case EOnlineStateMachine.ConnectingV8:
                _StateTransitionList = new List<EOnlineStateMachine>
                {
                    EOnlineStateMachine.Connecting,
                    EOnlineStateMachine.Authenticating,
                    EOnlineStateMachine.GettingVBoxTable,
                    EOnlineStateMachine.GettingNetworkInfo,
                    EOnlineStateMachine.GettingPLinkDevicesTables,
                    EOnlineStateMachine.GettingProjectFile,
                    EOnlineStateMachine.GettingLiveValues,
                    EOnlineStateMachine.ProcessingLiveValues,
                    EOnlineStateMachine.GetLocateStatus,
                    EOnlineStateMachine.GetSafetyMute,
                    EOnlineStateMachine.Connected
                };
                break;
            case EOnlineStateMachine.Connecting:
                _StateTransitionList = new List<EOnlineStateMachine>
                {
                    EOnlineStateMachine.Connecting,
                    EOnlineStateMachine.Authenticating
                };
                if (manualConnect)
                {
                    _StateTransitionList.Add(EOnlineStateMachine.GettingVBoxTable);
                }
                _StateTransitionList.Add(EOnlineStateMachine.GettingProjectFile);
                _StateTransitionList.Add(EOnlineStateMachine.GettingLiveValues);
                _StateTransitionList.Add(EOnlineStateMachine.Connected);
                break;
            // A P-Link module's update ends in PlinkFirmwareDone and keeps the session; the unit's
            // own update ends in ResetStack.
            case EOnlineStateMachine.FirmwareUpload:
                if (plinkdevice)
                {
                    _StateTransitionList = new List<EOnlineStateMachine>
                    {
                        EOnlineStateMachine.SendFirmwareToStack,
                        EOnlineStateMachine.TellStackAboutFirmware,
                        EOnlineStateMachine.WaitForFirmwareToFinish,
                        EOnlineStateMachine.PlinkFirmwareDone
                    };
                }
                else
                {
                    _StateTransitionList = new List<EOnlineStateMachine>
                    {
                        EOnlineStateMachine.SendFirmwareToStack,
                        EOnlineStateMachine.TellStackAboutFirmware,
                        EOnlineStateMachine.WaitForFirmwareToFinish,
                        EOnlineStateMachine.ResetStack
                    };
                }
                break;
            case EOnlineStateMachine.GettingLogFiles:
                _StateTransitionList = new List<EOnlineStateMachine>
                {
                    EOnlineStateMachine.GettingLogFiles,
                    EOnlineStateMachine.GettingLogFilesFinished
                };
                break;
            case EOnlineStateMachine.GettingPLinkDevicesTables:
                _StateTransitionList = new List<EOnlineStateMachine>
                {
                    EOnlineStateMachine.GettingPLinkDevicesTables,
                    EOnlineStateMachine.TellStackChanged,
                    EOnlineStateMachine.Done
                };
                break;
            case EOnlineStateMachine.GettingProjectFile:
                _StateTransitionList = new List<EOnlineStateMachine>
                {
                    EOnlineStateMachine.GettingProjectFile,
                    EOnlineStateMachine.GotProjectFile
                };
                break;
            case EOnlineStateMachine.GettingVBoxTable:
                _StateTransitionList = new List<EOnlineStateMachine>
                {
                    EOnlineStateMachine.GettingVBoxTable,
                    EOnlineStateMachine.GettingPLinkDevicesTables,
                    EOnlineStateMachine.TellStackChanged,
                    EOnlineStateMachine.Done
                };
                break;
            case EOnlineStateMachine.PushingProject:
                _StateTransitionList = new List<EOnlineStateMachine>
                {
                    EOnlineStateMachine.PrepProjectFiles,
                    EOnlineStateMachine.DeleteTftpFiles,
                    EOnlineStateMachine.DeleteConfigFiles,
                    EOnlineStateMachine.DeleteSoftwareFiles,
                    EOnlineStateMachine.TransferProjectFiles,
                    EOnlineStateMachine.TellProjectUpload,
                    EOnlineStateMachine.TellCsvUpload,
                    EOnlineStateMachine.RunMasterInit,
                    EOnlineStateMachine.SendPushedProjectUp,
                    EOnlineStateMachine.GettingLiveValues,
                    EOnlineStateMachine.PushingProjectDone,
                    EOnlineStateMachine.Connected
                };
                break;
            default:
                _Logger.LogIt(C1Logger.ELogLevels.Critical, $"Setting unknown transition state {state}");
                break;
        }
    }

    /// <summary>
    /// Starts whichever worker thread is not running. Both are foreground threads, so they keep the
    /// process alive until DisconnectFromDevice sets their stop flags; each stop flag is cleared
    /// before its thread starts so the new loop does not exit at once.
    /// </summary>
    private void StartReceiveQueue()
    {
        if (_ReceiveThread == null)
        {
            ThreadStart receiveQueueRef = ProcessReceiveQueue;
            _ReceiveThread = new Thread(receiveQueueRef)
            {
                IsBackground = false,
                Name = "Device Handler Receive Queue",
                Priority = ThreadPriority.Normal
            };
            _StopReceiveThread = false;
            _ReceiveThread.Start();
        }
        if (_V8PacketReceiveThread == null)
        {
            ThreadStart receiveQueueRef = ProcessV8PacketReceiveQueue;
            _V8PacketReceiveThread = new Thread(receiveQueueRef)
            {
                IsBackground = false,
                Name = "Device Handler V8 Packet Receive Queue",
                Priority = ThreadPriority.Normal
            };
            _StopV8PacketReceiveThread = false;
            _V8PacketReceiveThread.Start();
        }
    }

    /// <summary>
    /// Opens a gzip-compressed tar archive and unpacks it into its own folder with SharpZipLib. An
    /// extraction error is logged and gives false; an error before that, such as a file that cannot
    /// be opened, also gives false but is not logged.
    /// </summary>
    public static bool DecompressTranslatedFiles(string fileDirectory, string tarball)
    {
        bool retVal = true;
        ICSharpCode.SharpZipLib.Tar.TarArchive archive = null;
        string tarFileName = Path.Combine(fileDirectory, tarball);
        try
        {
            var fileStream = File.Open(tarFileName, FileMode.Open);
            ICSharpCode.SharpZipLib.GZip.GZipInputStream stream = null;
            if (fileStream != null)
            {
                stream = new ICSharpCode.SharpZipLib.GZip.GZipInputStream(fileStream);
            }
            if (stream != null)
            {
                archive = ICSharpCode.SharpZipLib.Tar.TarArchive.CreateInputTarArchive(stream, 20);
            }
            if (archive != null)
            {
                archive.SetUserInfo(0, string.Empty, 0, "None");
            }
            try
            {
                archive.ExtractContents(fileDirectory);
            }
            catch (Exception e)
            {
                C1Logger.Logger.Log.LogIt(C1Logger.ELogLevels.Critical, e.Message);
                retVal = false;
            }
            finally
            {
                stream?.Close();
                fileStream?.Close();
                archive?.Close();
            }
        }
        catch
        {
            retVal = false;
        }
        return retVal;
    }

    #endregion

    #region Translate Device Events

    /// <summary>
    /// The translator's error code is kept, but the figures are the handler's current connect step,
    /// as in every connect report.
    /// </summary>
    private void Translator_Progress(object sender, Common.ProgressEventArgs e)
    {
        Progress?.Invoke(this, new Common.ProgressEventArgs(
                                                e.ErrorCode,
                                                _ConnectionStep,
                                                _ConnectionMaxSteps,
                                                _ConnectionStep / _ConnectionMaxSteps * 100,
                                                DmsProtocol_V1.Constants.EPayloadType.ConnectRequest,
                                                true));
    }

    #endregion


    /// <summary>
    /// Every five seconds: in Offline, Connected, Unknown and ProcessingLiveValues it does nothing;
    /// in any other state, more than 20 whole seconds without a reply re-queues the current state's
    /// work and asks the receive thread to drop leftover bytes. 23 s gives a re-run, while 20.9 s
    /// rounds down to 20 and does not. The time is not refreshed here, so without a reply the state
    /// is re-run at each tick until one comes.
    /// </summary>
    private void Watchdog_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
        _Watchdog.Stop();
        switch (_CurrentState)
        {
            case EOnlineStateMachine.Offline:
            case EOnlineStateMachine.ProcessingLiveValues:
            case EOnlineStateMachine.Connected:
            case EOnlineStateMachine.Unknown:
                break;
            default:
                long ticksDiff = (((DateTime.Now.Ticks - _LastTimeCommandReceived) / TimeSpan.TicksPerMillisecond) / 1000);
                if (ticksDiff > _TimeToResendCommands)
                {
                    _Logger.LogIt(C1Logger.ELogLevels.Debug, $"Re-running state{_CurrentState}");
                    _ResetData = true;
                    ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
                }
                break;
        }

        // While a disconnect is in progress the timer stays stopped; the next ConnectToDevice
        // starts it again.
        if (!_Disconnecting)
        {
            _Watchdog.Start();
        }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Starts the state list of an operation on the connected unit at its first state. The time of
    /// the last reply is refreshed so the watchdog does not re-run the first state at once.
    /// </summary>
    private Common.EErrorCode StartStateList(EOnlineStateMachine operation, bool plinkdevice)
    {
        // The list and index are set under the transition lock so a concurrent
        // GetNextTransitionState sees either the old operation or the new one; the session itself
        // stays open and only the list changes.
        lock (_TransitionLock)
        {
            SetTransitionStates(operation, false, plinkdevice);
            _StateMachineIndex = 0;
            _CurrentState = _StateTransitionList[_StateMachineIndex];
        }
        _LastTimeCommandReceived = DateTime.Now.Ticks;
        ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
        return Common.EErrorCode.NoError;
    }

    /// <summary>
    /// Translates a command into its EPA packets. A command the translator has no packets for
    /// gives false, not an exception.
    /// </summary>
    private bool TranslateToEPA(DmsProtocol_V1.ICmd command, out List<byte[]> epaCommands, out bool queueIt)
    {
        // Only ArgumentException is caught; the out values are then null and false, so callers
        // must check the result before using the packets.
        try
        {
            return _V8Translator.ConvertToEPA(command, out epaCommands, _ConnectedVTable, out queueIt);
        }
        catch (ArgumentException e)
        {
            _Logger.LogIt(C1Logger.ELogLevels.Error, e.Message);
            epaCommands = null;
            queueIt = false;
            return false;
        }
    }

    /// <summary>
    /// Sends every packet of the command in order; when translation fails nothing is sent and false
    /// is returned.
    /// </summary>
    private bool SendToStack(DmsProtocol_V1.ICmd command)
    {
        if (!TranslateToEPA(command, out List<byte[]> epaCommands, out bool queueIt))
        {
            _Logger.LogIt(C1Logger.ELogLevels.Critical, $"Failed to translate {command.PayloadType} for the stack");
            return false;
        }
        foreach (var packet in epaCommands)
        {
            _Connection.SendCommand(packet);
        }
        // A long transfer counts as activity, so the watchdog does not re-run the step.
        _LastTimeCommandReceived = DateTime.Now.Ticks;
        return true;
    }

    /// <summary>
    /// Makes the files of the pushed project: its EPA config files, written from its kernel for
    /// the connected stack, and the project file as a zipped-XML file container (the old project
    /// packet drops a CP2 design's unit props), which the next connect reads back as it is, not
    /// as an old project (ProcessProjectFile).
    /// </summary>
    private void PrepCommitProjectFiles()
    {
        // The push folder name uses the full tick count, so each push gets its own folder.
        _PushFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LorneDex", "Temp", "Push" + DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture));
        // The pushed blob must decode from tarred XML to a file container; its kernel then goes to
        // the v8 translator so the config files are written for this project.
        bool ready = PelreTix.C1Packet.TarredXmlToObject(_PushCmd.BinaryBlobData, out object data, out int size) && data is DmsProtocol_V1.CFileContainerCmd;
        if (ready)
        {
            _V8Translator.Kernel = ((DmsProtocol_V1.CFileContainerCmd)data).Kernel;
            // The config files are written first and the zipped-XML project file, named as the
            // push names it, second; both must succeed for the push to go on.
            ready = _V8Translator.CreateCSVFiles(_PushFolder) && PelreTix.C1Packet.ObjectToZippedXml(data, _PushCmd.BinaryFilename, _PushFolder);
        }
        if (ready)
        {
            AdvanceCommit();
        }
        else
        {
            _Logger.LogIt(C1Logger.ELogLevels.Critical, "Could not make the EPA files of the pushed project");
            EndCommit(Common.EErrorCode.HandlerCommandsNotTranslated);
        }
    }

    /// <summary>
    /// Sends each file of the push as FILERX chunks: the project file as a software file, the
    /// others as config files.
    /// </summary>
    private bool TransferCommitProjectFiles()
    {
        // Ordered by ordinal path, so the files go out in the same order on every push.
        foreach (var file in Directory.GetFiles(_PushFolder).OrderBy(f => f, StringComparer.Ordinal))
        {
            // Only the file whose name equals the push's file name is sent as software; every
            // other file in the folder goes as config.
            var fileType = Path.GetFileName(file) == _PushCmd.BinaryFilename ? RenroNor.EPAT2RoomR.EUploadDownloadFileType.Software : RenroNor.EPAT2RoomR.EUploadDownloadFileType.Config;
            if (!SendToStack(new DmsProtocol_V1.CTransferFileCmd { Name = _PushCmd.Name, ToDevice = true, FileType = (byte)fileType, BinaryFilename = file }))
            {
                EndCommit(Common.EErrorCode.HandlerCommandsNotTranslated);
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Reports the finished step of the push and goes on to the next.
    /// </summary>
    private void AdvanceCommit()
    {
        // Progress counts finished list entries: for the nine-state push list, finishing
        // TellCommitProjectUpload at index 5 reports 6 of 9, about 66.7 percent. The decimal cast
        // keeps the division from truncating to 0.
        Progress?.Invoke(this, new Common.ProgressEventArgs(
                                                Common.EErrorCode.NoError,
                                                _StateMachineIndex + 1,
                                                _StateTransitionList.Count,
                                                (decimal)(_StateMachineIndex + 1) / _StateTransitionList.Count * 100,
                                                DmsProtocol_V1.Constants.EPayloadType.SetSystemFile));
        _CurrentState = GetNextTransitionState();
        ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
    }

    /// <summary>
    /// Ends the push with its result and leaves the session connected.
    /// </summary>
    private void EndCommit(Common.EErrorCode result)
    {
        // Reports 100 percent with the result, then puts the session back in Connected directly;
        // the push list stays in place but no longer runs.
        Progress?.Invoke(this, new Common.ProgressEventArgs(result, 100, 100, 100, DmsProtocol_V1.Constants.EPayloadType.SetSystemFile));
        ProcessConnectedState();
    }

    /// <summary>
    /// The firmware file must exist locally before anything is sent; otherwise FirmwareFileNotFound
    /// is returned and the session is left as it was.
    /// </summary>
    private Common.EErrorCode StartFirmwareUpload(DmsProtocol_V1.CFirmwareUpdateCmd firmware)
    {
        if (!File.Exists(firmware.BinaryFilename))
        {
            _Logger.LogIt(C1Logger.ELogLevels.Error, $"Firmware file {firmware.BinaryFilename} not found");
            return Common.EErrorCode.FirmwareFileNotFound;
        }
        _FirmwareCmd = firmware;
        _InFirmwareUpdate = true;
        // IsPLink picks the list ending in PlinkFirmwareDone instead of ResetStack.
        return StartStateList(EOnlineStateMachine.FirmwareUpload, firmware.IsPLink);
    }

    /// <summary>
    /// Sends the firmware package as FILERX chunks of its bundle kind (the main unit's bundle
    /// unless the command names another); the unit acknowledges each chunk.
    /// </summary>
    private void SendFirmwareToStack()
    {
        // A FileType of 0 in the command selects the firmware bundle type.
        var transfer = new DmsProtocol_V1.CTransferFileCmd
        {
            Name = _FirmwareCmd.Name,
            ToDevice = true,
            FileType = _FirmwareCmd.FileType != 0 ? _FirmwareCmd.FileType : (byte)RenroNor.EPAT2RoomR.EUploadDownloadFileType.FirmwareBundle,
            BinaryFilename = _FirmwareCmd.BinaryFilename
        };
        if (!TranslateToEPA(transfer, out List<byte[]> chunks, out bool queueIt) || chunks.Count == 0)
        {
            EndFirmwareUpdate(Common.EErrorCode.HandlerCommandsNotTranslated);
            return;
        }
        // The counts are set before the first chunk goes out, so an acknowledgement that arrives
        // during sending is counted. Each send refreshes the watchdog's time, and the list moves
        // on without waiting for replies.
        _FirmwareChunks = chunks.Count;
        _FirmwareChunksToAcknowledge = chunks.Count;
        _FirmwareUpdateStep = 0;
        foreach (var chunk in chunks)
        {
            _Connection.SendCommand(chunk);
            _LastTimeCommandReceived = DateTime.Now.Ticks;
        }
        _CurrentState = GetNextTransitionState();
        ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
    }

    /// <summary>
    /// Each acknowledged chunk moves the update's progress on; a chunk the unit refuses ends the
    /// update as failed.
    /// </summary>
    private void HandleFirmwareReply(DmsProtocol_V1.CFirmwareUpdateCmd reply)
    {
        // Example with 4 chunks: the first acknowledgement leaves 3 and reports (4 - 3) / 4 * 100
        // = 25; the fourth reports 100 and finishes the update if the list is already waiting.
        // Acknowledgements beyond the count give a negative value and are ignored.
        if (!reply.SuccessStatus)
        {
            EndFirmwareUpdate(Common.EErrorCode.FirmwareUpdateFailed);
            return;
        }
        int left = Interlocked.Decrement(ref _FirmwareChunksToAcknowledge);
        if (left >= 0)
        {
            _FirmwareUpdateStep = (decimal)(_FirmwareChunks - left) / _FirmwareChunks * _FirmwareUpdateMaxSteps;
            Progress?.Invoke(this, new Common.ProgressEventArgs(
                                                    Common.EErrorCode.NoError,
                                                    _FirmwareUpdateStep,
                                                    _FirmwareUpdateMaxSteps,
                                                    _FirmwareUpdateStep / _FirmwareUpdateMaxSteps * 100,
                                                    DmsProtocol_V1.Constants.EPayloadType.FirmwareUpdate));
            FinishFirmwareIfAcknowledged();
        }
    }

    /// <summary>
    /// Once the unit has been told and has acknowledged every chunk, the update is finished and
    /// the last step (reset of the stack, or none for a P-Link module) runs.
    /// </summary>
    private void FinishFirmwareIfAcknowledged()
    {
        // Called from the wait state's work and from each acknowledgement, possibly at the same
        // time; the lock and the state check let only the first caller that finds both conditions
        // move the list on, since the state then changes. FirmwareFinishedUpdate is raised with
        // NoError before the reset step runs.
        lock (_MultipleResponseLockObject)
        {
            if (_CurrentState == EOnlineStateMachine.WaitForFirmwareToFinish && _FirmwareChunksToAcknowledge <= 0)
            {
                _CurrentState = GetNextTransitionState();
                FirmwareFinishedUpdate?.Invoke(this, new Common.FirmwareUpdateEventArgs(Common.EErrorCode.NoError));
                ThreadPool.QueueUserWorkItem(DoWorkInCurrentState);
            }
        }
    }

    /// <summary>
    /// Ends an update early: the flag is cleared, the session returns to Connected and the result
    /// goes to FirmwareFinishedUpdate.
    /// </summary>
    private void EndFirmwareUpdate(Common.EErrorCode result)
    {
        _InFirmwareUpdate = false;
        ProcessConnectedState();
        FirmwareFinishedUpdate?.Invoke(this, new Common.FirmwareUpdateEventArgs(result));
    }

    /// <summary>
    /// An iterator: nothing is checked until the caller enumerates it, and the check then uses the
    /// vtable of that moment. Versions are compared after trimming spaces on both sides.
    /// </summary>
    private IEnumerable<DmsProtocol_V1.CVTableDevice> GetBadFirmwareDevices()
    {
        if (IsConnected)
        {
            if (_ConnectedVTable != null && _ConnectedVTable.VTableDevice != null)
            {
                foreach (var dev in _ConnectedVTable.VTableDevice)
                {
                    if (DmsProtocol_V1.ExConstants.BadFirmwareVersion.Where(r => r.Trim() == dev.Version.Trim()).Count() > 0)
                    {
                        yield return dev;
                    }
                }
            }
        }
    }

    #endregion

    /// <summary>
    /// Holds the states used in the lists of SetTransitionStates, and also the names of the
    /// operations it builds lists for, such as CommittingProject or FirmwareUpload.
    /// </summary>
    private enum EOnlineStateMachine
    {
        Offline,
        Connecting,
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
        /// <summary>
        /// Returned by GetNextTransitionState for an empty list; the watchdog ignores it.
        /// </summary>
        Unknown,
        Done,
        GetLocateStatus,
        SendPushedProjectUp,
        TellStackChanged,
        GetSafetyMute
    }
}
