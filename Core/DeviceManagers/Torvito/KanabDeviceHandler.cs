/*
 * Drives one HID-connected device. A DiscoveryAgent reports arrivals and removals, ConnectToDevice
 * opens a HidStream on the matching interface, and two threads then read input reports and turn
 * them into commands. Outgoing commands go through SendCommand, which does one of four things:
 * translates a command into a single output report, splits grouped or object-valued settings into
 * several reports, hands meters to a MeterManager, or starts a firmware update or project push on
 * the thread pool. Every write ends in SendHidCommand, which frames the report and then pauses. A
 * firmware update spans the sending worker, the input thread and a reconnect after the device
 * reboots, coordinated through plain shared fields.
 */
using C1Logger;
using Common;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;
using HidSharp;
using HidSharp.Reports;
using HidSharp.Reports.Encodings;
using HidSharp.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.PortableExecutable;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using static DmsProtocol_V1.CommandHelpers;
using static DmsProtocol_V1.Constants;
using C1Packet = PelreTix.C1Packet;

namespace DeviceManagers.Torvito
{
    /// <summary>
    /// Incoming commands that this class does not consume itself go to QueueCommand from
    /// CommandSchedulerBase, as does the original command at the end of a project push.
    /// </summary>
    internal class KanabDeviceHandler : CommandSchedulerBase, IDeviceHandler
    {
        private const int _TimeToWaitForIncomingCommands = 1;        //wait for the next command in the queue
        /// <summary>
        /// Milliseconds to sleep after each HID write by default. Firmware data packets pass 1
        /// instead. The same value of 50 is also the device-percent threshold at which
        /// HandleIncomingFirmwareUpdateStatus resumes discovery.
        /// </summary>
        private const int _TimeToWaitForSendingCommands = 50;        //wait a bit before sending a command
        private DiscoveryAgent _DiscoveryAgent = new DiscoveryAgent();
        private MeterManager _MeterManager = new MeterManager();
        /// <summary>
        /// Progress denominator for a firmware update. HandleFirmwareUpdate rebuilds it from the
        /// device type and packet count. HandleIncomingFirmwareUpdateStatus reads it from the input
        /// thread to map device-reported percentages onto the same scale.
        /// </summary>
        private decimal _FirmwareUpdateMaxSteps = 100;
        /// <summary>
        /// Current firmware progress numerator. It is written by the firmware worker while sending
        /// and overwritten by the input thread when status reports arrive.
        /// </summary>
        private decimal _FirmwareUpdateStep = 0;
        /// <summary>
        /// Used only as the source of location IDs for the meter commands built in
        /// MeterManager_SendMeter.
        /// </summary>
        private readonly CKanab _Dev = new();
        private readonly CommandTranslator _Translator = new CommandTranslator();
        private C1Logger.Logger _Logger = C1Logger.Logger.Log;
        /// <summary>
        /// Filled by the receive thread and drained by the processing thread. Enqueue and dequeue
        /// both happen under _LockObject.
        /// </summary>
        private readonly Queue<byte[]> _InboundProcessQueue = new Queue<byte[]>();
        private readonly object _LockObject = new object();
        /// <summary>
        /// Set when a firmware bundle command is accepted and cleared on cancel, failure, normal
        /// disconnect or reconnect after reboot. While it is true, device-change events go to
        /// HandleDeviceChangesForFWUpdate, and a Reset report triggers the reconnect sequence
        /// instead of a plain disconnect.
        /// </summary>
        private bool _InFirmwareUpdate = false;
        /// <summary>
        /// Polled by HandleFirmwareUpdate after reading the file, after each start command and
        /// after each data packet. Setting it does not interrupt a write already in progress.
        /// </summary>
        private bool _CancelFirmwareUpdate = false;
        /// <summary>
        /// Polled by HandleFilePush and GetSetCommandsList. HandleFilePush clears it when it
        /// starts, so a cancel requested before a push begins has no effect on that push.
        /// </summary>
        private bool _CancelSetSystemFile = false;
        /// <summary>
        /// HidSharp device currently open. IsConnected is just a null test on this field.
        /// </summary>
        private HidDevice? _ConnectedDevice = null;
        /// <summary>
        /// Copy of the descriptor passed to ConnectToDevice. Unlike _ConnectedDevice, it survives a
        /// FirmwareUpdateCompleted disconnect, because the post-reboot reconnect finds the device
        /// again by this path.
        /// </summary>
        private CVTableDevice? _ConnectedDev = null;
        private HidStream? _HidStream = null;
        private Thread? _ReceiveThread = null;
        /// <summary>
        /// Stop flag for both the receive thread and the processing thread. It is volatile because
        /// it is written on one thread and polled in the loops of the other two.
        /// </summary>
        private volatile bool _StopReceiveThread = false;
        private Thread? _InboundProcessThread = null;
        /// <summary>
        /// Guards DisconnectFromDevice and CancelSystemConnect against running the full disconnect
        /// twice. DisconnectFromDevice always sets it back to false before returning.
        /// </summary>
        private bool _Disconnecting;
        /// <summary>
        /// Set only after a Reset arrives during a firmware update. The next matching arrival in
        /// HandleDeviceChangesForFWUpdate consumes it and reconnects.
        /// </summary>
        private bool _ReconnectWait = false;
        /// <summary>
        /// Invoked with _ConnectedDev once the device has reconnected after a firmware reboot. A
        /// normal disconnect clears it.
        /// </summary>
        public Action<CVTableDevice>? RebootCompletedAction = null;

        /// <summary>
        /// Both subscriptions last for the handler's lifetime. Device-change events route through
        /// DiscoveryAgent_DeviceChanged, and meter enable or disable requests from the MeterManager
        /// become HID writes in MeterManager_SendMeter.
        /// </summary>
        public KanabDeviceHandler()
        {
            _DiscoveryAgent.DeviceChanged += DiscoveryAgent_DeviceChanged;
            _MeterManager.SendMeter += MeterManager_SendMeter;
        }

        /// <summary>
        /// Device changed event
        /// </summary>
        public event DeviceChangeEventHandler? DeviceChanged;

        /// <summary>
        /// Progress event
        /// </summary>
        public event ProgressEventHandler? Progress;

        /// <summary>
        /// Device disconnected event
        /// </summary>
        public event DisconnectedEventHandler? DeviceDisconnected;

        /// <summary>
        /// Firmware finished update event
        /// </summary>
        public event FirmwareUpdateEventHandler? FirmwareFinishedUpdate;

