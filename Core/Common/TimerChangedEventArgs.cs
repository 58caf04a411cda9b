/*
 * Event data naming which object location changed and the kind of change, for the timer-change
 * handler delegate.
 */
using System;
using DmsProtocol_V1;

namespace Common
{
    public class TimerChangedEventArgs : EventArgs
    {
        public TimerChangedEventArgs(CLocationID objectLocationID, EChangeType type)
        {
            // The constructor's objectLocationID is stored under the ObjectRoomLocationID name.
            ObjectRoomLocationID = objectLocationID;
            ChangeType = type;
        }

        public CLocationID ObjectRoomLocationID { get; private set; }
        public EChangeType ChangeType { get; private set; }
    }

    public delegate void TimerChangedEventHandler(object sender, TimerChangedEventArgs e);
}
