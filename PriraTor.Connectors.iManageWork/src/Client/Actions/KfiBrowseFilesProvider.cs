/*
 * Browse action for choosing a document. It opens a document browse window rooted at the
 * configured start folder and writes the chosen document's id into the field. Settings, client
 * creation and error handling come from the base class.
 */
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.UI;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.UI;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using System.Collections.Generic;


namespace PriraTor.Connectors.iManageWork.Client.Actions
{
    [ActionDescriptor("BrowseFiles", "Browse or search files", Description = "Browse or search for a File.")]
    internal class KfiBrowseFilesProvider : KfiBrowseBaseProvider, IKfiBrowse
    {
        public KfiBrowseFilesProvider(Connector connector) : base(connector)
        {
        }

        protected override ActionResult ShowWindow(IContext context, Settings settings, IRestClient client, List<string> display_values, List<string> hidden_values)
        {
            // The mediator is limited to documents, so a folder or workspace can't be returned as
            // the pick.
            var doc = DialogUtil.ShowBrowseWindow<BrowseWindowPresenter, Document>(new BrowseWindowPresenter(new iManageBrowseWindowMediator(client, BrowseTypes.DOCUMENT), settings.RootFolder), context, settings.FormPosition);

            if (doc != null)
            {
                // AllowMultiSelect is the flag that chooses between appending the id after
                // existing values with " || " and overwriting them.
                return DialogUtil.AppendOrOverwriteFieldValue(context, display_values, doc.Id, Settings.FILE_FOLDER_DELIMITER, settings.AllowMultiSelect);
            }
            else
            {
                // Closing the window without a pick returns Cancel, and display_values is left
                // untouched.
                return ActionResult.Cancel;
            }
        }
    }
}
