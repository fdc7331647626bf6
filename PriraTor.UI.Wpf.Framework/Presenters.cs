using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace PriraTor.UI.Wpf.Framework
{
    /// <summary>
    /// Drives a view: gives it its view model and reacts to it.
    /// </summary>
    public interface IPresenter<TView>
    {
        TView View { get; }

        void AttachView(TView view);

        void AttachToViewEvents();
    }

    /// <summary>
    /// A presenter holding a view model that the attached view binds to. Commands registered with <see cref="Register"/> are
    /// re-evaluated whenever one of the view model properties named with them changes.
    /// </summary>
    public abstract class PresenterBase<TViewModel, TView> : IPresenter<TView>
        where TViewModel : class, INotifyPropertyChanged
        where TView : FrameworkElement
    {
        private readonly Dictionary<string, List<IDelegateCommand>> _commandsByProperty = new Dictionary<string, List<IDelegateCommand>>();
        private TViewModel _attachedViewModel;

        public TViewModel ViewModel { get; protected set; }

        public TView View { get; private set; }

        /// <summary>
        /// Makes the view model the view's data context.
        /// </summary>
        public virtual void AttachView(TView view)
        {
            View = view ?? throw new ArgumentNullException(nameof(view));
            View.DataContext = ViewModel;
        }

        /// <summary>
        /// Hooks the view's events; the base hooks none.
        /// </summary>
        public virtual void AttachToViewEvents()
        {
        }

        /// <summary>
        /// Listens to the current view model's property changes (once, however often called).
        /// </summary>
        protected void AttachViewModelEvents()
        {
            if (_attachedViewModel != null)
            {
                _attachedViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            }
            _attachedViewModel = ViewModel;
            if (_attachedViewModel != null)
            {
                _attachedViewModel.PropertyChanged += ViewModel_PropertyChanged;
            }
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != null && _commandsByProperty.TryGetValue(e.PropertyName, out var commands))
            {
                foreach (var command in commands)
                {
                    command.RaiseCanExecuteChanged();
                }
            }
            OnViewModelPropertyChanged(sender, e);
        }

        protected virtual void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Returns the command, re-evaluating its CanExecute whenever one of the named view model properties changes.
        /// </summary>
        protected TCommand Register<TCommand>(TCommand command, params string[] property_names) where TCommand : IDelegateCommand
        {
            foreach (var name in property_names ?? new string[0])
            {
                if (!_commandsByProperty.TryGetValue(name, out var commands))
                {
                    _commandsByProperty[name] = commands = new List<IDelegateCommand>();
                }
                commands.Add(command);
            }
            return command;
        }
    }

    /// <summary>
    /// A presenter whose view is a window.
    /// </summary>
    public abstract class PresenterWindowBase<TViewModel> : PresenterBase<TViewModel, Window>
        where TViewModel : class, INotifyPropertyChanged
    {
    }
}
