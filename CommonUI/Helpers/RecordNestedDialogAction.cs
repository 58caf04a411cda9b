using System;
using System.Windows;
using System.Windows.Threading;
using BusinessModels;
using UndoFramework;
using UndoFramework.Interfaces;

namespace CommonUI.Helpers
{
    /// <summary>
    /// History step for opening a dialog from another dialog, as RecordDialogAction does for a
    /// top-level one. The initialiser gives the owner (an element of the dialog it is opened
    /// from), the content and the title; the dialog is shown once from the dispatcher right after
    /// it is recorded. Undo closes it if it is still open; redo opens it again.
    /// </summary>
    public class RecordNestedDialogAction : AbstractAction, IDialogAction
    {
        private readonly Func<Tuple<FrameworkElement, FrameworkElement, string>> _initDiagLogic;
        private readonly Dispatcher _dispatcher;
        private Window _window;

        public RecordNestedDialogAction(Func<Tuple<FrameworkElement, FrameworkElement, string>> initDiagLogic, HistoryManager historyManager)
        {
            _initDiagLogic = initDiagLogic;
            HistoryManager = historyManager;
            _dispatcher = Dispatcher.CurrentDispatcher;
            ExecuteCount++;
            _dispatcher.BeginInvoke(new Action(() =>
            {
                if (_window == null)
                {
                    ShowDialog();
                }
            }));
        }

        public HistoryManager HistoryManager { get; }

        public void ShowDialog()
        {
            var dialog = _initDiagLogic?.Invoke();
            if (dialog == null || dialog.Item2 == null)
            {
                return;
            }

            Window owner = dialog.Item1 as Window ?? (dialog.Item1 != null ? Window.GetWindow(dialog.Item1) : null);
            dialog.Item2.Loaded += Content_Loaded;
            NestedDialog.ShowDialog(owner, dialog.Item2, dialog.Item3);
            dialog.Item2.Loaded -= Content_Loaded;
        }

        private void Content_Loaded(object sender, RoutedEventArgs e)
        {
            _window = Window.GetWindow((DependencyObject)sender);
        }

        protected override void ExecuteCore()
        {
            _dispatcher.BeginInvoke(new Action(ShowDialog));
        }

        protected override void UnExecuteCore()
        {
            _dispatcher.Invoke(() =>
            {
                if (_window != null && _window.IsLoaded)
                {
                    _window.Close();
                }
            });
        }
    }
}
