/*
 * Wraps delegates as WPF commands. Each class pairs a required action with an optional predicate,
 * and Execute checks CanExecute again itself, so calling Execute directly while the predicate says
 * no does nothing. The generic forms pass any parameter that isn't a T, null included, as
 * default(T). The async forms set IsExecuting and raise CanExecuteChanged before and after the
 * awaited work, so bound controls stay disabled for the whole run. PresenterBase.Register also
 * raises CanExecuteChanged when a named view model property changes.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PriraTor.UI.Wpf.Framework
{
    /// <summary>
    /// A command whose owner says when its CanExecute may have changed.
    /// </summary>
    public interface IDelegateCommand : ICommand
    {
        /// <summary>
        /// Call this after anything the predicate reads has changed. The event is raised only from
        /// here, so without the call a bound control keeps its old enabled state.
        /// </summary>
        void RaiseCanExecuteChanged();
    }

    public class DelegateCommand : IDelegateCommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public DelegateCommand(Action execute, Func<bool> can_execute = null)
        {
            // A null action throws at construction. A null predicate means the command can always
            // execute.
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = can_execute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => _canExecute == null || _canExecute();

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                _execute();
            }
        }

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    public class DelegateCommand<T> : IDelegateCommand
    {
        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;

        public DelegateCommand(Action<T> execute, Func<T, bool> can_execute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = can_execute;
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Example: for DelegateCommand&lt;int&gt;, a null or string parameter reaches the
        /// predicate as 0.
        /// </summary>
        public bool CanExecute(object parameter) => _canExecute == null || _canExecute(parameter is T value ? value : default(T));

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                _execute(parameter is T value ? value : default(T));
            }
        }

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// A command running asynchronous work; it can't execute again while a run is in progress.
    /// </summary>
    public class AsyncDelegateCommand : IDelegateCommand
    {
        private readonly Func<Task> _execute;
        private readonly Func<bool> _canExecute;

        public AsyncDelegateCommand(Func<Task> execute, Func<bool> can_execute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = can_execute;
        }

        public bool IsExecuting { get; private set; }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// While a run is in progress this is false whatever the predicate says, so a second click
        /// during the await is ignored.
        /// </summary>
        public bool CanExecute(object parameter) => !IsExecuting && (_canExecute == null || _canExecute());

        /// <summary>
        /// ICommand.Execute must return void, so the task is awaited inside this async void method.
        /// An exception from the work is raised here, not returned to a caller.
        /// </summary>
        public async void Execute(object parameter)
        {
            await ExecuteAsync(parameter);
        }

        public async Task ExecuteAsync(object parameter)
        {
            if (!CanExecute(parameter))
            {
                return;
            }
            // The flag is set and the event raised before the await, so the control disables
            // before the work first yields.
            IsExecuting = true;
            RaiseCanExecuteChanged();
            try
            {
                await _execute();
            }
            finally
            {
                // This is in finally, so a faulted or cancelled task still re-enables the command.
                IsExecuting = false;
                RaiseCanExecuteChanged();
            }
        }

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    public class AsyncDelegateCommand<T> : IDelegateCommand
    {
        private readonly Func<T, Task> _execute;
        private readonly Func<T, bool> _canExecute;

        public AsyncDelegateCommand(Func<T, Task> execute, Func<T, bool> can_execute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = can_execute;
        }

        public bool IsExecuting { get; private set; }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => !IsExecuting && (_canExecute == null || _canExecute(parameter is T value ? value : default(T)));

        /// <summary>
        /// Follows the same sequence as AsyncDelegateCommand.ExecuteAsync but offers no awaitable
        /// form. The parameter is converted once for CanExecute and again for the action.
        /// </summary>
        public async void Execute(object parameter)
        {
            if (!CanExecute(parameter))
            {
                return;
            }
            IsExecuting = true;
            RaiseCanExecuteChanged();
            try
            {
                await _execute(parameter is T value ? value : default(T));
            }
            finally
            {
                IsExecuting = false;
                RaiseCanExecuteChanged();
            }
        }

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }
}
