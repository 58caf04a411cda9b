using System;
using System.Windows;
using System.Windows.Threading;
using BusinessModels;
using UndoFramework;
using UndoFramework.Interfaces;

namespace CommonUI.Helpers
{
    /// <summary>
    /// History step for opening a dialog. The history records it without executing it, so the
    /// dialog is shown once from the dispatcher right after it is recorded (or at once through
    /// ShowDialog when there is no active history); the changes made in the dialog are recorded
    /// after it. Undo closes the dialog if it is still open; redo opens it again.
    /// </summary>
    public class RecordDialogAction : AbstractAction, IDialogAction
    {
        private readonly Func<Window> _initDiagLogic;
        private readonly bool _isModal;
        private readonly Dispatcher _dispatcher;
        private Window _window;

        public RecordDialogAction(Func<Window> initDiagLogic, HistoryManager historyManager, bool isModal)
        {
            _initDiagLogic = initDiagLogic;
            HistoryManager = historyManager;
            _isModal = isModal;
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
            _window = _initDiagLogic?.Invoke();
            if (_window == null)
            {
                return;
            }

            if (_isModal)
            {
                _window.ShowDialog();
            }
            else
            {
                _window.Show();
            }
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
