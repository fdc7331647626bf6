/*
 * Asynchronous contract that redacts pages using a search profile view model and a WinForms owner
 * window, and returns a redaction result.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using GalmeVik.Common;
using PriraTor.UI.Wpf.ViewModels;

namespace PriraTor.UI.Wpf.Presenters
{
    internal interface ISearchAndRedactProvider
    {
        Task<DocumentRedactionResult> RedactPagesAsync(SearchAndRedactProfileViewModel search_profile_view_model, IWin32Window owner_window);
    }
}
