/*
 * Repeats a microphone ping meter request every 150 ms while meters are active, by raising
 * SendMeter with MicrophonePingMeter and enable set. AddMeterCommand turns the cycle on, and
 * RemoveMeterCommand or StopAllMeters turns it off for all meters at once; the command passed in
 * does not change what is sent.
 */
using C1Logger;
using System.Collections.Concurrent;
using System.Timers;
using Timer = System.Timers.Timer;
using DmsProtocol_V1;

namespace DeviceManagers.BMA360Dante
{
    internal class MeterManager
    {
        private readonly Logger _Logger = Logger.Log;
        private readonly Timer _Timer = new Timer(_TimerInterval);
        private const double _TimerInterval = 150;
        private bool disposedValue;
        /// <summary>
        /// Volatile because callers write it while the timer thread reads it; together with
        /// _TimerLock it decides whether a finished tick restarts the timer.
        /// </summary>
        private volatile bool _MetersActive;
        private readonly object _TimerLock = new object();

        public event SendMeterCommandDelegate SendMeter;

        public delegate void SendMeterCommandDelegate(Constants.EDataType type, bool enable);

        public MeterManager()
        {
            _Timer.Elapsed += Timer_Elapsed;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    _Timer.Stop();
                    _Timer.Dispose();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
        }

        /// <summary>
        /// An already enabled timer is not started again; a tick that is mid-send restarts the
        /// timer itself because the flag is now set.
        /// </summary>
        public void AddMeterCommand(CMeterCmd cmd)
        {
            _MetersActive = true;
            if (!_Timer.Enabled)
            {
                _Timer.Start();
            }
        }

        public void RemoveMeterCommand(CMeterCmd cmd)
        {
            StopAllMeters();
        }

        /// <summary>
        /// Taking the lock means a tick finishing its send either sees the flag cleared or has
        /// already restarted the timer before this stop.
        /// </summary>
        public void StopAllMeters()
        {
            lock (_TimerLock)
            {
                _MetersActive = false;
                _Timer.Stop();
            }
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer is stopped during the send, so a slow handler cannot overlap the next
            // tick. It is started again even if the handler throws, unless meters were stopped
            // during the send.
            _Timer?.Stop();
            try
            {
                SendMeter?.Invoke(Constants.EDataType.MicrophonePingMeter, true);
            }
            catch { }
            lock (_TimerLock)
            {
                if (_MetersActive)
                {
                    _Timer.Start();
                }
            }
        }
    }
}
