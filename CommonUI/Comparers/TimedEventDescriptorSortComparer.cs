using System;
using System.Collections.Generic;
using CommonUI.Helpers;

namespace CommonUI.Comparers
{
    /// <summary>
    /// Orders the timed events of the timed-events list by name, ignoring case; events of the
    /// same name keep the order of their start date and time as text.
    /// </summary>
    public class TimedEventDescriptorSortComparer : IComparer<TimerEventDescriptor>
    {
        public int Compare(TimerEventDescriptor x, TimerEventDescriptor y)
        {
            if (x == null || y == null)
            {
                return x == null ? (y == null ? 0 : -1) : 1;
            }
            int result = string.Compare(x.EventName, y.EventName, StringComparison.CurrentCultureIgnoreCase);
            if (result != 0)
            {
                return result;
            }
            result = string.Compare(x.StartDate, y.StartDate, StringComparison.Ordinal);
            return result != 0 ? result : string.Compare(x.StartTime, y.StartTime, StringComparison.Ordinal);
        }
    }
}
