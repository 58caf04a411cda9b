using System;
using System.Globalization;
using BusinessModels;
using Common;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Models
{
    /// <summary>
    /// The stack's clock for StackTimeVM: StackTime is the last date and time the stack reported
    /// (KernelManager.StackDateTimeEvent), SetStackTime sends a new one to the device. The command
    /// carries whole seconds counted from DateTime's year-1 origin, as the kernel and the
    /// protocol converter read it.
    /// </summary>
    public class StackTimeModel : ViewModelBase
    {
        private string _stackTime = string.Empty;

        public StackTimeModel()
        {
            KernelManager = BusinessManager.Manager.KrnlManager;
            KernelManager.StackDateTimeEvent += KernelManager_StackDateTimeEvent;
        }

        private KernelManager KernelManager { get; }

        public string StackTime
        {
            get => _stackTime;
            private set
            {
                _stackTime = value;
                RaisePropertyChanged(nameof(StackTime));
            }
        }

        internal void SetStackTime(DateTime dateTime)
        {
            BusinessManager.Manager.SendCommand(new CStackDateTimeCmd
            {
                Time = (ulong)(dateTime.Ticks / TimeSpan.TicksPerSecond),
                ToDevice = true
            });
        }

        private void KernelManager_StackDateTimeEvent(object sender, StackDateTimeEventArgs e)
        {
            StackTime = e.Time.ToString(CultureInfo.CurrentCulture);
        }

        protected override void Dispose(bool disposing)
        {
            KernelManager.StackDateTimeEvent -= KernelManager_StackDateTimeEvent;
            base.Dispose(disposing);
        }
    }
}
