/*
 * Shows Outlook connector browse dialogs modally through DialogHelper, owned by the context's
 * window, and turns a confirmed selection into an out value. A false or null dialog result leaves
 * that value null or default. BrowseTypes is the set of browse object kinds a browse window may
 * offer.
 */
using Microsoft.Graph;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Presenters;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI
{
    static class DialogUtil
    {
        public static bool? ShowSelectEmailsWindow(
            SelectEmailsWindowPresenter browse_window_presenter, 
            IContext context, 
            WindowPosition position, 
            out List<Message> value_outs)
        {
            var result = DialogHelper.ShowDialog(context, browse_window_presenter.View, position, context.OwnerWindow);

            // The out value is set only after the dialog closes, and a null result is treated like
            // false because null == true is false.
            value_outs = null;

            if (result == true)
            {
                // Each selected item's DataSource becomes one Message, in the order SelectedItems
                // yields them.
                value_outs = browse_window_presenter.SelectedItems.Select(x => x.DataSource).ToList();
            }

            return result;
        }

        public static bool? ShowFolderBrowseWindow<TBrowseWindowPresenter, TReturnType>(
            TBrowseWindowPresenter browse_window_presenter,
            IContext context,
            ISetting position,
            out TReturnType value_out)
            where TBrowseWindowPresenter : BrowseWindowPresenter
        {
            var result = DialogHelper.ShowDialog(context, browse_window_presenter.View, position, context.OwnerWindow);

            // Stays default on cancel, on a null result, or when the selection is not a folder.
            value_out = default(TReturnType);

            if (result == true)
            {
                // Only a folder item yields a value; any other selected item leaves the default.
                var folder = browse_window_presenter.SelectedItem as OutlookViewerItemFolder;

                if (folder != null)
                {
                    // TReturnType must match the runtime type of the folder's BaseObject, or this
                    // cast throws InvalidCastException.
                    value_out = (TReturnType)folder.BaseObject;
                }
            }

            return result;
        }
    }


    /// <summary>
    /// Called with no definitions, the constructor fills the set with all four static definitions
    /// below; called with some, it adds nothing beyond what the base constructor does with them.
    /// </summary>
    public class BrowseTypes : Sdk.UI.Shared.Common.BrowseObjectDefinitions
    {
        public static readonly Sdk.UI.Shared.Common.BrowseObjectDefinition ME_ROOT = new Sdk.UI.Shared.Common.BrowseObjectDefinition("Me");
        public static readonly Sdk.UI.Shared.Common.BrowseObjectDefinition OTHER_USERS_ROOT = new Sdk.UI.Shared.Common.BrowseObjectDefinition("Other Users");
        public static readonly Sdk.UI.Shared.Common.BrowseObjectDefinition USER = new Sdk.UI.Shared.Common.BrowseObjectDefinition("User");
        public static readonly Sdk.UI.Shared.Common.BrowseObjectDefinition FOLDER = new Sdk.UI.Shared.Common.BrowseObjectDefinition("Folder");

        public BrowseTypes(params Sdk.UI.Shared.Common.BrowseObjectDefinition[] args) : base(args)
        {
            // Default is to include all browse objects.
            if (!args.Any())
            {
                this.Add(ME_ROOT);
                this.Add(OTHER_USERS_ROOT);
                this.Add(USER);
                this.Add(FOLDER);
            }
        }
    }
}
