using System.Windows.Threading;
using ViewModelSupport;

namespace Dialer.ViewModels
{
    /// <summary>
    /// Feeds the volume pop-up that shows the device's speaker volume when it changes. The pop-up
    /// closes itself a few seconds after the last change.
    /// </summary>
    public class VolumeControlPopupVM : ViewModelBase
    {
        public delegate void VolumeControlPopupHandler();
        public event VolumeControlPopupHandler CloseWindowEvt;
        public event VolumeControlPopupHandler MainWindowLocationChangedEvt;

        private const int ShowSeconds = 3;

        private readonly DispatcherTimer _closeTimer;
        private double _currentVolume;
        private double _minimum = -25;
        private double _maximum = 25;

        public VolumeControlPopupVM()
        {
            _closeTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(ShowSeconds) };
            _closeTimer.Tick += CloseTimer_Tick;
        }

        public bool IsShowing { get; private set; }

        public double Minimum
        {
            get { return _minimum; }
            private set { _minimum = value; RaisePropertyChanged("Minimum"); }
        }

        public double Maximum
        {
            get { return _maximum; }
            private set { _maximum = value; RaisePropertyChanged("Maximum"); }
        }

        /// <summary>
        /// Each new value keeps the pop-up open for another few seconds.
        /// </summary>
        public double CurrentVolume
        {
            get { return _currentVolume; }
            set
            {
                _currentVolume = value;
                RaisePropertyChanged("CurrentVolume");
                if (IsShowing)
                {
                    _closeTimer.Stop();
                    _closeTimer.Start();
                }
            }
        }

        public void SetSliderRanges(double minimum, double maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public void StartTimer()
        {
            IsShowing = true;
            _closeTimer.Stop();
            _closeTimer.Start();
        }

        /// <summary>
        /// The main window moved: an open pop-up follows it.
        /// </summary>
        public void MainWindowLocationChanged()
        {
            MainWindowLocationChangedEvt?.Invoke();
        }

        private void CloseTimer_Tick(object sender, EventArgs e)
        {
            _closeTimer.Stop();
            IsShowing = false;
            CloseWindowEvt?.Invoke();
        }

        protected override void Dispose(bool disposing)
        {
            _closeTimer.Stop();
            _closeTimer.Tick -= CloseTimer_Tick;
            base.Dispose(disposing);
        }
    }
}
