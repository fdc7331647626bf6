/*
 * Design-time presenter that swaps in a view model holding fixed sample fields, operators and
 * columns so the search window can be previewed.
 */
using PriraTor.UI.Wpf.Framework;

using PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF
{
    internal class DesignSearchWindowPresenter : SearchWindowPresenter<SearchWindowViewModel>
    {
        public DesignSearchWindowPresenter()
            : base()
        {
            // The base constructor has already created and wired its own view model; this
            // assignment replaces it with the sample one.
            this.ViewModel = new DesignSearchWindowViewModel();
        }
    }
}
