/*
 * View model for one context-menu entry: a Name that notifies on change, and an assignable
 * command.
 */
using System.Windows.Input;
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.ViewModels
{
    public class ViewerContextMenuViewModel : ObservableObject
    {
        private string _name;

        public string Name
        {
            get => _name;
            set
            {
                if (value == _name) return;
                _name = value;
                NotifyPropertyChanged("Name");
            }
        }

        public ICommand ItemCommand { get; set; }
    }
}
