/*
 * Tracks which meter, audio presence, gate presence and beam report entries are enabled, and
 * forwards them through the four Send events, whose handlers do the transmission. HandleCommand
 * routes each incoming command by its type and its Enable byte to an add path or a remove path. An
 * add merges new entries into the stored list and resends the whole list. A remove drops the
 * matching entries and forwards the original command. A 60 second timer resends every non-empty
 * list with Enable set to 1 and switches itself off once all four lists are empty. StopAllMeters,
 * also run by Dispose, sends Enable 0 for each list and clears it.
 */
using C1Logger;

using System;
using System.Collections.Generic;
using System.Linq;

using Timer = System.Timers.Timer;
using ElapsedEventArgs = System.Timers.ElapsedEventArgs;
using ElapsedEventHandler = System.Timers.ElapsedEventHandler;

namespace DeviceManagers.Timp
{
    internal class MeterManager : IDisposable
    {
        #region Constructors

        public MeterManager()
        {
            // A System.Timers.Timer built with only an interval starts disabled, so renewals begin
            // only after an add path enables it.
            _Timer.Elapsed += Timer_Elapsed;
        }

        #endregion Constructors

        #region Delegates

        public delegate void SendAudioPresenceCommandDelegate(DmsProtocol_V1.CAudioPresenceCmd cmd);

        public delegate void SendBeamReportCommandDelegate(DmsProtocol_V1.CBeamReportCmd cmd);

        public delegate void SendGatePresenceCommandDelegate(DmsProtocol_V1.CGatePresenceCmd cmd);

        public delegate void SendMeterCommandDelegate(DmsProtocol_V1.CMeterCmd cmd);

        #endregion Delegates

        #region Events

        public event SendMeterCommandDelegate SendMeter;

        public event SendAudioPresenceCommandDelegate SendAudio;

        public event SendGatePresenceCommandDelegate SendGate;

        public event SendBeamReportCommandDelegate SendBeam;

        #endregion Events

        #region Properties

        /// <summary>
        /// The remove paths and Timer_Elapsed use this to decide whether the renewal timer can
        /// stop.
        /// </summary>
        public bool AnyMeterTypesRunning
        {
            get
            {
                return _Meters.Count > 0 || _Audios.Count > 0 || _Gates.Count > 0 || _Beams.Count > 0;
            }
        }
        #endregion Properties

        #region Methods


        /// <summary>
        /// Public Dispose interface.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Dispose of the managed/unmanaged resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // disposedValue turns repeated calls into no-ops.
            if (!disposedValue)
            {
                if (disposing)
                {
                    // StopAllMeters runs before the timer is disposed, so a disable command goes
                    // out for every list while the lists still hold their entries.
                    StopAllMeters();
                    _Timer.Stop();
                    _Timer.Dispose();
                    _Meters.Clear();
                }
                disposedValue = true;
            }
        }

        /// <summary>
        /// Only an Enable byte of exactly 1 counts as an add; 0 or any other value takes the remove
        /// path. Command types not listed here are ignored.
        /// </summary>
        public void HandleCommand(DmsProtocol_V1.ICmd command)
        {
            switch (command)
            {
                case DmsProtocol_V1.CMeterCmd meterCmd:
                    if (meterCmd.Enable == 0x1)
                    {
                        AddMeterCommand(meterCmd);
                    }
                    else
                    {
                        RemoveMeterCommand(meterCmd);
                    }
                    break;

                case DmsProtocol_V1.CAudioPresenceCmd audioCmd:
                    if (audioCmd.Enable == 0x1)
                    {
                        AddAudioPresenceCommand(audioCmd);
                    }
                    else
                    {
                        RemoveAudioPresenceCommand(audioCmd);
                    }
                    break;

                case DmsProtocol_V1.CGatePresenceCmd gateCmd:
                    if (gateCmd.Enable == 0x1)
                    {
                        AddGatePresenceCommand(gateCmd);
                    }
                    else
                    {
                        RemoveGatefPresenceCommand(gateCmd);
                    }
                    break;

                case DmsProtocol_V1.CBeamReportCmd beamCmd:
                    if (beamCmd.Enable == 0x1)
                    {
                        AddBeamReportCommand(beamCmd);
                    }
                    else
                    {
                        RemoveBeamReportCommand(beamCmd);
                    }
                    break;

                default:
                    break;
            }
        }

