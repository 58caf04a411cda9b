/*
 * Holds one call timer's kind, theme, start time and elapsed seconds. ActiveCallModel sets
 * DurationInSeconds, and views bind to Duration, which is the same seconds formatted.
 */
using static CommonUI.Enumerations;
using CommonUI.Themes;

namespace Dialer.Models
{
    /// <summary>
    /// The active or hold timer of one call (ActiveCallModel.LstCallTimer).
    /// </summary>
    public class CallTimerModel : ViewModelSupport.ViewModelBase
    {
        private int _durationInSeconds;

        public ECallTimerType TimerType { get; set; }

        public ETheme Theme { get; set; }

        public DateTime StartTime { get; set; }

        public int DurationInSeconds
        {
            get { return _durationInSeconds; }
            set
            {
                _durationInSeconds = value;
                // Duration has no setter and is computed from the seconds, so its change is raised
                // here as well; without this, a view bound to Duration would keep showing the old
                // text.
                RaisePropertyChanged("DurationInSeconds");
                RaisePropertyChanged("Duration");
            }
        }

        public string Duration
        {
            get { return string.Format(DialerConstants.CALL_DURATION_FORMAT, TimeSpan.FromSeconds(_durationInSeconds)); }
        }
    }
}
