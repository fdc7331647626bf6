/*
 * Configures the shared search window for requisitioners: each of the four result columns is also
 * a search field.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels
{
    class SearchRequisitionerViewModel : SearchWindowViewModel
    {
        public SearchRequisitionerViewModel()
        {
            WindowTitle = "Search for Requisitioner";

            DisplayMembers = new ObservableCollection<DisplayMember>
            {
                new DisplayMember("RequisitionerId", "Requisitioner ID"),
                new DisplayMember("RequisitionerName", "Requisitioner Name"),
                new DisplayMember("RequisitionerPosition", "Requisitioner Position"),
                new DisplayMember("PositionName", "Position Name"),
            };

            // The ID is typed Integer, and the name, position and position name are typed String.
            SearchFields = new List<SearchField>(new[]
            {
                new SearchField("RequisitionerId", "Requisitioner ID", FieldDataTypes.Integer),
                new SearchField("RequisitionerName", "Requisitioner Name", FieldDataTypes.String),
                new SearchField("RequisitionerPosition", "Requisitioner Position", FieldDataTypes.String),
                new SearchField("PositionName", "Position Name", FieldDataTypes.String),
            });
        }
    }
}
