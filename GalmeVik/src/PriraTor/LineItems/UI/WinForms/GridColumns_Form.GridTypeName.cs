/*
 * Gets a grid type's display name by passing it unchanged to GridTypeToName.
 */
using PriraTor.Models;
using GalmeVik.Dialogs;

namespace PriraTor.LineItems.UI.WinForms
{
    public partial class GridColumns_Form : OIForm
    {
        private string GetGridTypeDisplayName(GridTypes g)
        {
            return GridTypeToName(g);
        }
    }
}
