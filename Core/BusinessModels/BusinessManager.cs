/*
 * Acts as the application-wide hub between the user interface, the device command layer and the
 * project kernel. One lazily created instance owns a CommandManager and hooks its events in the
 * constructor. It either re-raises those events or acts on them first, by counting progress,
 * adopting live projects or writing received logs. Outgoing commands go through SendCommand, which
 * fans group commands out on Kanab units, loops them back to the local kernel in macro-record and
 * template-editor modes, and otherwise hands them to the CommandManager. OriginalKrnlManager holds
 * the open project; it is built per device family when connecting, creating or opening, and
 * CreateNewProject and OpenProject refuse to run while it is set. The progress fields are shared
 * between ConnectToDevice, the incoming-command path and the CommandManager's own progress events.
 */
using C1Logger;
using Common;
using Common.Helpers;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using ProjectFileConverter;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace BusinessModels
{
    /// <summary>
    /// Sealed, with only private and internal constructors, so outside code reaches it through
    /// Manager.
    /// </summary>
    public sealed class BusinessManager : BusinessModels.Interfaces.ICommandConsumer, IDisposable
    {
        /// <summary>
        /// Step counter of the current progress run; it is decimal so that step / max * 100 keeps
        /// fractions, e.g. step 1 of 100 gives exactly 1 percent.
        /// </summary>
        decimal _CurrentStep;
        /// <summary>
        /// Step total of the current run; 0 means no run is active, and the progress code skips its
        /// reports while it is 0.
        /// </summary>
        decimal _MaxSteps;
        /// <summary>
        /// True while incoming commands should advance the progress run. ConnectToDevice and the
        /// Dante connect handler set it; it is cleared when live values arrive, when the cap is
        /// reached, or when a disconnect, live file or limited connection is reported.
        /// </summary>
        bool _TrackingProgress = false;
        /// <summary>
        /// Reason attached to progress events; it keeps the last value assigned, so later events
        /// reuse it until ConnectToDevice sets it again.
        /// </summary>
        EPayloadType _ProgressReason;
        /// <summary>
        /// The kernel manager of the open project, or null when none is open; unlike KrnlManager it
        /// never switches to the macro recorder's manager.
        /// </summary>
        internal KernelManager OriginalKrnlManager;
        /// <summary>
        /// Created in the constructor and handed to each kernel manager built here; the
        /// HistoryManager property swaps in the recorder's history during macro recording.
        /// </summary>
        internal HistoryManager OriginalHistoryManager;
        /// <summary>
        /// Set only by SetTemplateEditorMode and never cleared; read only by CreateNewProject.
        /// </summary>
        bool _TemplateEditorMode = false;

        readonly Logger _Logger = Logger.Log;

        /// <summary>
        /// Held and exposed through AllowKanabFirmwareSuccess; nothing in this class reads it.
        /// </summary>
        bool _AllowKanabFirmwareSuccess = false;

        // EVENTS
        public event ProgressEventHandler Progress;
        /// <summary>
        /// Raised from ConnectToDevice with a null kernel for Kanab units before live values are
        /// requested, and relayed from the CommandManager in CmdManager_LiveFileReady.
        /// </summary>
        public event LiveFileReadyEventHandler LiveFileReady;
        public event DeviceChangeEventHandler DeviceChanged;
        public event CommandReceivedEventHandler CommandReceived;
        public event DisconnectedEventHandler DeviceDisconnected;
        public event DisconnectingEventHandler DeviceDisconnectingEvent;
        public event EventHandler LiveValuesReceivedChanged;
        public event FirmwareUpdateEventHandler FirmwareFinishedUpdate;
        public event ProjectChangedEventHandler ProjectChangedEvent;
        public event LiveFileReadyEventHandler LiveValuesUpdate;
        public event LimitedConnectionEventHandler LimitedConnection;
        public event GetLogEventHandler GetLogEvent;
        public event DeviceConnectedEventHandler DeviceConnected;
        public event GetLogFailedEventHandler GetLogFailedEvent;
        public event IdentifyEventHandler IdentifyReceivedEvent;
        public event VTableEventHandler VtableReceivedEvent;
        public event EventHandler ProjectPushLiveValuesReadyEvent;

        /// <summary>
        /// Forwards straight to the CommandManager's property; this class keeps no copy of the
        /// action.
        /// </summary>
        public Action<CVTableDevice> RebootCompletedAction
        {
            get => CmdManager.RebootCompletedAction; 
            set => CmdManager.RebootCompletedAction = value;
        }

        public event DiscoverErrorEventHandler DiscoverError;

        // Properties
        private CommandManager CmdManager { get; } = new CommandManager();
        /// <summary>
        /// Owned by this instance and disposed in Dispose.
        /// </summary>
        public UpdateManager UpdateManager { get; } = new UpdateManager();

        /// <summary>
        /// Where the model objects register their meters; the registrations go out as commands.
        /// </summary>
        public IMeterManagerExt MeterMgr { get; }

        /// <summary>
        /// Private constructor to silence default constructor
        /// </summary>
        private BusinessManager() : base()
        {
            // Created with this instance, which implements ICommandConsumer, before any
            // CommandManager event is hooked up.
            MeterMgr = new MeterManager(this);
            // Each CommandManager event is routed through a handler here, so this class can update
            // its own state before its listeners see the event.
            CmdManager.CommandReceived          += CmdManager_CommandReceived;
            CmdManager.Progress                 += CmdManager_Progress;
            CmdManager.DeviceChanged            += CmdManager_DeviceChanged;
            CmdManager.DeviceDisconnected       += CmdManager_DeviceDisconnected;
            CmdManager.FirmwareFinishedUpdate   += CmdManager_FirmwareFinishedUpdate;
            CmdManager.LiveValuesUpdate         += CmdManager_LiveValuesUpdate;
            CmdManager.LimitedConnection        += CmdManager_LimitedConnection;
            CmdManager.LiveFileReady            += CmdManager_LiveFileReady;
            CmdManager.VtableReceivedEvent      += CmdManager_VtableReceivedEvent;
            CmdManager.ProjectPushLiveValuesReadyEvent += CmdManager_ProjectPushLiveValuesReadyEvent;
            CmdManager.DeviceConnected          += CmdManager_DeviceConnected;
            CmdManager.DiscoverError            += CmdManager_DiscoverError;

            // Created with false as its second argument; it lives as long as this instance and is
            // passed into each kernel manager built in this class.
            OriginalHistoryManager = new HistoryManager(this, false);
        }

        /// <summary>
        /// Internal entry point for tests; it builds a separate instance next to the singleton,
        /// with its own CommandManager and history.
        /// </summary>
        internal BusinessManager(bool forTestOnly) : this()
        {
        }

        #region IDisposable Support

        /// <summary>
        /// Detaches from the CommandManager before disposing it, then disposes the kernel manager
        /// if a project is open, then the history and the update manager.
        /// </summary>
        public void Dispose()
        {
            CmdManager.CommandReceived          -= CmdManager_CommandReceived;
            CmdManager.DeviceChanged            -= CmdManager_DeviceChanged;
            CmdManager.DeviceDisconnected       -= CmdManager_DeviceDisconnected;
            CmdManager.FirmwareFinishedUpdate   -= CmdManager_FirmwareFinishedUpdate;
            CmdManager.LiveValuesUpdate         -= CmdManager_LiveValuesUpdate;
            CmdManager.LimitedConnection        -= CmdManager_LimitedConnection;
            CmdManager.LiveFileReady            -= CmdManager_LiveFileReady;
            CmdManager.VtableReceivedEvent      -= CmdManager_VtableReceivedEvent;
            CmdManager.ProjectPushLiveValuesReadyEvent -= CmdManager_ProjectPushLiveValuesReadyEvent;
            CmdManager.DiscoverError            -= CmdManager_DiscoverError;
            CmdManager.Dispose();

            // Null-conditional because no project may be open; the history is always created in
            // the constructor, so it needs no check.
            OriginalKrnlManager?.Dispose();
            OriginalHistoryManager.Dispose();

            UpdateManager.Dispose();


            GC.SuppressFinalize(this);
        }
        #endregion

        /// <summary>
        /// Lazy&lt;T&gt; with the default mode is thread-safe, so concurrent first reads of Manager
        /// still create one instance, and the private constructor runs on that first read.
        /// </summary>
        private static readonly Lazy<BusinessManager> _This = new Lazy<BusinessManager>(() => { return new BusinessManager(); });

        public static BusinessManager Manager => _This.Value;

        public KernelManager KrnlManager
        {
            get
            {
                // The recorder's manager is chosen only while the real manager's EditMode is
                // MacroRecord; with no project open the property returns null.
                if (OriginalKrnlManager?.EditMode == EEditMode.MacroRecord)
                {
                    return OriginalKrnlManager.GetMacroRecorderKernelManager();
                }
                
                return OriginalKrnlManager;
            }
        }

        /// <summary>
        /// True once live values from the device have been applied; set by GetLiveValues replies
        /// and by the live-file path for Timp, Huddle and Zalviro, and reset by
        /// DisconnectFromDevice.
        /// </summary>
        public bool LiveValuesReceived { get; private set; } = false;

        /// <summary>
        /// Follows KrnlManager, so while recording, undo history belongs to the recorder's kernel
        /// manager.
        /// </summary>
        public HistoryManager HistoryManager
        {
            get
            {
                if (KrnlManager?.EditMode == EEditMode.MacroRecord)
                {
                    return KrnlManager.HistoryManager;
                }

                return OriginalHistoryManager;
            }
        }

        /// <summary>
        /// Reads the real kernel manager, so the value reflects the open project even while the
        /// macro recorder's manager is active.
        /// </summary>
        public bool IsProjectOpen => OriginalKrnlManager?.IsProjectOpen ?? false;

        public bool AllowKanabFirmwareSuccess
        {
            get => _AllowKanabFirmwareSuccess;
            set => _AllowKanabFirmwareSuccess = value;
        }

        /// <summary>
        /// The discovery calls from here down to RemoveDirectDiscovery forward to the
        /// CommandManager and keep no state in this class.
        /// </summary>
        public void StartDiscoveringDevices(EDeviceTypes devsToDiscover)
        {
            CmdManager.StartDiscoveringDevices(devsToDiscover);
        }

        public void StopDiscoveringDevices(EDeviceTypes devsToStopDiscovering)
        {
            CmdManager.StopDiscoveringDevices(devsToStopDiscovering);
        }

        public void PauseDiscovery()
        {
            CmdManager.PauseDiscovery();
        }

        public void ResumeDiscovery()
        {
            CmdManager.ResumeDiscovery();
        }

        public IEnumerable<CVTableDevice> GetFoundDevices(EDeviceTypes devs)
        {
            return CmdManager.GetFoundDevices(devs);
        }

        public void AddDirectDiscovery(EDeviceTypes dev, string ipAddress)
        {
            CmdManager.AddDirectDiscovery(dev, ipAddress);
        }

        public void RemoveDirectDiscovery(EDeviceTypes dev, string ipAddress)
        {
            CmdManager.RemoveDirectDiscovery(dev, ipAddress);
        }

        public void SendCommandThroughDiscovery(EDeviceTypes devs, ICmd cmd)
        {
            // Only the CP2, Huddle, Zalviro and Maui flags are tested; when none of them is set the
            // command is dropped without any sign to the caller.
            if ((EDeviceTypes.Timp == (EDeviceTypes.Timp & devs))
            || (EDeviceTypes.Huddle == (EDeviceTypes.Huddle & devs))
            || (EDeviceTypes.Zalviro == (EDeviceTypes.Zalviro & devs))
            || (EDeviceTypes.BMA360Dante == (EDeviceTypes.BMA360Dante & devs)))
            {
                CmdManager.SendCommandThroughDiscovery(devs, cmd);
            }
        }

        /// <summary>
        /// Maps the payload type of a running operation to the matching CommandManager cancel call.
        /// Firmware send and update-percent both cancel the firmware update, and any other payload
        /// returns E_INVALID_OPERATION without calling the CommandManager.
        /// </summary>
        public EErrorCode CancelProcess(EDeviceTypes dev, EPayloadType type)
        {
            switch (type)
            {
                case EPayloadType.eSetSystemFile:
                    return CmdManager.CancelSetSystemFile(dev);

                case EPayloadType.eSendFirmware:
                case EPayloadType.eUpdatePerComplete:
                    return CmdManager.CancelFirmareUpdate(dev);

                case EPayloadType.eReset:
                    return CmdManager.CancelSystemResetWait(dev);

                case EPayloadType.eConnectToDevice:
                    return CmdManager.CancelSystemConnect(dev);

                default:
                    return EErrorCode.E_INVALID_OPERATION;
            }
        }

        /// <summary>
        /// Connects to a discovered device and prepares the kernel manager for its family. Dante
        /// gets its manager before the connection, and its project is created later in
        /// CmdManager_DeviceConnected. Kanab gets a manager and a new project right after a
        /// successful connect. Timp, Huddle and Zalviro get a manager whose project arrives with
        /// the live file. A null device returns INVALID_DEVICE with no events raised.
        /// </summary>
        public EErrorCode ConnectToDevice(CVTableDevice device, bool manualConnect)
        {
            EErrorCode rc = EErrorCode.NoError;

            if (null != device)
            {
                _Logger.LogIt(ELogLevels.Debug, $"Connecting to device {device}");
                // Setup kernel manager first so it can respond to connect announcements
                if (GetDeviceTypeFromDataType(device.IDNode.Type) == EDeviceTypes.BMA360Dante)
                {
                    _Logger.Debug("Creating kernel manager for " + EDeviceTypes.BMA360Dante.GetDescriptionFromEnumValue());
                    OriginalKrnlManager = new KernelManagers.BMA360DanteKernelManager(this, HistoryManager);
                }

                // Connect to the device
                if (rc == EErrorCode.NoError)
                {
                    // A failure here skips the kernel setup and progress start; only
                    // E_INCOMPATIBLE gets the extra reporting at the end.
                    rc = CmdManager.ConnectToDevice(device, manualConnect);
                }
                
                if (rc == EErrorCode.NoError
                    && device.IDNode.Type == (byte)EDeviceTypes.Kanab)
                {
                    _Logger.LogIt(ELogLevels.Debug, "Creating kernel manager and live project for " + EDeviceTypes.Kanab.GetDescriptionFromEnumValue());
                    OriginalKrnlManager = new VersaKernelManager(this, HistoryManager);
                    // Uses the running executable's version; a failure here becomes the method's
                    // result and skips the progress start.
                    rc = OriginalKrnlManager.CreateNewProject(EDeviceTypes.Kanab, AdminUtils.GetMainExecutableVersion());
                }
                else if (rc == EErrorCode.NoError
                    && GetDeviceTypeFromDataType(device.IDNode.Type) == EDeviceTypes.Timp)
                {
                    _Logger.LogIt(ELogLevels.Debug, "Creating kernel manager for " + EDeviceTypes.Timp.GetDescriptionFromEnumValue());
                    OriginalKrnlManager = new CP2KernelManager(this, HistoryManager);
                }
                else if (rc == EErrorCode.NoError
                    && GetDeviceTypeFromDataType(device.IDNode.Type) == EDeviceTypes.Huddle)
                {
                    _Logger.LogIt(ELogLevels.Debug, "Creating kernel manager for " + EDeviceTypes.Huddle.GetDescriptionFromEnumValue());
                    OriginalKrnlManager = new HuddleKernelManager(this, HistoryManager);
                }
                else if (rc == EErrorCode.NoError
                    && GetDeviceTypeFromDataType(device.IDNode.Type) == EDeviceTypes.Zalviro)
                {
                    _Logger.LogIt(ELogLevels.Debug, "Creating kernel manager for " + EDeviceTypes.Zalviro.GetDescriptionFromEnumValue());
                    OriginalKrnlManager = new ZalviroKernelManager(this, HistoryManager);
                }

                if (rc == EErrorCode.NoError)
                {
                    // Connection successful so open project for devices
                    _Logger.LogIt(ELogLevels.Debug, $"Announcing project change status as {EProjectStatus.eCreate}");

                    // The create event is raised only if a project is already open; the CP2,
                    // Huddle and Zalviro families get their project later, from the live file in
                    // CmdManager_LiveFileReady.
                    if (IsProjectOpen)
                    {
                        ProjectChangedEvent?.Invoke(this, new ProjectChangedArgs(this, EProjectStatus.eCreate));
                    }

                    // For Kanab the live-file listeners get a null kernel first, then live values
                    // are requested; the reply comes back through HandleIncomingCommand, which
                    // ends the progress run and sets LiveValuesReceived.
                    if (device.IDNode.Type == (byte)EDeviceTypes.Kanab)
                    {
                        _Logger.LogIt(ELogLevels.Debug, "Sending get live values to " + device.DevicePath);
                        LiveFileReady?.Invoke(this, new LiveFileReadyEventArgs(null));
                        rc = SendCommand(new CGetLiveValuesCmd());
                    }
                }

                // Starts a 100-step run reported as GetLiveValues. The first event shows step 1 at
                // 1 percent (1 / 100 * 100), and each later incoming command advances one step
                // until live values arrive or the cap is reached.
                if (EErrorCode.NoError == rc)
                {
                    // start tracking progress
                    _CurrentStep = 1;
                    _MaxSteps = 100;
                    _TrackingProgress = true;
                    _ProgressReason = EPayloadType.GetLiveValues;
                    // _MaxSteps was set to 100 just above, so this test always passes here.
                    if (0 < _MaxSteps)
                    {
                        Progress?.Invoke(this, new ProgressEventArgs(rc, _CurrentStep, _MaxSteps, _CurrentStep / _MaxSteps * 100, _ProgressReason, false, 0));
                    }
                }
                else if (EErrorCode.E_INCOMPATIBLE == rc)
                {
                    // An incompatible device gets a zero progress event with the not-updateable
                    // reason and then a disconnect with IncompatibleDeviceType, so listeners can
                    // tell it apart from other connect failures.
                    _ProgressReason = EPayloadType.eDeviceTypeNotUpdateableWindows;
                    Progress?.Invoke(this, new ProgressEventArgs(rc, 0, 0, 0, _ProgressReason, false, 0));
                    DeviceDisconnected?.Invoke(this, new DisconnectedEventArgs(EDisconnectReason.IncompatibleDeviceType));
                }
            }
            else
            {
                rc = EErrorCode.INVALID_DEVICE;
            }

            return rc;
        }

        /// <summary>
        /// Raises the disconnecting event before the CommandManager drops the link, so listeners
        /// act before the disconnect. Afterwards it clears the live-values flag and progress
        /// tracking and reports the project closed.
        /// </summary>
        public void DisconnectFromDevice(EDisconnectReason reason = EDisconnectReason.Normal)
        {
            // Pass event to close indications
            DeviceDisconnectingEvent?.Invoke(this, new DisconnectingEventArgs(reason));

            // Don't clean the project up if we're disconnecting as we need it to report.
            CmdManager.DisconnectFromDevice(reason);

            // Let anyone listen to reset their project.
            LiveValuesReceived = false;
            _TrackingProgress = false;
            // Listeners hear Closed, yet OriginalKrnlManager stays set, so CreateNewProject and
            // OpenProject keep returning E_ALREADYINITIALIZED until CloseProject runs, while
            // ConnectToDevice replaces it for a known family.
            ProjectChangedEvent?.Invoke(this, new ProjectChangedArgs(this, EProjectStatus.Closed));
        }


        CVTable GetConnectedStackVTable()
        {
            return CmdManager.GetConnectedStackVTable();
        }

        public Common.Interfaces.IStack GetConnectedStackInformation()
        {
            return CmdManager.GetConnectedStackInformation();
        }

        public CVTableDevice GetConnectedDevice()
        {
            return CmdManager.GetConnectedDevice();
        }

        /// <summary>
        /// Returns an empty string when not connected or when no device is known. Otherwise it
        /// starts from the device name and swaps in the family ID for the listed CP2, Huddle and
        /// Zalviro models, or a fixed label for Dante.
        /// </summary>
        public string GetConnectedDeviceName()
        {
            var retVal = string.Empty;

            if (IsConnected())
            {
                var connectedDevice = GetConnectedDevice();
                if (null != connectedDevice)
                {
                    retVal = connectedDevice.Name;
                    try
                    {
                        // The cast reads the raw node type as EDevice; unlisted types keep the
                        // device name, and any exception here leaves retVal at the name already
                        // assigned.
                        switch ((EDevice)connectedDevice.IDNode.Type)
                        {
                            case EDevice.eCP2NoKnob:
                            case EDevice.eCP2Small:
                            case EDevice.eCP2Large:
                            case EDevice.eCP2Wideo:
                            case EDevice.eHuddleUnited:
                            case EDevice.eCP2Large_W_HHK:
                            case EDevice.eCP2111:
                            case EDevice.eCP2Medium:
                            case EDevice.eCP2ISO:
                            case EDevice.eCP2111_NoKnob:
                            case EDevice.eCP2Small_100:
                            case EDevice.eCP2Small_200_NoKey:
                            case EDevice.eCP2Small_200_WithKey:
                            case EDevice.eCP2Large_W_USBC:
                            case EDevice.eHuddle353Gen3:
                            case EDevice.eHuddle353Gen3WMic:
                            case EDevice.eHuddleFlipGen3:
                            case EDevice.eZalviroGen3:
                                retVal = connectedDevice.FamilyID;
                                break;
                            case EDevice.eDante:
                                retVal = "BMA 360D";
                                break;
                        }
                    }
                    catch (Exception) { }
                }
            }

            return retVal;
        }

        public bool IsConnected()
        {
            return CmdManager.IsConnected();
        }

        /// <summary>
        /// Routes an outgoing command in three stages: Kanab group fan-out, then a local loop-back
        /// during macro recording or template editing, then the CommandManager. With no kernel
        /// manager it returns E_NOTINITIALIZED and sends nothing.
        /// </summary>
        public EErrorCode SendCommand(ICmd command)
        {
            // Fan-out applies only to a connected Kanab project, and only when the command names a
            // group that GetActiveGroupByName finds; an unknown group name falls through to the
            // normal path below.
            if (CmdManager.IsConnected()
                && OriginalKrnlManager != null
                && OriginalKrnlManager.CurrentDeviceType == EDeviceTypes.Kanab)
            {
                if (command is IGroupCmd groupCmd
                    && !string.IsNullOrEmpty(groupCmd.GroupName))
                {
                    var group = OriginalKrnlManager.GetActiveGroupByName(groupCmd.GroupName);

                    if (null != group)
                    {
                        // Stays E_EMPTY_GROUP when neither member list can be used, e.g. a group
                        // with rooms and devices but a command whose RoomLocationID and LocationID
                        // are both empty.
                        var rc = EErrorCode.E_EMPTY_GROUP;
                        // Room membership takes precedence over device membership. With three
                        // member rooms, three copies are sent, and the method returns only the
                        // last copy's result.
                        if (group.MemberRoomLocationIDs.Length != 0 && groupCmd.RoomLocationID.IDNode.Length != 0)
                        {
                            foreach (var groupRoom in group.MemberRoomLocationIDs)
                            {
                                // Each copy comes from a constructor of the command's own type
                                // that accepts the original command, and is then filled with
                                // SetValues; a type without such a constructor makes Activator
                                // throw MissingMethodException.
                                var newCmd = (IGroupCmd)Activator.CreateInstance(groupCmd.GetType(), new object[] { groupCmd });
                                newCmd.SetValues(groupCmd);

                                if (null != newCmd)
                                {
                                    // Room-addressed copies clear the device address and merge the
                                    // member room into the command's room address.
                                    newCmd.LocationID = new CLocationID();
                                    newCmd.RoomLocationID = LocationIDHelpers.MergeLocationIDs(groupRoom, groupCmd.RoomLocationID);

                                    rc = CmdManager.SendCommand(newCmd);
                                }
                            }
                        }
                        else if (group.MemberLocationIDs.Length != 0 && groupCmd.LocationID.IDNode.Length != 0)
                        {
                            foreach (var groupDevice in group.MemberLocationIDs)
                            {
                                var newCmd = (IGroupCmd)Activator.CreateInstance(groupCmd.GetType(), new object[] { groupCmd });
                                newCmd.SetValues(groupCmd);

                                if (null != newCmd)
                                {
                                    // Device-addressed copies merge the member device into the
                                    // command's location and clear the room address, mirroring the
                                    // room branch.
                                    newCmd.LocationID = LocationIDHelpers.MergeLocationIDs(groupDevice, groupCmd.LocationID);
                                    newCmd.RoomLocationID = new CLocationID();

                                    rc = CmdManager.SendCommand(newCmd);
                                }
                            }
                        }

                        return rc;
                    }
                }
            }
            
            if (null != OriginalKrnlManager)
            {
                if (EEditMode.MacroRecord == OriginalKrnlManager.EditMode
                        || EEditMode.eTemplateEditor == OriginalKrnlManager.EditMode)
                {
                    // The local kernel is where the command comes back, so it is marked boomeranged
                    // as the kernel managers mark the commands they handle themselves; only such
                    // commands are recorded in the history the macro recorder reads.
                    command.Boomeranged = true;
                    // During macro recording KrnlManager is the recorder's manager, so the command
                    // lands in the recording and not in the open project.
                    return KrnlManager.HandleCommand(this, new CommandReceivedEventArgs(command));
                }
                else
                {
                    return CmdManager.SendCommand(command);
                }
            }
            
            return EErrorCode.E_NOTINITIALIZED;
        }

        /// <summary>
        /// Outside a unit-test call stack this returns Failed and does nothing. Inside one it hands
        /// the command straight to KrnlManager and reports NoError whatever the kernel returns.
        /// With no kernel manager the call throws inside the try and ends as a logged Failed.
        /// </summary>
        public EErrorCode SendCommandSynchronous(ICmd command)
        {
            try
            {
                /* This is a monster hack to get sendCommand to block during a test method. For an unknown reason, the
                   thread is never released during the running of a test method. Unfortunately, this affected all of the
                   tests of the simple "Send Command to room" functionality that otherwise wouldn't have worked without 
                   these changes. Fortunately, there doesn't seem to be an issue for just testing (not sending command 
                   tests). */
                if (new StackTrace().IsTestMethodCall())
                {
                    if (CmdManager.IsConnected())
                    {
                        if (command is IGroupCmd groupCmd
                            && !string.IsNullOrEmpty(groupCmd.GroupName))
                        {
                            var group = OriginalKrnlManager.GetActiveGroupByName(groupCmd.GroupName);

                            if (null != group)
                            {
                                foreach (var groupRoom in group.MemberRoomLocationIDs)
                                {
                                    var newCmd = (IGroupCmd)Activator.CreateInstance(groupCmd.GetType(), new object[] { groupCmd });
                                    newCmd.SetValues(groupCmd);

                                    if (null != newCmd)
                                    {
                                        newCmd.RoomLocationID = LocationIDHelpers.MergeLocationIDs(groupRoom, groupCmd.RoomLocationID);

                                        KrnlManager.HandleCommand(this, new CommandReceivedEventArgs(command));
                                    }
                                }

                                // Named group commands report NoError once the member rooms have
                                // been looped over, skipping the single HandleCommand call below.
                                return EErrorCode.NoError;
                            }
                        }
                    }

                    KrnlManager.HandleCommand(this, new CommandReceivedEventArgs(command));
                    return EErrorCode.NoError;
                }

                return EErrorCode.Failed;
            }
            catch (Exception ex)
            {
                _Logger.Error(ex.ToString());
            }

            return EErrorCode.Failed;
        }

        /// <summary>
        /// Builds a set-value command for the stack's safety-mute property, 1 for on and 0 for off.
        /// It sends the command through SendCommand, so group, macro and template routing all
        /// apply. With no kernel manager it returns NoProjectOpen and sends nothing.
        /// </summary>
        public EErrorCode SendSafetyMute(bool turnOn)
        {
            EErrorCode operationStatus = EErrorCode.NoProjectOpen;

            // Uses KrnlManager and not OriginalKrnlManager, so during macro recording the stack
            // address comes from the recorder's manager.
            if (KrnlManager != null)
            {
                CSetValueCmd cmd = new CSetValueCmd
                {
                    StackLocationID = KrnlManager.GetStackLocationID(),
                    ObjectData = (byte)(turnOn ? 1 : 0),
                    PropertyID = CStackSettings.SafetyMutePropertyID
                };

                operationStatus = SendCommand(cmd);
            }

            return operationStatus;
        }

        /// <summary>
        /// Does nothing when no project is open, so Closed is raised only when a kernel manager was
        /// released; the field is cleared after CloseProject returns, so a throw there leaves it
        /// set.
        /// </summary>
        public void CloseProject()
        {
            if (null != OriginalKrnlManager)
            {
                OriginalKrnlManager.CloseProject();
                OriginalKrnlManager = null;
                ProjectChangedEvent?.Invoke(this, new ProjectChangedArgs(this, EProjectStatus.Closed));
            }
        }
         
        /// <summary>
        /// Checks its preconditions in order: no project open (E_ALREADYINITIALIZED), a non-null
        /// version (E_INVALID_POINTER), and a version different from a default CVersion
        /// (VersionNumberInvalid). An unsupported device type returns Fail_CommandNotSupported
        /// before any manager is assigned.
        /// </summary>
        public EErrorCode CreateNewProject(EDeviceTypes deviceType, CVersion version, string projectName = "")
        {
            if (OriginalKrnlManager != null)
            {
                Logger.Log.LogIt(ELogLevels.Error, "Project of type " + OriginalKrnlManager.CurrentDeviceType.GetDescriptionFromEnumValue() + " already open");
                return EErrorCode.E_ALREADYINITIALIZED;
            }
            if (version == null)
            {
                Logger.Log.LogIt(ELogLevels.Error, $"version is {version}. Aborting.");
                return EErrorCode.E_INVALID_POINTER;
            }
            if (version.Equals(new CVersion()))
            {
                Logger.Log.LogIt(ELogLevels.Error, $"Version number must not be all {version.Major}");
                return EErrorCode.VersionNumberInvalid;
            }

            switch (deviceType)
            {
                case EDeviceTypes.Kanab:
                    OriginalKrnlManager = new VersaKernelManager(this, HistoryManager);
                    break;
                case EDeviceTypes.Timp:
                    OriginalKrnlManager = new CP2KernelManager(this, HistoryManager);
                    break;
                case EDeviceTypes.Zalviro:
                    OriginalKrnlManager = new ZalviroKernelManager(this, HistoryManager);
                    break;
                case EDeviceTypes.Huddle:
                    OriginalKrnlManager = new HuddleKernelManager(this, HistoryManager);
                    break;
                case EDeviceTypes.BMA360Dante:
                    OriginalKrnlManager = new KernelManagers.BMA360DanteKernelManager(this, HistoryManager);
                    break;
                default:
                    Logger.Log.LogIt(ELogLevels.Error, $"{deviceType} not implemented");
                    return EErrorCode.Fail_CommandNotSupported;
            }

            // Template mode is applied only in this method; projects from OpenProject or
            // ConnectToDevice keep the kernel's own edit mode. With eTemplateEditor set,
            // SendCommand loops commands back to this kernel instead of the CommandManager.
            if (this._TemplateEditorMode)
            {
                OriginalKrnlManager.EditMode = EEditMode.eTemplateEditor;
            }
            // On failure the new kernel manager stays assigned and no event is raised, whereas
            // OpenProject closes it again.
            EErrorCode operationStatus = OriginalKrnlManager.CreateNewProject(deviceType, version, projectName);
            if (operationStatus == EErrorCode.NoError)
            {
                ProjectChangedEvent?.Invoke(this, new ProjectChangedArgs(this, EProjectStatus.eCreate));
            }

            return operationStatus;
        }

        /// <summary>
        /// Returns null when no project is open; otherwise whatever clone the kernel manager
        /// produces.
        /// </summary>
        public CFileContainerCmd GetActiveProjectClone()
        {
            if (null != OriginalKrnlManager)
            {
                return OriginalKrnlManager.GetActiveProjectClone();
            }
            return null;
        }

        /// <summary>
        /// Same preconditions and family switch as CreateNewProject, but it checks only for an
        /// empty file name and needs no version. A failed open goes through CloseProject, so
        /// listeners get Closed and the field is free for a retry.
        /// </summary>
        public EErrorCode OpenProject(string fullFileName, EDeviceTypes type)
        {
            if (OriginalKrnlManager != null)
            {
                return EErrorCode.E_ALREADYINITIALIZED;
            }
            if (string.IsNullOrEmpty(fullFileName))
            {
                return EErrorCode.InvalidParameter;
            }

            switch (type)
            {
                case EDeviceTypes.Kanab:
                    OriginalKrnlManager = new VersaKernelManager(this, HistoryManager);
                    break;
                case EDeviceTypes.Timp:
                    OriginalKrnlManager = new CP2KernelManager(this, HistoryManager);
                    break;
                case EDeviceTypes.Huddle:
                    OriginalKrnlManager = new HuddleKernelManager(this, HistoryManager);
                    break;
                case EDeviceTypes.Zalviro:
                    OriginalKrnlManager = new ZalviroKernelManager(this, HistoryManager);
                    break;
                case EDeviceTypes.BMA360Dante:
                    OriginalKrnlManager = new KernelManagers.BMA360DanteKernelManager(this, HistoryManager);
                    break;
                default:
                    return EErrorCode.Fail_CommandNotSupported;
            }

            EErrorCode operationStatus = OriginalKrnlManager.OpenProject(fullFileName, type);
            if (operationStatus == EErrorCode.NoError)
            {
                ProjectChangedEvent?.Invoke(this, new ProjectChangedArgs(this, EProjectStatus.eCreate));
            }
            else
            {
                CloseProject();
            }

            return operationStatus;
        }

        /// <summary>
        /// Opens a kernel manager for the project specified and presumes this is a top level kernel manager and should be passed to the macro recorder.
        /// Does not cause this BusinessManager's kernelmanager to be set to this.  Returns null on failure.
        /// </summary>
        /// <param name="fullFileName"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public KernelManager GetKernelManager(string fullFileName, EDeviceTypes type)
        {
            // Stays null for an empty file name, an unsupported type or a failed open.
            KernelManager topOfTree = null;

            if (!string.IsNullOrEmpty(fullFileName))
            {
                KernelManager forMacroRecorder;

                switch (type)
                {
                    case EDeviceTypes.Kanab:
                        // These managers get null instead of the shared history that every other
                        // kernel manager in this class receives.
                        forMacroRecorder = new VersaKernelManager(this, null);
                        break;
                    case EDeviceTypes.Timp:
                        forMacroRecorder = new CP2KernelManager(this, null);
                        break;
                    case EDeviceTypes.Huddle:
                        forMacroRecorder = new HuddleKernelManager(this, null);
                        break;
                    case EDeviceTypes.Zalviro:
                        forMacroRecorder = new ZalviroKernelManager(this, null);
                        break;
                    case EDeviceTypes.BMA360Dante:
                        forMacroRecorder = new KernelManagers.BMA360DanteKernelManager(this, null);
                        break;
                    default:
                        forMacroRecorder = null;
                        break;
                }

                topOfTree = forMacroRecorder;

                // The null-conditional makes a null manager compare as not NoError, so an
                // unsupported type also ends up returning null.
                if (topOfTree?.OpenProject(fullFileName, type) != EErrorCode.NoError)
                {
                    topOfTree = null;
                }
            }

            return topOfTree;
        }

        /// <summary>
        /// Saves through the open project's kernel manager with the given path and version; returns
        /// NoProjectOpen when none is open.
        /// </summary>
        public EErrorCode SaveProject(string fullFileName, CVersion version )
        {
            if (null == OriginalKrnlManager)
            {
                return EErrorCode.NoProjectOpen;
            }

            return OriginalKrnlManager.SaveProject(fullFileName, version);
        }

        /// <summary>
        /// Converts the kernel to a byte array.
        /// </summary>
        /// <param name="kernelManager"></param>
        /// <returns></returns>
        public byte[] KernelToBytes(KernelManager kernelManager)
        {
            byte[] retVal = null;

            // Kernel manager can't serialize itself for some reason, so we have to do it here.
            string saveFile = Path.GetTempFileName();

            try
            {
                if (null != kernelManager)
                {
                    // Saves with the kernel's own current project version, so the caller does not
                    // pass one.
                    kernelManager.SaveProject(saveFile, kernelManager._CurrentProject.Version);

                    if (File.Exists(saveFile))
                    {
                        retVal = File.ReadAllBytes(saveFile);
                    }
                }
            }
            finally
            {
                if (File.Exists(saveFile))
                {
                    File.Delete(saveFile);
                }
            }

            return retVal;
        }

        /// <summary>
        /// One-way switch that nothing resets, so every later CreateNewProject on this singleton
        /// starts in template-editor mode.
        /// </summary>
        public void SetTemplateEditorMode()
        {
            _TemplateEditorMode = true;
        }

        public IEnumerable<CVTableDevice> GetFWUpMustDevices()
        {
            return CmdManager.GetFWUpMustDevices();
        }

        /// <summary>
        /// Writes a log archive received from the device to a fixed temp folder, expands it, and
        /// offers each expanded file to GetLogEvent listeners under a numbered .dlog name before
        /// deleting the folder. Boomeranged commands are refused with Fail_CommandNotSent, so only
        /// commands that arrived from the device are written.
        /// </summary>
        EErrorCode HandleGetLogCmd(CGetLogCmd c)
        {
            if(c.Boomeranged)
            {
                return EErrorCode.Fail_CommandNotSent;
            }

            // Unzip to temp directory then move to default directory
            // when done with available name
            string tempDirectory = Path.Combine(Path.GetTempPath(), @"ConvergeAILite\templogs");

            if (!Directory.Exists(tempDirectory))
            {
                Directory.CreateDirectory(tempDirectory);
            }

            // Default directory will have a similar directory structure
            string defaultLogDirectory = AdminUtils.GetDefaultLogDirectoryPath();

            if (!Directory.Exists(defaultLogDirectory))
            {
                Directory.CreateDirectory(defaultLogDirectory);
            }

            // The file name is resolved against the temp root and must still lie inside it, so a
            // name such as "..\x.tgz" or an absolute path is refused before anything is written.
            string tempRoot = Path.TrimEndingDirectorySeparator(Path.GetFullPath(tempDirectory));
            string dstFile = Path.GetFullPath(Path.Combine(tempRoot, c.BinaryFilename));

            if (!dstFile.StartsWith(tempRoot + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                Logger.Log.LogIt(ELogLevels.Error, "Failed to write log file. Invalid file name: " + c.BinaryFilename);
                return EErrorCode.Fail_CommandNotSent;
            }

            try
            {
                File.WriteAllBytes(dstFile, c.SystemLog);
            }
            catch(Exception ex)
            {
                Logger.Log.LogIt(ELogLevels.Error, "Failed to write log file. Exception " + ex.Message);
                return EErrorCode.Fail_CommandNotSent;
            }

            // A failed expansion is only logged; the loop below still runs over whatever the
            // folder holds.
            if (!DeviceManagers.Timp.ZalviroDeviceHandler.DecompressTranslatedFiles(tempDirectory, c.BinaryFilename))
            {
                Logger.Log.LogIt(ELogLevels.Error, "DecompressTranslatedFiles Failed: " + c.BinaryFilename);
            }

            int messagesCount = 1,
                otherFilesCount = 1;
            // The folder name is fixed, so files left by an earlier run that stopped before the
            // delete are offered again. The tgz test checks the full path, so archive files are
            // skipped and only expanded files are offered.
            foreach(string file in Directory.GetFiles(tempDirectory))
            {
                try
                {
                    // In case there are ever ABX files
                    if(!file.Contains("tgz"))
                    {
                        // Names come from the file name without its extension. Files whose name
                        // contains "messages" keep that name and share one counter; all others
                        // become LogFile with a second counter. For example, messages.log,
                        // kern.log and boot.log become messages_1, LogFile_1 and LogFile_2, each
                        // followed by a month-day-year, hour-minute-second stamp and .dlog.
                        string unzippedFileName = Path.GetFileNameWithoutExtension(file);
                        if (unzippedFileName.Contains("messages"))
                        {
                            unzippedFileName = string.Format("{0}_{1}", unzippedFileName, messagesCount);
                            ++messagesCount;
                        }
                        else
                        {
                            unzippedFileName = string.Format("{0}_{1}", "LogFile", otherFilesCount);
                            ++otherFilesCount;
                        }

                        string newFileName = string.Format("{0}_{1}.dlog", unzippedFileName, DateTime.Now.ToString("MMddyyyy_hhmmss"));

                        // Listeners receive the temp path and have to copy the file during the
                        // call, because the folder is deleted once the loop ends.
                        GetLogEvent?.Invoke(this, new GetLogEventArgs(file, newFileName));
                    }
                }
                catch(Exception ex)
                {
                    // A listener throw stops the loop, reports that file through GetLogFailedEvent
                    // and returns before the temp folder is deleted.
                    GetLogFailedEvent?.Invoke(this, new GetLogFailedEventArgs(file, ex.Message));
                    Logger.Log.LogIt(ELogLevels.Error, ex.Message);
                    return EErrorCode.Fail_CommandNotSent;
                }

            }

            try
            {
                // Deletes the whole temp folder recursively; a failure here is only logged and the
                // method still returns NoError.
                Directory.Delete(tempDirectory, true);
            }
            catch(Exception e)
            {
                Logger.Log.LogIt(ELogLevels.Error, e.Message);
            }

            return EErrorCode.NoError;
        }

        /// <summary>
        /// Handles a command receieved event. Will punt it along to the Kernel Manager for the project
        /// and also fire off a CommandReceived event.
        /// 
        /// If you are having issues with synchronous operations locking up your program, make sure you
        /// aren't fiddling with the message handling in here. If so, you will probably loop infinitely
        /// calling SendCommand and having it handled over and over. If you need to modify the 
        /// KrnlMgr instead of sending a command try adding a function to the KrnlMgrInterface that does
        /// what you want. Then PM can call that and be happy.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdManager_CommandReceived(object sender, CommandReceivedEventArgs e)
        {
            HandleIncomingCommand(sender, e);
        }

        /// <summary>
        /// Internal method that allows us consume the incoming command.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleIncomingCommand(object sender, CommandReceivedEventArgs e)
        {
            // Each incoming command, whatever its type, advances the progress run by one step. The
            // post-increment sends the old step while the percent uses the new one: at step 5 of
            // 100 the event carries step 5 and 6 percent.
            if (_TrackingProgress)
            {
                if (0 < _MaxSteps)
                {
                    Progress?.Invoke(this, new ProgressEventArgs(0, _CurrentStep++, _MaxSteps, _CurrentStep / _MaxSteps * 100, _ProgressReason, false, 0));
                }
                // Runs after the report, so a run that reaches its step total ends here with a
                // final 100 percent event.
                CapProgress();
            }

            // With no kernel manager, only identify replies get through, as IdentifyReceivedEvent;
            // CommandReceived is not raised for any command in that case.
            if (null != OriginalKrnlManager)
            {
                // Handle specific commands that need setting for Kernel Manager
                if (EErrorCode.NoError == OriginalKrnlManager.HandleCommand(sender, e) && null != e.Cmd)
                {
                    switch (e.Cmd.PayloadType)
                    {
                        case EPayloadType.eSendFirmware:
                        case EPayloadType.eGetRevertTypes:
                            break;

                        // Only a reply from the device ends the live-values run with a 100 percent
                        // event and zeroed counters; a looped-back request leaves the run going.
                        case EPayloadType.GetLiveValues:
                            if (!e.Cmd.Boomeranged)
                            {
                                _TrackingProgress = false;
                                Progress?.Invoke(this, new ProgressEventArgs(0, _MaxSteps, _MaxSteps, 100, _ProgressReason, false));
                                _MaxSteps = 0;
                                _CurrentStep = 0;
                            }
                            break;

 
                        case EPayloadType.eSetSystemFile:
                            // Clears the undo history once a system file has been set; during
                            // macro recording this is the recorder's history.
                            HistoryManager.Clear();
                            break;

                        case EPayloadType.eGetProject:
                            // Stored on KrnlManager; the cast requires eGetProject payloads to be
                            // CFileContainerCmd and throws InvalidCastException otherwise.
                            KrnlManager._StoredProject = (CFileContainerCmd)e.Cmd;
                            break;

                        case EPayloadType.eGetLog:
                            if (e == null || e.Cmd == null)
                                break;
                            // The result is ignored, so a failed log write shows only in the log
                            // or through GetLogFailedEvent.
                            HandleGetLogCmd(e.Cmd as CGetLogCmd);
                            break;

                        case EPayloadType.eUpdatePerComplete:
                            _Logger.Debug($"Got update status command with status {((CUpdateStatusCmd)e.Cmd).Percent} % done");
                            break;

                        case EPayloadType.eIdentify:
                            if (e == null || e.Cmd == null)
                            {
                                break;
                            }
                            IdentifyReceivedEvent?.Invoke(this, new IdentifyEventArgs(e.Cmd as CIdentifyCmd));
                            break;

                        case EPayloadType.eReset:
                        case EPayloadType.eReboot:
                        case EPayloadType.eRebootComplete:
                            // A reset or reboot reported by the device is raised as a
                            // CommunicationsError disconnect; boomeranged ones are ignored.
                            if (!e.Cmd.Boomeranged)
                            {
                                DeviceDisconnected?.Invoke(this, new DisconnectedEventArgs(EDisconnectReason.CommunicationsError));
                            }
                            break;

                        default:
                            _Logger.LogIt(ELogLevels.Warning, $"Command {e.Cmd.PayloadType} not handled by KernelManager");
                            break;
                    }
                }

                // Raised with the CommandManager as sender, after the kernel has handled the
                // command and the follow-up above has run.
                CommandReceived?.Invoke(sender, e);

                // A GetLiveValues reply from the device also marks live values as received and
                // reports the project as created.
                if (EPayloadType.GetLiveValues == e.Cmd.PayloadType
                    && (!e.Cmd.Boomeranged))
                {
                    LiveValuesReceived = true;
                    LiveValuesReceivedChanged?.Invoke(this, null);
                    ProjectChangedEvent?.Invoke(this, new ProjectChangedArgs(this, EProjectStatus.eCreate));
                }
            }
            else if (null != e && EPayloadType.eIdentify == e.Cmd.PayloadType)
            {
                IdentifyReceivedEvent?.Invoke(this, new IdentifyEventArgs(e.Cmd as CIdentifyCmd));
            }
        }

        /// <summary>
        /// Internal method to keep our progress bar in line by making sure we don't accidentally
        /// exceed our step count. Only done while tracking progress of course.
        /// </summary>
        private void CapProgress()
        {
            // Example: with 100 steps, the command that brings the step to 100 triggers the final
            // event, and zeroing _MaxSteps makes the 0 < _MaxSteps check skip reports until a new
            // run is set up.
            if (_CurrentStep >= _MaxSteps)
            {
                _TrackingProgress = false;
                Progress?.Invoke(this, new ProgressEventArgs(0, _MaxSteps, _MaxSteps, 100, _ProgressReason, false));
                _MaxSteps = 0;
                _CurrentStep = 0;
            }
        }

        /// <summary>
        /// Relays the disconnect, then sends an indeterminate E_NOT_RUNNING progress event so
        /// progress listeners see the run end, and stops tracking.
        /// </summary>
        private void CmdManager_DeviceDisconnected(object sender, DisconnectedEventArgs e)
        {
            DeviceDisconnected?.Invoke(sender, e);
            Progress?.Invoke(this, new ProgressEventArgs(EErrorCode.E_NOT_RUNNING, 1, 1, 100, _ProgressReason, false) { IsIndeterminate = true });
            _TrackingProgress = false;
        }

        private void CmdManager_VtableReceivedEvent(object sender, VTableEventArgs e)
        {
            VtableReceivedEvent?.Invoke(sender, e);
        }

        private void CmdManager_ProjectPushLiveValuesReadyEvent(object sender, EventArgs e)
        {
            ProjectPushLiveValuesReadyEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Acts only for Dante. It creates the project here once the link is up, using the
        /// executable's version, and requests live values with tracking on. DeviceConnected is
        /// raised for Dante whether or not project creation succeeds. OriginalKrnlManager has to be
        /// set by then, as ConnectToDevice does for Dante before connecting.
        /// </summary>
        private void CmdManager_DeviceConnected(object sender, DeviceConnectedEventArgs e)
        {
            if (OriginalKrnlManager.CurrentDeviceType == EDeviceTypes.BMA360Dante)
            {
                var rc = OriginalKrnlManager.CreateNewProject(EDeviceTypes.BMA360Dante, AdminUtils.GetMainExecutableVersion());
                if (rc == EErrorCode.NoError)
                {
                    // Tracking resumes without resetting the counters, so it continues from the
                    // values last set by ConnectToDevice or by CommandManager progress events.
                    _TrackingProgress = true;
                    rc = SendCommand(new CGetLiveValuesCmd());
                    _Logger.Debug($"Start getting live values returned {rc}");
                }

                DeviceConnected?.Invoke(sender, e);
            }
        }

        private void CmdManager_DeviceChanged(object sender, DeviceArrivalEventArgs e)
        {
            DeviceChanged?.Invoke(sender, e);
        }

        private void CmdManager_DiscoverError(object sender, DiscoverEventArgs e)
        {
            DiscoverError?.Invoke(sender, e);
        }

        private void CmdManager_FirmwareFinishedUpdate(object sender, FirmwareUpdateEventArgs e)
        {
            FirmwareFinishedUpdate?.Invoke(sender, e);
        }


        /// <summary>
        /// The event's kernel replaces the project of KrnlManager, which is the recorder's manager
        /// during macro recording, before listeners are told.
        /// </summary>
        private void CmdManager_LiveValuesUpdate(object sender, LiveFileReadyEventArgs e)
        {
            KrnlManager.TakeProject(e.Kernel);
            LiveValuesUpdate?.Invoke(sender, e);
            ProjectChangedEvent?.Invoke(this, new ProjectChangedArgs(this, EProjectStatus.eCreate));
        }

        /// <summary>
        /// Always stops progress tracking and always relays the event. For Timp, Huddle and Zalviro
        /// it first adopts the live kernel; this is where those families get their project after
        /// ConnectToDevice. Other families get only the relay.
        /// </summary>
        private void CmdManager_LiveFileReady(object sender, LiveFileReadyEventArgs e)
        {
            _TrackingProgress = false;

            // Set the project from the live values so the project change can happen, before the
            // shell loads the product's plug-in, which reads the project
            if (KrnlManager.CurrentDeviceType == EDeviceTypes.Timp || KrnlManager.CurrentDeviceType == EDeviceTypes.Huddle || KrnlManager.CurrentDeviceType == EDeviceTypes.Zalviro)
            {
                KrnlManager.TakeProject(e.Kernel);
                LiveValuesUpdate?.Invoke(sender, e);
                LiveValuesReceived = true;
                LiveValuesReceivedChanged?.Invoke(this, null);
                ProjectChangedEvent?.Invoke(this, new ProjectChangedArgs(this, EProjectStatus.eCreate));
            }
            LiveFileReady?.Invoke(sender, e);
        }

        /// <summary>
        /// Stops progress tracking before relaying, so later incoming commands no longer advance
        /// the run.
        /// </summary>
        private void CmdManager_LimitedConnection(object sender, LimitedConnectionEventArgs e)
        {
            _TrackingProgress = false;
            LimitedConnection?.Invoke(sender, e);
        }

        /// <summary>
        /// Determinate events from the CommandManager overwrite the local counters, so
        /// HandleIncomingCommand keeps counting from the lower layer's position; indeterminate
        /// events are relayed without touching the counters.
        /// </summary>
        private void CmdManager_Progress(object sender, ProgressEventArgs e)
        {
            if (!e.IsIndeterminate)
            {
                _CurrentStep = e.Step;
                _MaxSteps = e.MaxSteps;
            }
            Progress?.Invoke(sender, e);
        }

        /// <summary>
        /// Maps a raw node type to a device family. It checks the raw Kanab value first, then the
        /// known EDataType models, then the translator's model table. Anything else yields None,
        /// and for None ConnectToDevice builds no kernel manager.
        /// </summary>
        public static EDeviceTypes GetDeviceTypeFromDataType(uint type)
        {
            // A Kanab unit found on USB carries the node type EDeviceTypes.Kanab (Torvito
            // discovery), as ConnectToDevice compares it; the Kanab handler takes it.
            if (type == (uint)EDeviceTypes.Kanab)
            {
                return EDeviceTypes.Kanab;
            }
            switch ((EDataType)type)
            {
                case EDataType.eCP2NoKnob:
                case EDataType.eCP2Small:
                case EDataType.eCP2Large:
                case EDataType.eCP2Wideo:
                case EDataType.eHuddleUnited:
                case EDataType.eCP2Large_W_HHK:
                case EDataType.eCP2111:
                case EDataType.eCP2Medium:
                case EDataType.eCP2ISO:
                case EDataType.eCP2111_NoKnob:
                case EDataType.eCP2Small_100:
                case EDataType.eCP2Small_200_NoKey:
                case EDataType.eCP2Small_200_WithKey:
                case EDataType.eCP2Large_W_USBC:
                case EDataType.eHuddle353Gen3:
                case EDataType.eHuddle353Gen3WMic:
                // A TIMP-027 from the v8 translator carries its box model's code, which is also the
                // Huddle's node type and names no Timp model (the default below).
                case EDataType.DMS_SET_DEVICE_TYPE_TIMP_027_BT:
                    return EDeviceTypes.Timp;

                case EDataType.eHuddleFlipGen3:
                    return EDeviceTypes.Huddle;

                case EDataType.eZalviroGen3:
                    return EDeviceTypes.Zalviro;

                case EDataType.eVersaTouchUnited:
                    return EDeviceTypes.Kanab;

                case EDataType.eDante:
                    return EDeviceTypes.BMA360Dante;

                default:
                    // A unit found or connected through the v8 translator carries the node type of
                    // its Timp model (TIMP-016 a Tim120): those units are of the CP2 (Timp) family.
                    return DeviceInfo.TimpNRDeviceTypes.Contains(DeviceInfo.TranslateRoomRDeviceToModel((EDataType)type))
                        ? EDeviceTypes.Timp : EDeviceTypes.None;
            }
        }
    }
}
