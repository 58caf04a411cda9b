/*
 * Holds one timed event's schedule in a form the UI can use: name, description, start and end as
 * DateTime, event type, recurrence settings and a list of seven weekday flags. It is built either
 * from plain values or from a protocol CTimedEvent. From a CTimedEvent, the date strings are split
 * on '/' and the packed time and weekday fields are unpacked into these members. The properties
 * are plain get/set pairs with no change notifications, except that Description turns blank input
 * into an empty string.
 */
using DmsProtocol_V1;
using static CommonUI.Enumerations;
using System;
using System.Collections.Generic;

namespace CommonUI.Models
{
    /// <summary>
    /// Class used to encapsulate timed event data.
    /// </summary>
    public class TimedEventModel : ViewModelSupport.ViewModelBase
    {
        #region Private Members
        private CLocationID _ID;
        private string _name;
        private string _description;
        private DateTime _startDateTime;
        private DateTime _endDateTime;
        private EScheduledEventType _eventType;
        private int _weeklyRecurrence;
        private List<bool> _weekDayRecurrence;
        private EMonthlyRecurrenceType _monthlyRecurrence;
        private bool _hasExpirationTime;

        #endregion // Private Members

        #region Constructors

        /// <summary>
        /// Creates the timed event info
        /// </summary>
        protected TimedEventModel()
        {
            // Description starts as null, so the value constructor can leave it null when given
            // blank text.
            _description = null;
        }

        /// <summary>
        /// The end time is copied only when hasEndTime is true; otherwise it keeps
        /// default(DateTime). This constructor sets no location ID.
        /// </summary>
        public TimedEventModel(string name, string description,
            DateTime startDateTime, DateTime endDateTime, bool hasEndTime,
            EScheduledEventType evtType, int weeklyRecurrence = 0, List<bool> weekDayRecurrence = null,
            EMonthlyRecurrenceType monthlyRecurrence = EMonthlyRecurrenceType.First)
            : this()
        {
            _name = name;

            // add the description if appropriate.
            if (!string.IsNullOrWhiteSpace(description))
            { 
                _description = description;
            }
            
            _startDateTime = startDateTime;
            _hasExpirationTime = hasEndTime;
            // set the end time if we have one
            if (hasEndTime)
            { 
                _endDateTime = endDateTime;
            }
            
            _eventType = evtType;
            _weeklyRecurrence = weeklyRecurrence;
            _weekDayRecurrence = weekDayRecurrence;
            _monthlyRecurrence = monthlyRecurrence;
        }

        public TimedEventModel(CTimedEvent cTimedEvt)
        {
            _ID = cTimedEvt.StackLocationID;
            _name = cTimedEvt.Name;
            _description = cTimedEvt.Description;

            // The protocol's type fields are cast straight to the UI enums, so their numeric
            // values must line up.
            _eventType = (EScheduledEventType)cTimedEvt.EventType;
            _weeklyRecurrence = cTimedEvt.WeeklyRecurrence;
            _monthlyRecurrence = (EMonthlyRecurrenceType)cTimedEvt.MonthlyRecurrenceType;

            _hasExpirationTime = cTimedEvt.HasExpirationTime;

            // first startDate & startTime
            _weekDayRecurrence = new List<bool>();
            // StartDate is split at its two '/' characters into three fields. The first field,
            // held in day, is passed to DateTime as the month, and the second, held in month, as
            // the day, so "3/14/2024" gives March 14, 2024. A string with fewer than two slashes
            // indexes past its end and throws.
            string month = string.Empty, day = string.Empty, year = string.Empty;
            int count = 0;
            string s = cTimedEvt.StartDate;
            // A null StartDate leaves the start at default(DateTime).
            if(s != null)
            { 
                while (s[count] != '/')
                {
                    day += s[count++];
                }
                count++;

                while (s[count] != '/')
                {
                    month += s[count++];
                }
                count++;

                while (count < s.Length)
                {
                    year += s[count++];
                }

                // StartTime packs the hour in the high byte and the minute in the low byte; for
                // example, 0x0E1E gives 14:30. Seconds are always 0, and Convert.ToInt16 throws on
                // a field that is not a number.
                _startDateTime = new DateTime(Convert.ToInt16(year),
                    Convert.ToInt16(day), Convert.ToInt16(month),
                    (cTimedEvt.StartTime >> 8),     // hour
                    (cTimedEvt.StartTime & 0xFF),   // minute
                    0
                    );
            }

            // EndDate is parsed the same way as StartDate, but only when the event has an
            // expiration.
            if (_hasExpirationTime)
            {
                year = month = day = string.Empty;

                count = 0;
                string e = cTimedEvt.EndDate;
                while (e[count] != '/')
                {
                    day += e[count++];
                }
                count++;

                while (e[count] != '/')
                {
                    month += e[count++];
                }
                count++;

                while (count < e.Length)
                {
                    year += e[count++];
                }

                _endDateTime = new DateTime(Convert.ToInt16(year),
                    Convert.ToInt16(day), Convert.ToInt16(month),
                    (cTimedEvt.EndTime >> 8),       // hour
                    (cTimedEvt.EndTime & 0xFF),     // minute
                    0
                    );
            }
            else
            {
                // Without an expiration, the end is the clock time at construction;
                // MainTimedEventsModel checks HasExpirationTime and does not show it.
                _endDateTime = DateTime.Now;
            }


            // handle day recurrence array
            if (cTimedEvt.WeekdayRecurrence != 0)
            {
                // Bit 6 maps to index 0 (Sunday in MainTimedEventsModel), down to bit 0 at index 6
                // (Saturday); for example, 0x41 gives true only at indexes 0 and 6.
                int shiftN = 6;
                for (var f = 0; f < 7; f++)
                {
                    bool flag = false;
                    flag = (((cTimedEvt.WeekdayRecurrence >> (shiftN--)) & 0x01) == 1);
                    _weekDayRecurrence.Add(flag);
                }
            }
            else
            {
                // A zero mask yields null rather than seven false flags.
                _weekDayRecurrence = null;
            }
        }

        #endregion

        #region Public Properties

        public CLocationID ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string Description
        {
            get { return _description; }
            set {
                    // Blank or whitespace text is stored as an empty string; the constructors
                    // instead keep null or the raw protocol value.
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        _description = string.Empty;
                    }
                    else
                    { 
                        _description = value; 
                    }
                }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public DateTime StartTime
        {
            get { return _startDateTime; }
            set { _startDateTime = value; }
        }

        public DateTime EndTime
        {
            get { return _endDateTime; }
            set { _endDateTime = value; }
        }

        public EScheduledEventType EventType
        {
            get { return _eventType; }
            set { _eventType = value; }
        }

        public int WeeklyRecurrence
        {
            get { return _weeklyRecurrence; }
            set { _weeklyRecurrence = value; }
        }

        public List<bool> WeeklyRecurrenceDays
        {
            get { return _weekDayRecurrence; }
            set { _weekDayRecurrence = value; }
        }

        public EMonthlyRecurrenceType MonthlyRecurrence
        {
            get { return _monthlyRecurrence; }
            set { _monthlyRecurrence = value; }
        }

        public bool HasExpirationTime
        {
            get { return _hasExpirationTime; }
            set { _hasExpirationTime = value; }
        }

        #endregion // Public Properties
    }
}
