/*
 * Represents one call-history row for display: the caller's name and number, the call duration,
 * the start time and the history type, along with text forms of the time, date, duration and type.
 * The class derives from SimpleViewModelBase and raises change notifications for the caller name
 * and number, the call time, the group date and the display flag; the other properties change
 * without notification. UpdateTimeFormat and UpdateDateFormat fill CallTime and GroupDate from
 * DtInitiationtime, so they must be called again after the start time changes.
 */
using static CommonUI.Enumerations;
using CommonUI.Models;
using System;

namespace Dialer.Models
{
    public class LogHistoryEntryModel : SimpleViewModelBase
    {
        private int _Id = -1;
        private bool _isAbleToDisplay = true;
        private int _iContactId = -1;
        private string _CallerName = string.Empty;
        private string _CallerPhoneNumber = string.Empty;
        private int _CallNumberFrequency;
        private int _iCallDuration = 0;
        /// <summary>
        /// The start time stays at DateTime.MinValue until it is set, so formatting it earlier
        /// yields the minimum date.
        /// </summary>
        private DateTime _dtInitiationtime = DateTime.MinValue;
        private string _callTime;
        private ECallHistoryType _CallHistoryType = ECallHistoryType.eCallHistory_Network;
        private string _groupDate;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public int ContactId
        {
            get { return _iContactId; }
            set { _iContactId = value; }
        }

        public String CallerName
        {
            get { return _CallerName; }
            set
            {
                _CallerName = value;
                this.RaisePropertyChanged("CallerName");
            }
        }

        public String CallerPhoneNumber
        {
            get { return _CallerPhoneNumber; }
            set
            {
                _CallerPhoneNumber = value;
                this.RaisePropertyChanged("CallerPhoneNumber");
            }
        }

        public int CallNumberFrequency
        {
            get { return _CallNumberFrequency; }
            set { _CallNumberFrequency = value; }
        }

        public int CallDuration
        {
            get { return _iCallDuration; }
            set { _iCallDuration = value; }
        }

        public DateTime DtInitiationtime
        {
            get { return _dtInitiationtime; }
            set { _dtInitiationtime = value; }
        }

        public String CallTime
        {
            get { return _callTime; }
            set
            {
                _callTime = value;
                this.RaisePropertyChanged("CallTime");
            }
        }

        public ECallHistoryType CallHistoryType
        {
            get { return _CallHistoryType; }
            set { _CallHistoryType = value; }
        }

        public string GroupDate
        {
            get { return _groupDate; }
            set
            {
                _groupDate = value;
                this.RaisePropertyChanged("GroupDate");
            }
        }

        public String CallHistoryTypeValue
        {
            get
            {
                // The description is computed on each read, and no notification is raised when
                // CallHistoryType changes.
                return MacroCommand.CommandComponents.EnumDescription.GetDescription(CallHistoryType);
            }
        }

        public string CompanyName
        {
            get;
            set;
        }

        public String CallDurationValue
        {
            get
            {
                // The seconds are formatted as a TimeSpan, so 125 gives "00:02:05" and 90061 gives
                // "1.01:01:01". Only Dialer entries with no positive duration show the dashed
                // placeholder, and entries of other types with 0 seconds show "00:00:00".
                if ((_iCallDuration > 0) || (_CallHistoryType != ECallHistoryType.eCallHistory_Dialer))
                {
                    TimeSpan tVal = new TimeSpan();
                    tVal = TimeSpan.FromSeconds(_iCallDuration);
                    return tVal.ToString();
                }
                else
                {
                    return "-- | -- | --";
                }
            }
        }

        public bool IsAbleToDisplay
        {
            get { return _isAbleToDisplay; }
            set
            {
                _isAbleToDisplay = value;
                this.RaisePropertyChanged("IsAbleToDisplay");
            }
        }

        public void UpdateTimeFormat(string timeFormat)
        {
            // Formats the start time in the current culture with the given DateTime format string,
            // and an invalid format throws FormatException. The value is assigned through CallTime
            // so that its change notification is raised.
            CallTime = _dtInitiationtime.ToString(timeFormat);
        }

        public void UpdateDateFormat(string dayFormat)
        {
            // Assigns through GroupDate so that its change notification is raised.
            GroupDate = _dtInitiationtime.ToString(dayFormat);
        }
    }
}
