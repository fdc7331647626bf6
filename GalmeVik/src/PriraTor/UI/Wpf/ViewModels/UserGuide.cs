/*
 * A bindable user guide entry: display text, the command it runs and an enabled flag.
 */
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.UI.Wpf.ViewModels
{
    public class UserGuide : ObservableObject
    {
        private string _text;
        private IDelegateCommand _command;
        private bool _enabled;

        public string Text
        {
            get { return _text; }
            set { SetProperty(ref _text, value); }
        }

        public IDelegateCommand Command
        {
            get { return _command;}
            set { SetProperty(ref _command, value);}
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                // Stores the flag before calling the command's RaiseCanExecuteChanged, so the new
                // value is in place by then; with no command set, only the flag changes.
                SetValueProperty(ref _enabled, value);
                _command?.RaiseCanExecuteChanged();
            }
        }
    }
}
