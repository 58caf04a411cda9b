/*
 * Carries a special notification kind and its message text to the handlers of
 * BoxSpecialNotificationsEventHandler.
 */
using static CommonUI.Enumerations;
using Dialer.Models;
using System;

namespace Dialer.Helpers
{
    public delegate void BoxSpecialNotificationsEventHandler(object sender, BoxSpecialNotificationsEventArgs e);

    public class BoxSpecialNotificationsEventArgs : EventArgs
    {
        public EBoxSpecialNotifications BoxSpecialNotifications { get; set; }
        public String Message { get; set; }
    }
}