        public void StopAllMeters()
        {
            // The timer is stopped first so no further renewals are scheduled. Then each type in
            // turn gets one Enable 0 command carrying its full current list, and that list is
            // emptied. Disable commands are sent even when a list is already empty.
            _Timer.Enabled = false;

            var meterCmd = new DmsProtocol_V1.CMeterCmd()
            {
                Count = (ushort)_Meters.Count,
                Enable = 0x0,
                Meter = _Meters.ToArray(),
                ReportNumber = 1
            };
            SendMeter?.Invoke(meterCmd);
            _Meters.Clear();

            var audioCmd = new DmsProtocol_V1.CAudioPresenceCmd
            {
                AudioPresence = _Audios.ToArray(),
                Enable = 0x0
            };
            SendAudio?.Invoke(audioCmd);
            _Audios.Clear();

            var gateCmd = new DmsProtocol_V1.CGatePresenceCmd
            {
                GatePresence = _Gates.ToArray(),
                Enable = 0x0
            };
            SendGate?.Invoke(gateCmd);
            _Gates.Clear();

            var beamCmd = new DmsProtocol_V1.CBeamReportCmd
            {
                BeamReport = _Beams.ToArray(),
                Enable = 0x0
            };
            SendBeam?.Invoke(beamCmd);
            _Beams.Clear();
        }

        #endregion Methods

        #region Fields

        /// <summary>
        /// Renewal period in milliseconds, which is 60 seconds.
        /// </summary>
        private const double _TimerInterval = 60000;

        private bool disposedValue;

        private readonly C1Logger.Logger _Logger = C1Logger.Logger.Log;

        /// <summary>
        /// Each list has its own lock, which its add and remove paths take.
        /// </summary>
        private readonly object _MeterLockObject = new();

        private readonly object _AudioLockObject = new();

        private readonly object _GateLockObject = new();

        private readonly object _BeamLockObject = new();

        private readonly List<DmsProtocol_V1.CMeter> _Meters = new();

        private readonly List<DmsProtocol_V1.CAudioPresence> _Audios = new();

        private readonly List<DmsProtocol_V1.CGatePresence> _Gates = new();

        private readonly List<DmsProtocol_V1.CBeamReport> _Beams = new();

        /// <summary>
        /// The add paths enable this timer, and the remove paths and Timer_Elapsed disable it when
        /// AnyMeterTypesRunning is false.
        /// </summary>
        private readonly Timer _Timer = new Timer(_TimerInterval);

        #endregion Fields

        #region Private Methods

        /// <summary>
        /// New meters are merged into _Meters, with duplicates skipped according to List.Contains,
        /// which uses CMeter's equality. If anything was added, the caller's command object is
        /// rewritten to carry the whole stored list and its count before it is forwarded, so the
        /// full set goes out rather than just the new entries. Example: with {A,B} stored, a
        /// command {B,C} leaves {A,B,C} stored, and the command is sent with Count 3.
        /// </summary>
        private void AddMeterCommand(DmsProtocol_V1.CMeterCmd cmd)
        {
            if (cmd.Meter.Length == 0) return;

            var added = false;
            lock (_MeterLockObject)
            {
                foreach (var m in cmd.Meter)
                {
                    if (!_Meters.Contains(m))
                    {
                        _Meters.Add(m);
                        added = true;
                    }
                }
            }

            if (added)
            {
                // The logged number is the length of the incoming array, not the number of meters
                // that were actually new.
                _Logger.MeterDebug($"Adding {cmd.Meter.Length} meters to firmware");
                cmd.Meter = _Meters.ToArray();
                cmd.Count = (ushort)cmd.Meter.Length;
                SendMeter?.Invoke(cmd);
            }

            // The timer is enabled for any non-empty command, even when every meter in it was
            // already stored.
            if (!_Timer.Enabled)
            {
                _Timer.Enabled = true;
            }
        }

