/*
 * ICommand that forwards Execute and CanExecute to delegates given at construction, and leaves it
 * to WPF's CommandManager to signal when CanExecute should be queried again.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace CommonUI.Helpers
{
    public class NavigationCommand : ICommand
    {
        #region Fields
        private Action<object> executeAction;
        private Predicate<object> canExecuteAction;
        #endregion
        #region Contructor
        public NavigationCommand(Action<object> executeAction, Predicate<object> canExecuteAction, bool canexecutecahe)
        {
            this.executeAction = executeAction;
            this.canExecuteAction = canExecuteAction;
        }
        #endregion
        #region ICommand Implemets
        public bool CanExecute(object parameter)
        {
            // A null parameter counts as executable without consulting the predicate.
            if (parameter == null)
                return true;
            return canExecuteAction.Invoke(parameter);
        }

        /// <summary>
        /// Handlers attach to CommandManager.RequerySuggested, which WPF raises after input and
        /// focus changes, so this class never raises the event itself.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                CommandManager.RequerySuggested += value;
            }

            remove
            {
                CommandManager.RequerySuggested -= value;
            }
        }

        public void Execute(object parameter)
        {
            executeAction.Invoke(parameter);
        }
        #endregion
    }
}
