/*
 * Browse action for choosing a folder. It opens a folder browse window rooted at the configured
 * start folder and writes the chosen folder's id into the field. Settings, client creation and
 * error handling come from the base class.
 */
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.UI;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using PriraTor.Connectors.Sdk.UI;
using System.Collections.Generic;


namespace PriraTor.Connectors.iManageWork.Client.Actions
{
    [ActionDescriptor("BrowseFolder", "Browse or search folders", Description = "Browse or search for a Folder.")]
    internal class KfiBrowseFolderProvider : KfiBrowseBaseProvider, IKfiBrowse
    {
        public KfiBrowseFolderProvider(Connector connector) : base(connector)
        {
        }

        protected override ActionResult ShowWindow(IContext context, Settings settings, IRestClient client, List<string> display_values, List<string> hidden_values)
        {
            // Only FOLDER is browsable here, unlike the RootFolder picker in the base class, which
            // also accepts workspaces.
            var folder = DialogUtil.ShowBrowseWindow<BrowseWindowPresenter, Folder>(new BrowseWindowPresenter(new iManageBrowseWindowMediator(client, BrowseTypes.FOLDER), settings.RootFolder), context, settings.FormPosition);

            if (folder != null)
            {
                // AllowMultiSelect decides whether the folder id is appended with " || " or
                // replaces the current value.
                return DialogUtil.AppendOrOverwriteFieldValue(context, display_values, folder.Id, Settings.FILE_FOLDER_DELIMITER, settings.AllowMultiSelect);
            }
            else
            {
                // No folder chosen gives Cancel, and nothing is written to display_values.
                return ActionResult.Cancel;
            }
        }
    }
}
