using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace CommonUI.Dialogs
{
    /// <summary>
    /// Runs work while a progress window is shown. The window gets a UI thread of its own, so it
    /// stays live while the caller's thread waits or works; it closes when the work ends. It is
    /// placed over the owner window (a window of another thread cannot be its owner).
    /// </summary>
    public static class ProgressHelper
    {
        private class ProgressContext : IProgressContext
        {
            public volatile ProgressDialog CurrentDialog;

            public ProgressDialog Current => CurrentDialog;
        }

        public static IProgressContext Execute(Window owner, string label, Action work, ProgressDialogSettings settings)
        {
            var context = new ProgressContext();
            Rect ownerBounds = owner != null && owner.IsLoaded
                ? new Rect(owner.Left, owner.Top, owner.ActualWidth, owner.ActualHeight)
                : SystemParameters.WorkArea;

            var thread = new Thread(() =>
            {
                var dialog = new ProgressDialog(label, settings ?? new ProgressDialogSettings());
                dialog.Loaded += (s, e) =>
                {
                    dialog.Left = ownerBounds.Left + (ownerBounds.Width - dialog.ActualWidth) / 2;
                    dialog.Top = ownerBounds.Top + (ownerBounds.Height - dialog.ActualHeight) / 2;
                };
                dialog.Closed += (s, e) => Dispatcher.CurrentDispatcher.BeginInvokeShutdown(DispatcherPriority.Background);
                context.CurrentDialog = dialog;

                Task.Run(() =>
                {
                    try
                    {
                        work?.Invoke();
                    }
                    finally
                    {
                        dialog.Dispatcher.BeginInvoke(new Action(dialog.Close));
                    }
                });

                dialog.Show();
                Dispatcher.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Name = "Progress dialog";
            thread.Start();
            return context;
        }
    }
}
