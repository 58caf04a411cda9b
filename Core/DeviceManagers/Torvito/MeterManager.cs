/*
 * Keeps a set of requested meter data types and re-sends an enable command for each of them on a
 * timer. Incoming add and remove commands are first reduced to one combined type, and SendMeter is
 * raised only when that type is first added or finally removed. The timer first fires after 5
 * seconds and then every 60 seconds. Callers and timer threads share the dictionary and the timer,
 * and a lock guards the checks that decide whether the timer keeps running.
 */
namespace DeviceManagers.Torvito
{
    internal class MeterManager : IDisposable
    {
        private readonly C1Logger.Logger _Logger = C1Logger.Logger.Log;

        public delegate void SendMeterCommandDelegate(DmsProtocol_V1.Constants.EDataType type, bool enable);

        public event SendMeterCommandDelegate? SendMeter;

        /// <summary>
        /// Keyed by the combined type from AdjustType; the stored value is always true, so only
        /// membership matters.
        /// </summary>
        private readonly System.Collections.Concurrent.ConcurrentDictionary<DmsProtocol_V1.Constants.EDataType, bool> _MeterCommandList = new();

        /// <summary>
        /// Held around each list-empty check whose result decides whether the timer is disabled or
        /// restarted.
        /// </summary>
        private readonly object _LockObject = new();

        private readonly System.Timers.Timer _Timer;
        private const double _NormalInterval = 60000;       // update every 60 seconds
        private const double _TimerInterval = 5000;         // first update after 5 seconds

        public MeterManager()
        {
            _Timer = new System.Timers.Timer(_TimerInterval);
            _Timer.Elapsed += Timer_Elapsed;
        }

        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// disposedValue makes repeat calls no-ops; clearing the list means any elapsed pass still
        /// queued finds nothing to resend.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    _Timer.Stop();
                    _Timer.Dispose();
                    _MeterCommandList.Clear();
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        public void AddMeterCommand(DmsProtocol_V1.CMeterCmd cmd)
        {
            // Only the first meter in the command is read, and its type comes from the
            // second-to-last node of its location path, so that path needs at least two nodes.
            var lastNode = cmd.Meter[0].LocationID.IDNode;

            var type = (DmsProtocol_V1.Constants.EDataType)lastNode[^2].Type;
            type = AdjustType(type);

            // TryAdd fails for a type already listed, so adding a LoadMeter and then a
            // VarLoadMeter sends a single enable for cmdLoadValue.
            if (_MeterCommandList.TryAdd(type, true))
            {
                SendMeter?.Invoke(type, true);
            }
            _Logger.Debug($"Meter list is {_MeterCommandList.Count}");
            // The interval is never lowered again, so once the first 5-second pass has run, a
            // restart here waits the full 60 seconds.
            if (!_Timer.Enabled)
            {
                _Timer.Enabled = true;
                _Timer.Start();
            }
        }

        public void RemoveMeterCommand(DmsProtocol_V1.CMeterCmd cmd)
        {
            var lastNode = cmd.Meter[0].LocationID.IDNode;

            var type = (DmsProtocol_V1.Constants.EDataType)lastNode[^2].Type;
            type = AdjustType(type);

            // Removal is by combined type, not by command: removing a VarLoadMeter also drops the
            // entry a LoadMeter added, and a second removal of that type sends nothing.
            if (_MeterCommandList.TryRemove(type, out var _))
            {
                SendMeter?.Invoke(type, false);
            }
            lock (_LockObject)
            {
                if (!_MeterCommandList.Any())
                {
                    // Only disabling the timer leaves its interval as it is, and a later add
                    // re-enables it.
                    _Timer.Enabled = false;
                }
            }
        }

        public void StopAllMeters()
        {
            _Timer.Enabled = false;
            _Timer.Stop();

            if (_MeterCommandList.IsEmpty)
            {
                return;
            }
            lock (_LockObject)
            {
                _Timer.Stop();
                foreach (var meter in _MeterCommandList)
                {
                    _Logger.LogIt(C1Logger.ELogLevels.Info, $"stopping meter {meter}");
                    // ConcurrentDictionary allows removal while it is being enumerated, so each
                    // entry is removed and its disable is sent in the same pass.
                    _MeterCommandList.Remove(meter.Key, out var _);
                    SendMeter?.Invoke(meter.Key, false);
                }
            }
        }

        /// <summary>
        /// This converts the load meter and pulse counter types to their value types and all other types to the catchall device type
        /// </summary>
        private static DmsProtocol_V1.Constants.EDataType AdjustType(DmsProtocol_V1.Constants.EDataType type)
        {
            return type switch
            {
                (DmsProtocol_V1.Constants.EDataType)EpaZalviro2DataModel.EZalviroDataTypes.LoadMeter => DmsProtocol_V1.Constants.EDataType.cmdLoadValue,
                (DmsProtocol_V1.Constants.EDataType)EpaZalviro2DataModel.EZalviroDataTypes.VarLoadMeter => DmsProtocol_V1.Constants.EDataType.cmdLoadValue,
                (DmsProtocol_V1.Constants.EDataType)EpaZalviro2DataModel.EZalviroDataTypes.VersatilePulseCounter => DmsProtocol_V1.Constants.EDataType.cmdPulseCounter,
                (DmsProtocol_V1.Constants.EDataType)EpaZalviro2DataModel.EZalviroDataTypes.VerPulseCounterNC => DmsProtocol_V1.Constants.EDataType.cmdPulseCounter,

                _ => DmsProtocol_V1.Constants.EDataType.cmdDevice,
            };
        }

        private void Timer_Elapsed(object? sender, System.Timers.ElapsedEventArgs e)
        {
            _Timer?.Stop();
            // Handler exceptions are swallowed so the timer is restarted while meters remain.
            try
            {
                foreach (var meter in _MeterCommandList)
                {
                    _Logger.LogIt(C1Logger.ELogLevels.Info, $"Resending meter {meter}");
                    SendMeter?.Invoke(meter.Key, true);
                    // A meter removed during this send has had its disable sent; it is sent again
                    // so that this enable is not the last word.
                    if (!_MeterCommandList.ContainsKey(meter.Key))
                    {
                        SendMeter?.Invoke(meter.Key, false);
                    }
                }
            }
            catch
            { }
            lock (_LockObject)
            {
                if (_MeterCommandList.IsEmpty)
                {
                    return;
                }
                // This raises the interval after the first 5-second pass, so later resends run
                // every 60 seconds.
                if (_Timer.Interval < _NormalInterval)
                {
                    _Timer.Interval = _NormalInterval;
                }
                _Timer?.Start();
            }
        }
    }
}
