/*
 * Wraps delegates as WPF commands. The execute delegate is required, and null throws
 * ArgumentNullException at construction; the can-execute delegate is optional. Neither class
 * raises CanExecuteChanged itself: handlers are passed to CommandManager.RequerySuggested, so WPF
 * re-asks CanExecute whenever it requeries commands.
 */
using System.Windows.Input;

namespace ViewModelSupport
{
    /// <summary>
    /// Command that runs a parameterless action, or with DelegateCommand&lt;T&gt; an action on the
    /// command parameter cast to T.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public DelegateCommand(Action execute, Func<bool> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        /// <summary>
        /// With no predicate, the command is always enabled.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute();
        }

        public void Execute(object parameter)
        {
            _execute();
        }
    }

    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;

        public DelegateCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            // The parameter is cast to T. A parameter of another type throws InvalidCastException,
            // and a null parameter with a value-type T throws NullReferenceException. This applies
            // to both CanExecute and Execute.
            return _canExecute == null || _canExecute((T)parameter);
        }

        public void Execute(object parameter)
        {
            _execute((T)parameter);
        }
    }
}
