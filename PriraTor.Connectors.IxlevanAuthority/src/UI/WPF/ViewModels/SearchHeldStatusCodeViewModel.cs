/*
 * Configures the shared search window for held status codes, with two result columns.
 */
using System.Collections.ObjectModel;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels
{
    class SearchHeldStatusCodeViewModel : SearchWindowViewModel
    {
        public SearchHeldStatusCodeViewModel()
        {
            WindowTitle = "Search for Held Status Code";

            DisplayMembers = new ObservableCollection<DisplayMember>
            {
                new DisplayMember("Code", "Code"),
                new DisplayMember("Description", "Description"),
            };

            // No search fields are offered, so code that reads SearchFields has to handle null.
            SearchFields = null;
        }
    }
}
