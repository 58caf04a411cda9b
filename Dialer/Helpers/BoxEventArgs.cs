/*
 * Carries a dialer status update to event handlers: a message, the app dialer state, one line's
 * details, an online flag and a call-forward notification flag.
 */
using static CommonUI.Enumerations;
using Dialer.Models;
using System;

namespace Dialer.Helpers
{
    public delegate void BoxEventHandler(object sender, BoxEventArgs e);

    public class BoxEventArgs : EventArgs
    {
        public String Message { get; set; }

        public EAppDialerState AppState { get; set; }

        public LineModel LineInfo { get; set; }
        public Boolean Online { get; set; }
        public Boolean CallFrwrdNotification { get; set; }
    }
}
