/*
 * Shows modal browse dialogs centred on the context's owner window and turns the user's choice
 * into out values. The email picker yields a list of Graph messages, and the folder browser yields
 * the object behind the selected folder item. Both methods return the dialog result unchanged.
 * They fill the out value only when that result is true; otherwise it stays null or default.
 */
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Presenters;
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Views;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using Microsoft.Graph;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI
{
    internal static class DialogUtil
    {
        public static bool? ShowSelectEmailsWindow(SelectEmailsWindowPresenter browse_window_presenter, IContext context, WindowPosition position, out List<Message> value_outs)
        {
            var ret = DialogHelper.ShowDialog(context, browse_window_presenter.View, position, context.OwnerWindow, WindowStartupLocation.CenterOwner);

            value_outs = null;
            //If its null then its closed and thus no value has been passed back
            if (ret == true)
            {
                // Each selected item's DataSource becomes one Message, in the order SelectedItems
                // gives them.
                value_outs = browse_window_presenter.SelectedItems.Select(x => x.DataSource).ToList();
            }

            return ret;
        }

        public static bool? ShowFolderBrowseWindow<TBrowseWindowPresenter, TReturnType>(TBrowseWindowPresenter browse_window_presenter, IContext context, ISetting position, out TReturnType value_out)
            where TBrowseWindowPresenter : BrowseWindowPresenter
        {
            var ret = DialogHelper.ShowDialog(context, browse_window_presenter.View, position, context.OwnerWindow, WindowStartupLocation.CenterOwner);

            value_out = default;
            //If its null then its closed and thus no value has been passed back
            if (ret == true)
            {
                var view_model_item = browse_window_presenter.SelectedItem;
                switch (view_model_item)
                {
                    case null:
                        break;
                    case OutlookViewerItemFolder x:
                        // Only folder items produce a value; a null or any other kind of selected
                        // item leaves value_out at default. The cast throws at run time if
                        // BaseObject is not a TReturnType.
                        value_out = (TReturnType)x.BaseObject;
                        break;
                }
            }

            return ret;
        }
    }
}
