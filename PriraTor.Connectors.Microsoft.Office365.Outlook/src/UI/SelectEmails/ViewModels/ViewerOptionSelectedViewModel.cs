/*
 * Adds an Active flag that notifies on change to a viewer option, and fixes the option value at
 * construction. Subclasses supply the Name.
 */
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.ViewModels
{
    public abstract class ViewerOptionSelectedViewModel<TObject> : ViewerOptionBaseViewModel<TObject>
    {
        private bool _active;

        public bool Active
        {
            get => _active;
            set
            {
                if (value == _active) return;
                _active = value;
                NotifyPropertyChanged("Active");
            }
        }

        /// <summary>
        /// Sets Type once here, though the inherited setter still allows later changes.
        /// </summary>
        public ViewerOptionSelectedViewModel(TObject sort_type)
        {
            Type = sort_type;
        }
    }

    
}