        /// <summary>
        /// Is the handler connected to a device
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return _ConnectedDevice != null;
            }
        }

        /// <summary>
        /// Start the discovery agent. Note that the discovery agent is currently set to send the incoming reported devices when the start function is called.  This is so that the current active devices can be reported.
        /// </summary>
        public void StartDiscoveringDevices()
        {
            _DiscoveryAgent.Start();
        }

        /// <summary>
        /// Pauses the Discovery Agent.
        /// </summary>
        public void PauseDiscoveringDevices()
        {
            _DiscoveryAgent.Pause();
        }

        /// <summary>
        /// Resumes the Discovery Agent.
        /// </summary>
        public void ResumeDiscoveringDevices()
        {
            _DiscoveryAgent.Resume();
        }

        /// <summary>
        /// Stop the discovery agent.
        /// </summary>
        public void StopDiscoveringDevices()
        {
            _DiscoveryAgent.Stop();
        }

        /// <summary>
        /// Get the devices that the discovery agent has found
        /// </summary>
        /// <returns>An enumerable container of the found devices</returns>
        public IEnumerable<CVTableDevice> GetFoundDevices()
        {
            return _DiscoveryAgent.GetFoundDevices();
        }

        /// <summary>
        /// Cancels the wait for the system to reboot after a firmware update. This will disconnect from the device.
        /// </summary>
        public EErrorCode CancelSystemResetWait()
        {
            DisconnectFromDevice();
            return EErrorCode.NoError;
        }

        /// <summary>
        /// Cancel the active firmware update.
        /// </summary>
        /// <returns>EErrorCode code</returns>
        public EErrorCode CancelFirmwareUpdate()
        {
            // Only raises the flag that the firmware worker polls. Clearing _InFirmwareUpdate here
            // also makes later device-change events take the normal path, not the reboot-reconnect
            // path.
            _CancelFirmwareUpdate = true;
            _InFirmwareUpdate = false;
            return EErrorCode.NoError;
        }

        public EErrorCode CancelSetSystemFile()
        {
            _CancelSetSystemFile = true;
            return EErrorCode.NoError;
        }

        /// <summary>
        /// Cancel the connection attempt to a device.
        /// </summary>
        public EErrorCode CancelSystemConnect()
        {
            // The lock serializes this cancel with itself. If a disconnect is already under way,
            // the method reports Fail_CommandNotSent and sends no progress.
            lock (_LockObject)
            {
                if (!_Disconnecting)
                {
                    DisconnectFromDevice();
                    // Sends a completed 100/100 progress for the system-information command so
                    // that a listener waiting on that step can stop.
                    ProgressEventArgs progress = new ProgressEventArgs(EErrorCode.NoError, 100, 100, 100, Constants.EPayloadType.KabGetSystemInformationCmd);
                    _Logger.Debug($"Progress: {progress}");
                    Progress?.Invoke(this, progress);

                    return EErrorCode.NoError;
                }
                else
                {
                    return EErrorCode.Fail_CommandNotSent;
                }
            }
        }

        /// <summary>
        /// Connect to a device
        /// </summary>
        /// <param name="dev">The device to connect to</param>
        /// <returns>An EErrorCode</returns>
        public EErrorCode ConnectToDevice(CVTableDevice? dev, bool manualConnect)
        {
            EErrorCode errorCode = EErrorCode.NoError;

            // A fresh connect needs a descriptor and no open device. A null dev means a reconnect
            // to the device remembered in _ConnectedDev; any other combination is treated as
            // already connected.
            if (_ConnectedDevice == null && dev != null)
            {
                _Logger.Debug($"Connecting to {dev.DevicePath}");

                _Disconnecting = false;

                // The HID list can expose several interfaces under matching paths. The device is
                // chosen by IsSameDevicePath, which compares only parts of the path, and by
                // IsRightHIDInterface, which checks the input report ID.
                _ConnectedDev = new CVTableDevice(dev);
                _ConnectedDevice = DeviceList.Local.GetHidDevices()
                    .FirstOrDefault(x => (IsSameDevicePath(x.DevicePath, _ConnectedDev.DevicePath) && IsRightHIDInterface(x)));
                if (_ConnectedDevice != null)
                {
                    if (_ConnectedDevice.TryOpen(out _HidStream))
                    {
                        // The reader threads start before the meter-disable writes, so any replies
                        // to those writes can be read.
                        StartReceiverThreads();

                        //Turn off all the meters
                        DisableAllMeters();
                    }
                    else
                    {
                        errorCode = EErrorCode.CannotConnectToDevice;
                    }
                }
                else
                {
                    errorCode = EErrorCode.kEHNoDeviceFound;
                }
            }
            else if (dev == null)
            {
                // Reconnect path used after a firmware reboot. It reuses the path saved in
                // _ConnectedDev and, unlike a fresh connect, does not disable meters.
                _Logger.Debug($"Connecting during firmware update");

                _ConnectedDevice = DeviceList.Local.GetHidDevices()
                   .FirstOrDefault(x => (IsSameDevicePath(x.DevicePath, _ConnectedDev.DevicePath) && IsRightHIDInterface(x)));
                if (_ConnectedDevice != null)
                {
                    if (_ConnectedDevice.TryOpen(out _HidStream))
                    {
                        StartReceiverThreads();
                    }
                    else
                    {
                        errorCode = EErrorCode.CannotConnectToDevice;
                    }
                }
                else
                {
                    errorCode = EErrorCode.kEHNoDeviceFound;
                }
            }
            else
            {
                _Logger.Debug("Trying to connect when we think we are already connected");
                errorCode = EErrorCode.AlreadyConnected;
            }
            return errorCode;
        }

        private void StartReceiverThreads()
        {
            // An infinite timeout keeps Read blocked until data arrives or the stream is closed.
            // Closing the stream in CloseHidStream is what unblocks it.
            _HidStream.ReadTimeout = Timeout.Infinite;
            _StopReceiveThread = false;
            // Both threads are foreground threads, so they keep the process alive until
            // _StopReceiveThread is set and their loops exit.
            _InboundProcessThread = new Thread(ProcessInputReport)
            {
                IsBackground = false,
                Name = "InputReport Processing Thread",
                Priority = ThreadPriority.Normal
            };
            _ReceiveThread = new Thread(ReceiveInputReport)
            {
                IsBackground = false,
                Name = "InputReport Receive Thread",
                Priority = ThreadPriority.Normal
            };
            // The consumer thread starts before the producer, so reports queued by
            // ReceiveInputReport always have a reader.
            _InboundProcessThread.Start();
            _ReceiveThread.Start();
        }

        public void DisconnectFromDevice(EDisconnectReason reason = EDisconnectReason.Normal, bool fromBelow = false)
        {
            // The firmware-completion path is used when the device drops off to reboot. It tears
            // down threads, commands and the stream, but keeps _ConnectedDev, _InFirmwareUpdate
            // and _ReconnectWait, and raises no DeviceDisconnected, so the reboot can be followed
            // by a reconnect.
            if (reason == EDisconnectReason.FirmwareUpdateCompleted)
            {
                _Logger.Debug($"Disconnecting during firmware update");
                StopReceiverThreads();
                ClearCommands();
                CloseHidStream();
                _ConnectedDevice = null;
            }
            else
            {
                // Full disconnect. Closing the stream before stopping the threads releases a Read
                // blocked with an infinite timeout, so the receive thread can see the stop flag
                // within StopReceiverThreads' one-second wait.
                if (!_Disconnecting)
                {
                    RebootCompletedAction = null;
                    _Disconnecting = true;
                    CloseHidStream();
                    StopReceiverThreads();
                    ClearCommands();
                    _InFirmwareUpdate = false;
                    _ConnectedDevice = null;
                    _ConnectedDev = null;
                    _ReconnectWait = false;

                    _Logger.Debug($"Sending device disconnected");
                    // DeviceDisconnected is raised on this path whenever no disconnect is already
                    // in progress, even if no device was open. Dispose relies on this path as
                    // well.
                    DeviceDisconnected?.Invoke(this, new DisconnectedEventArgs(reason));
                }
            }
            _Disconnecting = false;
        }

        public EErrorCode SendCommand(ICmd command, bool sentInternally = false)
        {
            EErrorCode errorCode = EErrorCode.NoError;
            // Every branch below needs an open device; otherwise NotConnected is returned and
            // nothing is queued.
            if (_ConnectedDevice != null)
            {
                switch (command.PayloadType)
                {
                    // Firmware bundles and system files run on a thread-pool worker, so NoError
                    // here means only that the work was started. Their outcome arrives through
                    // Progress, FirmwareFinishedUpdate or ProjectPushLiveValuesReadyEvent.
                    case Constants.EPayloadType.SetFirmwareBundle:
                        _CancelFirmwareUpdate = false;
                        _InFirmwareUpdate = true;
                        ThreadPool.QueueUserWorkItem(HandleFirmwareUpdate, command);
                        break;
                    case Constants.EPayloadType.Meter:
                        // Meter commands are not written directly. A non-zero Enable registers the
                        // command with the MeterManager, and zero removes it. The manager then
                        // calls back through MeterManager_SendMeter.
                        CMeterCmd meterCommand = (CMeterCmd)command;
                        if (Convert.ToBoolean(meterCommand.Enable))
                        {
                            _MeterManager.AddMeterCommand(meterCommand);
                        }
                        else
                        {
                            _MeterManager.RemoveMeterCommand(meterCommand);
                        }
                        break;
                    case Constants.EPayloadType.SystemFile:
                        ThreadPool.QueueUserWorkItem(HandleFilePush, command);
                        break;
                    case Constants.EPayloadType.SetValueObject:
                        errorCode = HandleSetValueObjectCommand(command);
                        break;
                    case Constants.EPayloadType.SetValue:
                        errorCode = HandleSetValueCmd(command);
                        break;
                    default:
                        {
                            byte[] outputReport;
                            // Any command type without a dedicated branch becomes exactly one
                            // output report. If translation fails, that error is returned and
                            // nothing is written.
                            errorCode = _Translator.TranslateCommand(command, out outputReport);
                            if (errorCode == EErrorCode.NoError)
                            {
                                try
                                {
                                    Logger.Log.LogIt(C1Logger.ELogLevels.Debug, $"Sending command {command} {command.Message}");
                                    errorCode = SendHidCommand(outputReport, _TimeToWaitForSendingCommands);
                                }
                                catch (IOException e)
                                {
                                    Logger.Log.LogIt(C1Logger.ELogLevels.Critical, "Sending command threw exception " + e.Message);
                                    errorCode = EErrorCode.Fail_CommandNotSent;
                                }
                            }
                        }
                        break;
                }
            }
            else
            {
                errorCode = EErrorCode.NotConnected;
            }
            return errorCode;
        }

        private static string DumpArray(byte[] ary)
        {
            // Builds a readable form of a report for logging. The bytes are decoded as ASCII with
            // trailing and leading NULs trimmed, and the placeholder text is kept only if decoding
            // throws an ArgumentException.
            string output = "Binary data";
            try
            {
                output = Encoding.ASCII.GetString(ary, 0, ary.Length).Trim('\0');
            }
            catch (ArgumentException) { }
            return output;
        }

        private static string DumpLocationID(CLocationID id)
        {
            // Formats each ID node as "(ObjectID,type)", with spaces between nodes. For example,
            // two nodes give "(0,kCBluetoothDevice) (1,X)". An ID with no nodes yields an empty
            // string.
            string output = string.Empty;
            foreach (CIDNode node in id.IDNode)
            {
                output += $"({node.ObjectID},{(EDataType)node.Type}) ";
            }
            return output.Trim();
        }

        private static List<byte[]> GetFilePacketsFromFile(string filename, int iSize)
        {
            // Splits a whole file into fixed-size packets. The file is read with a single Read
            // call, each packet is exactly iSize bytes, and the last one is zero-padded. For
            // example, 130 bytes with iSize 64 gives three packets, the third holding 2 data bytes
            // and 62 zeros. A file where Read returns zero bytes gives an empty list.
            List<byte[]> packets = new List<byte[]>();

            FileStream fs = File.OpenRead(filename);
            if (fs != null)
            {
                byte[] ary = new byte[fs.Length];
                int bytesRead = fs.Read(ary, 0, ary.Length);
                fs.Close();
                fs.Dispose();
                if (bytesRead > 0)
                {
                    int iAryStart = 0;
                    while (iAryStart < ary.Length)
                    {
                        byte[] newPacket = new byte[iSize];
                        int iCopyLen = newPacket.Length;
                        if (iCopyLen > (ary.Length - iAryStart))
                        {
                            iCopyLen = (ary.Length - iAryStart);
                        }
                        Array.Copy(ary, iAryStart, newPacket, 0, iCopyLen);
                        // Advancing by iSize, not by iCopyLen, is what ends the loop after the
                        // short last packet.
                        iAryStart += iSize;
                        packets.Add(newPacket);
                    }
                }
            }

            return packets;
        }
        /// <summary>
        /// Any filter type not listed here, including Clear, maps to ClearFilter.
        /// </summary>
        private static EPayloadType GetFilterCommandTypeFromFilterType(byte filterType)
        {
            EPayloadType pt;

            switch ((EFilterType)filterType)
            {
                case EFilterType.HiPass_6dB:
                case EFilterType.HiPass_12dB:
                case EFilterType.HiPass_24dB:
                case EFilterType.HighPass:
                case EFilterType.LowPass:
                case EFilterType.BandPass:
                    pt = EPayloadType.NoisecancelFrequencyFilter;
                    break;
                case EFilterType.LoShelf_12dB_xover:
                case EFilterType.HiShelf_12dB_xover:
                case EFilterType.AllPass:
                case EFilterType.HighPassCrossover:
                case EFilterType.LowPassCrossover:
                case EFilterType.BandPassCrossover:
                    pt = EPayloadType.CrossoverFilter;
                    break;
                case EFilterType.Horn:
                    pt = EPayloadType.HornFilter;
                    break;
                case EFilterType.LoShelf_6dB:
                case EFilterType.HiShelf_6dB:
                    pt = EPayloadType.ParameterizedShelvingFilter;
                    break;
                case EFilterType.Notch:
                    pt = EPayloadType.NotchFilter;
                    break;
                case EFilterType.Peq:
                    pt = EPayloadType.PeqFilter;
                    break;
                default:
                    pt = EPayloadType.ClearFilter;
                    break;
            }

            return pt;
        }

        private List<ICmd> GetSetCommandsList(CKernel kernel)
        {
            // Turns a project kernel into the commands a push sends. Property commands come first,
            // then filter commands, in the order the translator lists its keys. Both loops stop
            // early if the push is cancelled, and the partial list is returned.
            List<ICmd> commandList = new List<ICmd>();

            var propKeys = _Translator.GetPropertyKeys();
            var filterKeys = _Translator.GetFilterCommandKeys();

            foreach (var propKey in propKeys)
            {
                if (_CancelSetSystemFile)
                {
                    break;
                }

                // Each property key is a (location, property ID, payload type) triple. Keys whose
                // value is missing in the kernel are logged and skipped.
                object val = kernel.DeviceProperties.GetValue(propKey.Item1, propKey.Item2);
                if (val != null)
                {
                    if (propKey.Item3 == EPayloadType.SetValue)
                    {
                        CSetValueCmd command = new CSetValueCmd();
                        command.LocationID = propKey.Item1;
                        command.PropertyID = propKey.Item2;
                        // Formatting with en-US keeps the decimal separator a dot whatever the
                        // machine culture. PropertyTypeMapping must hold the property ID, or the
                        // lookup throws.
                        command.ObjectData = CommandMap.GetValueArrayFromString(Convert.ToString(val, new CultureInfo("en-US")), Constants.PropertyTypeMapping[propKey.Item2]);

                        // The special case replaces the mapped value only when the location has
                        // exactly two nodes, the second node is a kCBluetoothDevice, and the
                        // property ID is 287. The value is then sent as the decimal text of
                        // Convert.ToByte.
                        if (propKey.Item1.IDNode.Length == 2 && propKey.Item1.IDNode[1].Type == (uint)EDataType.kCBluetoothDevice && propKey.Item2 == 287u)
                        {
                            //This is a special case for the SteeringAngle on the kab array and HD-1.
                            //The other Blu Genie devices are unsigned but these two devices
                            //are signed.
                            command.ObjectData = Convert.ToByte(val, new CultureInfo("en-US")).ToString();
                        }

                        commandList.Add(command);
                    }
                    else
                    {
                        //we do not overload SetValue to support this value
                        _Logger.DebugCritical($"Command {propKey.Item3} not implemented for file push");
                    }
                }
                else
                {
                    _Logger.DebugCritical("Could not find value for " + DumpLocationID(propKey.Item1));
                }
            }

            foreach (var filterKey in filterKeys)
            {
                if (_CancelSetSystemFile)
                {
                    break;
                }

                // A channel's filters stand in the project's active configuration (the device
                // properties hold only the unit's template copy).
                CFilter tmpcfilter = kernel.PhysicalRooms.SelectMany(r => r.Subrooms).SelectMany(r => r.Configurations).Where(c => c.IsActive)
                    .SelectMany(c => c.CTKBeamformingMicrophones.Cast<CBaseObject>().Concat(c.CTKSpeakerOutput))
                    .Select(c => c.GetObject(filterKey.Item1)).OfType<CFilter>().FirstOrDefault() ?? kernel.DeviceProperties.GetObject(filterKey.Item1) as CFilter;
                // When no active configuration holds the object and the device properties hold no
                // CFilter there, the key is logged and skipped.
                if (tmpcfilter != null)
                {
                    // The translator may offer several keys for the same location, one per filter
                    // payload type. A key is used only when its payload type equals the type
                    // mapped from the filter's current FilterType, so each location sends just the
                    // command for its own filter type.
                    EPayloadType filterType = GetFilterCommandTypeFromFilterType(tmpcfilter.FilterType);

                    if (filterType != filterKey.Item3)
                    {
                        continue;
                    }

                    switch (filterKey.Item3)
                    {
                        // Each case copies only the fields that its command type carries. For
                        // example, PEQ gets gain and bandwidth, crossover gets slope and subtype,
                        // and ClearFilter only the location.
                        case EPayloadType.ClearFilter:
                            {
                                CClearFilterCmd command = new CClearFilterCmd();
                                command.LocationID = filterKey.Item1;
                                commandList.Add(command);
                                break;
                            }
                        case EPayloadType.CrossoverFilter:
                            {
                                CCrossoverFilterCmd command = new CCrossoverFilterCmd();
                                command.Enable = tmpcfilter.Enable;
                                command.FilterSubType = tmpcfilter.FilterSubType;
                                command.Frequency = tmpcfilter.Frequency;
                                command.LocationID = filterKey.Item1;
                                command.Slope = tmpcfilter.FilterSlope;
                                command.Type = tmpcfilter.FilterType;
                                commandList.Add(command);
                                break;
                            }
                        case EPayloadType.HornFilter:
                            {
                                CHornFilterCmd command = new CHornFilterCmd();
                                command.Enable = tmpcfilter.Enable;
                                command.Frequency = tmpcfilter.Frequency;
                                command.LocationID = filterKey.Item1;
                                commandList.Add(command);
                                break;
                            }
                        case EPayloadType.NotchFilter:
                            {
                                CNotchFilterCmd command = new CNotchFilterCmd();
                                command.Bandwidth = tmpcfilter.Bandwidth;
                                command.Enable = tmpcfilter.Enable;
                                command.Frequency = tmpcfilter.Frequency;
                                command.LocationID = filterKey.Item1;
                                commandList.Add(command);
                                break;
                            }
                        case EPayloadType.NoisecancelFrequencyFilter:
                            {
                                CPassFilterCmd command = new CPassFilterCmd();
                                command.Enable = tmpcfilter.Enable;
                                command.Frequency = tmpcfilter.Frequency;
                                command.LocationID = filterKey.Item1;
                                command.Type = tmpcfilter.FilterType;
                                commandList.Add(command);
                                break;
                            }
                        case EPayloadType.PeqFilter:
                            {
                                CPeqFilterCmd command = new CPeqFilterCmd();
                                command.Enable = tmpcfilter.Enable;
                                command.Frequency = tmpcfilter.Frequency;
                                command.LocationID = filterKey.Item1;
                                command.Bandwidth = tmpcfilter.Bandwidth;
                                command.FilterGain = tmpcfilter.FilterGain;
                                commandList.Add(command);
                                break;
                            }
                        case EPayloadType.ParameterizedShelvingFilter:
                            {
                                CShelvingFilterCmd command = new CShelvingFilterCmd();
                                command.Enable = tmpcfilter.Enable;
                                command.Frequency = tmpcfilter.Frequency;
                                command.LocationID = filterKey.Item1;
                                command.FilterGain = tmpcfilter.FilterGain;
                                command.Type = tmpcfilter.FilterType;
                                commandList.Add(command);
                                break;
                            }
                        default:
                            break;
                    }
                }
                else
                {
                    _Logger.DebugCritical("Could not find object for " + DumpLocationID(filterKey.Item1));
                }
            }

            return commandList;
        }

        private void HandleFilePush(object? command)
        {
            EErrorCode errorCode = EErrorCode.NoError;
            // Runs on a thread-pool worker. The push reports five progress steps: file opened,
            // commands built, commands sent, and done. Because progress++ runs before the
            // percentage is computed, successive events carry step 1 at 40%, step 2 at 60%, step 3
            // at 80%, then step 4 at 100%.
            CSetSystemFileCmd setSystemFileCommand = command as CSetSystemFileCmd;
            _CancelSetSystemFile = false;
            decimal progress = 1;
            decimal maxProgress = 5;
            ProgressEventArgs args = new ProgressEventArgs(errorCode, progress++, maxProgress, (progress / maxProgress) * 100, EPayloadType.SystemFile);
            _Logger.Debug($"Progress: {args}");
            Progress?.Invoke(this, args);

            object systemFileCommand;
            // The binary file is unpacked from zipped XML into a CFileContainerCmd, whose Kernel
            // supplies every value that is pushed.
            if (C1Packet.ZippedXmlToObject(setSystemFileCommand!.BinaryFilename, out systemFileCommand))
            {
                args = new ProgressEventArgs(errorCode, progress++, maxProgress, (progress / maxProgress) * 100, EPayloadType.SystemFile);
                _Logger.Debug($"Progress: {args}");
                Progress?.Invoke(this, args);

                if (!_CancelSetSystemFile)
                {
                    CFileContainerCmd fileContainerCommand = systemFileCommand as CFileContainerCmd;
                    List<ICmd> commands = GetSetCommandsList(fileContainerCommand.Kernel);

                    args = new ProgressEventArgs(errorCode, progress++, maxProgress, (progress / maxProgress) * 100, EPayloadType.SystemFile);
                    _Logger.Debug($"Progress: {args}");
                    Progress?.Invoke(this, args);

                    foreach (ICmd setCommand in commands)
                    {
                        if (!_CancelSetSystemFile)
                        {
                            // Each generated command goes back through SendCommand, so grouped
                            // SetValue commands still take the two-channel route in
                            // HandleSetValueCmd.
                            errorCode = SendCommand(setCommand);
                            if (errorCode != EErrorCode.NoError)
                            {
                                args = new ProgressEventArgs(errorCode, progress, maxProgress, 100, EPayloadType.SystemFile);
                                _Logger.Debug($"Progress: {args}");
                                Progress?.Invoke(this, args);
                                // A send failure reuses the cancel flag. If more commands remain,
                                // the next iteration then reports kEHProjectPushCanceled and
                                // stops. Either way, the completion step and the live-values event
                                // are skipped.
                                _CancelSetSystemFile = true;
                            }
                        }
                        else
                        {
                            errorCode = EErrorCode.kEHProjectPushCanceled;
                            args = new ProgressEventArgs(errorCode, progress, maxProgress, 100, EPayloadType.SystemFile);
                            _Logger.Debug($"Progress: {args}");
                            Progress?.Invoke(this, args);
                            break;
                        }
                    }

                    if (!_CancelSetSystemFile)
                    {
                        args = new ProgressEventArgs(errorCode, progress++, maxProgress, (progress / maxProgress) * 100, EPayloadType.SystemFile);
                        _Logger.Debug($"Progress: {args}");
                        Progress?.Invoke(this, args);

                        // Raised only for a push that ran to the end without a failure or cancel.
                        // The file name is passed as the sender.
                        ProjectPushLiveValuesReadyEvent?.Invoke(setSystemFileCommand!.BinaryFilename, new EventArgs());
                    }
                }
                else
                {
                    errorCode = EErrorCode.kEHProjectPushCanceled;
                    args = new ProgressEventArgs(errorCode, progress, maxProgress, 100, EPayloadType.SystemFile);
                    _Logger.Debug($"Progress: {args}");
                    Progress?.Invoke(this, args);
                }
            }
            else
            {
                errorCode = EErrorCode.kEHCouldNotOpenFirmwareFile;
                _Logger.Error("Could not open file (" + setSystemFileCommand.BinaryFilename + ")");

                args = new ProgressEventArgs(errorCode, progress, maxProgress, 100, EPayloadType.SystemFile);
                _Logger.Debug($"Progress: {args}");
                Progress?.Invoke(this, args);
            }

            // The original command reaches QueueCommand on every outcome, including an unreadable
            // file and a cancel.
            QueueCommand(this, setSystemFileCommand);
        }

        private void HandleFirmwareUpdate(object? command)
        {
            EErrorCode errorCode = EErrorCode.NoError;
            // Runs on a thread-pool worker. The file is cut into packets one byte shorter than the
            // device's maximum output report. The translator's start commands are sent with their
            // paired delays, then every packet is sent with a 1 ms pause. Each failure or cancel
            // raises a final Progress at 100 and FirmwareFinishedUpdate. On success, completion is
            // reported later by HandleIncomingFirmwareUpdateStatus.
            CFirmwareUpdateCmd firmwareUpdateCommand = command as CFirmwareUpdateCmd;
            // Types not listed leave _FirmwareUpdateMaxSteps at whatever value it already holds,
            // initially 100 or the total from a previous update.
            switch ((EDataType)firmwareUpdateCommand.Type)
            {
                case EDataType.kCBluetoothDevice:
                    _FirmwareUpdateMaxSteps = 4;
                    break;
                case EDataType.KCTKBeamForming:
                    _FirmwareUpdateMaxSteps = 2;
                    break;
                case EDataType.KCTKBeamFormingMicrophone:
                    _FirmwareUpdateMaxSteps = 2;
                    break;
            }

            FileInfo file = new FileInfo(firmwareUpdateCommand.BinaryFilename);
            if (file.Exists)
            {
                //we sometimes will have an extra report depending on the platform, so we will reduce the output report size by 1, since
                //it will be +1 on some platforms (.net core reports the hidsharp max output report) and it's + 1 higher than modern-hosts'
                //maximum output report size.
                int packetSize = _ConnectedDevice.GetReportDescriptor().MaxOutputReportLength - 1;
                // Integer division drops a partial last packet. For example, MaxOutputReportLength
                // 65 gives packetSize 64, a 6,410-byte file gives totalPackets 100, and a
                // Bluetooth device then gets 4 + 200 = 204 max steps. GetFilePacketsFromFile
                // returns 101 packets for that file, which still passes the packets.Count >=
                // totalPackets check.
                int totalPackets = (int)file.Length / packetSize;
                _FirmwareUpdateMaxSteps += totalPackets * 2;//totalPackets is halved (see later in function)
                _FirmwareUpdateStep = 1;
                ProgressEventArgs args = new ProgressEventArgs(errorCode, _FirmwareUpdateStep++, _FirmwareUpdateMaxSteps, (_FirmwareUpdateStep / _FirmwareUpdateMaxSteps) * 100, firmwareUpdateCommand.PayloadType, true);
                _Logger.Debug($"Progress: {args}");
                Progress?.Invoke(this, args);

                List<byte[]> packets = GetFilePacketsFromFile(firmwareUpdateCommand.BinaryFilename, packetSize);
                // A cancel seen here sets errorCode, which keeps both the send branch and the
                // packet-count failure branch below from running.
                if (_CancelFirmwareUpdate)
                {
                    errorCode = EErrorCode.FirmwareUpdateCanceled;
                    _InFirmwareUpdate = false;
                    args = new ProgressEventArgs(errorCode, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, 100, firmwareUpdateCommand.PayloadType);
                    _Logger.Debug($"Progress: {args}");
                    Progress?.Invoke(this, args);
                    FirmwareUpdateEventArgs firmwareUpdateEventArgs = new FirmwareUpdateEventArgs(errorCode);
                    _Logger.Debug($"sending firmware finished event with code: {firmwareUpdateEventArgs}");
                    FirmwareFinishedUpdate?.Invoke(this, firmwareUpdateEventArgs);
                }

                //totalPackets is just a calculation and should not be modified or divided here to make it
                //less confusing
                if (packets.Count >= totalPackets && errorCode == EErrorCode.NoError)
                {
                    // Each pair is a ready-made report and the milliseconds to sleep after writing
                    // it. The step counter advances once per start command that is neither failed
                    // nor cancelled.
                    List<KeyValuePair<byte[], int>> startCommands = _Translator.GetFirmwareCommands((EDataType)firmwareUpdateCommand.Type).ToList();
                    foreach (KeyValuePair<byte[], int> pair in startCommands)
                    {
                        byte[] firmwareCommand = pair.Key;
                        errorCode = SendHidCommand(firmwareCommand, _TimeToWaitForSendingCommands);
                        if (errorCode != EErrorCode.NoError)
                        {
                            args = new ProgressEventArgs(errorCode, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, 100, firmwareUpdateCommand.PayloadType);
                            _Logger.Debug($"Progress: {args}");
                            Progress?.Invoke(this, args);
                            _InFirmwareUpdate = false;
                            FirmwareUpdateEventArgs firmwareUpdateEventArgs = new FirmwareUpdateEventArgs(errorCode);
                            _Logger.Debug($"sending firmware finished event with code: {firmwareUpdateEventArgs}");
                            FirmwareFinishedUpdate?.Invoke(this, firmwareUpdateEventArgs);

                            break;
                        }
                        else
                        {
                            Thread.Sleep(pair.Value);
                        }

                        if (_CancelFirmwareUpdate)
                        {
                            errorCode = EErrorCode.FirmwareUpdateCanceled;
                            args = new ProgressEventArgs(errorCode, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, 100, firmwareUpdateCommand.PayloadType);
                            _Logger.Debug($"Progress: {args}");
                            Progress?.Invoke(this, args);
                            _InFirmwareUpdate = false;
                            FirmwareUpdateEventArgs firmwareUpdateEventArgs = new FirmwareUpdateEventArgs(errorCode);
                            _Logger.Debug($"sending firmware finished event with code: {firmwareUpdateEventArgs}");
                            FirmwareFinishedUpdate?.Invoke(this, firmwareUpdateEventArgs);

                            break;
                        }

                        _FirmwareUpdateStep++;
                    }

                    //update FUStep as we're done with the above MaxSteps and we need to halve totalPackets for the "FUS remainder" below
                    args = new ProgressEventArgs(errorCode, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, (_FirmwareUpdateStep / _FirmwareUpdateMaxSteps) * 100, firmwareUpdateCommand.PayloadType);
                    _Logger.Debug($"Progress: {args}");
                    Progress?.Invoke(this, args);

                    // Packets go out at the full packet size. SendHidCommand adds the report-ID
                    // byte, so they fit the output report exactly. Each successful write advances
                    // the step and raises Progress; only every 500th step is logged.
                    foreach (byte[] packet in packets)
                    {
                        // A start command that failed or was cancelled has already ended the
                        // update, so no data packet follows it.
                        if (errorCode != EErrorCode.NoError)
                        {
                            break;
                        }

                        errorCode = SendHidCommand(packet, 1);
                        if (errorCode == EErrorCode.NoError)
                        {
                            args = new ProgressEventArgs(errorCode, _FirmwareUpdateStep++, _FirmwareUpdateMaxSteps, (_FirmwareUpdateStep / _FirmwareUpdateMaxSteps) * 100, firmwareUpdateCommand.PayloadType);
                            Progress?.Invoke(this, args);

                            if ((_FirmwareUpdateStep % 500) == 0)
                            {
                                _Logger.Debug($"Progress: {args}");
                            }
                        }
                        else
                        {
                            args = new ProgressEventArgs(errorCode, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, 100, firmwareUpdateCommand.PayloadType);
                            _Logger.Debug($"Progress: {args}");
                            Progress?.Invoke(this, args);
                            _InFirmwareUpdate = false;
                            FirmwareUpdateEventArgs firmwareUpdateEventArgs = new FirmwareUpdateEventArgs(errorCode);
                            _Logger.Debug($"sending firmware finished event with code: {firmwareUpdateEventArgs}");
                            FirmwareFinishedUpdate?.Invoke(this, firmwareUpdateEventArgs);

                            break;
                        }

                        if (_CancelFirmwareUpdate)
                        {
                            errorCode = EErrorCode.FirmwareUpdateCanceled;
                            args = new ProgressEventArgs(errorCode, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, 100, firmwareUpdateCommand.PayloadType);
                            _Logger.Debug($"Progress: {args}");
                            Progress?.Invoke(this, args);
                            _InFirmwareUpdate = false;
                            FirmwareUpdateEventArgs firmwareUpdateEventArgs = new FirmwareUpdateEventArgs(errorCode);
                            _Logger.Debug($"sending firmware finished event with code: {firmwareUpdateEventArgs}");
                            FirmwareFinishedUpdate?.Invoke(this, firmwareUpdateEventArgs);

                            break;
                        }
                    }
                }
                else if (errorCode == EErrorCode.NoError)
                {
                    _Logger.Debug($"packets.Count = {packets.Count} : totalPackets = {totalPackets} : errorCode = {errorCode}");

                    errorCode = EErrorCode.kEHCouldNotCalculatePackets;
                    _InFirmwareUpdate = false;
                    args = new ProgressEventArgs(errorCode, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, 100, firmwareUpdateCommand.PayloadType);
                    _Logger.Debug($"Progress: {args}");
                    Progress?.Invoke(this, args);
                    FirmwareUpdateEventArgs firmwareUpdateEventArgs = new FirmwareUpdateEventArgs(errorCode);
                    _Logger.Debug($"sending firmware finished event with code: {firmwareUpdateEventArgs}");
                    FirmwareFinishedUpdate?.Invoke(this, firmwareUpdateEventArgs);
                }
            }
            else
            {
                errorCode = EErrorCode.kEHCouldNotOpenFirmwareFile;
                _InFirmwareUpdate = false;
                ProgressEventArgs args = new ProgressEventArgs(errorCode, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, 100, firmwareUpdateCommand.PayloadType);
                _Logger.Debug($"Progress: {args}");
                Progress?.Invoke(this, args);
                FirmwareUpdateEventArgs firmwareUpdateEventArgs = new FirmwareUpdateEventArgs(errorCode);
                _Logger.Debug($"sending firmware finished event with code: {firmwareUpdateEventArgs}");
                FirmwareFinishedUpdate?.Invoke(this, firmwareUpdateEventArgs);
            }

            // On success only the transfer is finished here. The device's later UpdateStatus and
            // Reset reports, handled on the input thread, finish the update.
            if (errorCode == EErrorCode.NoError)
            {
                ProgressEventArgs args = new ProgressEventArgs(errorCode, _FirmwareUpdateStep, _FirmwareUpdateMaxSteps, (_FirmwareUpdateStep / _FirmwareUpdateMaxSteps) * 100, firmwareUpdateCommand.PayloadType);
                _Logger.Debug($"Progress: {args}");
                Progress?.Invoke(this, args);
                _Logger.Debug($"File transfer complete. Waiting for Firmware response.");
            }
        }

        private void MeterManager_SendMeter(EDataType type, bool enable)
        {
            //Build meter command 
            CMeterCmd meterCommand = new CMeterCmd() { Meter = new CMeter[] { new CMeter() }, Enable = (byte)(enable ? 1 : 0) };
            CMeterCmd speakerMeterCommand = new CMeterCmd() { Meter = new CMeter[] { new CMeter() }, Enable = (byte)(enable ? 1 : 0) };
            switch (type)
            {
                case EDataType.kCBluetoothDevice:
                    {
                        meterCommand.Meter[0].LocationID = new CLocationID(_Dev.KBluetoothDeviceProps.LocationID);
                        break;
                    }
                case EDataType.kCUSBExpanderDevice:
                    {
                        meterCommand.Meter[0].LocationID = new CLocationID(_Dev.KUSBExpanderDeviceProps.LocationID);
                        break;
                    }
                case EDataType.KCTKBeamFormingMicrophone:
                    {
                        meterCommand.Meter[0].LocationID = new CLocationID(_Dev.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone.LocationID);
                        speakerMeterCommand.Meter[0].LocationID = new CLocationID(_Dev.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0].LocationID);
                        break;
                    }
            }

            try
            {
                byte[] outputReport;
                // A translation failure here is silent. Only a failed write is logged.
                if (_Translator.TranslateCommand(meterCommand, out outputReport) == EErrorCode.NoError)
                {
                    var errorCode = SendHidCommand(outputReport, _TimeToWaitForSendingCommands);
                    if (errorCode != EErrorCode.NoError)
                    {
                        _Logger.DebugCritical($"Sending meter command failed. {errorCode}");
                    }
                }

                if (type == EDataType.KCTKBeamFormingMicrophone && _Translator.TranslateCommand(speakerMeterCommand, out outputReport) == EErrorCode.NoError)
                {
                    var errorCode = SendHidCommand(outputReport, _TimeToWaitForSendingCommands);
                    if (errorCode != EErrorCode.NoError)
                    {
                        _Logger.DebugCritical($"Sending meter command failed. {errorCode}");
                    }
                }
            }
            catch (IOException e)
            {
                // Lets catch this exception for now. When we send a report to disable the meter on disconnect, the device doesn't respond, so we don't know the reason. We should get a response
                // so that we can catch the exception here cleanly.
            }
        }

        private void ProcessInputReport()
        {
            // Polls every millisecond and drains the whole queue on each pass. When
            // DisconnectFromDevice runs on this thread, for example for a Reset, the stop flag it
            // sets ends this loop after the current pass.
            while (!_StopReceiveThread)
            {
                while (_InboundProcessQueue.Count > 0)
                {
                    byte[] report = null;
                    lock (_LockObject)
                    {
                        _InboundProcessQueue.TryDequeue(out report);
                    }
                    if (report != null)
                    {
                        EErrorCode errorCode;
                        List<ICmd> cmdsList;
                        // One report can translate into several commands, and they are dispatched
                        // in order.
                        errorCode = _Translator.TranslateCommand(report, out cmdsList);
                        if (errorCode == EErrorCode.NoError)
                        {
                            foreach (var cmd in cmdsList)
                            {
                                switch (cmd.PayloadType)
                                {
                                    case EPayloadType.UpdateStatus:
                                        errorCode = HandleIncomingFirmwareUpdateStatus(cmd);
                                        break;
                                    case EPayloadType.Reset:
                                        {
                                            // During a firmware update, a Reset means the device
                                            // is rebooting into new firmware. The handler
                                            // disconnects in firmware-completion mode to keep
                                            // _ConnectedDev, and arms _ReconnectWait so the next
                                            // arrival of that device reconnects it. Discovery is
                                            // paused around the one-second shutdown delay.
                                            if (_InFirmwareUpdate)
                                            {
                                                _DiscoveryAgent.Pause();
                                                DisconnectFromDevice(EDisconnectReason.FirmwareUpdateCompleted);
                                                _ReconnectWait = true;

                                                //send progress in case of timeout
                                                ProgressEventArgs args = new ProgressEventArgs(EErrorCode.NoError, 1, 1, 1, cmd.PayloadType, true)
                                                {
                                                    IsIndeterminate = true

                                                };
                                                _Logger.Debug($"Progress: {args}");
                                                Progress?.Invoke(this, args);

                                                //delay to give the module time to shut down.  We pause the discovery agent to void false reports of the device
                                                Thread.Sleep(1000);
                                                //connecting to itself.

                                                _DiscoveryAgent.Resume();
                                            }
                                            else
                                            {
                                                // Outside a firmware update, a Reset is treated as a
                                                // device restart and ends the connection with
                                                // RestartDevice as the reason.
                                                DisconnectFromDevice(EDisconnectReason.RestartDevice);

                                            }

                                        }
                                        break;
                                    default:
                                        QueueCommand(this, cmd);
                                        break;
                                }
                            }

                        }
                        else
                        {
                            // Unsupported commands are dropped quietly. Other translation failures
                            // are logged with the report text unless that text contains REFSEL.
                            if (errorCode != EErrorCode.Fail_CommandNotSupported)
                            {
                                string reportDump = DumpArray(report);
                                if (!reportDump.Contains("REFSEL", StringComparison.InvariantCulture))
                                {
                                    Logger.Log.LogIt(C1Logger.ELogLevels.Critical, "Failed to translate command. " + reportDump);
                                }
                            }
                        }
                    }
                }
                Thread.Sleep(1);
            }
        }

        private EErrorCode HandleIncomingFirmwareUpdateStatus(ICmd cmd)
        {
            // Device progress arrives in Percent on a 0 to 1000 scale and is mapped onto the upper
            // half of the local step range. For example, with max steps 204, Percent 500 gives
            // 50%, then 0.5 × 102 = 51, so the step becomes 102 + 51 − 1 = 152 and the percentage
            // about 74.5. Percent 0 is always treated as a failure.
            EErrorCode errorCode = (cmd.SuccessStatus ? EErrorCode.NoError : EErrorCode.FirmwareUpdateFailed);

            //change the local percentage to match the firmware.  We get 1 to 1000 and we only want 0 to 100 to adjust progress by 50 points.
            //i.e. for a Kanab:  FWU_Steps = 4 + (totalPackets / 2) + (1000 / 2) + (totalPackets / 2) = finally 4 + (totalPackets * 2) + 500
            decimal devicePercent = ((CUpdateStatusCmd)cmd).Percent;
            if (devicePercent != 0)
            {
                decimal halfMaxSteps = (_FirmwareUpdateMaxSteps / 2);

                decimal fusProgressPercent = (devicePercent / (decimal)10.0);
                decimal fusRemainder = (fusProgressPercent / 100) * halfMaxSteps;  //taking the percentage and adjusting it by the total steps for the firmware part
                _FirmwareUpdateStep = halfMaxSteps + fusRemainder - 1;  //adding the halved max steps and firmware part to the current step
                                                                        //less 1
                                                                        //the current step at this point needs to be 1 less than what we want
                                                                        //the send progress event will continue from there.
                ProgressEventArgs args = new ProgressEventArgs(errorCode,
                                                               _FirmwareUpdateStep,
                                                               _FirmwareUpdateMaxSteps,
                                                               (_FirmwareUpdateStep / _FirmwareUpdateMaxSteps) * 100,
                                                               cmd.PayloadType);
                _Logger.Debug($"Progress: {args}");
                Progress?.Invoke(this, args);
                // The threshold is the value of _TimeToWaitForSendingCommands, 50, on the device's
                // 0 to 1000 scale.
                if (devicePercent >= _TimeToWaitForSendingCommands)
                {
                    _DiscoveryAgent.Resume();
                }
                // Only an exact device Percent of 100 sends the indeterminate progress and raises
                // FirmwareFinishedUpdate, after a one-second pause.
                if (devicePercent == 100)
                {
                    args = new ProgressEventArgs(errorCode,
                                                 _FirmwareUpdateStep,
                                                 _FirmwareUpdateMaxSteps,
                                                 devicePercent,
                                                 cmd.PayloadType)
                    {
                        IsIndeterminate = true
                    };
                    _Logger.Debug($"Progress: {args}");
                    Progress?.Invoke(this, args);

                    Thread.Sleep(1000);
                    FirmwareUpdateEventArgs firmwareUpdateEventArgs = new FirmwareUpdateEventArgs(errorCode);
                    _Logger.Debug($"sending firmware finished event with code: {firmwareUpdateEventArgs}");
                    FirmwareFinishedUpdate?.Invoke(this, firmwareUpdateEventArgs);
                }
            }
            else
            {
                errorCode = EErrorCode.FirmwareUpdateFailed;
                // A zero percentage advances the step by one before it is reported, ends the
                // update as FirmwareUpdateFailed, and raises FirmwareFinishedUpdate.
                ProgressEventArgs args = new ProgressEventArgs(errorCode,
                                                               ++_FirmwareUpdateStep,
                                                               _FirmwareUpdateMaxSteps,
                                                               (_FirmwareUpdateStep / _FirmwareUpdateMaxSteps) * 100,
                                                               cmd.PayloadType)
                {
                    IsIndeterminate = true
                };
                _Logger.Debug($"Progress: {args}");
                Progress?.Invoke(this, args);
                FirmwareUpdateEventArgs firmwareUpdateEventArgs = new FirmwareUpdateEventArgs(errorCode);
                _Logger.Debug($"sending firmware finished event with code: {firmwareUpdateEventArgs}");
                FirmwareFinishedUpdate?.Invoke(this, firmwareUpdateEventArgs);
            }
            return errorCode;
        }

        private static bool PutArrayInOutputReport(ref byte[] ary, int size)
        {
            // Frames a payload as an output report. The result is size + 1 bytes with the payload
            // starting at index 1, leaving index 0 for the report ID. For example, size 64 with 10
            // bytes gives a 65-byte array with 54 trailing zeros. A payload longer than size
            // fails, but ary is still replaced by the empty buffer.
            bool success = true;
            byte[] newBuffer = new byte[size + 1];

            if (ary.Length <= (newBuffer.Length - 1))
            {
                Array.Copy(ary, 0, newBuffer, 1, ary.Length);
            }
            else
            {
                success = false;
            }

            ary = newBuffer;

            return success;
        }

        private void ReceiveInputReport()
        {
            // Reads reports with the maximum input length. Byte 2 acts as a sequence marker: the
            // first report only primes it and is discarded, and a later report is queued only when
            // byte 2 differs from the previous one, so repeats are dropped. Queued reports omit
            // the first five bytes.
            byte seqNum = 0;
            int maxInputReportLength = _ConnectedDevice.GetReportDescriptor().MaxInputReportLength;
            byte[] inputReport = new byte[maxInputReportLength];
            bool isFirst = true;
            while (!_StopReceiveThread)
            {
                Array.Clear(inputReport, 0, inputReport.Length);
                try
                {
                    // When the descriptor uses report IDs, byte 0 is preset to report ID 2 before
                    // each read.
                    if (_ConnectedDevice.GetReportDescriptor().ReportsUseID)
                    {
                        inputReport[0] = 2;
                    }
                    if (_HidStream.Read(inputReport) > 0)
                    {
                        if (isFirst)
                        {
                            seqNum = inputReport[2];
                            isFirst = false;
                            continue;
                        }
                        else
                        {
                            if (inputReport[2] != seqNum)
                            {
                                seqNum = inputReport[2];
                                lock (_LockObject)
                                {
                                    byte[] newReport = new byte[maxInputReportLength - 5];
                                    Array.Copy(inputReport, 5, newReport, 0, newReport.Length);
                                    _InboundProcessQueue.Enqueue(newReport);
                                }
                            }
                        }
                        Thread.Sleep(1);
                    }
                    else
                    {
                        Thread.Sleep(1);
                    }
                }
                catch (NullReferenceException e)
                {
                    Thread.Sleep(1);
                }
                catch (ObjectDisposedException e)
                {
                    Thread.Sleep(1);
                }
            }
        }

        private EErrorCode SendHidCommand(byte[] ary, int waitTime = _TimeToWaitForSendingCommands)
        {
            EErrorCode errorCode = EErrorCode.NoError;
            // Every write funnels through here. The payload is framed by PutArrayInOutputReport,
            // report ID 2 is set when the descriptor uses IDs, and the thread then sleeps waitTime
            // milliseconds. The caller's array is not changed, because only the local reference is
            // replaced.
            if (_HidStream == null)
            {
                return EErrorCode.NotConnected;
            }
            try
            {
                //take off 1 for report ID
                int packetSize = _ConnectedDevice.GetReportDescriptor().MaxOutputReportLength - 1;
                if (PutArrayInOutputReport(ref ary, packetSize))
                {
                    if (_ConnectedDevice.GetReportDescriptor().ReportsUseID)
                    {
                        ary[0] = 2;
                    }
                    _HidStream.Write(ary);
                    Thread.Sleep(waitTime);
                }
                else
                {
                    // A payload larger than the maximum output report minus one is refused without
                    // writing.
                    errorCode = EErrorCode.Fail_CommandNotSent;
                }
            }
            catch (IOException e)
            {
                _Logger.Error($"Sending command threw exception " + e.Message);
                errorCode = EErrorCode.Fail_CommandNotSent;

                // Only an IOException whose message contains "1167" is treated as a lost device.
                // The handler disconnects with CommunicationsError and raises DeviceChanged for
                // the first found device with arrival set to false. Other IO errors just return
                // Fail_CommandNotSent.
                if (e.Message.Contains("1167", StringComparison.OrdinalIgnoreCase))
                {
                    DisconnectFromDevice(EDisconnectReason.CommunicationsError);

                    EDeviceTypes deviceType = EDeviceTypes.Kanab;
                    CVTableDevice errTableDevice = _DiscoveryAgent.GetFoundDevices().FirstOrDefault();
                    CVTable vTableCollection = new CVTable() { VTableDevice = new CVTableDevice[] { _DiscoveryAgent.GetFoundDevices().FirstOrDefault() } };

                    DeviceArrivalEventArgs args = new DeviceArrivalEventArgs(deviceType, errTableDevice, vTableCollection, DateTime.Now.ToString(new CultureInfo("en-US")), false);
                    _Logger.Debug($"Device changed. Data: {args}");
                    DeviceChanged?.Invoke(this, args);
                    errorCode = EErrorCode.NotConnected;
                }
            }
            catch (NullReferenceException e)
            {
                // A null device or stream reached mid-send is handled like a lost device: it
                // disconnects, raises a removal DeviceChanged and returns NotConnected.
                Logger.Log.LogIt(C1Logger.ELogLevels.Critical, "Sending command threw exception " + e.Message);
                DisconnectFromDevice(EDisconnectReason.CommunicationsError);

                EDeviceTypes deviceType = EDeviceTypes.Kanab;
                CVTableDevice errTableDevice = _DiscoveryAgent.GetFoundDevices().FirstOrDefault();
                CVTable vTableCollection = new CVTable() { VTableDevice = new CVTableDevice[] { _DiscoveryAgent.GetFoundDevices().FirstOrDefault() } };

                DeviceArrivalEventArgs args = new DeviceArrivalEventArgs(deviceType, errTableDevice, vTableCollection, DateTime.Now.ToString(new CultureInfo("en-US")), false);
                _Logger.Debug($"Device changed. Data: {args}");
                DeviceChanged?.Invoke(this, args);
                errorCode = EErrorCode.NotConnected;
            }
            return errorCode;
        }

        /// <summary>
        /// Event handler for the device change events from the discovery agent
        /// </summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">Device arrival event args</param>
        private void DiscoveryAgent_DeviceChanged(object? sender, DeviceArrivalEventArgs e)
        {
            // While a firmware update runs, discovery events are not forwarded and are used only
            // to follow the device through its reboot.
            if (_InFirmwareUpdate)
            {
                HandleDeviceChangesForFWUpdate(e);
            }
            else
            {
                if (_DiscoveryAgent.IsSendingDeviceUpdates())
                {
                    _Logger.Debug($"Device changed. Data: {e}");
                    DeviceChanged?.Invoke(sender, e);
                }

                //see if our connected device disconnected
                if (e.Arrival == false)
                {
                    // Exact path equality is used here, not IsSameDevicePath, and only for
                    // removals.
                    if (e.Device?.DevicePath == _ConnectedDev?.DevicePath)
                    {
                        DisconnectFromDevice(EDisconnectReason.CommunicationsError);
                    }
                }
            }
        }

        /// <summary>
        /// Checks if a given HidDevice has one of the report IDs that we use to send commands
        /// </summary>
        /// <param name="hidDevice">A device to test</param>
        /// <returns>true if the report id matches what we consider to be a valid report ID, otherwise false</returns>
        private bool IsRightHIDInterface(HidDevice? hidDevice)
        {
            // Accepts an interface whose descriptor defines input report ID 2, or failing that ID
            // 0. Any other interface of the same device is rejected.
            bool isRightHIDInterface = false;
            if (hidDevice != null)
            {
                ReportDescriptor reportDescriptor = hidDevice.GetReportDescriptor();
                if (reportDescriptor != null)
                {
                    Report report = null;

                    isRightHIDInterface = reportDescriptor.TryGetReport(ReportType.Input, 0x02, out report);
                    if (!isRightHIDInterface)
                    {
                        isRightHIDInterface = reportDescriptor.TryGetReport(ReportType.Input, 0x00, out report);
                    }
                }
            }
            return isRightHIDInterface;
        }

        /// <summary>
        /// Check if two HID device paths are the same.
        /// </summary>
        /// <param name="path1">The first device path</param>
        /// <param name="path2">The second device path</param>
        /// <returns>true if the device paths are the same device, otherwise false</returns>
        private bool IsSameDevicePath(string path1, string path2)
        {
            // Paths that differ are split on '#'. The second segment must match in its first two
            // '&' parts, and the third segment in its first three. For example,
            // "x#a&b&mi_00#7&c&0&0000#y" and "x#a&b&mi_01#7&c&0&0001#z" are treated as the same
            // device.
            bool result = false;
            if (path1 == path2)
            {
                result = true;
            }
            else
            {
                Regex regex = new Regex(@"\#");
                var tokens1 = regex.Split(path1);
                var tokens2 = regex.Split(path2);
                if ((tokens1.Count() >= 3) && (tokens2.Count() >= 3))
                {
                    Regex regex2 = new Regex(@"\&");
                    var id1Tokens1 = regex2.Split(tokens1[1]);
                    var id1Tokens2 = regex2.Split(tokens2[1]);
                    if ((id1Tokens1.Count() >= 2) && (id1Tokens2.Count() >= 2))
                    {
                        if ((id1Tokens1[0] == id1Tokens2[0]) && (id1Tokens1[1] == id1Tokens2[1]))
                        {
                            //ok at this point, we can say that we are the same if the vendor and hw ID match
                            var id2tokens1 = regex2.Split(tokens1[2]);
                            var id2tokens2 = regex2.Split(tokens2[2]);
                            if ((id2tokens1.Count() >= 3) && (id2tokens2.Count() >= 3))
                            {
                                if ((id2tokens1[0] == id2tokens2[0]) && (id2tokens1[1] == id2tokens2[1]) && (id2tokens1[2] == id2tokens2[2]))
                                {
                                    result = true;
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        private void HandleDeviceChangesForFWUpdate(DeviceArrivalEventArgs e)
        {
            _Logger.Debug($"ReconnectWait = {_ReconnectWait} | IsConnected = {IsConnected} | {e}");
            // Three cases are handled. The armed arrival after a Reset reconnects and completes
            // the reboot. An arrival that is not armed while disconnected reconnects directly. A
            // removal of the tracked device drops into firmware-completion mode, keeping
            // _ConnectedDev for the next arrival.
            var result = IsSameDevicePath(e.Device.DevicePath, _ConnectedDev?.DevicePath);
            if ((e.Arrival && result) && _ReconnectWait && !IsConnected)
            {
                // Clearing the wait first keeps a second arrival event from reconnecting again.
                // Discovery is paused here and left paused.
                _ReconnectWait = false;
                _DiscoveryAgent.Pause();
                EErrorCode errorCode = ConnectToDevice(null, false);
                // The update counts as over once a reconnect is attempted, so later device events
                // go back to the normal path.
                _InFirmwareUpdate = false;
                if (errorCode != EErrorCode.NoError)
                {
                    DisconnectFromDevice(EDisconnectReason.CommunicationsError);
                }
                else
                {
                    ProgressEventArgs progress = new ProgressEventArgs(EErrorCode.NoError, 100, 100, 100, EPayloadType.Reset);
                    _Logger.Debug($"Progress: {progress}");
                    Progress?.Invoke(this, progress);

                    Thread.Sleep(1000);  //just to give the device a little bit to spin up so that the app will only send
                                         //the next command when the device is ready.
                    _Logger.Debug($"Sending reboot completed action with dev: {_ConnectedDev}");
                    RebootCompletedAction?.Invoke(_ConnectedDev);
                }
            }
            else if ((e.Arrival && result) && !IsConnected)
            {
                _Logger.Debug("arrival and connected device and not connected");
                DisconnectFromDevice(EDisconnectReason.FirmwareUpdateCompleted);
                if (ConnectToDevice(null, false) != EErrorCode.NoError)
                {
                    DisconnectFromDevice(EDisconnectReason.CommunicationsError);
                }
            }
            else if ((!e.Arrival && result))
            {
                DisconnectFromDevice(EDisconnectReason.FirmwareUpdateCompleted);
            }
        }

        #region Meter Handling
        /// <summary>
        /// Sends disable reports directly through MeterManager_SendMeter for all three metered
        /// types, without changing what the MeterManager tracks.
        /// </summary>
        private void DisableAllMeters()
        {
            _Logger.Debug("Disabling all meters");

            MeterManager_SendMeter(EDataType.kCBluetoothDevice, false);
            MeterManager_SendMeter(EDataType.KCTKBeamFormingMicrophone, false);
            MeterManager_SendMeter(EDataType.kCUSBExpanderDevice, false);
        }
        #endregion

        private void CloseHidStream()
        {
            if (_HidStream != null)
            {
                // Closing the stream releases a Read blocked with an infinite timeout in
                // ReceiveInputReport. The field is nulled so that SendHidCommand returns
                // NotConnected afterwards.
                _HidStream.Close();
                _HidStream.Dispose();
                _HidStream = null;
            }
        }

        private void StopReceiverThreads()
        {
            // Stops all meters, then waits up to ten 100 ms intervals for the receive thread to
            // exit. The processing thread is not awaited; it ends on its own when it next checks
            // the flag.
            _StopReceiveThread = true;
            int timeOut = 0;

            _Logger.Debug($"Disconnecting");
            _MeterManager.StopAllMeters();

            if (_ReceiveThread != null)
            {
                while (_ReceiveThread.IsAlive && timeOut < 10)
                {
                    Thread.Sleep(100);
                    timeOut++;
                }
                _ReceiveThread = null;
            }
        }

        #region Set Value and Set Value to Object

        EErrorCode HandleSetValueCmd(ICmd command)
        {
            EErrorCode ec;
            // An empty GroupName sends the command once. A named group sends it twice, first with
            // the last ID node's ObjectID set to 0 and then to 1. The second send happens only if
            // the first succeeded.
            if (string.IsNullOrEmpty(((CSetValueCmd)command).GroupName))
            {
                byte[] outputReport;
                ec = _Translator.TranslateCommand(command, out outputReport);
                if (ec == EErrorCode.NoError)
                {
                    try
                    {
                        Logger.Log.LogIt(C1Logger.ELogLevels.Debug, $"Sending command {command} {command.Message}");
                        ec = SendHidCommand(outputReport, _TimeToWaitForSendingCommands);
                    }
                    catch (IOException e)
                    {
                        Logger.Log.LogIt(C1Logger.ELogLevels.Critical, "Sending command threw exception " + e.Message);
                        ec = EErrorCode.Fail_CommandNotSent;
                    }
                }
            }
            else
            {
                CSetValueCmd setValueCommand = (CSetValueCmd)command;
                //Create and send the first set command to the device.  (Lower channel)
                setValueCommand.LocationID.IDNode[setValueCommand.LocationID.IDNode.Length - 1].ObjectID = 0;
                byte[] outputReport;
                ec = _Translator.TranslateCommand(setValueCommand, out outputReport);
                if (ec == EErrorCode.NoError)
                {
                    try
                    {
                        Logger.Log.LogIt(C1Logger.ELogLevels.Debug, $"Sending command {setValueCommand} {setValueCommand.Message}");
                        ec = SendHidCommand(outputReport, _TimeToWaitForSendingCommands);
                    }
                    catch (IOException e)
                    {
                        Logger.Log.LogIt(C1Logger.ELogLevels.Critical, "Sending command threw exception " + e.Message);
                        ec = EErrorCode.Fail_CommandNotSent;
                    }
                }


                //Create and send the next command to the device if the first one was successful (I.E. Higher Channel.)
                if (ec == EErrorCode.NoError)
                {
                    setValueCommand.LocationID.IDNode[setValueCommand.LocationID.IDNode.Length - 1].ObjectID++;
                    ec = _Translator.TranslateCommand(setValueCommand, out outputReport);
                    if (ec == EErrorCode.NoError)
                    {
                        try
                        {
                            Logger.Log.LogIt(C1Logger.ELogLevels.Debug, $"Sending command {setValueCommand} {setValueCommand.Message}");
                            ec = SendHidCommand(outputReport, _TimeToWaitForSendingCommands);
                        }
                        catch (IOException e)
                        {
                            Logger.Log.LogIt(C1Logger.ELogLevels.Critical, "Sending command threw exception " + e.Message);
                            ec = EErrorCode.Fail_CommandNotSent;
                        }
                    }
                }
            }
            return ec;
        }

        EErrorCode HandleSetValueObjectCommand(ICmd command)
        {
            EErrorCode errorCode = EErrorCode.NoError;
            // Flattens an object-valued set into plain SetValue writes. CFilter data goes to the
            // filter handler. Otherwise, each writable value-type property that has a matching
            // "<Name>PropertyID" member is sent, and then nested objects and arrays of objects are
            // handled recursively. The returned code is whatever the last send or nested call
            // produced.
            CSetValueObjectCmd svoCmd = command as CSetValueObjectCmd;
            if (svoCmd != null)
            {
                Type t = svoCmd.ObjectData.GetType();
                if (t == typeof(CFilter))
                {
                    errorCode = HandleSetValueObjectFilterCommand(command);
                }
                else
                {
                    PropertyInfo[] propertiesInfo = t.GetProperties();
                    PropertyInfo[] propertiesInfo2 = t.GetProperties(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
                    //For EDataTypes
                    foreach (var prop in propertiesInfo.Where(p => p.CanWrite
                                                                && !p.PropertyType.Name.Equals("CLocationID", StringComparison.InvariantCulture)
                                                                && !p.Name.Equals("PresenceValue", StringComparison.InvariantCulture)
                                                                && !p.Name.Equals("ObjectIndex", StringComparison.InvariantCulture)
                                                                && !p.Name.Equals("Name", StringComparison.InvariantCulture)
                                                                && p.PropertyType.BaseType != null
                                                                && !p.PropertyType.BaseType.Name.Equals("CMeter", StringComparison.InvariantCulture)
                                                                && !p.PropertyType.BaseType.Name.Contains("Collection", StringComparison.InvariantCulture)
                                                                && (p.PropertyType.IsClass == false)).ToList())
                    {
                        //Get custom attributes to see if there is a LocationID property
                        IReadOnlyList<CustomAttributeData> attributes = prop.CustomAttributes.ToList();

                        // The static public PropertyID member is preferred, with an instance one
                        // as the fallback. Properties without either are skipped silently.
                        PropertyInfo pidInfo = propertiesInfo2.Where(p => p.Name.Equals(prop.Name + "PropertyID", StringComparison.InvariantCulture)).FirstOrDefault() ??
                                                propertiesInfo.Where(p => p.Name.Equals(prop.Name + "PropertyID", StringComparison.InvariantCulture)).FirstOrDefault();

                        if (pidInfo != null)
                        {
                            //Get and build an EDataType set command - analogous to KP Add File 
                            object val = prop.GetValue(svoCmd.ObjectData);
                            uint pid = (uint)pidInfo.GetValue(svoCmd.ObjectData);
                            Type tt = System.Type.GetType(prop.PropertyType.FullName);
                            // Only property types found in C1Packet.CLRTypeToRoomRTypeID are sent.
                            // Any other type is logged as unsupported.
                            if (C1Packet.CLRTypeToRoomRTypeID.ContainsKey(tt))
                            {
                                var dmsTypeId = C1Packet.CLRTypeToRoomRTypeID[tt];
                                var scmd = CommandHelpers.PropertyToSetValueCommand(string.Empty, svoCmd.LocationID, svoCmd.RoomLocationID, pid, val);

                                //Translate and send the command to the device
                                byte[] outputReport;
                                errorCode = _Translator.TranslateCommand(scmd, out outputReport);
                                if (errorCode == EErrorCode.NoError)
                                {
                                    try
                                    {
                                        Logger.Log.LogIt(C1Logger.ELogLevels.Debug, $"Sending command {scmd} {scmd.Message}");
                                        errorCode = SendHidCommand(outputReport, _TimeToWaitForSendingCommands);
                                    }
                                    catch (IOException e)
                                    {
                                        Logger.Log.LogIt(C1Logger.ELogLevels.Critical, "Sending command threw exception " + e.Message);
                                        errorCode = EErrorCode.Fail_CommandNotSent;
                                    }
                                }
                                else
                                {
                                    Logger.Log.LogIt(C1Logger.ELogLevels.Critical, $"Failed to translate command {scmd} {pid}");
                                }
                            }
                            else
                            {
                                Logger.Log.LogIt(C1Logger.ELogLevels.Critical, $"Type {tt} is not a supported EDataType");
                            }
                        }
                    }

                    //Find all objects
                    foreach (var prop in propertiesInfo.Where(p => (p.PropertyType.IsClass)
                                                        && !p.PropertyType.Name.Equals("CLocationID", StringComparison.InvariantCulture)
                                                        && !p.Name.Equals("PresenceValue", StringComparison.InvariantCulture)
                                                        && !p.Name.Equals("ObjectIndex", StringComparison.InvariantCulture)
                                                        && !p.PropertyType.Name.Equals("String", StringComparison.InvariantCultureIgnoreCase)
                                                        && !p.PropertyType.BaseType.Name.Equals("CMeter", StringComparison.InvariantCulture)
                                                        && !p.PropertyType.BaseType.Name.Contains("Collection", StringComparison.InvariantCulture)).ToList())
                    {
                        if (prop.PropertyType.IsArray)
                        {
                            Array ary = (Array)prop.GetValue(svoCmd.ObjectData);
                            for (int aryIndex = 0; aryIndex < ary.Length; aryIndex++)
                            {
                                CBaseObject obj = ary.GetValue(aryIndex) as CBaseObject;
                                if (obj != null)
                                {
                                    //DCSPDNA-2557 - DWR when sending filters over in this manner.
                                    CBaseObject newObj = (CBaseObject)Activator.CreateInstance(obj.GetType(), obj);
                                    newObj.SetValues(obj);

                                    //Get custom attributes to see if there is a LocationID property
                                    PropertyInfo loc = newObj.GetType().GetProperties().Where(p => p.PropertyType.Name.Equals("CLocationID", StringComparison.InvariantCulture)).FirstOrDefault();
                                    if (loc != null)
                                    {
                                        CLocationID locId = (CLocationID)loc.GetValue(newObj);
                                        CSetValueObjectCmd sovCmd = new CSetValueObjectCmd()
                                        {
                                            ObjectData = newObj,
                                            LocationID = new CLocationID(locId),
                                            RoomLocationID = new CLocationID(),
                                            PropertyID = (uint)newObj.DataType

                                        };
                                        errorCode = HandleSetValueObjectCommand(sovCmd);
                                    }
                                }
                            }
                        }
                        else
                        {
                            CBaseObject obj = prop.GetValue(svoCmd.ObjectData) as CBaseObject;
                            if (obj != null)
                            {
                                ////DCSPDNA-2557 - DWR when sending filters over in this manner.
                                CBaseObject newObj = (CBaseObject)Activator.CreateInstance(obj.GetType(), obj);
                                newObj.SetValues(obj);

                                ////Get custom attributes to see if there is a LocationID property
                                PropertyInfo loc = newObj.GetType().GetProperties().Where(p => p.PropertyType.Name.Equals("CLocationID", StringComparison.InvariantCulture)).FirstOrDefault();
                                if (loc != null)
                                {
                                    CLocationID locId = (CLocationID)loc.GetValue(newObj);
                                    // Unlike the array branch, this branch leaves RoomLocationID
                                    // unset on the nested command.
                                    CSetValueObjectCmd sovCmd = new CSetValueObjectCmd()
                                    {
                                        ObjectData = newObj,
                                        LocationID = new CLocationID(locId),
                                        PropertyID = (uint)newObj.DataType

                                    };
                                    errorCode = HandleSetValueObjectCommand(sovCmd);
                                }
                            }
                        }
                    }
                }
            }

            return errorCode;
        }

        EErrorCode HandleSetValueObjectFilterCommand(ICmd command)
        {
            EErrorCode errorCode = EErrorCode.NoError;
            CSetValueObjectCmd svoCmd = command as CSetValueObjectCmd;
            if (svoCmd != null)
            {
                Type t = svoCmd.ObjectData.GetType();
                if (t == typeof(CFilter))
                {
                    // The filter command is addressed by the filter's RoomLocationID with an empty
                    // group. The type mapping matches GetFilterCommandTypeFromFilterType, except
                    // that only Clear yields a clear command. Unknown filter types send nothing
                    // and return NoError.
                    CFilter filter = (CFilter)svoCmd.ObjectData;

                    ICmd filterCommand = null;
                    switch ((EFilterType)filter.FilterType)
                    {
                        case EFilterType.HiPass_6dB:
                        case EFilterType.HiPass_12dB:
                        case EFilterType.HiPass_24dB:
                        case EFilterType.HighPass:
                        case EFilterType.LowPass:
                        case EFilterType.BandPass:
                            filterCommand = new CPassFilterCmd() { RoomLocationID = new CLocationID(filter.RoomLocationID), GroupName = string.Empty, Type = filter.FilterType, Frequency = filter.Frequency, Enable = filter.Enable };
                            break;
                        case EFilterType.LoShelf_6dB:
                        case EFilterType.HiShelf_6dB:
                            filterCommand = new CShelvingFilterCmd() { RoomLocationID = new CLocationID(filter.RoomLocationID), GroupName = string.Empty, Type = filter.FilterType, Frequency = filter.Frequency, FilterGain = filter.FilterGain, Enable = filter.Enable };
                            break;
                        case EFilterType.Peq:
                            filterCommand = new CPeqFilterCmd() { RoomLocationID = new CLocationID(filter.RoomLocationID), GroupName = string.Empty, Frequency = filter.Frequency, FilterGain = filter.FilterGain, Bandwidth = filter.Bandwidth, Enable = filter.Enable };
                            break;
                        case EFilterType.Notch:
                            filterCommand = new CNotchFilterCmd() { RoomLocationID = new CLocationID(filter.RoomLocationID), GroupName = string.Empty, Frequency = filter.Frequency, Bandwidth = filter.Bandwidth, Enable = filter.Enable };
                            break;
                        case EFilterType.Horn:
                            filterCommand = new CHornFilterCmd() { RoomLocationID = new CLocationID(filter.RoomLocationID), GroupName = string.Empty, Frequency = filter.Frequency, Enable = filter.Enable };
                            break;
                        case EFilterType.LoShelf_12dB_xover:
                        case EFilterType.HiShelf_12dB_xover:
                        case EFilterType.AllPass:
                        case EFilterType.HighPassCrossover:
                        case EFilterType.LowPassCrossover:
                        case EFilterType.BandPassCrossover:
                            filterCommand = new CCrossoverFilterCmd() { RoomLocationID = new CLocationID(filter.RoomLocationID), GroupName = string.Empty, Type = filter.FilterType, Frequency = filter.Frequency, Slope = filter.FilterSlope, FilterSubType = filter.FilterSubType, Enable = filter.Enable };
                            break;
                        case EFilterType.Clear:
                            filterCommand = new CClearFilterCmd() { RoomLocationID = new CLocationID(filter.RoomLocationID), GroupName = string.Empty };
                            break;
                        default:
                            break;
                    }

                    if (filterCommand != null)
                    {
                        //Translate and send the command to the device
                        byte[] outputReport;
                        errorCode = _Translator.TranslateCommand(filterCommand, out outputReport);
                        if (errorCode == EErrorCode.NoError)
                        {
                            try
                            {
                                Logger.Log.LogIt(C1Logger.ELogLevels.Debug, $"Sending command {command} {command.Message}");
                                errorCode = SendHidCommand(outputReport, _TimeToWaitForSendingCommands);
                            }
                            catch (IOException e)
                            {
                                Logger.Log.LogIt(C1Logger.ELogLevels.Critical, "Sending command threw exception " + e.Message);
                                errorCode = EErrorCode.Fail_CommandNotSent;
                            }
                        }
                    }
                }
                else
                {
                    Logger.Log.LogIt(C1Logger.ELogLevels.Critical, $"Expected ObjectData to contain CFilter, but was {t}");
                }
            }
            else
            {
                Logger.Log.LogIt(C1Logger.ELogLevels.Critical, $"Expecting command to be CSetValueObjectCmd, but was {command}");
            }

            return errorCode;
        }
        #endregion

        public event EventHandler? ProjectPushLiveValuesReadyEvent;

        public IEnumerable<CVTableDevice> GetFWUpMustDevices()
        {
            return GetBadFirmwareDevices();
        }

        private static IEnumerable<CVTableDevice> GetBadFirmwareDevices()
        {
            yield return null;
        }

        public CVTable? GetConnectedStackVTable()
        {
            return null;
        }

        public CVTableDevice? GetConnectedDevice()
        {
            // After a firmware-completion disconnect, this still returns the remembered device
            // even though IsConnected is false.
            return _ConnectedDev;
        }

        #region IDispose
        private bool disposedValue;

        protected virtual void Dispose(bool disposing)
        {
            // Repeat calls do nothing. The first call cancels any firmware update, disconnects
            // (which raises DeviceDisconnected), stops discovery and disposes the meter manager
            // before the base class.
            if (!disposedValue)
            {
                if (disposing)
                {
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
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
