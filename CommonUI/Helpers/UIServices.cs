using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace CommonUI.Helpers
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

        /// <summary>True when the calling thread is the UI thread (or no application runs).</summary>
        public static bool IsCurrentThreadLegalForUI()
        {
            return Application.Current == null || Application.Current.Dispatcher.CheckAccess();
        }

        /// <summary>Runs the action on the UI thread: at once when called there, else queued at the given priority.</summary>
        public static void DispatcherExecute(System.Action action, DispatcherPriority priority = DispatcherPriority.Normal)
        {
            if (IsCurrentThreadLegalForUI())
            {
                action();
            }
            else
            {
                Application.Current.Dispatcher.BeginInvoke(action, priority);
            }
        }

        /// <summary>The first open window of the given type, or null.</summary>
        public static Window GetWindow(System.Type windowType)
        {
            return Application.Current?.Windows.OfType<Window>().FirstOrDefault(w => w.GetType() == windowType);
        }

        /// <summary>The window on top: the active window of the application, else its main window.</summary>
        public static Window GetTopeMostWindow()
        {
            return Application.Current?.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive) ?? Application.Current?.MainWindow;
        }

        /// <summary>The dialogs the owner window owns; with recursive, also the dialogs those own.</summary>
        public static System.Collections.Generic.List<Window> GetAllChildDialogs(Window owner, bool recursive)
        {
            var result = new System.Collections.Generic.List<Window>();
            if (owner == null)
            {
                return result;
            }
            foreach (Window child in owner.OwnedWindows)
            {
                result.Add(child);
                if (recursive)
                {
                    result.AddRange(GetAllChildDialogs(child, true));
                }
            }
            return result;
        }

        /// <summary>Closes the dialogs the owner window owns (with recursive, the nested ones first).</summary>
        public static void CloseChildDialogs(Window owner, bool recursive = true)
        {
            var dialogs = GetAllChildDialogs(owner, recursive);
            dialogs.Reverse();
            foreach (var dialog in dialogs)
            {
                dialog.Close();
            }
        }

        /// <summary>Closed handler: disposes the closed window's view model.</summary>
        public static void AttachToWindowForDispose(object sender, System.EventArgs e)
        {
            var window = sender as Window;
            if (window == null)
            {
                return;
            }
            window.Closed -= AttachToWindowForDispose;
            (window.DataContext as System.IDisposable)?.Dispose();
        }
    }
}
