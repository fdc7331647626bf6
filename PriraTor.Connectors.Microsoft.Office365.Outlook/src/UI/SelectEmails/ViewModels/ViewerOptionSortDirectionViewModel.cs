/*
 * Option for one sort direction. Its Name comes from the direction, and any value other than
 * Ascending gets the descending label.
 */
using System.ComponentModel;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.ViewModels
{
    public class ViewerOptionSortDirectionViewModel : ViewerOptionSelectedViewModel<ListSortDirection>
    {
        public ViewerOptionSortDirectionViewModel(ListSortDirection sort_direction) : base(sort_direction)
        {

            Name = sort_direction == ListSortDirection.Ascending ? "Sort Ascending" : "Sort Descending";
        }
    }
}
