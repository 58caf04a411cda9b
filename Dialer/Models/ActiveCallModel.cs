using static CommonUI.Enumerations;
using CommonUI.Themes;

namespace Dialer.Models
{
    /// <summary>
    /// One call in the active-call list, keyed by the device's line party ID. It carries who is
    /// on the call and times it: LstCallTimer[0] is the active timer, a hold timer follows it
    /// while the call is held.
    /// </summary>
    public class ActiveCallModel : ViewModelSupport.ViewModelBase
    {
        private ELinePartyState _linePartyState;
        private string _callName;
        private string _callPhone;
        private string _callPhoneType;
        private string _callTelcoTimer = DialerConstants.DefaultTelcoTimer;
        private ETheme _activeTheme;

        public int ID { get; set; }

        public int ContactId { get; set; } = -1;

        public string CallName
        {
            get { return _callName; }
            set { _callName = value; RaisePropertyChanged("CallName"); }
        }

        public string CallPhone
        {
            get { return _callPhone; }
            set { _callPhone = value; RaisePropertyChanged("CallPhone"); }
        }

        public string CallPhoneType
        {
            get { return _callPhoneType; }
            set { _callPhoneType = value; RaisePropertyChanged("CallPhoneType"); }
        }

        public string CompanyName { get; set; }

        public string CallStatus { get; set; } = DialerConstants.DefaultCallStatus;

        public ELinePartyState LinePartyState
        {
            get { return _linePartyState; }
            set { _linePartyState = value; RaisePropertyChanged("LinePartyState"); }
        }

        public ECallHistoryType EnCallHistoryType { get; set; } = ECallHistoryType.Incoming;

        public bool IsCallerIdentified { get; set; }

        /// <summary>
        /// When the call became active; the active timer counts from here.
        /// </summary>
        public DateTime CallStartTime { get; set; } = DateTime.Now;

        /// <summary>
        /// When the call was placed or first offered; MinValue until then.
        /// </summary>
        public DateTime CallInitiationTimeStamp { get; set; } = DateTime.MinValue;

        /// <summary>
        /// Seconds the device reports the call already active before the dialer saw it.
        /// </summary>
        public int ActiveCallShift { get; set; }

        /// <summary>
        /// Seconds the device reports the call already on hold before the dialer saw it.
        /// </summary>
        public int HoldCallShift { get; set; }

        public List<CallTimerModel> LstCallTimer { get; } = new List<CallTimerModel>();

        /// <summary>
        /// The active time as hh:mm:ss, shown on the telco screen.
        /// </summary>
        public string CallTelcoTimer
        {
            get { return _callTelcoTimer; }
            set { _callTelcoTimer = value; RaisePropertyChanged("CallTelcoTimer"); }
        }

        public ETheme ActiveTheme
        {
            get { return _activeTheme; }
            set
            {
                _activeTheme = value;
                foreach (CallTimerModel timer in LstCallTimer)
                    timer.Theme = value;
                RaisePropertyChanged("ActiveTheme");
            }
        }

        public void AddCallActiveTimer(ETheme theme)
        {
            if (!LstCallTimer.Any(t => t.TimerType == ECallTimerType.CallTimerActive))
                LstCallTimer.Insert(0, new CallTimerModel { TimerType = ECallTimerType.CallTimerActive, Theme = theme });
        }

        /// <summary>
        /// Starts the hold timer; a call already on hold keeps its running one.
        /// </summary>
        public void AddCallHoldTimer(ETheme theme)
        {
            if (!LstCallTimer.Any(t => t.TimerType == ECallTimerType.CallTimerHold))
            {
                LstCallTimer.Add(new CallTimerModel { TimerType = ECallTimerType.CallTimerHold, Theme = theme, StartTime = DateTime.Now });
                RaisePropertyChanged("LstCallTimer");
            }
        }

        public void RemoveCallHoldTimer()
        {
            if (LstCallTimer.RemoveAll(t => t.TimerType == ECallTimerType.CallTimerHold) > 0)
            {
                HoldCallShift = 0;
                RaisePropertyChanged("LstCallTimer");
            }
        }

        public void UpdateActiveCall(DateTime now)
        {
            CallTimerModel timer = LstCallTimer.FirstOrDefault(t => t.TimerType == ECallTimerType.CallTimerActive);
            if (timer == null)
                return;
            timer.DurationInSeconds = ActiveCallShift + (int)(now - CallStartTime).TotalSeconds;
            CallTelcoTimer = string.Format(DialerConstants.CALL_DURATION_FORMAT, TimeSpan.FromSeconds(timer.DurationInSeconds));
        }

        public void UpdateHoldCall(DateTime now)
        {
            CallTimerModel timer = LstCallTimer.FirstOrDefault(t => t.TimerType == ECallTimerType.CallTimerHold);
            if (timer != null)
                timer.DurationInSeconds = HoldCallShift + (int)(now - timer.StartTime).TotalSeconds;
        }

        /// <summary>
        /// True once the call is connected, whether active, held or in a conference; ringing,
        /// dialing and idle parties are not in progress.
        /// </summary>
        public bool IsCallInProgress()
        {
            return LinePartyState == ELinePartyState.CALLING ||
                   LinePartyState == ELinePartyState.ActiveCallingParty ||
                   LinePartyState == ELinePartyState.CallingAndCalledParty ||
                   LinePartyState == ELinePartyState.CalledAndCallingParty ||
                   LinePartyState == ELinePartyState.LINEPARTYSTATE_ONHOLD ||
                   LinePartyState == ELinePartyState.HeldCallingParty ||
                   LinePartyState == ELinePartyState.HeldCalledCallingParty ||
                   LinePartyState == ELinePartyState.LINEPARTYSTATE_CONFERENCED ||
                   LinePartyState == ELinePartyState.LINEPARTYSTATE_TRANSFER;
        }
    }
}
