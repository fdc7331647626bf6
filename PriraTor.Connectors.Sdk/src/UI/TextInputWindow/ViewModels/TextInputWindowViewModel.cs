using System.ComponentModel;
using System.Windows;

namespace PriraTor.Connectors.Sdk.UI.TextInputWindow.ViewModels
{
    public class TextInputWindowViewModel : INotifyPropertyChanged
    {
        private string _inputTerm;

        public TextInputWindowViewModel(Window window, string title, string prompt)
        {
            Title = title;
            Prompt = prompt;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Title { get; }
        public string Prompt { get; }

        /// <summary>The text typed; set it before showing to offer a starting value.</summary>
        public string InputTerm
        {
            get => _inputTerm;
            set
            {
                _inputTerm = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(InputTerm)));
            }
        }
    }
}
