/*
 * Holds the state of one button in the job buttons menu: its number, label text, colour, enabled
 * and focus flags, and the command it runs when clicked. Value-type fields are set through
 * SetValueProperty and strings through SetProperty, both from the ObservableObject base.
 */
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.UI.Wpf.ViewModels
{
    public class JobButtonsMenuButtonViewModel : ObservableObject
    {
        private int _pageNumber;
        private string _text;
        private string _colour;
        private bool _enabled;
        private bool _isFocused;


        public int Number
        {
            get => _pageNumber;
            set => SetValueProperty(ref _pageNumber, value);
        }


        public string Text
        {
            get => _text;
            set => SetProperty(ref _text, value);
        }


        public string Colour
        {
            get => _colour;
            set => SetProperty(ref _colour, value);
        }


        public bool Enabled
        {
            get => _enabled;
            set => SetValueProperty(ref _enabled, value);
        }


        public bool IsFocused
        {
            get => _isFocused;
            set => SetValueProperty(ref _isFocused, value);
        }


        /// <summary>
        /// Click is a plain auto-property, so assigning a command goes through neither base-class
        /// setter.
        /// </summary>
        public IDelegateCommand Click { get; set; }
    }
}
