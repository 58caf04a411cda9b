/*
 * Turns the kernel's stored timed events into sorted rows ready for display, and sends delete
 * requests for the selected row. TimedEventItems reads Kernel.StackSettings.TimedEvents through
 * TimersEventItems, wraps each entry in a TimedEventModel, formats it in LoadDescriptors and sorts
 * the result. It refills one ObservableCollection on every read. The kernel's SetTimedEvent
 * notification only raises a change for TimedEventItems, so bound views read the getter again and
 * get a fresh build. SelectedTimedEventValue holds the row that DeleteTimedEvent matches back to a
 * kernel event by name.
 */
using CommonUI.Helpers;
using CommonUI.Properties;
using DmsProtocol_V1;
using static CommonUI.Enumerations;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace CommonUI.Models
{
    /// <summary>
    /// Class used to encapsulate timed events data.
    /// </summary>
    public class MainTimedEventsModel : ViewModelSupport.ViewModelBase
    {
        #region Private Fields

        /// <summary>
        /// Created on the first read of TimedEventItems, then cleared and refilled on every later
        /// read, so bindings keep the same collection instance.
        /// </summary>
        ObservableCollection<TimerEventDescriptor> _timedEvtDescriptors;
        /// <summary>
        /// Row chosen in the view; DeleteTimedEvent uses its EventName to find the kernel event.
        /// Null means nothing is selected.
        /// </summary>
        TimerEventDescriptor _selectedTimedEventValue;

        #endregion  // Private Fields

        #region Constructors

        public MainTimedEventsModel()
        {
            // KernelManager looks the manager up on every access, so this handler is attached to
            // whichever manager BusinessManager.Manager.KrnlManager returns at construction.
            KernelManager.SetTimedEvent += KernelManager_SetTimedEvent;
            _selectedTimedEventValue = null;
        }

        #endregion // Constructors

        #region Public Methods

        /// <summary>
        /// Notifies that the timed event items changed.
        /// </summary>
        public void KernelManager_SetTimedEvent(object sender, Common.TimerChangedEventArgs e)
        {
            // Nothing is cached here; raising the change makes bindings call the TimedEventItems
            // getter, which rebuilds the rows from the kernel.
            RaisePropertyChanged("TimedEventItems");
        }

        #endregion // Public Methods

        #region Public Properties
        #region Kernel
        /// <summary>
        /// Not stored: each access goes back to the shared BusinessManager, so PhysicalRoom, Kernel
        /// and the timed event lists all read the current manager.
        /// </summary>
        public BusinessModels.KernelManager KernelManager
        {
            get
            {
                return BusinessModels.BusinessManager.Manager.KrnlManager;
            }
        }

        /// <summary>
        /// Gets the overall CPhysical Room...
        /// </summary>
        public CPhysicalRoom PhysicalRoom
        {
            get
            {
                return KernelManager.GetFirstPhysicalRoom();
            }
        }

        /// <summary>
        /// Gets the Kernel...
        /// </summary>
        public CKernel Kernel
        {
            get
            {
                return KernelManager.GetKernel();
            }
        }

        #endregion

        public List<TimedEventModel> TimersEventItems
        {
            get
            {
                // A new list of wrappers is built on each read; ToList takes a snapshot of the
                // kernel's collection before the loop runs.
                List<TimedEventModel> timedEvtModels = new List<TimedEventModel>();
                foreach (CTimedEvent cTimedEvt in
                    Kernel.StackSettings.TimedEvents.ToList<CTimedEvent>())
                {
                    timedEvtModels.Add(new TimedEventModel(cTimedEvt));
                }

                return timedEvtModels;
            }

        }

        
        public ObservableCollection<TimerEventDescriptor> TimedEventItems
        {
            get
            {
                // Lazy creation keeps one collection instance for the life of this model.
                if (_timedEvtDescriptors == null)
                {
                    _timedEvtDescriptors = new System.Collections.ObjectModel.ObservableCollection<TimerEventDescriptor>();
                }

                // Clearing and then adding item by item raises a collection-changed notification
                // for each step, rather than replacing the collection.
                _timedEvtDescriptors.Clear();
                List<TimerEventDescriptor> timedEventDescrips = new List<TimerEventDescriptor>();

                LoadDescriptors(timedEventDescrips);
                // Sorting happens on the plain list before anything is added to the observable
                // collection, so the view only receives rows in their final order.
                timedEventDescrips.Sort(new CommonUI.Comparers.TimedEventDescriptorSortComparer());

                foreach (TimerEventDescriptor evt in timedEventDescrips)
                {
                    _timedEvtDescriptors.Add(evt);
                }
                return _timedEvtDescriptors;
            }

        }

        public TimerEventDescriptor SelectedTimedEventValue
        {
            get {
                return _selectedTimedEventValue;
            }
            set {
                // The setter raises no PropertyChanged, so a selection changed from code is not
                // pushed to the view.
                if (_selectedTimedEventValue != value)
                {
                    _selectedTimedEventValue = value;
                }
            }
        }
        #endregion // Public Properties

        #region Public Functions
        #region Public Commands

        internal void DeleteTimedEvent(BusinessModels.BusinessManager businessManager)
        {
            // With no selection, nothing is sent.
            if (_selectedTimedEventValue != null)
            {
                // Matched by name only: if several kernel events share a name, the first one in
                // StackSettings.TimedEvents is deleted. No match sends nothing.
                CTimedEvent tEvent = Kernel.StackSettings.TimedEvents.FirstOrDefault<CTimedEvent>(te => te.Name.Equals(_selectedTimedEventValue.EventName));
                if (tEvent != null)
                {
                    CDeleteTimedEventCmd dReq = new CDeleteTimedEventCmd
                    {
                        StackLocationID = tEvent.StackLocationID
                    };

                    // Only the command is sent. Neither the selection nor TimedEventItems is
                    // changed here, so the rows change only when TimedEventItems is read again.
                    businessManager.SendCommand(dReq);
                }
            }
        }

        /// <summary>
        /// Builds the display descriptors of the timed events.
        /// </summary>
        /// <param name="timedEventDescrips"></param>
        private void LoadDescriptors(List<TimerEventDescriptor> timedEventDescrips)
        {
            // Each TimedEventModel becomes one row; fields that do not apply to the event's
            // schedule are set to "-".
            foreach (TimedEventModel te in TimersEventItems)
            {
                TimerEventDescriptor descriptor = new TimerEventDescriptor
                {
                    EventName = te.Name,
                    EventDescription = te.Description
                };

                // Event types outside these four cases leave EventType unset on the descriptor.
                switch (te.EventType)
                {
                    case EScheduledEventType.OneTime:
                        descriptor.EventType = Properties.Resources.OneTime;
                        break;
                    case EScheduledEventType.Daily:
                        descriptor.EventType = Properties.Resources.Daily;
                        break;
                    case EScheduledEventType.Weekly:
                        descriptor.EventType = Properties.Resources.Weekly;
                        break;
                    case EScheduledEventType.Monthly:
                        descriptor.EventType = Properties.Resources.Monthly;
                        break;
                }
                if (EScheduledEventType.Monthly == te.EventType)
                {
                    // monthly event --> not applicable
                    descriptor.StartDate = "-";
                }
                else
                {
                    descriptor.StartDate = te.StartTime.ToShortDateString();
                }
                // The time of day is shown for every type, monthly events included.
                descriptor.StartTime = te.StartTime.ToShortTimeString();

                // Without an expiration, EndTime is never read, so whatever value the model holds
                // there is not shown.
                if (te.HasExpirationTime)
                {
                    descriptor.EndDate = te.EndTime.ToShortDateString();
                    descriptor.EndTime = te.EndTime.ToShortTimeString();
                }
                else
                {
                    descriptor.EndDate = "-";
                    descriptor.EndTime = "-";
                }

                // Recurrence text exists only for monthly events with an ordinal rule; weekly
                // events and monthly events on a specific day show "-".
                if (EScheduledEventType.Weekly == te.EventType)
                {
                    descriptor.Recurrence = "-";
                }
                else if (EScheduledEventType.Monthly == te.EventType &&
                    EMonthlyRecurrenceType.Specific != te.MonthlyRecurrence)
                {
                    // Stays empty if MonthlyRecurrence matches none of the cases below, which
                    // leaves only the Resources.The prefix.
                    string rule = "";
                    switch (te.MonthlyRecurrence)
                    {
                        case EMonthlyRecurrenceType.First:
                            rule = Properties.Resources.First;
                            break;
                        case EMonthlyRecurrenceType.Second:
                            rule = Properties.Resources.Second;
                            break;
                        case EMonthlyRecurrenceType.Third:
                            rule = Properties.Resources.Third;
                            break;
                        case EMonthlyRecurrenceType.Fourth:
                            rule = Properties.Resources.Fourth;
                            break;
                        case EMonthlyRecurrenceType.Last:
                            rule = Properties.Resources.Last;
                            break;
                    }
                    // Resources.The is joined directly to the ordinal word; no separator is added
                    // here.
                    descriptor.Recurrence = Properties.Resources.The + rule;
                }
                else
                {
                    descriptor.Recurrence = "-";
                }
                
                if (EScheduledEventType.Monthly == te.EventType &&
                    EMonthlyRecurrenceType.Specific == te.MonthlyRecurrence)
                {
                    // For a monthly event on a specific day, the day of the month comes from
                    // StartTime; for example, a start on the 15th shows "15".
                    descriptor.Day = te.StartTime.Day.ToString();
                }
                else
                {
                    descriptor.Day = "-";
                }

                // Weekday names are listed for weekly events and for monthly events with an
                // ordinal rule; all other cases show "-".
                if (EScheduledEventType.Weekly == te.EventType ||
                    (EScheduledEventType.Monthly == te.EventType &&
                    EMonthlyRecurrenceType.Specific != te.MonthlyRecurrence))
                {
                    descriptor.Weekdays = "";
                    // WeeklyRecurrenceDays is read by index, 0 for Sunday through 6 for Saturday,
                    // so the list must hold seven entries here. A ", " is added only before names
                    // after the first; for example, flags true at 1 and 3 give Monday, Wednesday.
                    if (te.WeeklyRecurrenceDays[0])
                    {
                        descriptor.Weekdays += Properties.Resources.Sunday;
                    }
                    if (te.WeeklyRecurrenceDays[1])
                    {
                        if (descriptor.Weekdays.Length > 0)
                            descriptor.Weekdays += ", ";
                        descriptor.Weekdays += Properties.Resources.Monday;
                    }
                    if (te.WeeklyRecurrenceDays[2])
                    {
                        if (descriptor.Weekdays.Length > 0)
                            descriptor.Weekdays += ", ";
                        descriptor.Weekdays += Properties.Resources.Tuesday;
                    }
                    if (te.WeeklyRecurrenceDays[3])
                    {
                        if (descriptor.Weekdays.Length > 0)
                            descriptor.Weekdays += ", ";
                        descriptor.Weekdays += Properties.Resources.Wednesday;
                    }
                    if (te.WeeklyRecurrenceDays[4])
                    {
                        if (descriptor.Weekdays.Length > 0)
                            descriptor.Weekdays += ", ";
                        descriptor.Weekdays += Properties.Resources.Thursday;
                    }
                    if (te.WeeklyRecurrenceDays[5])
                    {
                        if (descriptor.Weekdays.Length > 0)
                            descriptor.Weekdays += ", ";
                        descriptor.Weekdays += Properties.Resources.Friday;
                    }
                    if (te.WeeklyRecurrenceDays[6])
                    {
                        if (descriptor.Weekdays.Length > 0)
                            descriptor.Weekdays += ", ";
                        descriptor.Weekdays += Properties.Resources.Saturday;
                    }
                }
                else
                {
                    descriptor.Weekdays = "-";
                }
                // Rows are added in kernel order; TimedEventItems sorts them afterwards.
                timedEventDescrips.Add(descriptor);
            }
        }

        #endregion // Public Commands
        #endregion  // Public Functions
    }
}