        /// <summary>
        /// Each requested meter is matched first by RoomLocationID, and by LocationID only when
        /// nothing matches the first ID. Only the first match is removed, so one request entry
        /// removes at most one stored meter. The original command is forwarded unchanged, carrying
        /// the requested meters rather than the ones that remain.
        /// </summary>
        private void RemoveMeterCommand(DmsProtocol_V1.CMeterCmd cmd)
        {
            if (cmd.Meter.Length == 0) return;

            var removed = false;
            lock (_MeterLockObject)
            {
                foreach (var m in cmd.Meter)
                {
                    var foundMeter = _Meters.FirstOrDefault(x => x.RoomLocationID.Equals(m.RoomLocationID));
                    if (foundMeter != null)
                    {
                        _Meters.Remove(foundMeter);
                        removed = true;
                    }
                    else
                    {
                        foundMeter = _Meters.FirstOrDefault(x => x.LocationID.Equals(m.LocationID));
                        if (foundMeter != null)
                        {
                            _Meters.Remove(foundMeter);
                            removed = true;
                        }
                    }
                }
            }

            if (removed)
            {
                _Logger.MeterDebug($"Removing {cmd.Meter.Length} meters");
                _Logger.MeterDebug($"{_Meters.Count} meters left");
                SendMeter?.Invoke(cmd);
            }

            // This check runs even when nothing was removed, so the timer stops once every list of
            // all four types is empty.
            if (!AnyMeterTypesRunning)
            {
                _Timer.Enabled = false;
            }
        }

        /// <summary>
        /// Uses the same merge-and-resend steps as the meter add path, but there is no count field
        /// to update and nothing is logged.
        /// </summary>
        private void AddAudioPresenceCommand(DmsProtocol_V1.CAudioPresenceCmd cmd)
        {
            if (cmd.AudioPresence.Length == 0) return;

            var added = false;
            lock (_AudioLockObject)
            {
                foreach (var m in cmd.AudioPresence)
                {
                    if (!_Audios.Contains(m))
                    {
                        _Audios.Add(m);
                        added = true;
                    }
                }
            }

            if (added)
            {
                cmd.AudioPresence = _Audios.ToArray();
                SendAudio?.Invoke(cmd);
            }

            if (!_Timer.Enabled)
            {
                _Timer.Enabled = true;
            }
        }

        /// <summary>
        /// Entries are matched with the list's own equality, not by location IDs as meters are. The
        /// original command is forwarded unchanged.
        /// </summary>
        private void RemoveAudioPresenceCommand(DmsProtocol_V1.CAudioPresenceCmd cmd)
        {
            if (cmd.AudioPresence.Length == 0) return;

            var removed = false;
            lock (_AudioLockObject)
            {
                foreach (var m in cmd.AudioPresence)
                {
                    if (_Audios.Contains(m))
                    {
                        _Audios.Remove(m);
                        removed = true;
                    }
                }
            }

            if (removed)
            {
                _Logger.MeterDebug($"{_Audios.Count} audios left");
                SendAudio?.Invoke(cmd);
            }

            if (!AnyMeterTypesRunning)
            {
                _Timer.Enabled = false;
            }
        }

        /// <summary>
        /// Uses the same merge-and-resend steps as the audio add path, for gate presences.
        /// </summary>
        private void AddGatePresenceCommand(DmsProtocol_V1.CGatePresenceCmd cmd)
        {
            if (cmd.GatePresence.Length == 0) return;

            var added = false;
            lock (_GateLockObject)
            {
                foreach (var m in cmd.GatePresence)
                {
                    if (!_Gates.Contains(m))
                    {
                        _Gates.Add(m);
                        added = true;
                    }
                }
            }

            if (added)
            {
                cmd.GatePresence = _Gates.ToArray();
                SendGate?.Invoke(cmd);
            }

            if (!_Timer.Enabled)
            {
                _Timer.Enabled = true;
            }
        }

