/*
 * Shows a search window as a modal dialog through DialogHelper at a stored position, then returns
 * the dialog result together with the item the user chose. The chosen item is read from the
 * presenter's view model only after the dialog closes.
 */
using System.Windows;
using System.Windows.Controls;

using PriraTor.UI.Wpf.Framework;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels;
using PriraTor.Connectors.IxlevanAuthority.OData;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF
{
    internal static class DialogUtil
    {
        public static bool? ShowSearchWindow<TData, TViewModel>(SearchWindowPresenter<TViewModel> browse_window_presenter, IContext context, ISetting position, out TData selected_item)
            where TData : class, new()
            where TViewModel : SearchWindowViewModel, new()
        {
            bool? Result = DialogHelper.ShowDialog(context, browse_window_presenter.View, position);

            // The out value is null unless the user confirmed. It is also null if the selected
            // item is not a TData, because the cast uses "as".
            selected_item = null;

            if (Result == true)
            {
                selected_item = browse_window_presenter.ViewModel.SelectedItem as TData;
            }

            return Result;
        }

    }
}
