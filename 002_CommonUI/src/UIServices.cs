using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace CommonUI
{
    /// <summary>
    /// Services of the UI thread. SetBusyState shows the wait cursor for work done on the UI
    /// thread until its dispatcher is idle again.
    /// </summary>
    public static partial class UIServices
    {
        private static bool _IsBusy;

        public static void SetBusyState()
        {
            // Only the UI thread may set the cursor; a call from elsewhere changes nothing.
            if (_IsBusy || Application.Current == null || !Application.Current.Dispatcher.CheckAccess())
            {
                return;
            }
            _IsBusy = true;
            Mouse.OverrideCursor = Cursors.Wait;
            new DispatcherTimer(System.TimeSpan.Zero, DispatcherPriority.ApplicationIdle, (sender, e) =>
            {
                _IsBusy = false;
                Mouse.OverrideCursor = null;
                ((DispatcherTimer)sender).Stop();
            }, Application.Current.Dispatcher);
        }
    }
}
