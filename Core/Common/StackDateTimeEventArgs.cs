/*
 * Carries a single date-time value as event data, set by the constructor, with a handler delegate
 * for subscribers.
 */
using System;

namespace Common
{
    public class StackDateTimeEventArgs:EventArgs
    {
        public StackDateTimeEventArgs(DateTime dateTime)
        {
            Time = dateTime;
        }
        public DateTime Time { get; private set; }
    }

    public delegate void StackDateTimeEventHandler(object sender, StackDateTimeEventArgs e);
}
