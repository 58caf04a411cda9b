/*
 * Drives the active-call panel of the dialer. It keeps a list of current calls, advances their
 * timers once a second, and turns the line-party state of the selected call into enable flags,
 * labels and icon paths for the soft-key buttons. The button commands read that same state to
 * decide which key commands to send through the box manager's socket, so one state value controls
 * both what the panel offers and what a press sends. Selection flows from SelectedActiveCallIndex
 * into _selectingActiveCall and then into UpdateSoftKeysInterface, and a theme change re-applies
 * the last stored icon states. A telco connection uses a separate single-call display that is
 * filled from the calls in the list.
 */
using C1Logger;
using MacroCommand.CommandComponents;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Properties;
using CommonUI.Themes;
using Dialer.Helpers;
using Dialer.Models;
using Dialer.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using ViewModelSupport;

namespace Dialer.ViewModels
{
    /// <summary>
    /// The constructor subscribes to the settings' theme event and starts a DispatcherTimer.
    /// Dispose undoes both, so an instance that is dropped without being disposed keeps ticking and
    /// stays attached to the settings object.
    /// </summary>
    public class ActiveCallVM : ViewModelBase
    {
        #region Fields
        /// <summary>
        /// Calls shown in the panel. ActiveCall_Tick walks it every second, and the telco display,
        /// the telco hang-up key and the conference logic all treat index 0 as the first call.
        /// </summary>
        private ObservableCollection<ActiveCallModel> _currentActiveCalls;
        private GeneralDialerSettings _generalDialerSettings;
        /// <summary>
        /// Call whose state drives both UpdateSoftKeysInterface and every Execute command. It
        /// changes only when UpdateSelectingActiveCall gets an index in range.
        /// RemoveActiveCallFromList does not clear it, so it keeps pointing at a removed call until
        /// a new index is set.
        /// </summary>
        private ActiveCallModel _selectingActiveCall;
        /// <summary>
        /// Raw index pushed by the view. It may be out of range (for example -1 when nothing is
        /// selected), and the setter tolerates that.
        /// </summary>
        private int _selectedActiveCallIndex;

        /// <summary>
        /// Visibility flags for five custom buttons. Nothing in this class writes them, so their
        /// values come entirely from outside through the public setters.
        /// </summary>
        private bool _canShowCustomButton1;
        private bool _canShowCustomButton2;
        private bool _canShowCustomButton3;
        private bool _canShowCustomButton4;
        private bool _canShowCustomButton5;

        /// <summary>
        /// Labels for the same five custom buttons. Like the visibility flags, they are only set
        /// through the public properties.
        /// </summary>
        private string _customButton1Content;
        private string _customButton2Content;
        private string _customButton3Content;
        private string _customButton4Content;
        private string _customButton5Content;

        /// <summary>
        /// Enable flags for the VoIP soft keys. UpdateSoftKeysInterface rewrites them for each
        /// line-party state, and a state that does not assign a flag leaves the value from the
        /// previous state in place.
        /// </summary>
        private bool _isHoldResumeAnswerButtonEnable;
        private bool _isTransferButtonEnable;
        private bool _isConferenceButtonEnable;
        private bool _isEndCallButtonEnable;
        private bool _isNewCallButtonEnable;
        private bool _isKeypadButtonEnable;

        /// <summary>
        /// Labels taken from Resources. EndCallContent switches between End Call, Reject and
        /// Cancel, and TransferButtonContent switches between Transfer and Complete, depending on
        /// the selected call's state.
        /// </summary>
        private string _endCallContent;
        private string _transferButtonContent;
        private string _holdResumeAnswerContent;

        /// <summary>
        /// Label of the single telco button. It is set only in the CALLING case (End Call) and the
        /// INCOMMING_CALL case (Answer) of UpdateSoftKeysInterface.
        /// </summary>
        private string _endCallTelcoContent;

        /// <summary>
        /// Telco display fields copied from a call model. AddActiveCallToList sets all five,
        /// RefreshTelcoScreen sets all but the timer, and ActiveCall_Tick refreshes the timer from
        /// the first call.
        /// </summary>
        private string _telcoCallName;
        private string _telcoCallPhoneType;
        private string _telcoCallPhone;
        private string _telcoCallStatus;
        private string _telcoCallTimer;

        /// <summary>
        /// Telco keypad enable flag. It is true in the CALLING case and false in the INCOMMING_CALL
        /// case; every other state leaves it as it was.
        /// </summary>
        private bool _isKeypadTelcoButtonEnable;
        /// <summary>
        /// Recomputed every tick from the active connection. The view can switch layouts on it
        /// without waiting for a call-state change.
        /// </summary>
        private bool _isOnVOIPConnection;

        /// <summary>
        /// Initial icon paths. They are the same paths that UpdateButtonSourceImage and
        /// UpdateButtonSourceImageTelco assign for Hold and EndCall under the dark theme, so the
        /// buttons show those images until a state is first applied.
        /// </summary>
        private string _holdResumeAnswerSource = @"pack://application:,,,/CommonUI;component/Icons/Dialer/ResourcesArt/ic_bb_hold_normal.png";
        private string _endCallTelcoSource = @"pack://application:,,,/CommonUI;component/Icons/Dialer/ResourcesArt/ic_bb_endcall_normal.png";

        /// <summary>
        /// One-second DispatcherTimer. Its Tick runs on the UI dispatcher, so ActiveCall_Tick can
        /// change bound properties directly.
        /// </summary>
        private DispatcherTimer _activeCallTimer;

        private Logger _logger = Logger.Log;
        /// <summary>
        /// Receives every key command this class builds. Each Socket_SendMessage call passes a
        /// command string from CmdProvider and true.
        /// </summary>
        private BoxManager _boxManager;

        public Action<ActiveCallModel> GenerateCallLogsRequest;
        public Func<List<ContactModel>> GetPhoneBookContacts;
        #endregion
        #region Events
        /// <summary>
        /// Signature used to relay button state changes from the keypad dialog's view model and
        /// from ButtonAction to subscribers of this view model.
        /// </summary>
        public delegate void ButtonStateChangedHandler(string btnName, ButtonState state);
        public event ButtonStateChangedHandler ButtonStateChangedEvt;
        #endregion
        #region Constructors
        /// <summary>
        /// The constructor wires the theme handler before creating the list and the timer. The
        /// timer starts at once, so ticks begin even while CurrentActiveCalls is still empty.
        /// </summary>
        public ActiveCallVM(GeneralDialerSettings generalDialerSettings, BoxManager telvevanBoxManager)
        {
            _generalDialerSettings = generalDialerSettings;
            _generalDialerSettings.ActiveThemeChangedEvt += GeneralDialerSettings_ActiveThemeChangedEvt;
            _boxManager = telvevanBoxManager;
            CurrentActiveCalls = new ObservableCollection<ActiveCallModel>();
            _activeCallTimer = new DispatcherTimer();
            // TimeSpan(days, hours, minutes, seconds) with only the seconds set to 1 gives a tick
            // interval of one second.
            _activeCallTimer.Interval = new TimeSpan(0, 0, 0, 1);
            _activeCallTimer.Tick += ActiveCall_Tick;
            _activeCallTimer.Start();
        }
        #endregion
        #region Destructors

