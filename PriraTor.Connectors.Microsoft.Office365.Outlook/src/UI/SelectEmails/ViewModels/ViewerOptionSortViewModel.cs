/*
 * Option for one sort mode, named through GetNiceName, so undefined modes get an empty name.
 */
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.ViewModels
{
    public class ViewerOptionSortViewModel : ViewerOptionSelectedViewModel<SortTypes>
    {
        public ViewerOptionSortViewModel(SortTypes sort_type) : base(sort_type)
        {
            Name = sort_type.GetNiceName();
        }
    }
}