        /// <summary>
        /// Works like the audio removal path, for gate presences.
        /// </summary>
        private void RemoveGatefPresenceCommand(DmsProtocol_V1.CGatePresenceCmd cmd)
        {
            if (cmd.GatePresence.Length == 0) return;

            var removed = false;
            lock (_GateLockObject)
            {
                foreach (var m in cmd.GatePresence)
                {
                    if (_Gates.Contains(m))
                    {
                        _Gates.Remove(m);
                        removed = true;
                    }
                }
            }

            if (removed)
            {
                _Logger.MeterDebug($"{_Gates.Count} gates left");
                SendGate?.Invoke(cmd);
            }

            if (!AnyMeterTypesRunning)
            {
                _Timer.Enabled = false;
            }
        }

        /// <summary>
        /// Uses the same merge-and-resend steps as the audio add path, for beam reports.
        /// </summary>
        private void AddBeamReportCommand(DmsProtocol_V1.CBeamReportCmd cmd)
        {
            if (cmd.BeamReport.Length == 0) return;

            var added = false;
            lock (_BeamLockObject)
            {
                foreach (var m in cmd.BeamReport)
                {
                    if (!_Beams.Contains(m))
                    {
                        _Beams.Add(m);
                        added = true;
                    }
                }
            }

            if (added)
            {
                cmd.BeamReport = _Beams.ToArray();
                SendBeam?.Invoke(cmd);
            }

            if (!_Timer.Enabled)
            {
                _Timer.Enabled = true;
            }
        }

        /// <summary>
        /// Works like the audio removal path, for beam reports.
        /// </summary>
        private void RemoveBeamReportCommand(DmsProtocol_V1.CBeamReportCmd cmd)
        {
            if (cmd.BeamReport.Length == 0) return;

            var removed = false;
            lock (_BeamLockObject)
            {
                foreach (var m in cmd.BeamReport)
                {
                    if (_Beams.Contains(m))
                    {
                        _Beams.Remove(m);
                        removed = true;
                    }
                }
            }

            if (removed)
            {
                _Logger.MeterDebug($"{_Beams.Count} beams left");
                SendBeam?.Invoke(cmd);
            }

            if (!AnyMeterTypesRunning)
            {
                _Timer.Enabled = false;
            }
        }

        /// <summary>
        /// Raised on a thread-pool thread every 60 seconds while the timer is enabled. For each
        /// non-empty list it sends a fresh Enable 1 command holding the full current list, which
        /// renews what was enabled earlier.
        /// </summary>
        private void Timer_Elapsed(Object sender, ElapsedEventArgs e)
        {
            if (_Meters.Count > 0)
            {
                var meterCmd = new DmsProtocol_V1.CMeterCmd()
                {
                    Count = (ushort)_Meters.Count,
                    Enable = 0x1,
                    Meter = _Meters.ToArray(),
                    ReportNumber = 1
                };
                _Logger.MeterDebug($"Renewing {meterCmd.Count} meters");
                SendMeter?.Invoke(meterCmd);
            }

            if (_Audios.Count > 0)
            {
                var audioCmd = new DmsProtocol_V1.CAudioPresenceCmd
                {
                    AudioPresence = _Audios.ToArray(),
                    Enable = 0x1
                };
                _Logger.MeterDebug($"Renewing {audioCmd.AudioPresence.Length} audio presences");
                SendAudio?.Invoke(audioCmd);
            }
            if (_Gates.Count > 0)
            {
                var gateCmd = new DmsProtocol_V1.CGatePresenceCmd
                {
                    GatePresence = _Gates.ToArray(),
                    Enable = 0x1
                };
                _Logger.MeterDebug($"Renewing {gateCmd.GatePresence.Length} gate presences");
                SendGate?.Invoke(gateCmd);
            }
            if (_Beams.Count > 0)
            {
                var beamCmd = new DmsProtocol_V1.CBeamReportCmd
                {
                    BeamReport = _Beams.ToArray(),
                    Enable = 0x1
                };
                _Logger.MeterDebug($"Renewing {beamCmd.BeamReport.Length} beam reports");
                SendBeam?.Invoke(beamCmd);
            }

            // After the last entry is gone, no renewal fires until an add path enables the timer
            // again.
            if (!AnyMeterTypesRunning)
            {
                _Timer.Enabled = false;
            }
        }

        #endregion Private Methods
    }
}