        /// <summary>
        /// Tears down in the reverse order of the constructor: detach from the theme event, unhook
        /// Tick, stop the timer, then drop the reference, so this instance cannot restart it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _generalDialerSettings.ActiveThemeChangedEvt -= GeneralDialerSettings_ActiveThemeChangedEvt;
            _activeCallTimer.Tick -= ActiveCall_Tick;
            _activeCallTimer.IsEnabled = false;
            _activeCallTimer.Stop();
            _activeCallTimer = null;
            base.Dispose(disposing);
        }
        #endregion
        #region Commands
        /// <summary>
        /// Each command is created lazily on first read and then cached. Its CanExecute always
        /// returns true, so whether a button can be pressed depends only on the separate
        /// Is...Enable properties bound in the view.
        /// </summary>
        private ICommand _answerHoldResumeCommand;
        public ICommand AnswerHoldResumeCommand
        {
            get
            {
                // The command parameter is ignored. The action reads _selectingActiveCall at
                // execution time, not at binding time.
                return _answerHoldResumeCommand ?? (_answerHoldResumeCommand = new RelayCommand(param => ExecuteAnswerHoldResumeCommand(), param => true));
            }
        }

        private ICommand _endCallCancelRejectCommand;
        public ICommand EndCallCancelRejectCommand
        {
            get
            {
                return _endCallCancelRejectCommand ?? (_endCallCancelRejectCommand = new RelayCommand(param => ExecuteEndCallCancelRejectCommand(), param => true));
            }
        }

        private ICommand _newCallCommand;
        public ICommand NewCallCommand
        {
            get
            {
                return _newCallCommand ?? (_newCallCommand = new RelayCommand(param => ExecuteNewCallCommand(), param => true));
            }
        }

        private ICommand _conferenceCommand;
        public ICommand ConferenceCommand
        {
            get
            {
                return _conferenceCommand ?? (_conferenceCommand = new RelayCommand(param => ExecuteConferenceCommand(), param => true));
            }
        }

        private ICommand _transferCommand;
        public ICommand TransferCommand
        {
            get
            {
                return _transferCommand ?? (_transferCommand = new RelayCommand(param => ExecuteTransferCommand(), param => true));
            }
        }

