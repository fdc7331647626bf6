/*
 * Configures the shared search window for GST codes, with three result columns and two string
 * search fields.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels
{
    class SearchGstCodeViewModel : SearchWindowViewModel
    {
        public SearchGstCodeViewModel()
        {
            WindowTitle = "Search for GST Code";

            DisplayMembers = new ObservableCollection<DisplayMember>
            {
                new DisplayMember("Code", "Code"),
                new DisplayMember("Description", "Description"),
                new DisplayMember("GstRate", "GST Rate"),
            };

            // GstRate is shown as a column but is not offered as a search field.
            SearchFields = new List<SearchField>(new[]
            {
                new SearchField("Code", "Code", FieldDataTypes.String),
                new SearchField("Description", "Description", FieldDataTypes.String),
            });
        }
    }
}
