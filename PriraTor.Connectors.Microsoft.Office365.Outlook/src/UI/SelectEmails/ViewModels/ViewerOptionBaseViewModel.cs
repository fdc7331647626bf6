/*
 * Base for viewer options, pairing a display name with an option value of type TObject and an
 * assignable command.
 */
using System.Windows.Input;
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.ViewModels
{
    public abstract class ViewerOptionBaseViewModel<TObject> : ObservableObject
    {
        public string Name { get; set; }
        public TObject Type { get; set; }
        public ICommand SetOptionCommand { get; set; }
    }
    
    
}