        private ICommand _keypadCommand;
        public ICommand KeypadCommand
        {
            get
            {
                return _keypadCommand ?? (_keypadCommand = new RelayCommand(param => ExecuteKeypadCommand(), param => true));
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// This and the other simple properties below raise PropertyChanged on every set, even when
        /// the value is unchanged, so bound views refresh each time.
        /// </summary>
        public bool CanShowCustomButton1
        {
            get { return _canShowCustomButton1; }
            set
            {
                _canShowCustomButton1 = value;
                RaisePropertyChanged("CanShowCustomButton1");
            }
        }

        public bool CanShowCustomButton2
        {
            get { return _canShowCustomButton2; }
            set
            {
                _canShowCustomButton2 = value;
                RaisePropertyChanged("CanShowCustomButton2");
            }
        }

        public bool CanShowCustomButton3
        {
            get { return _canShowCustomButton3; }
            set
            {
                _canShowCustomButton3 = value;
                RaisePropertyChanged("CanShowCustomButton3");
            }
        }

        public bool CanShowCustomButton4
        {
            get { return _canShowCustomButton4; }
            set
            {
                _canShowCustomButton4 = value;
                RaisePropertyChanged("CanShowCustomButton4");
            }
        }

        public bool CanShowCustomButton5
        {
            get { return _canShowCustomButton5; }
            set
            {
                _canShowCustomButton5 = value;
                RaisePropertyChanged("CanShowCustomButton5");
            }
        }

        public string CustomButton1Content
        {
            get { return _customButton1Content; }
            set
            {
                _customButton1Content = value;
                RaisePropertyChanged("CustomButton1Content");
            }
        }

        public string CustomButton2Content
        {
            get { return _customButton2Content; }
            set
            {
                _customButton2Content = value;
                RaisePropertyChanged("CustomButton2Content");
            }
        }

        public string CustomButton3Content
        {
            get { return _customButton3Content; }
            set
            {
                _customButton3Content = value;
                RaisePropertyChanged("CustomButton3Content");
            }
        }

        public string CustomButton4Content
        {
            get { return _customButton4Content; }
            set
            {
                _customButton4Content = value;
                RaisePropertyChanged("CustomButton4Content");
            }
        }

        public string CustomButton5Content
        {
            get { return _customButton5Content; }
            set
            {
                _customButton5Content = value;
                RaisePropertyChanged("CustomButton5Content");
            }
        }

        /// <summary>
        /// Replacing the collection raises PropertyChanged for the whole list. Code that changes
        /// the existing instance relies on ObservableCollection's own change notifications instead.
        /// </summary>
        public ObservableCollection<ActiveCallModel> CurrentActiveCalls
        {
            get { return _currentActiveCalls; }
            set
            {
                _currentActiveCalls = value;
                RaisePropertyChanged("CurrentActiveCalls");
            }
        }

        /// <summary>
        /// Order matters here: the selected call is updated before UpdateSoftKeysInterface reads
        /// it. An out-of-range index leaves the previous call selected, and the soft keys are
        /// recomputed for that call, while the stored index still holds the new value.
        /// </summary>
        public int SelectedActiveCallIndex
        {
            get { return _selectedActiveCallIndex; }
            set
            {
                _selectedActiveCallIndex = value;
                UpdateSelectingActiveCall(value);
                UpdateSoftKeysInterface();
                RaisePropertyChanged("SelectedActiveCallIndex");
            }
        }

        /// <summary>
        /// Written by ActiveCall_Tick. It is true only when the active connection's phone type is
        /// VOIP_TYPE_DIALER.
        /// </summary>
        public bool IsOnVOIPConnection
        {
            get { return _isOnVOIPConnection; }
            set
            {
                _isOnVOIPConnection = value;
                RaisePropertyChanged("IsOnVOIPConnection");
            }
        }

        public bool IsKeypadTelcoButtonEnable
        {
            get { return _isKeypadTelcoButtonEnable; }
            set
            {
                _isKeypadTelcoButtonEnable = value;
                RaisePropertyChanged("IsKeypadTelcoButtonEnable");
            }
        }

        /// <summary>
        /// Enable flag for the shared Hold/Resume/Answer button. Its label and icon change along
        /// with it in UpdateSoftKeysInterface.
        /// </summary>
        public bool IsHoldResumeAnswerButtonEnable
        {
            get { return _isHoldResumeAnswerButtonEnable; }
            set
            {
                _isHoldResumeAnswerButtonEnable = value;
                RaisePropertyChanged("IsHoldResumeAnswerButtonEnable");
            }
        }

        public string HoldResumeAnswerContent
        {
            get { return _holdResumeAnswerContent; }
            set
            {
                _holdResumeAnswerContent = value;
                RaisePropertyChanged("HoldResumeAnswerContent");
            }
        }


        /// <summary>
        /// Pack URI of the Hold/Resume/Answer icon. Within this class it changes only through
        /// UpdateButtonSourceImage, which picks the path by state and theme.
        /// </summary>
        public string HoldResumeAnswerSource
        {
            get { return _holdResumeAnswerSource; }
            set
            {
                _holdResumeAnswerSource = value;
                RaisePropertyChanged("HoldResumeAnswerSource");
            }
        }


        /// <summary>
        /// Pack URI of the telco End Call/Answer icon, assigned only by
        /// UpdateButtonSourceImageTelco.
        /// </summary>
        public string EndCallTelcoSource
        {
            get { return _endCallTelcoSource; }
            set
            {
                _endCallTelcoSource = value;
                RaisePropertyChanged("EndCallTelcoSource");
            }
        }

        public string EndCallTelcoContent
        {
            get { return _endCallTelcoContent; }
            set
            {
                _endCallTelcoContent = value;
                RaisePropertyChanged("EndCallTelcoContent");
            }
        }

        public bool IsTransferButtonEnable
        {
            get { return _isTransferButtonEnable; }
            set
            {
                _isTransferButtonEnable = value;
                RaisePropertyChanged("IsTransferButtonEnable");
            }
        }

        public bool IsConferenceButtonEnable
        {
            get { return _isConferenceButtonEnable; }
            set
            {
                _isConferenceButtonEnable = value;
                RaisePropertyChanged("IsConferenceButtonEnable");
            }
        }

        public bool IsEndCallButtonEnable
        {
            get { return _isEndCallButtonEnable; }
            set
            {
                _isEndCallButtonEnable = value;
                RaisePropertyChanged("IsEndCallButtonEnable");
            }
        }

        public bool IsNewCallButtonEnable
        {
            get { return _isNewCallButtonEnable; }
            set
            {
                _isNewCallButtonEnable = value;
                RaisePropertyChanged("IsNewCallButtonEnable");
            }
        }

        public bool IsKeypadButtonEnable
        {
            get { return _isKeypadButtonEnable; }
            set
            {
                _isKeypadButtonEnable = value;
                RaisePropertyChanged("IsKeypadButtonEnable");
            }
        }

        public string EndCallContent
        {
            get { return _endCallContent; }
            set
            {
                _endCallContent = value;
                RaisePropertyChanged("EndCallContent");
            }
        }

        public string TransferButtonContent
        {
            get { return _transferButtonContent; }
            set
            {
                _transferButtonContent = value;
                RaisePropertyChanged("TransferButtonContent");
            }
        }

        public string TelcoCallName
        {
            get { return _telcoCallName; }
            set
            {
                _telcoCallName = value;
                RaisePropertyChanged("TelcoCallName");
            }
        }

        public string TelcoCallPhoneType
        {
            get { return _telcoCallPhoneType; }
            set
            {
                _telcoCallPhoneType = value;
                RaisePropertyChanged("TelcoCallPhoneType");
            }
        }

        public string TelcoCallPhone
        {
            get { return _telcoCallPhone; }
            set
            {
                _telcoCallPhone = value;
                RaisePropertyChanged("TelcoCallPhone");
            }
        }

        public string TelcoCallStatus
        {
            get { return _telcoCallStatus; }
            set
            {
                _telcoCallStatus = value;
                RaisePropertyChanged("TelcoCallStatus");
            }
        }

        public string TelcoCallTimer
        {
            get { return _telcoCallTimer; }
            set
            {
                _telcoCallTimer = value;
                RaisePropertyChanged("TelcoCallTimer");
            }
        }

        #endregion
        #region Methods
        /// <summary>
        /// Runs once a second. It iterates a ToList snapshot, so a call added or removed while the
        /// timers update does not break the foreach. Calls in CONSULTATION are skipped, so their
        /// counters stay where they were until the state changes. Every other call gets the current
        /// time for both its active and hold timers.
        /// </summary>
        private void ActiveCall_Tick(object sender, EventArgs e)
        {
            foreach (ActiveCallModel activeCall in CurrentActiveCalls.ToList())
            {
                if (activeCall.LinePartyState != ELinePartyState.LINEPARTYSTATE_CONSULTATION)
                {
                    activeCall.UpdateActiveCall(DateTime.Now);
                    activeCall.UpdateHoldCall(DateTime.Now);
                }
            }
            // The telco display shows only the first call's timer. With an empty list this step is
            // skipped and TelcoCallTimer keeps its last value.
            if (CurrentActiveCalls.Any() && _generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.Telco)
            {
                TelcoCallTimer = CurrentActiveCalls[0].CallTelcoTimer;
            }

            // IsOnVOIPConnection changes only when a connection exists. With a null
            // ActiveConnection the previous value stays.
            if (_generalDialerSettings != null)
            {
                ConnectionModel connectionModel = _generalDialerSettings.ActiveConnection;
                if (connectionModel != null)
                {
                    // Any other phone type, including Telco, gives false.
                    IsOnVOIPConnection = connectionModel.PhoneType == EDialerPhoneType.VOIP_TYPE_DIALER;
                }
            }
        }

        /// <summary>
        /// Accepts only 0 &lt;= index &lt; Count. For example, with three calls an index of 3 or -1
        /// leaves _selectingActiveCall unchanged. Failures are written to the console rather than
        /// to _logger.
        /// </summary>
        private void UpdateSelectingActiveCall(int index)
        {
            try
            {
                if (CurrentActiveCalls.Count > index && index >= 0)
                {
                    _selectingActiveCall = CurrentActiveCalls[index];
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Can't UpdateSelectingActiveCall. " + ex.Message);
            }
        }

        /// <summary>
        /// Pushes the current theme into every call model, working on a snapshot of the list.
        /// </summary>
        private void UpdateImageSourcesByThemeChanged()
        {
            foreach (ActiveCallModel item in CurrentActiveCalls.ToList())
            {
                item.ActiveTheme = _generalDialerSettings.Theme;
            }
        }

        /// <summary>
        /// Counts the calls whose IsCallInProgress returns true. Conference is enabled in
        /// UpdateSoftKeysInterface only when this reaches at least 2, for example one CALLING call
        /// plus one held call that both report in progress.
        /// </summary>
        private int CountInProgressCall()
        {
            int connectedCall = 0;
            foreach (ActiveCallModel item in CurrentActiveCalls)
            {
                if (item.IsCallInProgress())
                {
                    connectedCall++;
                }
            }
            return connectedCall;
        }

        /// <summary>
        /// Last state name passed to UpdateButtonSourceImage. The theme handler re-applies it so
        /// the icon follows the new theme without waiting for a call-state change.
        /// </summary>
        private string _currentStateVoIPButton = "";
        /// <summary>
        /// Under the dark theme this picks the normal icons. Under any other theme it picks the
        /// selected or dark-suffixed variants. A state string that matches no case is still stored
        /// but leaves the icon unchanged.
        /// </summary>
        private void UpdateButtonSourceImage(string state)
        {
            // Stored before the theme check so that both branches record it, including states that
            // match no case.
            _currentStateVoIPButton = state;
            if (_generalDialerSettings.Theme == ETheme.Dark)
            {
                switch (state)
                {
                    case "Hold":
                        HoldResumeAnswerSource = "pack://application:,,,/CommonUI;component/Icons/Dialer/ResourcesArt/ic_bb_hold_normal.png";
                        break;
                    case "Resume":
                        HoldResumeAnswerSource = "pack://application:,,,/CommonUI;component/Icons/Dialer/ResourcesArt/ic_call_resume.png";
                        break;
                    case "Answer":
                        HoldResumeAnswerSource = "pack://application:,,,/CommonUI;component/Icons/Dialer/ResourcesArt/ic_bb_newcall_normal.png";
                        break;
                }
                // Returning here keeps the dark-theme choice from being overwritten by the second
                // switch.
                return;
            }

            switch (state)
            {
                case "Hold":
                    HoldResumeAnswerSource = "pack://application:,,,/CommonUI;component/Icons/Dialer/ResourcesArt/ic_bb_hold_selected.png";
                    break;
                case "Resume":
                    HoldResumeAnswerSource = "pack://application:,,,/CommonUI;component/Icons/Dialer/ResourcesArt/ic_call_resume_dark.png";
                    break;
                case "Answer":
                    HoldResumeAnswerSource = "pack://application:,,,/CommonUI;component/Icons/Dialer/ResourcesArt/ic_bb_newcall_selected.png";
                    break;
            }
        }

        /// <summary>
        /// Telco counterpart of _currentStateVoIPButton, re-applied by the theme handler in the
        /// same way.
        /// </summary>
        private string _currentStateTelcoButton = "";
        /// <summary>
        /// Works like UpdateButtonSourceImage with two states, EndCall and Answer. Under the dark
        /// theme it picks the normal icons and otherwise the selected ones; other strings change
        /// nothing.
        /// </summary>
        private void UpdateButtonSourceImageTelco(string state)
        {
            _currentStateTelcoButton = state;
            if (_generalDialerSettings.Theme == ETheme.Dark)
            {
                switch (state)
                {
                    case "EndCall":
                        EndCallTelcoSource = "pack://application:,,,/CommonUI;component/Icons/Dialer/ResourcesArt/ic_bb_endcall_normal.png";
                        break;
                    case "Answer":
                        EndCallTelcoSource = "pack://application:,,,/CommonUI;component/Icons/Dialer/ResourcesArt/ic_bb_newcall_normal.png";
                        break;
                }
                return;
            }

            switch (state)
            {
                case "EndCall":
                    EndCallTelcoSource = "pack://application:,,,/CommonUI;component/Icons/Dialer/ResourcesArt/ic_bb_endcall_selected.png";
                    break;
                case "Answer":
                    EndCallTelcoSource = "pack://application:,,,/CommonUI;component/Icons/Dialer/ResourcesArt/ic_bb_newcall_selected.png";
                    break;
            }
        }

        /// <summary>
        /// Maps the selected call's state onto the soft keys. It does nothing when no call is
        /// selected. Each case assigns only some properties, and whatever it leaves out keeps the
        /// value from the previous state. For example, OutboundCallProceeding sets the Hold label
        /// but not the icon. NO_ACTIVE_CALL, the completed or transferring group and states not
        /// listed leave everything as it was.
        /// </summary>
        private void UpdateSoftKeysInterface()
        {
            if (_selectingActiveCall != null)
            {
                switch (_selectingActiveCall.LinePartyState)
                {
                    case ELinePartyState.NO_ACTIVE_CALL:
                        break;
                    // Call being queued or waiting for an address: End Call is the only enabled
                    // key.
                    case ELinePartyState.OutboundCallPlaceQueued:
                    case ELinePartyState.AwaitingCallAddress:
                        IsTransferButtonEnable = false;
                        IsHoldResumeAnswerButtonEnable = false;
                        IsKeypadButtonEnable = false;
                        IsEndCallButtonEnable = true;
                        IsNewCallButtonEnable = false;
                        IsConferenceButtonEnable = false;
                        HoldResumeAnswerContent = Resources.Hold;
                        UpdateButtonSourceImage("Hold");
                        EndCallContent = Resources.EndCall;
                        TransferButtonContent = Resources.Transfer;
                        break;
                    // Same layout as the queued states, with End Call as the only enabled key.
                    case ELinePartyState.DIALING_IN_PROGRESS:
                        IsTransferButtonEnable = false;
                        IsHoldResumeAnswerButtonEnable = false;
                        IsKeypadButtonEnable = false;
                        IsEndCallButtonEnable = true;
                        IsNewCallButtonEnable = false;
                        IsConferenceButtonEnable = false;
                        HoldResumeAnswerContent = Resources.Hold;
                        UpdateButtonSourceImage("Hold");
                        EndCallContent = Resources.EndCall;
                        TransferButtonContent = Resources.Transfer;
                        break;
                    // Same enable flags as dialing, but the icon is not reset, so
                    // HoldResumeAnswerSource keeps its previous image.
                    case ELinePartyState.OutboundCallProceeding:
                        IsTransferButtonEnable = false;
                        IsHoldResumeAnswerButtonEnable = false;
                        IsKeypadButtonEnable = false;
                        IsEndCallButtonEnable = true;
                        IsNewCallButtonEnable = false;
                        IsConferenceButtonEnable = false;
                        HoldResumeAnswerContent = Resources.Hold;
                        EndCallContent = Resources.EndCall;
                        TransferButtonContent = Resources.Transfer;
                        break;
                    // Connected call. Transfer, Hold and New Call are enabled only on a VOIP
                    // connection, while Keypad and End Call are enabled on any connection. This is
                    // also the only case besides INCOMMING_CALL that updates the telco button,
                    // setting it to End Call and enabling the telco keypad.
                    case ELinePartyState.CALLING:
                        // A null ActiveConnection counts as not VOIP, which disables the three
                        // VoIP-only keys.
                        bool isShowTransferButton = _generalDialerSettings.ActiveConnection != null && _generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.VOIP_TYPE_DIALER;
                        IsTransferButtonEnable = isShowTransferButton;
                        IsHoldResumeAnswerButtonEnable = isShowTransferButton;
                        IsNewCallButtonEnable = isShowTransferButton;
                        IsKeypadButtonEnable = true;
                        IsEndCallButtonEnable = true;

                        // With one in-progress call the count is 1 and Conference is disabled. A
                        // second in-progress call makes it 2 and enables the button.
                        if (CountInProgressCall() >= 2)
                        {
                            IsConferenceButtonEnable = true;
                        }
                        else
                        {
                            IsConferenceButtonEnable = false;
                        }
                        HoldResumeAnswerContent = Resources.Hold;
                        UpdateButtonSourceImage("Hold");
                        EndCallContent = Resources.EndCall;
                        TransferButtonContent = Resources.Transfer;

                        EndCallTelcoContent = Resources.EndCall;
                        UpdateButtonSourceImageTelco("EndCall");

                        IsKeypadTelcoButtonEnable = true;
                        break;
                    // Held call: the shared button becomes Resume, End Call is disabled and New
                    // Call is allowed. Conference follows the same two-call threshold as CALLING.
                    case ELinePartyState.LINEPARTYSTATE_ONHOLD:
                        IsTransferButtonEnable = false;
                        IsHoldResumeAnswerButtonEnable = true;
                        IsKeypadButtonEnable = false;
                        IsEndCallButtonEnable = false;
                        IsNewCallButtonEnable = true;
                        HoldResumeAnswerContent = Resources.Resume;
                        UpdateButtonSourceImage("Resume");
                        EndCallContent = Resources.EndCall;
                        TransferButtonContent = Resources.Transfer;

                        if (CountInProgressCall() >= 2)
                        {
                            IsConferenceButtonEnable = true;
                        }
                        else
                        {
                            IsConferenceButtonEnable = false;
                        }

                        break;
                    // Ringing call: the shared button becomes Answer, and the end key reads
                    // Reject. The telco button also switches to Answer with its icon, and the
                    // telco keypad is disabled.
                    case ELinePartyState.INCOMMING_CALL:
                        IsTransferButtonEnable = false;
                        IsHoldResumeAnswerButtonEnable = true;
                        IsKeypadButtonEnable = false;
                        IsEndCallButtonEnable = true;
                        IsNewCallButtonEnable = false;
                        IsConferenceButtonEnable = false;
                        HoldResumeAnswerContent = Resources.Answer;
                        UpdateButtonSourceImage("Answer");
                        EndCallContent = Resources.Reject;
                        TransferButtonContent = Resources.Transfer;

                        EndCallTelcoContent = Resources.Answer;
                        UpdateButtonSourceImageTelco("Answer");

                        IsKeypadTelcoButtonEnable = false;
                        break;
                    // These three states enable only End Call and reset the shared button to Hold.
                    case ELinePartyState.LINEPARTYSTATE_CONSULTATION:
                    case ELinePartyState.LINEPARTYSTATE_PROVIDING_INFO:
                    case ELinePartyState.LINEPARTYSTATE_INTERNAL_CONSULTATION:
                        IsTransferButtonEnable = false;
                        IsHoldResumeAnswerButtonEnable = false;
                        IsKeypadButtonEnable = false;
                        IsEndCallButtonEnable = true;
                        IsNewCallButtonEnable = false;
                        IsConferenceButtonEnable = false;
                        HoldResumeAnswerContent = Resources.Hold;
                        UpdateButtonSourceImage("Hold");
                        EndCallContent = Resources.EndCall;
                        TransferButtonContent = Resources.Transfer;
                        break;
                    // Call in a conference: Hold, Keypad, End Call and New Call are enabled, and
                    // Conference still needs at least two in-progress calls.
                    case ELinePartyState.LINEPARTYSTATE_CONFERENCED:
                        IsTransferButtonEnable = false;
                        IsHoldResumeAnswerButtonEnable = true;
                        IsKeypadButtonEnable = true;
                        IsEndCallButtonEnable = true;
                        IsNewCallButtonEnable = true;
                        HoldResumeAnswerContent = Resources.Hold;
                        UpdateButtonSourceImage("Hold");
                        EndCallContent = Resources.EndCall;
                        TransferButtonContent = Resources.Transfer;

                        if (CountInProgressCall() >= 2)
                        {
                            IsConferenceButtonEnable = true;
                        }
                        else
                        {
                            IsConferenceButtonEnable = false;
                        }
                        break;
                    // Like ONHOLD, with Resume and End Call disabled, except that Conference is
                    // always disabled here instead of depending on the count.
                    case ELinePartyState.LINEPARTYSTATE_ONHOLD_PENDING:
                        IsTransferButtonEnable = false;
                        IsHoldResumeAnswerButtonEnable = true;
                        IsKeypadButtonEnable = false;
                        IsEndCallButtonEnable = false;
                        IsNewCallButtonEnable = true;
                        IsConferenceButtonEnable = false;
                        HoldResumeAnswerContent = Resources.Resume;
                        UpdateButtonSourceImage("Resume");
                        EndCallContent = Resources.EndCall;
                        TransferButtonContent = Resources.Transfer;
                        break;
                    // End Call is enabled only when the list holds exactly one call. For example,
                    // with two calls listed it is disabled.
                    case ELinePartyState.LINEPARTYSTATE_TRANSFER:
                        IsTransferButtonEnable = false;
                        IsHoldResumeAnswerButtonEnable = false;
                        IsKeypadButtonEnable = false;
                        IsNewCallButtonEnable = false;
                        IsConferenceButtonEnable = false;
                        HoldResumeAnswerContent = Resources.Hold;
                        UpdateButtonSourceImage("Hold");
                        EndCallContent = Resources.EndCall;
                        TransferButtonContent = Resources.Transfer;

                        // Compares the total list count, not CountInProgressCall.
                        if (CurrentActiveCalls.Count == 1)
                        {
                            IsEndCallButtonEnable = true;
                        }
                        else
                        {
                            IsEndCallButtonEnable = false;
                        }
                        break;
                    // The transfer key becomes Complete and stays enabled. The Hold label and icon
                    // are not touched in this case.
                    case ELinePartyState.LINEPARTYSTATE_TRANSFERRING:
                        IsTransferButtonEnable = true;
                        IsHoldResumeAnswerButtonEnable = false;
                        IsKeypadButtonEnable = false;
                        IsEndCallButtonEnable = true;
                        IsNewCallButtonEnable = false;
                        IsConferenceButtonEnable = false;
                        EndCallContent = Resources.EndCall;
                        TransferButtonContent = Resources.Complete;
                        break;
                    // Two-step transfer states (the TT group) label the end key Cancel and the
                    // transfer key Complete. Complete is enabled only in INITIATING, CREATE and
                    // HELD.
                    case ELinePartyState.LINEPARTYSTATE_TT_INITIATING:
                        IsTransferButtonEnable = true;
                        IsHoldResumeAnswerButtonEnable = false;
                        IsKeypadButtonEnable = false;
                        IsEndCallButtonEnable = true;
                        IsNewCallButtonEnable = false;
                        IsConferenceButtonEnable = false;
                        EndCallContent = Resources.LabelCancel;
                        TransferButtonContent = Resources.Complete;
                        break;
                    // Waiting state: Complete is shown but disabled, leaving Cancel as the only
                    // action.
                    case ELinePartyState.LINEPARTYSTATE_TT_ACK_WAIT:
                        IsTransferButtonEnable = false;
                        IsHoldResumeAnswerButtonEnable = false;
                        IsKeypadButtonEnable = false;
                        IsEndCallButtonEnable = true;
                        IsNewCallButtonEnable = false;
                        IsConferenceButtonEnable = false;
                        EndCallContent = Resources.LabelCancel;
                        TransferButtonContent = Resources.Complete;
                        break;
                    // Same keys as INITIATING, but this case also resets the shared button to
                    // Hold.
                    case ELinePartyState.LINEPARTYSTATE_TT_CREATE:
                        IsTransferButtonEnable = true;
                        IsHoldResumeAnswerButtonEnable = false;
                        IsKeypadButtonEnable = false;
                        IsEndCallButtonEnable = true;
                        IsNewCallButtonEnable = false;
                        IsConferenceButtonEnable = false;
                        HoldResumeAnswerContent = Resources.Hold;
                        UpdateButtonSourceImage("Hold");
                        EndCallContent = Resources.LabelCancel;
                        TransferButtonContent = Resources.Complete;
                        break;
                    // The only TT state with the shared button enabled. It reads Resume, so the
                    // held consultation can be resumed before Complete is pressed.
                    case ELinePartyState.LINEPARTYSTATE_TT_HELD:
                        IsTransferButtonEnable = true;
                        IsHoldResumeAnswerButtonEnable = true;
                        IsKeypadButtonEnable = false;
                        IsEndCallButtonEnable = true;
                        IsNewCallButtonEnable = false;
                        IsConferenceButtonEnable = false;
                        HoldResumeAnswerContent = Resources.Resume;
                        UpdateButtonSourceImage("Resume");
                        EndCallContent = Resources.LabelCancel;
                        TransferButtonContent = Resources.Complete;
                        break;
                    // Complete is shown but disabled, and only Cancel is available.
                    case ELinePartyState.LINEPARTYSTATE_TT_NOFUNC:
                        IsTransferButtonEnable = false;
                        IsHoldResumeAnswerButtonEnable = false;
                        IsKeypadButtonEnable = false;
                        IsEndCallButtonEnable = true;
                        IsNewCallButtonEnable = false;
                        IsConferenceButtonEnable = false;
                        EndCallContent = Resources.LabelCancel;
                        TransferButtonContent = Resources.Complete;
                        break;
                    // The end key reads Cancel, but the transfer key goes back to Transfer and is
                    // disabled.
                    case ELinePartyState.LINEPARTYSTATE_UT_INITIATING:
                        IsTransferButtonEnable = false;
                        IsHoldResumeAnswerButtonEnable = false;
                        IsKeypadButtonEnable = false;
                        IsEndCallButtonEnable = true;
                        IsNewCallButtonEnable = false;
                        IsConferenceButtonEnable = false;
                        HoldResumeAnswerContent = Resources.Hold;
                        UpdateButtonSourceImage("Hold");
                        EndCallContent = Resources.LabelCancel;
                        TransferButtonContent = Resources.Transfer;
                        break;
                    // These states assign nothing, so the keys keep whatever the previous state
                    // set.
                    case ELinePartyState.LINEPARTYSTATE_BLINDTRANSFERRING:
                    case ELinePartyState.LINEPARTYSTATE_HOSTCONF:
                    case ELinePartyState.LINEPARTYSTATE_TT_TRANSFERRING:
                    case ELinePartyState.LINEPARTYSTATE_TT_COMPLETED:
                    case ELinePartyState.LINEPARTYSTATE_UT_TRANSFERRING:
                    case ELinePartyState.LINEPARTYSTATE_UT_COMPLETED:
                        break;
                    // Unknown state: only the end key is enabled, labelled Cancel.
                    // ExecuteEndCallCancelRejectCommand handles eUnknown by sending the party key
                    // for the call.
                    case ELinePartyState.eUnknown:
                        IsTransferButtonEnable = false;
                        IsHoldResumeAnswerButtonEnable = false;
                        IsKeypadButtonEnable = false;
                        IsEndCallButtonEnable = true;
                        IsNewCallButtonEnable = false;
                        IsConferenceButtonEnable = false;
                        HoldResumeAnswerContent = Resources.Hold;
                        UpdateButtonSourceImage("Hold");
                        EndCallContent = Resources.LabelCancel;
                        TransferButtonContent = Resources.Transfer;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Re-applies the stored icon states with the new theme. The enable flags and labels do not
        /// depend on the theme, so they are left alone.
        /// </summary>
        private void GeneralDialerSettings_ActiveThemeChangedEvt()
        {
            UpdateButtonSourceImage(_currentStateVoIPButton);
            UpdateButtonSourceImageTelco(_currentStateTelcoButton);
        }

        /// <summary>
        /// Pressing the shared button depends on the selected call's state. For CALLING,
        /// CONFERENCED and TT_CREATE it sends only the hold key. For INCOMMING_CALL, ONHOLD,
        /// ONHOLD_PENDING and TT_HELD it may first put the current call on hold, then sends the
        /// party key with the selected call's ID to switch to it. Exceptions are logged at Info
        /// level and swallowed.
        /// </summary>
        private void ExecuteAnswerHoldResumeCommand()
        {
            try
            {
                if (_selectingActiveCall != null)
                {
                    switch (_selectingActiveCall.LinePartyState)
                    {
                        case ELinePartyState.INCOMMING_CALL:
                            // When more than one call is listed, one hold key goes out if any call
                            // is not ONHOLD. The selected call here is INCOMMING_CALL itself, so
                            // the loop finds a non-held call as soon as the count exceeds one.
                            if (CurrentActiveCalls.Count > 1)
                            {
                                foreach (ActiveCallModel acm in CurrentActiveCalls)
                                {
                                    if (acm.LinePartyState != ELinePartyState.LINEPARTYSTATE_ONHOLD)
                                    {
                                        _boxManager.Socket_SendMessage(CmdProvider.GetKeyHoldCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                                        // Sleeping 200 ms between the hold and party keys blocks
                                        // the thread running the command, normally the UI thread,
                                        // for that long.
                                        Thread.Sleep(200);
                                        break;
                                    }
                                }
                            }
                            // The party command is followed by a space and the call ID. For
                            // example, ID 2 appends " 2".
                            _boxManager.Socket_SendMessage(CmdProvider.GetKeyPartyCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + _selectingActiveCall.ID.ToString(), true);
                            break;
                        case ELinePartyState.CALLING:
                            _boxManager.Socket_SendMessage(CmdProvider.GetKeyHoldCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                            break;
                        case ELinePartyState.LINEPARTYSTATE_ONHOLD:
                            // Here the selected call is ONHOLD, so the hold key is sent only if
                            // some other call is not on hold.
                            if (CurrentActiveCalls.Count > 1)
                            {
                                foreach (ActiveCallModel acm in CurrentActiveCalls)
                                {
                                    if (acm.LinePartyState != ELinePartyState.LINEPARTYSTATE_ONHOLD)
                                    {
                                        _boxManager.Socket_SendMessage(CmdProvider.GetKeyHoldCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                                        Thread.Sleep(200);
                                        break;
                                    }
                                }
                            }
                            _boxManager.Socket_SendMessage(CmdProvider.GetKeyPartyCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + _selectingActiveCall.ID.ToString(), true);
                            break;
                        case ELinePartyState.LINEPARTYSTATE_CONFERENCED:
                            _boxManager.Socket_SendMessage(CmdProvider.GetKeyHoldCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                            break;
                        case ELinePartyState.LINEPARTYSTATE_ONHOLD_PENDING:
                            // The selected call is ONHOLD_PENDING, which is not ONHOLD, so with
                            // two or more calls the hold key is always sent before the switch.
                            if (CurrentActiveCalls.Count > 1)
                            {
                                foreach (ActiveCallModel acm in CurrentActiveCalls)
                                {
                                    if (acm.LinePartyState != ELinePartyState.LINEPARTYSTATE_ONHOLD)
                                    {
                                        _boxManager.Socket_SendMessage(CmdProvider.GetKeyHoldCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                                        Thread.Sleep(200);
                                        break;
                                    }
                                }
                            }
                            _boxManager.Socket_SendMessage(CmdProvider.GetKeyPartyCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + _selectingActiveCall.ID.ToString(), true);
                            break;
                        case ELinePartyState.LINEPARTYSTATE_TT_CREATE:
                            _boxManager.Socket_SendMessage(CmdProvider.GetKeyHoldCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                            break;
                        case ELinePartyState.LINEPARTYSTATE_TT_HELD:
                            // The same applies to TT_HELD: with more than one call the selected
                            // call itself satisfies the test, so the hold key goes out.
                            if (CurrentActiveCalls.Count > 1)
                            {
                                foreach (ActiveCallModel acm in CurrentActiveCalls)
                                {
                                    if (acm.LinePartyState != ELinePartyState.LINEPARTYSTATE_ONHOLD)
                                    {
                                        _boxManager.Socket_SendMessage(CmdProvider.GetKeyHoldCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                                        Thread.Sleep(200);
                                        break;
                                    }
                                }
                            }
                            _boxManager.Socket_SendMessage(CmdProvider.GetKeyPartyCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + _selectingActiveCall.ID.ToString(), true);
                            break;
                        default:
                            // States without a mapping are logged as errors, and nothing is sent.
                            _logger.LogIt(ELogLevels.Error, "btnHold click. Don't know how to handle for this state: " + _selectingActiveCall.LinePartyState.GetDescription());
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogIt(ELogLevels.Info, ex.ToString());
            }

        }

        /// <summary>
        /// On a VOIP connection the key depends on the selected call's state. A ringing call gets
        /// the reject key with its ID, the long list of states gets the party key with the ID, and
        /// a conference gets a bare hook key. On any other phone type a telco hook key is sent with
        /// argument 1 when the first call is ringing and 0 otherwise.
        /// </summary>
        private void ExecuteEndCallCancelRejectCommand()
        {
            if (_generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.VOIP_TYPE_DIALER)
            {
                if (_selectingActiveCall != null)
                {
                    switch (_selectingActiveCall.LinePartyState)
                    {
                        // Reject addresses the specific call by ID, so other calls in the list
                        // stay untouched.
                        case ELinePartyState.INCOMMING_CALL:
                            _boxManager.Socket_SendMessage(CmdProvider.GetKeyRejectCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + _selectingActiveCall.ID.ToString(), true);
                            break;
                        case ELinePartyState.DIALING_IN_PROGRESS:
                        case ELinePartyState.LINEPARTYSTATE_TRANSFER:
                        case ELinePartyState.CALLING:
                        case ELinePartyState.LINEPARTYSTATE_TRANSFERRING:
                        case ELinePartyState.OutboundCallProceeding:
                        case ELinePartyState.LINEPARTYSTATE_TT_NOFUNC:
                        case ELinePartyState.LINEPARTYSTATE_TT_ACK_WAIT:
                        case ELinePartyState.LINEPARTYSTATE_TT_INITIATING:
                        case ELinePartyState.LINEPARTYSTATE_TT_CREATE:
                        case ELinePartyState.LINEPARTYSTATE_UT_INITIATING:
                        case ELinePartyState.LINEPARTYSTATE_INTERNAL_CONSULTATION:
                        case ELinePartyState.LINEPARTYSTATE_PROVIDING_INFO:
                        case ELinePartyState.eUnknown:
                            _boxManager.Socket_SendMessage(CmdProvider.GetKeyPartyCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + _selectingActiveCall.ID.ToString(), true);
                            break;
                        // The hook key carries no call ID, unlike the other branches here.
                        case ELinePartyState.LINEPARTYSTATE_CONFERENCED:
                            _boxManager.Socket_SendMessage(CmdProvider.GetKeyHookCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                            break;
                        default:
                            // Unmatched states, for example ONHOLD, where the button is disabled,
                            // are written to the console, and nothing is sent.
                            Console.WriteLine("btnEndCall click. Don't know how to handle for this state: " + _selectingActiveCall.LinePartyState.GetDescription());
                            break;
                    }
                }
            }
            else
            {
                // The telco branch looks only at the first call in the list, not at the selected
                // one.
                if (CurrentActiveCalls[0].LinePartyState == ELinePartyState.INCOMMING_CALL)
                {
                    _boxManager.Socket_SendMessage(CmdProvider.GetKeyHookCmd(1, EDialerPhoneType.Telco) + " 1", true);
                }
                else
                {
                    _boxManager.Socket_SendMessage(CmdProvider.GetKeyHookCmd(1, EDialerPhoneType.Telco) + " 0", true);
                }
            }
        }

        /// <summary>
        /// Asks the box manager for a free party line. Only numbers greater than 0 proceed, so a
        /// result of 0 or -1 sends nothing. The AddCall marker is set before the hold key and the
        /// party key with the free line number.
        /// </summary>
        private void ExecuteNewCallCommand()
        {
            int freePartyLineID = -1;
            freePartyLineID = _boxManager.GetFreePartyLineNumber();
            if (freePartyLineID > 0)
            {
                _boxManager.CustomUserUIaction = ECustomUserUIactions.AddCall;
                _boxManager.Socket_SendMessage(CmdProvider.GetKeyHoldCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                _boxManager.Socket_SendMessage(CmdProvider.GetKeyPartyCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + freePartyLineID.ToString(), true);
            }
        }

        /// <summary>
        /// Merges calls into a conference. The pattern is a conference key with a call ID followed
        /// by a bare conference key, repeated for each party to add. What gets added first depends
        /// on the selected call's state and on whether a call is ONHOLD_PENDING.
        /// </summary>
        private void ExecuteConferenceCommand()
        {
            if (_selectingActiveCall != null)
            {
                switch (_selectingActiveCall.LinePartyState)
                {
                    // Selected call is connected. If some call is ONHOLD_PENDING, the code holds,
                    // switches to the first call's ID, adds the selected call, then adds every
                    // other ONHOLD call. Otherwise it just adds each ONHOLD call.
                    case ELinePartyState.CALLING:
                        bool isHaveLineOnHold = false;
                        int onHoldPartyLine = 1;
                        foreach (ActiveCallModel activeCall in CurrentActiveCalls)
                        {
                            if (activeCall.LinePartyState == ELinePartyState.LINEPARTYSTATE_ONHOLD_PENDING)
                            {
                                isHaveLineOnHold = true;
                                break;
                            }
                            onHoldPartyLine++;
                        }

                        if (isHaveLineOnHold)
                        {
                            _boxManager.Socket_SendMessage(CmdProvider.GetKeyHoldCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                            _boxManager.Socket_SendMessage(CmdProvider.GetKeyPartyCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + CurrentActiveCalls[0].ID.ToString(), true);

                            // Adding a party takes two sends: the keyed command with the ID, then
                            // the bare conference key.
                            _boxManager.Socket_SendMessage(CmdProvider.GetKeyConferenceCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + _selectingActiveCall.ID.ToString(), true);
                            _boxManager.Socket_SendMessage(CmdProvider.GetKeyConferenceCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);

                            // The selected call's own ID is excluded, so it is not added twice.
                            foreach (ActiveCallModel activeCall in CurrentActiveCalls)
                            {
                                if (activeCall.LinePartyState == ELinePartyState.LINEPARTYSTATE_ONHOLD && activeCall.ID != _selectingActiveCall.ID)
                                {
                                    _boxManager.Socket_SendMessage(CmdProvider.GetKeyConferenceCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + activeCall.ID.ToString(), true);
                                    _boxManager.Socket_SendMessage(CmdProvider.GetKeyConferenceCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                                }
                            }
                        }
                        else
                        {
                            foreach (ActiveCallModel activeCall in CurrentActiveCalls)
                            {
                                if (activeCall.LinePartyState == ELinePartyState.LINEPARTYSTATE_ONHOLD)
                                {
                                    _boxManager.Socket_SendMessage(CmdProvider.GetKeyConferenceCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + activeCall.ID.ToString(), true);
                                    _boxManager.Socket_SendMessage(CmdProvider.GetKeyConferenceCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                                }
                            }
                        }

                        break;
                    // Already in a conference: each ONHOLD call in the list is added with the
                    // two-send pattern.
                    case ELinePartyState.LINEPARTYSTATE_CONFERENCED:
                        foreach (ActiveCallModel activeCall in CurrentActiveCalls)
                        {
                            if (activeCall.LinePartyState == ELinePartyState.LINEPARTYSTATE_ONHOLD)
                            {
                                _boxManager.Socket_SendMessage(CmdProvider.GetKeyConferenceCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + activeCall.ID.ToString(), true);
                                _boxManager.Socket_SendMessage(CmdProvider.GetKeyConferenceCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                            }
                        }
                        break;
                    // Selected call is on hold. activePartyLine starts at 1 and counts each call
                    // before the first ONHOLD_PENDING one, so it ends as that call's 1-based
                    // position. For example, a pending call at index 2 gives 3.
                    case ELinePartyState.LINEPARTYSTATE_ONHOLD:
                        bool isHaveLLineActive = false;
                        int activePartyLine = 1;
                        foreach (ActiveCallModel activeCall in CurrentActiveCalls)
                        {
                            if (activeCall.LinePartyState == ELinePartyState.LINEPARTYSTATE_ONHOLD_PENDING)
                            {
                                isHaveLLineActive = true;
                                break;
                            }
                            activePartyLine++;
                        }

                        if (isHaveLLineActive)
                        {
                            // This branch sends the list position computed above as the party
                            // argument, whereas the other branches send call IDs.
                            string cmd = CmdProvider.GetKeyPartyCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + activePartyLine.ToString();
                            _boxManager.Socket_SendMessage(cmd, true);

                            cmd = CmdProvider.GetKeyConferenceCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + _selectingActiveCall.ID.ToString();
                            _boxManager.Socket_SendMessage(cmd, true);

                            cmd = CmdProvider.GetKeyConferenceCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER);
                            _boxManager.Socket_SendMessage(cmd, true);

                            foreach (ActiveCallModel activeCall in CurrentActiveCalls)
                            {
                                if (activeCall.LinePartyState == ELinePartyState.LINEPARTYSTATE_ONHOLD && activeCall.ID != _selectingActiveCall.ID)
                                {
                                    _boxManager.Socket_SendMessage(CmdProvider.GetKeyConferenceCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + activeCall.ID.ToString(), true);
                                    _boxManager.Socket_SendMessage(CmdProvider.GetKeyConferenceCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                                }
                            }
                        }
                        else
                        {
                            // No pending call: hold the first CALLING call found, if any, with the
                            // same 200 ms pause. Then switch to the selected call and add every
                            // other held call.
                            foreach (ActiveCallModel activeCall in CurrentActiveCalls)
                            {
                                if (activeCall.LinePartyState == ELinePartyState.CALLING)
                                {
                                    _boxManager.Socket_SendMessage(CmdProvider.GetKeyHoldCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                                    Thread.Sleep(200);
                                    break;
                                }
                            }

                            _boxManager.Socket_SendMessage(CmdProvider.GetKeyPartyCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + _selectingActiveCall.ID.ToString(), true);

                            foreach (ActiveCallModel activeCall in CurrentActiveCalls)
                            {
                                if (activeCall.LinePartyState == ELinePartyState.LINEPARTYSTATE_ONHOLD && activeCall.ID != _selectingActiveCall.ID)
                                {
                                    _boxManager.Socket_SendMessage(CmdProvider.GetKeyConferenceCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + activeCall.ID.ToString(), true);
                                    _boxManager.Socket_SendMessage(CmdProvider.GetKeyConferenceCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                                }
                            }
                        }

                        break;
                    default:
                        _logger.LogIt(ELogLevels.Error, "btnConference_Click. Don't know how to handle for this state: " + _selectingActiveCall.LinePartyState.GetDescription());
                        break;
                }
            }
        }

        /// <summary>
        /// For a connected call, a modal dialog asks for the transfer type, and nothing is sent
        /// unless it returns true. CustomUserUIaction is set before the blind or assisted transfer
        /// key. In any other state the plain transfer key is sent at once, for example to complete
        /// a transfer when the button reads Complete.
        /// </summary>
        private void ExecuteTransferCommand()
        {
            if (_selectingActiveCall.LinePartyState == ELinePartyState.CALLING)
            {
                TransferTypeDlg transferTypeDlg = new TransferTypeDlg();
                transferTypeDlg.Owner = Application.Current.MainWindow;
                // ShowDialog returns bool?. Both false and null (cancelled or closed) skip the
                // transfer.
                bool? isShow = transferTypeDlg.ShowDialog();
                if (isShow == true)
                {
                    ETransferType enTransferType = transferTypeDlg.EnTransferType;
                    _boxManager.CustomUserUIaction = enTransferType == ETransferType.BLIND_TRANSFER ? ECustomUserUIactions.BlindTransfer : ECustomUserUIactions.AssignedTransfer;

                    if (enTransferType == ETransferType.BLIND_TRANSFER)
                    {
                        _boxManager.Socket_SendMessage(CmdProvider.GetKeyBlindTransferCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                    }
                    else
                    {
                        _boxManager.Socket_SendMessage(CmdProvider.GetKeyTransferCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
                    }
                }
            }
            else
            {
                _boxManager.Socket_SendMessage(CmdProvider.GetKeyTransferCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
            }
        }

        /// <summary>
        /// Opens the keypad as a modal dialog owned by the main window. The new view model gets the
        /// phone type, and its button events are relayed through this view model. ShowDialog blocks
        /// until the dialog closes, and KeypadDlg_Closed then does the cleanup.
        /// </summary>
        private void ExecuteKeypadCommand()
        {
            KeypadDlgVM vm = new KeypadDlgVM(_boxManager, _generalDialerSettings.ActiveConnection.PhoneType);
            vm.ButtonStateChangedEvt += ButtonStateChangedEvtHandler;
            KeypadDlg keypadDlg = new KeypadDlg() { DataContext = vm, Owner = Application.Current.MainWindow };
            keypadDlg.Closed += KeypadDlg_Closed;
            keypadDlg.ShowDialog();
        }

        /// <summary>
        /// Detaches both handlers and disposes the keypad view model. This happens only when the
        /// sender is a KeypadDlg whose DataContext is a KeypadDlgVM; otherwise nothing is detached.
        /// </summary>
        private void KeypadDlg_Closed(object sender, EventArgs e)
        {
            KeypadDlg win = sender as KeypadDlg;
            if (win != null)
            {
                KeypadDlgVM vm = win.DataContext as KeypadDlgVM;
                if (vm != null)
                {
                    win.Closed -= KeypadDlg_Closed;
                    vm.ButtonStateChangedEvt -= ButtonStateChangedEvtHandler;
                    vm.Dispose();
                }
            }
        }

        /// <summary>
        /// Relays keypad events to this view model's own subscribers. With no subscribers the
        /// null-conditional call does nothing.
        /// </summary>
        private void ButtonStateChangedEvtHandler(string btnName, ButtonState state)
        {
            ButtonStateChangedEvt?.Invoke(btnName, state);
        }
        /// <summary>
        /// Removes the call only if it is present, which makes a duplicate or unknown call a no-op.
        /// The selection and the telco display are left unchanged.
        /// </summary>
        public void RemoveActiveCallFromList(ActiveCallModel activeCall)
        {
            if (CurrentActiveCalls.Contains(activeCall))
            {
                CurrentActiveCalls.Remove(activeCall);
            }
        }

        /// <summary>
        /// The current theme is applied before the call enters the list, so the view first sees it
        /// with the right theme. The telco display is then overwritten with this call's details.
        /// For example, adding a second call shows that call until RefreshTelcoScreen reloads from
        /// the first.
        /// </summary>
        public void AddActiveCallToList(ActiveCallModel activeCall)
        {
            activeCall.ActiveTheme = _generalDialerSettings.Theme;
            CurrentActiveCalls.Add(activeCall);
            TelcoCallStatus = activeCall.CallStatus;
            TelcoCallName = activeCall.CallName;
            TelcoCallPhoneType = activeCall.CallPhoneType;
            TelcoCallPhone = activeCall.CallPhone;
            TelcoCallTimer = activeCall.CallTelcoTimer;
        }

        /// <summary>
        /// Lets outside code raise ButtonStateChangedEvt directly, using the same path as keypad
        /// events.
        /// </summary>
        public void ButtonAction(string btnName, ButtonState state)
        {
            ButtonStateChangedEvt?.Invoke(btnName, state);
        }
        #endregion

        /// <summary>
        /// Reloads the telco display from the first call; the timer is left for ActiveCall_Tick. On
        /// an empty list First throws InvalidOperationException, which is caught and written to the
        /// console, leaving the fields unchanged.
        /// </summary>
        internal void RefreshTelcoScreen()
        {
            try
            {
                ActiveCallModel activeCall = CurrentActiveCalls.First();
                TelcoCallStatus = activeCall.CallStatus;
                TelcoCallName = activeCall.CallName;
                TelcoCallPhoneType = activeCall.CallPhoneType;
                TelcoCallPhone = activeCall.CallPhone;
            }
            catch (Exception ex)
            {
                Console.WriteLine("RefreshTelcoScreen failure. " + ex.Message);
            }
        }

    }
}
