/*
 * Backs the add/edit timer dialog. The constructor either fills defaults for a new one-time event
 * or unpacks an existing CTimedEvent through TimedEventModel into the checkbox, date, time,
 * weekday and monthly fields that the view binds to. The recurrence-type setters recompute
 * AllowStartDate and raise change notices. OnOKBtnClicked merges the separate date and time
 * fields, validates the name and dates, then takes the first checked recurrence type in the order
 * one-time, daily, weekly, monthly. A new event goes to AddTimedEvt, which builds one CTimedEvent
 * and sends an add command; an existing one goes to EditTimedEvent, which sends one property-set
 * command per field inside a transaction.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using Common.Helpers;
using DmsProtocol_V1;
using System.Windows.Input;
using System.Text.RegularExpressions;
using BusinessModels;
using BusinessModels.Helpers;
using System.Windows;
using System.Linq;
using System.Collections.Generic;
using System;
using System.Globalization;

namespace CommonUI.Models
{
    /// <summary>
    ///     Model that represents data associated with AddEditTimedEventVM view model.
    /// </summary>
    public class AddEditTimedEventModel : ViewModelSupport.ViewModelBase
    {
        #region Fields

        /// <summary>
        /// The is a One-Timer Event
        /// </summary>
        private bool _oneTimeChecked;
        /// <summary>
        /// The event is a Daily recurring event
        /// </summary>
        private bool _dailyChecked;
        /// <summary>
        /// The event is a weekly recurring event
        /// </summary>
        private bool _weeklyChecked;
        /// <summary>
        /// The event is a monthly recurring event
        /// </summary>
        private bool _monthlyChecked;

        /// <summary>
        /// The event has an expiration time
        /// </summary>
        private bool _expireChecked;

        /// <summary>
        /// The event's time
        /// </summary>
        private DateTime _startTime;
        /// <summary>
        /// The event's time
        /// </summary>
        private DateTime _endTime;

        /// <summary>
        /// The event's name
        /// </summary>
        private string _eventName;
        /// <summary>
        /// The event's description
        /// </summary>
        private string _eventDescription;

        /// <summary>
        /// The event's date
        /// </summary>
        private DateTime _endDate;
        /// <summary>
        /// The event's date
        /// </summary>
        private DateTime _startDate;

        /// <summary>
        /// The frequency when monthly is checked on show. 0 if monthly is not selected - default
        /// </summary>
        private int _selectedMonthlyFrequency;
        /// <summary>
        /// the day index when the monthly is checked on show.  0 if monthly is not selected - default
        /// </summary>
        private int _selectedMonthlyDayIndex;

        /// <summary>
        /// weekly recurrance index 
        /// </summary>
        private int _weeklyRecurrenceIndex;

        /// <summary>
        /// Sunday recurrence
        /// </summary>
        private bool _weeklySundayChecked;
        /// <summary>
        /// Monday recurrence
        /// </summary>
        private bool _weeklyMondayChecked;
        /// <summary>
        /// Tuesday recurrence
        /// </summary>
        private bool _weeklyTuesdayChecked;
        /// <summary>
        /// Wednesday recurrence
        /// </summary>
        private bool _weeklyWednesdayChecked;
        /// <summary>
        /// Thursday recurrence
        /// </summary>
        private bool _weeklyThursdayChecked;
        /// <summary>
        /// Friday recurrence
        /// </summary>
        private bool _weeklyFridayChecked;
        /// <summary>
        /// Saturday recurrence
        /// </summary>
        private bool _weeklySaturdayChecked;

        /// <summary>
        /// monthly radio button by weekday
        /// </summary>
        private bool _monthlyByWeekdayChecked;

        /// <summary> 
        /// monthly radio button by date
        /// </summary>
        private bool _monthlyByDateChecked;

        /// <summary>
        /// selected index of monthly date for monthly radio button by date
        /// </summary>
        private int _selectedMonthlyDateIndex;

        /// <summary>
        /// The TimedEvent spool object
        /// </summary>
        private CTimedEvent _cTimedEvent;

        /// <summary>
        /// Readonly, so it is only set in the constructor: first to the add title, then replaced
        /// with the edit title when an existing event is passed in.
        /// </summary>
        private readonly string _dialogTitle;

        /// <summary>
        /// Names already in use across the kernel, minus this event's own name. Keeping the same
        /// name while editing therefore does not count as a clash.
        /// </summary>
        private List<string> _compareNameList;

        /// <summary>
        /// Starts true. Each recurrence-type setter recomputes it as OneTimeChecked ||
        /// MonthlyChecked, so the start date stays editable only for one-time or monthly events.
        /// </summary>
        private bool _allowStartDate = true;

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for the model
        /// </summary>
        /// <param name="cTimedEvent">The spool object if it is in the edit mode</param>
        public AddEditTimedEventModel(ConfigModel configModel, CTimedEvent cTimedEvent, string eventName = "")
        {
            ConfigModel = configModel;
            // Default title; replaced with the edit title when an existing event is supplied.
            _dialogTitle = Properties.Resources.AddTimer;
            _cTimedEvent = cTimedEvent;
            _oneTimeChecked = false;
            _dailyChecked = false;
            _weeklyChecked = false;
            _monthlyChecked = false;
            _selectedMonthlyFrequency = 0;
            _selectedMonthlyDayIndex = 0;
            _weeklyRecurrenceIndex = 0;
            _weeklySundayChecked = false;
            _weeklyMondayChecked = false;
            _weeklyTuesdayChecked = false;
            _weeklyWednesdayChecked = false;
            _weeklyThursdayChecked = false;
            _weeklyFridayChecked = false;
            _weeklySaturdayChecked = false;
            // Only the hour, minute and second of this value are used later, because
            // OnOKBtnClicked takes the day from _endDate. The calendar date here is arbitrary; the
            // default reads as noon.
            _endTime = new DateTime(2010, 1, 1, 12, 0, 0, DateTimeKind.Unspecified);
            // The end date defaults to today when no expiration is loaded from an existing event.
            _endDate = DateTime.Today.Date;
            _selectedMonthlyDateIndex = 0;
            // By-weekday is the default monthly mode; by-date only becomes true when an existing
            // event has the Specific monthly type.
            _monthlyByWeekdayChecked = true;

            TimedEventModel timedEvtModel = null;
            // A null spool object means add mode, so defaults are applied instead of unpacking an
            // event.
            if (cTimedEvent == null)
            {
                // Set through the property rather than the field, so the setter also clears
                // expiration and recomputes AllowStartDate to true.
                OneTimeChecked = true;
                ExpireChecked = false;
                // As with the end time, only the clock part (noon) matters; the day comes from
                // StartDate.
                StartTime = new DateTime(2010, 1, 1, 12, 0, 0, DateTimeKind.Unspecified);
                StartDate = DateTime.Today.Date;
                _eventName = eventName;
                timedEvtModel = new TimedEventModel(eventName, "", _startDate, _startDate, false, Enumerations.EScheduledEventType.Daily, 0, null, Enumerations.EMonthlyRecurrenceType.First);
            }
            else
            {
                _dialogTitle = Properties.Resources.EditTimer;
                if (cTimedEvent != null)
                {
                    // Converts the spool object into a TimedEventModel so the recurrence settings
                    // can be read as typed values and lists.
                    timedEvtModel = new TimedEventModel(cTimedEvent);
                    _eventName = timedEvtModel.Name;
                    _eventDescription = timedEvtModel.Description;
                    switch (timedEvtModel.EventType)
                    {
                        case Enumerations.EScheduledEventType.OneTime:
                            OneTimeChecked = true;
                            break;
                        // A daily event runs every day, so the start date picker is locked.
                        case Enumerations.EScheduledEventType.Daily:
                            DailyChecked = true;
                            AllowStartDate = false;
                            break;
                        case Enumerations.EScheduledEventType.Weekly:
                            // WeeklyRecurrenceDays is indexed Sunday = 0 through Saturday = 6, the
                            // same order OnOKBtnClicked uses when it rebuilds the list and
                            // AddTimedEvt uses when it packs the bits.
                            WeeklySundayChecked = timedEvtModel.WeeklyRecurrenceDays[0];
                            WeeklyMondayChecked = timedEvtModel.WeeklyRecurrenceDays[1];
                            WeeklyTuesdayChecked = timedEvtModel.WeeklyRecurrenceDays[2];
                            WeeklyWednesdayChecked = timedEvtModel.WeeklyRecurrenceDays[3];
                            WeeklyThursdayChecked = timedEvtModel.WeeklyRecurrenceDays[4];
                            WeeklyFridayChecked = timedEvtModel.WeeklyRecurrenceDays[5];
                            WeeklySaturdayChecked = timedEvtModel.WeeklyRecurrenceDays[6];
                            // Stored one-based; the index is zero-based.
                            WeeklyRecurrenceIndex = timedEvtModel.WeeklyRecurrence - 1;
                            // Set after the days are copied; its setter recomputes AllowStartDate,
                            // and the next line then explicitly locks the start date.
                            WeeklyChecked = true;
                            AllowStartDate = false;
                            break;
                        case Enumerations.EScheduledEventType.Monthly:
                            // Specific means a fixed day of the month. The combo index is
                            // zero-based, so an event on day 15 selects index 14.
                            if (timedEvtModel.MonthlyRecurrence == Enumerations.EMonthlyRecurrenceType.Specific)
                            {
                                MonthlyByDateRB = true;
                                SelectedMonthlyDate = timedEvtModel.StartTime.Day - 1;
                                AllowStartDate = false;
                            }
                            else
                            {
                                // The enum value is used directly as the frequency combo index.
                                SelectedMonthlyFrequency = (int)timedEvtModel.MonthlyRecurrence;
                                // Picks the lowest-indexed set day as the monthly weekday. If no
                                // day is set, the index keeps its default of 0.
                                for (int ii = 0; ii < 7; ++ii)
                                    if (timedEvtModel.WeeklyRecurrenceDays[ii])
                                    {
                                        SelectedMonthlyDayIndex = ii;
                                        break;
                                    }
                            }
                            // Set last in this case; its setter also raises change notices for the
                            // frequency and day index, so bindings pick up the values assigned
                            // just above.
                            MonthlyChecked = true;
                            break;
                    }
                    // Both fields come from the same combined DateTime. OnOKBtnClicked later takes
                    // the day from StartDate and the clock from StartTime.
                    StartTime = timedEvtModel.StartTime;
                    StartDate = timedEvtModel.StartTime;
                    // Assigned after the type switch. Setting OneTimeChecked clears expiration, so
                    // reading it here keeps the stored flag from being overwritten.
                    ExpireChecked = timedEvtModel.HasExpirationTime;

                    // End values are copied only when the event expires. Otherwise the noon and
                    // today defaults set above remain.
                    if (ExpireChecked)
                    {
                        EndTime = timedEvtModel.EndTime;
                        EndDate = timedEvtModel.EndTime;
                    }
                }
            }
            //Get all the names currently in use by the objects in allocation list and rooms and remove the current name
            _compareNameList = NameValidation.GetAllUsedNames(BusinessManager.Manager.KrnlManager.GetKernel()).ToList();
            // Removes one occurrence of the current name, if present. For a new event this is the
            // name passed in, possibly empty.
            _compareNameList.Remove(_eventName);
        }

        #endregion

        #region Commands

        ///<summary>
        /// Gets the command executed when the OK button is clicked.
        /// </summary>        
        public ICommand OKBtnCommand
        {
            get
            {
                // The command is created once on first access and reused. CanExecute is always
                // true, so the button is never disabled by the command.
                if (_OKBtnCommand == null)
                {
                    _OKBtnCommand = new RelayCommand(param => this.OnOKBtnClicked(), param => true);
                }

                return _OKBtnCommand;
            }
        }
        private RelayCommand _OKBtnCommand;

        /// <summary>
        ///     Loads the Command Wizard dialog
        /// </summary>
        /// <returns></returns>
        public ICommand CmdVM
        {
            get
            {
                // Created lazily on first access and reused after that.
                if (_cmdEditorVM == null)
                {
                    _cmdEditorVM = new RelayCommand(param => this.ExecuteMacroWizardCommand());
                }
                return _cmdEditorVM;
            }
        }
        private RelayCommand _cmdEditorVM;

        #endregion

        #region Properties
        public KernelManager KernelManager
        {
            // Reads the manager from the business singleton on each access rather than caching it.
            get { return BusinessManager.Manager.KrnlManager; }
        }

        public CPhysicalRoom PhysicalRoom
        {
            get
            {
                // Looked up again on every get, so it reflects the kernel's current first room.
                return KernelManager.GetFirstPhysicalRoom();
            }
        }

        public CKernel Kernel
        {
            get
            {
                return KernelManager.GetKernel();
            }
        }
        public List<string> CompareNameList
        {
            get
            {
                // Builds a new lowercased, sorted list on each access. OnOKBtnClicked compares it
                // with the lowercased input, so "Timer1" in use blocks "TIMER1".
                return _compareNameList.Select(r => r.ToLowerInvariant()).OrderBy(r => r).ToList();
            }
        }

        public ConfigModel ConfigModel { get; }

        public string EventName
        {
            get
            {
                return _eventName;
            }
            set
            {
                // Stores without raising a change notice; a value set from code after binding is
                // not pushed to the view.
                _eventName = value;
            }
        }

        public string EventDescription
        {
            get
            {
                return _eventDescription;
            }
            set
            {
                _eventDescription = value;
            }
        }

        public bool OneTimeChecked
        {
            get
            {
                return _oneTimeChecked;
            }
            set
            {
                // Choosing one-time turns expiration off and notifies the view, matching
                // OnOKBtnClicked, which saves one-time events with no expiration.
                if(value && _expireChecked)
                {
                    _expireChecked = false;
                    RaisePropertyChanged("ExpireChecked");
                }
                _oneTimeChecked = value;
                // Recomputed after the field is updated, so it sees the new value. For example,
                // checking one-time makes this true.
                AllowStartDate = OneTimeChecked || MonthlyChecked;
                RaisePropertyChanged("OneTimeChecked");
            }
        }

        public bool DailyChecked
        {
            get
            {
                return _dailyChecked;
            }
            set
            {
                _dailyChecked = value;
                // With one-time and monthly unchecked, selecting daily makes AllowStartDate false.
                AllowStartDate = OneTimeChecked || MonthlyChecked;
                RaisePropertyChanged("DailyChecked");
            }
        }

        public bool WeeklyChecked
        {
            get
            {
                return _weeklyChecked;
            }
            set
            {
                _weeklyChecked = value;
                // The same rule applies: with one-time and monthly unchecked, weekly locks the
                // start date.
                AllowStartDate = OneTimeChecked || MonthlyChecked;
                RaisePropertyChanged("WeeklyChecked");
            }
        }

        public bool MonthlyChecked
        {
            get
            {
                return _monthlyChecked;
            }
            set
            {
                _monthlyChecked = value;
                AllowStartDate = OneTimeChecked || MonthlyChecked;
                RaisePropertyChanged("MonthlyChecked");
                // The frequency and day-index notices let the monthly combos rebind when monthly
                // mode toggles.
                RaisePropertyChanged("SelectedMonthlyFrequency");
                RaisePropertyChanged("SelectedMonthlyDayIndex");
            }
        }
        
        public bool MonthlyByWeekdayRB
        {
            get
            {
                return _monthlyByWeekdayChecked;
            }
            set
            {
                _monthlyByWeekdayChecked = value;
                // Raises a change notice, unlike MonthlyByDateRB below, whose setter only stores
                // the value.
                RaisePropertyChanged("MonthlyByWeekdayRB");
            }
        }
        
        public bool MonthlyByDateRB
        {
            get
            {
                return _monthlyByDateChecked;
            }
            set
            {
                _monthlyByDateChecked = value;
            }
        }

        /// <summary>
        /// A zero-based day of the month: 0 means day 1, and 14 means day 15.
        /// </summary>
        public int SelectedMonthlyDate
        {
            get
            {
                return _selectedMonthlyDateIndex;
            }
            set
            {
                _selectedMonthlyDateIndex = value;
            }
        }

        public bool AllowStartDate
        {
            get
            {
                return _allowStartDate;
            }
            set
            {
                // Notifies on every assignment, even when the value is unchanged.
                _allowStartDate = value;
                RaisePropertyChanged("AllowStartDate");
            }
        }
        public bool ExpireChecked
        {
            get
            {
                return _expireChecked;
            }
            set
            {
                _expireChecked = value;
                RaisePropertyChanged("ExpireChecked");
            }
        }

        public DateTime StartTime
        {
            get
            {
                return _startTime;
            }
            set
            {
                _startTime = value;
            }
        }

        public DateTime EndTime
        {
            get
            {
                return _endTime;
            }
            set
            {
                _endTime = value;
            }
        }

        /// <summary>
        /// The getter always yields today's date; the setter discards whatever it is given.
        /// </summary>
        public DateTime EarliestStartEndDate
        {
            get
            {
                return DateTime.Today.Date;
            }
            set
            {

            }
        }

        /// <summary>
        /// Zero-based. The saved recurrence is this plus one, and loading subtracts one.
        /// </summary>
        public int WeeklyRecurrenceIndex
        {
            get
            {
                return _weeklyRecurrenceIndex;
            }
            set
            {
                _weeklyRecurrenceIndex = value;
            }
        }

        public DateTime StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                _startDate = value;
            }
        }

        public DateTime EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                _endDate = value;
            }
        }

        /// <summary>
        /// Cast to EMonthlyRecurrenceType at save time. OnOKBtnClicked forces it to 5 when by-date
        /// mode is chosen.
        /// </summary>
        public int SelectedMonthlyFrequency
        {
            get
            {
                return _selectedMonthlyFrequency;
            }
            set
            {
                _selectedMonthlyFrequency = value;
            }
        }

        /// <summary>
        /// An index into the Sunday-first week, from 0 to 6. It marks the single true entry in the
        /// monthly weekday list.
        /// </summary>
        public int SelectedMonthlyDayIndex
        {
            get
            {
                return _selectedMonthlyDayIndex;
            }
            set
            {
                _selectedMonthlyDayIndex = value;
            }
        }

        public bool WeeklySundayChecked
        {
            get
            {
                return _weeklySundayChecked;
            }
            set
            {
                _weeklySundayChecked = value;
            }
        }

        public bool WeeklyMondayChecked
        {
            get
            {
                return _weeklyMondayChecked;
            }
            set
            {
                _weeklyMondayChecked = value;
            }
        }

        public bool WeeklyTuesdayChecked
        {
            get
            {
                return _weeklyTuesdayChecked;
            }
            set
            {
                _weeklyTuesdayChecked = value;
            }
        }

        public bool WeeklyWednesdayChecked
        {
            get
            {
                return _weeklyWednesdayChecked;
            }
            set
            {
                _weeklyWednesdayChecked = value;
            }
        }

        public bool WeeklyThursdayChecked
        {
            get
            {
                return _weeklyThursdayChecked;
            }
            set
            {
                _weeklyThursdayChecked = value;
            }
        }

        public bool WeeklyFridayChecked
        {
            get
            {
                return _weeklyFridayChecked;
            }
            set
            {
                _weeklyFridayChecked = value;
            }
        }

        public bool WeeklySaturdayChecked
        {
            get
            {
                return _weeklySaturdayChecked;
            }
            set
            {
                _weeklySaturdayChecked = value;
            }
        }

        /// <summary>
        /// Fixed at construction: the add or the edit title.
        /// </summary>
        public string DialogTitle
        {
            get
            {
                return _dialogTitle;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Executes when Save button is pressed for the Add/EditTimedEventVM.
        /// </summary>
        internal void OnOKBtnClicked()
        {
            // Takes the day from StartDate and the clock from StartTime; for example, a chosen day
            // with a time of 14:30:00 gives that day at 14:30:00. Milliseconds are dropped.
            DateTime startDateTime = new DateTime(_startDate.Year, _startDate.Month, _startDate.Day, _startTime.Hour, _startTime.Minute, _startTime.Second);
            // Built the same way even when expiration is off. It is only checked or stored when
            // expiration applies.
            DateTime endDateTime = new DateTime(_endDate.Year, _endDate.Month, _endDate.Day, _endTime.Hour, _endTime.Minute, _endTime.Second);

            // Empty names, same-named timers, end-before-start and weekly events with no days are
            // rejected first. The name pattern and the wider used-name list are checked next.
            if (IsTimedEventValid(endDateTime, startDateTime))
            {
                Regex regex = new Regex(AuroraRegexHelper.REGEX_GenericName);
                // _eventName is non-empty here, because IsTimedEventValid already rejected null or
                // empty names.
                if (!regex.IsMatch(_eventName))
                {
                    MessageBox.Show(Properties.Resources.GenericNameREGEXErrorMsg, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                else
                {
                    // A case-insensitive check against every name in use except this event's
                    // original name.
                    if (CompareNameList.Contains(_eventName.ToLowerInvariant()))
                    {
                        System.Windows.MessageBox.Show(Properties.Resources.NameAlreadyMessage, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                }

                // Only the first checked type in this chain is saved, in the order one-time,
                // daily, weekly, monthly.
                if (_oneTimeChecked)
                {

                    if (_cTimedEvent == null)
                    {
                        // One-time events are always saved with no expiration, no weekly
                        // recurrence and no weekday list.
                        TimedEventModel timedEventModel = new TimedEventModel(_eventName, _eventDescription, startDateTime, endDateTime, false, Enumerations.EScheduledEventType.OneTime, 0, null, Enumerations.EMonthlyRecurrenceType.First);

                        if (timedEventModel != null)
                        {
                            AddTimedEvt(timedEventModel);
                        }
                    }
                    else
                    {
                        EditTimedEvent(_cTimedEvent, _eventName, _eventDescription, startDateTime, endDateTime, false, Enumerations.EScheduledEventType.OneTime);
                    }
                }
                else if (_dailyChecked)
                {
                    if (_cTimedEvent == null)
                    {
                        // Daily events carry the expiration flag but no weekday list, so the
                        // weekday field stays 0 when added.
                        TimedEventModel timedEventModel = new TimedEventModel(_eventName, _eventDescription, startDateTime, endDateTime, _expireChecked, Enumerations.EScheduledEventType.Daily, 0, null, Enumerations.EMonthlyRecurrenceType.First);

                        if (timedEventModel != null)
                        {
                            AddTimedEvt(timedEventModel);
                        }
                    }
                    else
                    {
                        EditTimedEvent(_cTimedEvent, _eventName, _eventDescription, startDateTime, endDateTime, _expireChecked, Enumerations.EScheduledEventType.Daily);
                    }
                }
                else if (_weeklyChecked)
                {
                    // Built Sunday through Saturday, matching the indexing used when loading and
                    // the bit order used when packing.
                    List<bool> weekDaysRecurrence = new List<bool> { _weeklySundayChecked, _weeklyMondayChecked, _weeklyTuesdayChecked, _weeklyWednesdayChecked, _weeklyThursdayChecked, _weeklyFridayChecked, _weeklySaturdayChecked };
                    if (_cTimedEvent == null)
                    {
                        // The zero-based combo index becomes a one-based recurrence; index 1 is
                        // stored as 2.
                        TimedEventModel timedEventModel = new TimedEventModel(_eventName, _eventDescription, startDateTime, endDateTime, _expireChecked, Enumerations.EScheduledEventType.Weekly, _weeklyRecurrenceIndex + 1, weekDaysRecurrence, Enumerations.EMonthlyRecurrenceType.First);

                        if (timedEventModel != null)
                        {
                            AddTimedEvt(timedEventModel);
                        }
                    }
                    else
                    {
                        EditTimedEvent(_cTimedEvent, _eventName, _eventDescription, startDateTime, endDateTime, _expireChecked, Enumerations.EScheduledEventType.Weekly, _weeklyRecurrenceIndex + 1, weekDaysRecurrence);
                    }
                }
                else if (_monthlyChecked)
                {
                    // Seven false entries with one true entry at the chosen weekday. For example,
                    // day index 3 sets only the fourth entry.
                    List<bool> weekDaysRecurrence = new List<bool>(7);
                    // The loop body is empty; the increment clause appends each false entry.
                    for (int ii = 0; ii < 7; weekDaysRecurrence.Add(false), ++ii) { }
                    weekDaysRecurrence[_selectedMonthlyDayIndex] = true;

                    // By-date mode forces the frequency to 5 and rebuilds the start as the current
                    // year, January, day index plus one, at the chosen time. Index 14 gives
                    // January 15. Since January has 31 days, an index above 30 would make the
                    // DateTime constructor throw.
                    if (_monthlyByDateChecked)
                    {
                        SelectedMonthlyFrequency = 5;
                        startDateTime = new DateTime(DateTime.Now.Year, 1, _selectedMonthlyDateIndex + 1, _startTime.Hour, _startTime.Minute, _startTime.Second);
                    }

                    if (_cTimedEvent == null)
                    { 
                        // The weekday list is sent in by-date mode too, with the selected day
                        // index still marked.
                        TimedEventModel timedEventModel = new TimedEventModel(_eventName, _eventDescription, startDateTime, endDateTime, _expireChecked, Enumerations.EScheduledEventType.Monthly, 0, weekDaysRecurrence, (Enumerations.EMonthlyRecurrenceType)_selectedMonthlyFrequency);

                        if (timedEventModel != null)
                        {
                            AddTimedEvt(timedEventModel);
                        }
                    }
                    else
                    {
                        EditTimedEvent(_cTimedEvent, _eventName, _eventDescription, startDateTime, endDateTime, _expireChecked, Enumerations.EScheduledEventType.Monthly, 0, weekDaysRecurrence, (Enumerations.EMonthlyRecurrenceType)_selectedMonthlyFrequency);
                    }

                }

            }
        }


        private void AddTimedEvt(TimedEventModel timedEvent)
        {
            // Replaces the field with the new object, so a later OK on the same model takes the
            // edit path.
            _cTimedEvent = new CTimedEvent();
            _cTimedEvent.Name = timedEvent.Name;
            _cTimedEvent.Description = timedEvent.Description;
            uint sTime = 0;
            // Packs the hour into the high byte and the minute into the low byte, dropping
            // seconds. For example, 14:30 gives 14 << 8 | 30 = 3614.
            sTime = (uint)(timedEvent.StartTime.Hour << 8);
            sTime |= (uint)(timedEvent.StartTime.Minute);
            _cTimedEvent.StartTime = (ushort)sTime;

            sTime = 0;
            // Without expiration the packed end time stays 0.
            if (timedEvent.HasExpirationTime)
            {
                sTime = (uint)(timedEvent.EndTime.Hour << 8);
                sTime |= (uint)(timedEvent.EndTime.Minute);
            }
            _cTimedEvent.EndTime = (ushort)sTime;
            // The en-US short date pattern writes month/day/year with no leading zeros; the first
            // format returned is used.
            IFormatProvider culture = new CultureInfo("en-US", true);
            var startDates = timedEvent.StartTime.GetDateTimeFormats('d', culture);

            _cTimedEvent.StartDate = startDates[0];

            if (timedEvent.HasExpirationTime)
            {
                var endDates = timedEvent.EndTime.GetDateTimeFormats('d', culture);
                _cTimedEvent.EndDate = endDates[0];
            }
            else
            {
                // An empty string marks no end date when the event does not expire.
                _cTimedEvent.EndDate = "";
            }
            _cTimedEvent.EventType = (byte)timedEvent.EventType;
            _cTimedEvent.WeeklyRecurrence = (byte)timedEvent.WeeklyRecurrence;
            _cTimedEvent.MonthlyRecurrenceType = (byte)timedEvent.MonthlyRecurrence;
            _cTimedEvent.HasExpirationTime = timedEvent.HasExpirationTime;
           
            // Packs seven flags into bits 6 down to 0: Sunday is bit 6 (64) and Saturday is bit 0
            // (1). For example, Monday and Friday give 32 + 2 = 34.
            int reccBitField = 0;
            int shiftIdx = 6; 
            //going from Sun to Sat, relates to the weeklyRecurrence bits in the order Sun to Sat
            if (timedEvent.WeeklyRecurrenceDays != null)
            {
                foreach (bool weekDay in timedEvent.WeeklyRecurrenceDays)
                {
                    if (weekDay) 
                    {
                        reccBitField |= (1 << shiftIdx);
                    }
                    --shiftIdx;
                }
            }
            _cTimedEvent.WeekdayRecurrence = (byte)reccBitField;
            CAddTimedEventCmd addTimedEventCmd = new CAddTimedEventCmd() { TimedEvent = _cTimedEvent };
            // Sent as a single add command, without the transaction that EditTimedEvent opens.
            BusinessManager.Manager.SendCommand(addTimedEventCmd);
        }

        private void EditTimedEvent(CTimedEvent cTimed, string name, string description, System.DateTime startDateTime, System.DateTime endDateTime, bool hasEndTime, Enumerations.EScheduledEventType evtType, int weeklyRecurrence = 0, List<bool> weekDayRecurrence = null, Enumerations.EMonthlyRecurrenceType monthlyRecurrence = Enumerations.EMonthlyRecurrenceType.First)
        {
            // Groups the property updates below. The transaction is stopped at the end only when a
            // ConfigModel was supplied.
            var transaction = KernelManager.GetNewTransaction();

            uint sTime = 0;
            // Uses the same hour-high, minute-low packing as AddTimedEvt, so 14:30 gives 3614.
            sTime = (uint)(startDateTime.Hour << 8);
            sTime |= (uint)(startDateTime.Minute);
            ushort ushortStartTime = (ushort)sTime;

            sTime = 0;
            if (hasEndTime)
            {
                sTime = (uint)(endDateTime.Hour << 8);
                sTime |= (uint)(endDateTime.Minute);
            }
            ushort ushortEndTime = (ushort)sTime;
            // Formats dates the same way as AddTimedEvt, so added and edited events store dates in
            // the same form.
            IFormatProvider culture = new CultureInfo("en-US", true);
            var startDates = startDateTime.GetDateTimeFormats('d', culture);
            string strStartDate = startDates[0];
            string strEndDate = null;
            if (hasEndTime)
            {
                var endDates = endDateTime.GetDateTimeFormats('d', culture);
                strEndDate = endDates[0];
            }
            else
            {
                strEndDate = "";
            }

            // Each field is sent as its own command, addressed by the existing event's stack
            // location ID. The order is name, description, type, expiration flag, start date, end
            // values, start time, weekday bits, weekly recurrence and monthly type.
            CSetValueObjectPropertyCmd cVal = new CSetValueObjectPropertyCmd();
            cVal.StackLocationID = cTimed.StackLocationID;
            cVal.PropertyName = "Name";
            cVal.ObjectData = name;
            BusinessManager.Manager.SendCommand(cVal);

            cVal = new CSetValueObjectPropertyCmd();
            cVal.StackLocationID = cTimed.StackLocationID;
            cVal.PropertyName = "Description";
            cVal.ObjectData = description;
            BusinessManager.Manager.SendCommand(cVal);

            cVal = new CSetValueObjectPropertyCmd();
            cVal.StackLocationID = cTimed.StackLocationID;
            cVal.PropertyName = "EventType";
            cVal.ObjectData = (ushort)evtType;
            BusinessManager.Manager.SendCommand(cVal);

            cVal = new CSetValueObjectPropertyCmd();
            cVal.StackLocationID = cTimed.StackLocationID;
            cVal.PropertyName = "HasExpirationTime";
            cVal.ObjectData = hasEndTime;
            BusinessManager.Manager.SendCommand(cVal);

            cVal = new CSetValueObjectPropertyCmd();
            cVal.StackLocationID = cTimed.StackLocationID;
            cVal.PropertyName = "StartDate";
            cVal.ObjectData = strStartDate;
            BusinessManager.Manager.SendCommand(cVal);
            // End date and end time are only sent when the event expires; otherwise no command for
            // them is issued.
            if (hasEndTime)
            {
                // Changes only the local object passed in; the command below sends strEndDate.
                if (cTimed.EndDate == null)
                {
                    cTimed.EndDate = DateTime.Now.ToString("MM/dd/yyyy");
                }
                cVal = new CSetValueObjectPropertyCmd();
                cVal.StackLocationID = cTimed.StackLocationID;
                cVal.PropertyName = "EndDate";
                cVal.ObjectData = strEndDate;
                BusinessManager.Manager.SendCommand(cVal);

                cVal = new CSetValueObjectPropertyCmd();
                cVal.StackLocationID = cTimed.StackLocationID;
                cVal.PropertyName = "EndTime";
                cVal.ObjectData = ushortEndTime;
                BusinessManager.Manager.SendCommand(cVal);
            }

            cVal = new CSetValueObjectPropertyCmd();
            cVal.StackLocationID = cTimed.StackLocationID;
            cVal.PropertyName = "StartTime";
            cVal.ObjectData = ushortStartTime;
            BusinessManager.Manager.SendCommand(cVal);

            // Only weekly and monthly saves pass a list, so one-time and daily edits send no
            // weekday command.
            if (weekDayRecurrence != null)
            {
                // The same Sunday-as-bit-6 packing as AddTimedEvt, so Monday plus Friday sends 34.
                int reccBitField = 0;
                int shiftIdx = 6;
                //going from Sun to Sat, relates to the weeklyRecurrence bits in the order Sun to Sat
                if (weekDayRecurrence != null)
                {
                    foreach (bool weekDay in weekDayRecurrence)
                    {
                        if (weekDay)
                        {
                            reccBitField |= (1 << shiftIdx);
                        }
                        --shiftIdx;
                    }
                }

                cVal = new CSetValueObjectPropertyCmd();
                cVal.StackLocationID = cTimed.StackLocationID;
                cVal.PropertyName = "WeekdayRecurrence";
                cVal.ObjectData = (byte)reccBitField;
                BusinessManager.Manager.SendCommand(cVal);
            }

            // Always sent; edits of non-weekly events pass the default 0.
            cVal = new CSetValueObjectPropertyCmd();
            cVal.StackLocationID = cTimed.StackLocationID;
            cVal.PropertyName = "WeeklyRecurrence";
            cVal.ObjectData = (byte)weeklyRecurrence;
            BusinessManager.Manager.SendCommand(cVal);

            // Always sent; callers that omit it get the First default.
            cVal = new CSetValueObjectPropertyCmd();
            cVal.StackLocationID = cTimed.StackLocationID;
            cVal.PropertyName = "MonthlyRecurrenceType";
            cVal.ObjectData = (ushort) monthlyRecurrence;
            BusinessManager.Manager.SendCommand(cVal);

            // Closes the transaction opened at the top of the method by sending the bulk-op stop
            // command.
            if (ConfigModel != null)
            {
                ConfigModel.SendBulkOpTransactionStopCommand(transaction);
            }

        }

        /// <summary>
        /// Verifies name compliance, and that end date is Not before or on start date,
        /// and a weekly reccurence is selected for a weekly event
        /// </summary>
        /// <param name="evtEndDateTime"></param>
        /// <param name="evtStartDateTime"></param>
        /// <returns></returns>
        public bool IsTimedEventValid(System.DateTime evtEndDateTime, System.DateTime evtStartDateTime)
        {
            // The name is checked first; a null or empty name fails before any other rule.
            if (string.IsNullOrEmpty(_eventName))
            {
                C1MessageBox.Show(Properties.Resources.TimerNameReqMessage, Properties.Resources.NameErrorMessage, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            //test for unique event name --- normally tested in the object name property set, but since we haven't set the property yet, it has to be done
            var matchTimedEvt = Kernel.StackSettings.TimedEvents.FirstOrDefault(te => te.Name.Equals(_eventName));

            // A match with the same stack location ID is the event being edited and is allowed.
            // When adding, any match fails. This comparison is case-sensitive; OnOKBtnClicked
            // later checks case-insensitively against all used names.
            if(matchTimedEvt != null)
            {
                if (_cTimedEvent == null || !matchTimedEvt.StackLocationID.Equals(_cTimedEvent.StackLocationID))
                {
                    C1MessageBox.Show(Properties.Resources.NameTakenMessage, Properties.Resources.NameConflictErrorMessage, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }            

            // When expiring, the end must be strictly later than the start; equal start and end
            // times are rejected.
            if (_expireChecked && evtEndDateTime <= evtStartDateTime)
            {
                C1MessageBox.Show(Properties.Resources.EndDateErrorMessage, Properties.Resources.DateError, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            
            // A weekly event needs at least one day checked.
            if (_weeklyChecked && !_weeklySundayChecked && !_weeklyMondayChecked && !_weeklyTuesdayChecked && !_weeklyWednesdayChecked && !_weeklyThursdayChecked && !_weeklyFridayChecked && !_weeklySaturdayChecked)
            {
                C1MessageBox.Show(Properties.Resources.SelectDaysMessage, Properties.Resources.RecurrenceReqMessage, MessageBoxButton.OK,MessageBoxImage.Error);
                return false;
            }

            // Passing here only clears these rules; the caller still checks the name pattern and
            // the used-name list.
            return true;
        }

        /// <summary>
        /// Opens the command wizard dialog.
        /// </summary>
        private void ExecuteMacroWizardCommand()
        {
            // Opens the command wizard as a modal dialog owned by the main window.
            Views.CommandWizardDlg commandWizardDlg = new Views.CommandWizardDlg();
            commandWizardDlg.Owner = System.Windows.Application.Current.MainWindow;

            // The view model receives the dialog itself, and is then set as its DataContext before
            // showing.
            ViewModels.CommandWizardVM macroWizardVM = new ViewModels.CommandWizardVM(commandWizardDlg);
            commandWizardDlg.DataContext = macroWizardVM;

            // Blocks until the wizard closes.
            commandWizardDlg.ShowDialog();
        }

        #endregion

    }
}
