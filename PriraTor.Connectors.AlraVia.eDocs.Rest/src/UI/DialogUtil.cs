using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.AlraVia.eDocs.Rest.UI.WinForms;
using PriraTor.Connectors.AlraVia.eDocs.Rest.UI.Wpf;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Sdk.UI.Shared.Common;
using PriraTor.Connectors.Sdk.UI.TextInputWindow;
using PriraTor.Connectors.Sdk.UI.TextInputWindow.ViewModels;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.UI
{
    /// <summary>
    /// The connector's pickers: a document or folder from the browse window, a profile form, a column of a profile
    /// form, and a value of a profile column (its lookup table or its selection list). Each gives Success with the
    /// choice, or Cancel when the user closes the dialog.
    /// </summary>
    internal static class DialogUtil
    {
        public static ActionResult SelectDocumentOrFolder(IContext context, EdocsClient client, ISetting form_position, IWin32Window owner, out Item selected_item, BrowseObjectDefinition browse_definition)
        {
            selected_item = null;
            var handler = new FolderBrowseWindowHandler(context, client, browse_definition);
            var presenter = new BrowseWindowPresenter(handler, null);
            if (context.ShowDialog(presenter.View, form_position, owner) != true || presenter.SelectedItem == null)
            {
                return ActionResult.Cancel;
            }

            selected_item = handler.GetItemFromBrowseObject(presenter.SelectedItem);
            return ActionResult.Success;
        }

        /// <summary>
        /// The profile form's name, entered starting from the current one; the form is read back from the server so
        /// that only an existing form is taken.
        /// </summary>
        public static ActionResult SelectProfileForm(IContext context, EdocsClient client, string profile_form, IWin32Window owner, out string selected_profile_form)
        {
            selected_profile_form = profile_form;
            var window = new TextInputWindow();
            var view_model = new TextInputWindowViewModel(window, "Profile Form", "Enter the name of the profile form") { InputTerm = profile_form };
            window.DataContext = view_model;
            if (context.ShowDialog(window, null, owner) != true || string.IsNullOrEmpty(view_model.InputTerm))
            {
                return ActionResult.Cancel;
            }

            var form = client.FormsProfileByIdGetAsync(view_model.InputTerm, client.ConnectionInfo.Library).GetAwaiter().GetResult();
            selected_profile_form = form?.Name ?? view_model.InputTerm;
            return ActionResult.Success;
        }

        public static ActionResult SelectProfileField(IContext context, EdocsClient client, string profile_form, string column_name, IWin32Window owner, out string selected_column_name)
        {
            selected_column_name = column_name;
            var columns = client.FormsColumnsByIdGetAsync(profile_form, client.ConnectionInfo.Library).GetAwaiter().GetResult();
            var result = context.FormTools.ShowChooseFromListForm("Choose a Profile Column", profile_form, columns.Keys.OrderBy(k => k), column_name, out string selected, null, owner);
            if (result == ActionResult.Success)
            {
                selected_column_name = selected;
            }
            return result;
        }

        /// <summary>
        /// A value of the profile form's column: from its lookup table when it has one, else from its selection list.
        /// </summary>
        public static ActionResult SelectFieldLookupValue(IContext context, EdocsClient client, ISetting form_position, string profile_form, string field_name, IWin32Window owner, out string selected_value)
        {
            selected_value = null;
            var form = client.FormsProfileByIdGetAsync(profile_form, client.ConnectionInfo.Library).GetAwaiter().GetResult();
            var field = form.Fields.Concat(form.Fields.SelectMany(f => f.Fields.NonNull())).FirstOrDefault(f => string.Equals(f.Name, field_name, StringComparison.CurrentCultureIgnoreCase));
            if (field == null)
            {
                context.LogUserErrorMessage($"Field '{field_name}' does not exist.");
                return ActionResult.Failure;
            }

            if (!string.IsNullOrEmpty(field.Lookup))
            {
                using (var lookup_form = new LookupItemsForm())
                {
                    if (lookup_form.ShowDialog(context, form_position, client, field.Prompt ?? field.Name, field.Lookup, field.Name, owner, out selected_value) != DialogResult.OK)
                    {
                        return ActionResult.Cancel;
                    }
                }
                return ActionResult.Success;
            }

            if (field.Selections != null && field.Selections.Any())
            {
                var result = context.FormTools.ShowChooseFromListForm(field.Prompt ?? field.Name, "", field.Selections.Select(s => s.Value), (string)null, out string selected, null, owner);
                selected_value = selected;
                return result;
            }

            context.LogUserErrorMessage($"Field '{field_name}' has no lookup values.");
            return ActionResult.Failure;
        }
    }
}
