/*
 * Three browse actions let a user pick a value in a modal WinForms dialog and write it back into
 * the caller's display and hidden value lists. Each action keeps the injected Connector and, on
 * every call, builds a client by blocking on CreateClientAsync. It then shows a dialog and, on OK,
 * replaces the lists' contents. A dialog closed any other way returns Cancel, and any exception is
 * logged, shown to the user and turned into Failure. GetFieldValues throws in every action, so
 * values only ever come from ShowBrowseDialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.AlraVia.ContentServer.UI.Controls;
using PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.AlraVia.ContentServer.Client.Actions
{
    /// <summary>
    /// Lets the user pick one value from a category attribute's list of valid values. Only the
    /// display list is filled; no hidden value is produced.
    /// </summary>
    [ActionDescriptor("BrowseCategoryAttributeValues", "Select a Category Attribute Value", Description = "Select an item from a Category Attribute's values list.")]
    class KfiBrowseCategoryAttributeValues : IKfiBrowse
    {
        /// <summary>
        /// Setting id for the attribute identifier string that ParseAttributeInfoString reads.
        /// </summary>
        const string ATTRIBUTE = "Attribute";
        /// <summary>
        /// Setting id for a hidden setting that is passed to the lookup form's ShowDialog call.
        /// </summary>
        const string LOOKUP_FORM_POSITION = "LookupFormPosition";

        /// <summary>
        /// Source of clients for every dialog this action opens; never null after construction.
        /// </summary>
        private readonly Connector _connector;

        public KfiBrowseCategoryAttributeValues(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // Matches ShowBrowseDialog, which never writes to hidden_values.
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            // Values are produced only by ShowBrowseDialog; calling this throws.
            throw new NotSupportedException();
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            field_type = KfiFieldTypes.Display;
            return ActionResult.Success;
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // The value may contain placeholders, which ShowBrowseDialog expands before parsing. A
            // five-part form with set name and row index is also accepted.
            setting_definitions.AddTextSetting(ATTRIBUTE, ATTRIBUTE, "Specify the attribute of type popup to enable browsing of the valid values. Format is \"CatID::Ver::AttrName\".");

            setting_definitions.AddTextSetting(LOOKUP_FORM_POSITION, "Lookup Form Position", "");
            // Hidden from the user, so it is only read and passed to the form, never edited in the
            // settings UI.
            setting_definitions[LOOKUP_FORM_POSITION].Visible = false;

            return true;
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                // Blocks until the async client creation finishes. Any non-success result from the
                // connector is returned unchanged, before any parsing or UI.
                var (result, client) = _connector.CreateClientAsync(context, connection_settings).GetAwaiter().GetResult();

                if (result != ActionResult.Success)
                {
                    return result;
                }

                // Placeholders are expanded first, so the parser sees the final
                // "CatID::Ver::AttrName" text rather than the raw setting.
                var checksum = context.ReplacePlaceholders(kfi_field_settings[ATTRIBUTE].Value);
                var clientResult = ParseAttributeInfoString(context, checksum);

                // A malformed identifier stops here with a user-visible message, and no dialog is
                // opened.
                if (!clientResult.Success)
                {
                    context.LogUserErrorMessage(clientResult.ErrorMessage);
                    return ActionResult.Failure;
                }

                // The using block disposes the form on every path, including the early Success
                // return.
                using (ChooseFromList_Form lookupForm = new ChooseFromList_Form(context, client))
                {
                    var link = clientResult.Value;
                    lookupForm.AttributeName = link.Name;
                    lookupForm.CategoryId = link.CategoryId;
                    lookupForm.CategoryVersion = link.CategoryVersion;
                    // For a three-part identifier the parser leaves SetName and RowIndex
                    // unassigned, so the form gets whatever AttributeLink holds by default.
                    lookupForm.AttributeSetName = link.SetName;
                    lookupForm.AttributeSetRowIndex = link.RowIndex;

                    var settingLocation = kfi_field_settings[LOOKUP_FORM_POSITION];

                    var dialogResult = lookupForm.ShowDialog(ChooseFromList_Form.LookupType.AttributeValues, $"{link.Name} - Lookup List", true, settingLocation, context.OwnerWindow);

                    if (dialogResult == DialogResult.OK)
                    {
                        // Clearing first makes the list hold exactly the one chosen value,
                        // whatever the caller passed in.
                        display_values.Clear();
                        display_values.Add(lookupForm.SelectedAttributeValue);
                        return ActionResult.Success;
                    }
                }

                // Reached when the dialog closes with anything other than OK.
                return ActionResult.Cancel;
            }
            catch (Exception ex)
            {
                // The exception is logged in full and its message is shown to the user. Failure is
                // returned instead of rethrowing, so the caller never sees the exception.
                context.LogException(LogLevel.Error, ex, false);

                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Splits on "::" keeping empty parts, then picks the layout by part count. For example,
        /// "123::2::Status" gives category 123, version 2, name "Status". "123::2::Addr::1::City"
        /// gives set "Addr", row 1, name "City". Any other count, such as 4, is an error. A null
        /// input throws from Split outside the try blocks and reaches the caller's catch.
        /// </summary>
        private static ClientResult<AttributeLink> ParseAttributeInfoString(ILogger logger, string attribute_info_string)
        {
            var fields = attribute_info_string.Split(new string[] { "::" }, StringSplitOptions.None);

            ClientResult<AttributeLink> result;

            if (fields.Length == 3)
            {
                try
                {
                    // long.Parse and int.Parse throw on non-numeric or out-of-range text, which
                    // the bare catch below turns into an error result.
                    result = ClientResult.Ok(new AttributeLink
                    {
                        Type = AttributeTypes.Unknown,
                        CategoryId = long.Parse(fields[0]),
                        CategoryVersion = int.Parse(fields[1]),
                        Name = fields[2]
                    });
                }
                catch
                {
                    logger.LogDebugMessage(LogLevel.Warning, $"Attribute identifier string is invalid! Format should be 'CategoryID::Version::AttributeName'");
                    result = ClientResult.Error<AttributeLink>($"Attribute identifier string is invalid! Format should be 'CategoryID::Version::AttributeName'");
                }
            }
            else if (fields.Length == 5)
            {
                try
                {
                    // Parts 0, 1 and 3 must be numeric. Part 2 is taken as the set name and part 4
                    // as the attribute name, with no check on either.
                    result = ClientResult.Ok(new AttributeLink
                    {
                        Type = AttributeTypes.Unknown,
                        CategoryId = long.Parse(fields[0]),
                        CategoryVersion = int.Parse(fields[1]),
                        SetName = fields[2],
                        RowIndex = int.Parse(fields[3]),
                        Name = fields[4]
                    });
                }
                catch
                {
                    logger.LogDebugMessage(LogLevel.Warning, $"Attribute identifier string is invalid! Format should be 'CategoryID::Version::SetName::SetIndex::AttributeName'");
                    result = ClientResult.Error<AttributeLink>($"Attribute identifier string is invalid! Format should be 'CategoryID::Version::SetName::SetIndex::AttributeName'");
                }
            }
            else
            {
                // Wrong part counts get the three-part format message even though five parts are
                // also accepted.
                logger.LogDebugMessage(LogLevel.Warning, $"Attribute identifier string is invalid! Format should be 'CategoryID::Version::AttributeName'");
                return ClientResult.Error<AttributeLink>($"Attribute identifier string is invalid! Format should be 'CategoryID::Version::AttributeName'");
            }

            return result;
        }
    }

    /// <summary>
    /// Lets the user pick a Records Management classification. Its name becomes the display value
    /// and its Id the hidden value.
    /// </summary>
    [ActionDescriptor("BrowseClassifications", "Browse for Classification", Description = "Browse for a Classification (requires Records Management module).")]
    class KfiBrowseClassifications : IKfiBrowse
    {
        /// <summary>
        /// Setting id for a hidden setting that is passed to DialogHelper.ShowDialog.
        /// </summary>
        const string BROWSE_FORM_POSITION = "BrowseFormPosition";

        private readonly Connector _connector;

        public KfiBrowseClassifications(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // True because ShowBrowseDialog writes the classification Id into hidden_values.
            returns_hidden_data = true;
            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            // Values are produced only by ShowBrowseDialog; calling this throws.
            throw new NotSupportedException();
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            field_type = KfiFieldTypes.Display;
            return ActionResult.Success;
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.AddTextSetting(BROWSE_FORM_POSITION, "Browse Form Position", "");
            // Hidden so the user never edits it directly.
            setting_definitions[BROWSE_FORM_POSITION].Visible = false;

            return true;
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                // Any non-success result from client creation is returned before the
                // records-management client or form is created.
                var (result, client) = _connector.CreateClientAsync(context, connection_settings).GetAwaiter().GetResult();

                if (result != ActionResult.Success)
                {
                    return result;
                }

                // The classification form works through this derived client rather than the base
                // connector client.
                var rmClient = client.CreateRecordsManagementClient();

                using (BrowseClassifications_Form browseForm = new BrowseClassifications_Form(context, rmClient))
                {
                    var settingLocation = kfi_field_settings[BROWSE_FORM_POSITION];

                    // DialogHelper receives the position setting and owner window along with the
                    // form.
                    if (DialogHelper.ShowDialog(context, browseForm, settingLocation, context.OwnerWindow) == DialogResult.OK)
                    {
                        var info = browseForm.SelectedClassification;

                        display_values.Clear();
                        display_values.Add(info.Name);

                        // Both lists are cleared and get one entry each, so index 0 of each
                        // describes the same classification.
                        hidden_values.Clear();
                        hidden_values.Add(info.Id.ToString());

                        return ActionResult.Success;
                    }
                }

                return ActionResult.Cancel;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);

                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Failure;
            }
        }
    }

    /// <summary>
    /// Lets the user pick a document or folder node. The name becomes the display value and the
    /// serialised ObjectHandle the hidden value. Checkbox settings decide which node types can be
    /// picked and which workspaces are roots.
    /// </summary>
    [ActionDescriptor("BrowseDocumentsAndFolders", "Browse for a Document or Folder", Description = "Browse for a Document or Folder.")]
    class KfiBrowseDocumentsAndFolders : IKfiBrowse
    {
        const string CAN_SELECT_DOCUMENT = "CanSelectDocument";
        const string CAN_SELECT_FOLDER = "CanSelectFolder";
        const string SHOW_ENTERPRISE_WORKSPACE = "ShowEnterpriseWorkspace";
        const string SHOW_PERSONAL_WORKSPACE = "ShowPersonalWorkspace";
        const string ROOT_FOLDER = "RootFolder";
        const string SHOW_HIDDEN_ITEMS = "ShowHiddenItems";
        const string BROWSE_FORM_POSITION = "BrowseFormPosition";

        /// <summary>
        /// Used both at design time in OnSettingBrowsing and at run time in ShowBrowseDialog.
        /// </summary>
        private readonly Connector _connector;

        public KfiBrowseDocumentsAndFolders(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // True because ShowBrowseDialog writes the serialised node handle into hidden_values.
            returns_hidden_data = true;
            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            // Values are produced only by ShowBrowseDialog; calling this throws.
            throw new NotSupportedException();
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            field_type = KfiFieldTypes.Display;
            return ActionResult.Success;
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.AddCheckBoxSetting(CAN_SELECT_DOCUMENT, "Can Select Document", "Allow user to select documents.", "true", "false", false);
            setting_definitions.AddCheckBoxSetting(CAN_SELECT_FOLDER, "Can Select Folder", "Allow user to select folders.", "true", "false", true);
            setting_definitions.AddCheckBoxSetting(SHOW_ENTERPRISE_WORKSPACE, "Show Enterprise Workspace", "Allow user to browse Enterprise workspace.", "true", "false", true);
            setting_definitions.AddCheckBoxSetting(SHOW_PERSONAL_WORKSPACE, "Show Personal Workspace", "Allow user to browse Personal workspace.", "true", "false", true);
            // Filled by OnSettingBrowsing with a serialised ObjectHandle, and read back with
            // ObjectHandle.Deserialise in ShowBrowseDialog.
            setting_definitions.AddBrowseSetting(ROOT_FOLDER, "Top Level Folder", "Specify the parent folder to load when the Browse Specified Folder option is selected. Note: Format is \"folderID||volumeID\"");
            setting_definitions.AddCheckBoxSetting(SHOW_HIDDEN_ITEMS, "Show Hidden Items", "Use this to show hidden items when browsing folders.", "true", "false", false);
            setting_definitions.AddTextSetting(BROWSE_FORM_POSITION, "Browse Form Position", "");
            setting_definitions[BROWSE_FORM_POSITION].Visible = false;

            // The handler runs when the user browses a setting in this definition set. It only
            // acts on ROOT_FOLDER.
            setting_definitions.SettingBrowsing += OnSettingBrowsing;

            return true;
        }

        /// <summary>
        /// Picks the root folder setting value with fixed browse options, independent of the
        /// field's checkboxes: only folders can be selected, folders and shortcuts are shown, both
        /// workspaces are roots, and hidden items are shown. For other settings, or when the dialog
        /// is not OKed, neither NewValue nor Cancel is set.
        /// </summary>
        private void OnSettingBrowsing(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                var (result, client) = _connector.CreateClientAsync(e.Context, e.ConnectionSettings).GetAwaiter().GetResult();

                if (result != ActionResult.Success)
                {
                    // Without a client the folder tree cannot be loaded, so the browse is
                    // cancelled.
                    e.Cancel = true;
                    return;
                }

                if (e.CurrentSetting.Id == ROOT_FOLDER)
                {
                    var browseSettings = new BrowseFolders_Form.BrowseSettings();
                    browseSettings.SelectableNodeTypes.Add(NodeTypes.Folder);
                    browseSettings.VisibleNodeTypes.Add(NodeTypes.Folder);
                    browseSettings.VisibleNodeTypes.Add(NodeTypes.Shortcut);
                    browseSettings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
                    browseSettings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);
                    browseSettings.ShowHiddenItems = true;

                    using (BrowseFolders_Form folderBrowser = new BrowseFolders_Form(e.Context, client, browseSettings))
                    {
                        // Shown directly rather than through DialogHelper, so no position setting
                        // is involved here.
                        if (folderBrowser.ShowDialog(e.Context.OwnerWindow) == DialogResult.OK)
                        {
                            var info = folderBrowser.SelectedNode;
                            var handle = new ObjectHandle(info.ID, info.VolumeId);

                            // Uses the same serialisation as the hidden values from
                            // ShowBrowseDialog.
                            e.NewValue = handle.Serialise();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                e.Context.LogException(LogLevel.Error, ex, false);
                e.Context.LogUserErrorMessage(ex.Message);

                e.Cancel = true;
            }
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                var (result, client) = _connector.CreateClientAsync(context, connection_settings).GetAwaiter().GetResult();

                if (result != ActionResult.Success)
                {
                    return result;
                }

                // Folders and shortcuts are always visible so the tree can be walked. Documents
                // only appear when they are also selectable.
                var browseSettings = new BrowseFolders_Form.BrowseSettings();

                browseSettings.ShowHiddenItems = kfi_field_settings[SHOW_HIDDEN_ITEMS].Checked;
                browseSettings.VisibleNodeTypes.Add(NodeTypes.Folder);
                browseSettings.VisibleNodeTypes.Add(NodeTypes.Shortcut);

                // Shortcuts become selectable together with documents. With both boxes checked,
                // the selectable set is Document, CompoundDocument, Shortcut and Folder. With only
                // folders checked, it is Folder and Shortcut. With neither, nothing can be
                // selected.
                if (kfi_field_settings[CAN_SELECT_DOCUMENT].Checked)
                {
                    browseSettings.SelectableNodeTypes.Add(NodeTypes.Document);
                    browseSettings.SelectableNodeTypes.Add(NodeTypes.CompoundDocument);
                    browseSettings.SelectableNodeTypes.Add(NodeTypes.Shortcut);

                    browseSettings.VisibleNodeTypes.Add(NodeTypes.Document);
                    browseSettings.VisibleNodeTypes.Add(NodeTypes.CompoundDocument);
                }

                if (kfi_field_settings[CAN_SELECT_FOLDER].Checked)
                {
                    browseSettings.SelectableNodeTypes.Add(NodeTypes.Folder);

                    // Guards against adding Shortcut a second time when documents were already
                    // allowed.
                    if (!browseSettings.SelectableNodeTypes.Contains(NodeTypes.Shortcut))
                    {
                        browseSettings.SelectableNodeTypes.Add(NodeTypes.Shortcut);
                    }
                }

                if (kfi_field_settings[SHOW_ENTERPRISE_WORKSPACE].Checked)
                {
                    browseSettings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
                }

                if (kfi_field_settings[SHOW_PERSONAL_WORKSPACE].Checked)
                {
                    browseSettings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);
                }

                // An empty value adds no specified folder. The roots then come only from the
                // workspace checkboxes, and there may be none.
                var rootFolder = context.ReplacePlaceholders(kfi_field_settings[ROOT_FOLDER].Value);

                if (!string.IsNullOrEmpty(rootFolder))
                {
                    // A value that cannot be deserialised throws and ends in the catch below as
                    // Failure.
                    var handle = ObjectHandle.Deserialise(rootFolder);

                    // Added alongside any enabled workspaces rather than replacing them, with the
                    // handle's node and volume as the starting parent.
                    browseSettings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.SpecifiedFolder);
                    browseSettings.ParentID = handle.NodeId;
                    browseSettings.ParentVolume = handle.VolumeId;
                }

                using (BrowseFolders_Form form = new BrowseFolders_Form(context, client, browseSettings))
                {
                    var settingLocation = kfi_field_settings[BROWSE_FORM_POSITION];

                    if (DialogHelper.ShowDialog(context, form, settingLocation, context.OwnerWindow) == DialogResult.OK)
                    {
                        var info = form.SelectedNode;
                        // The hidden value keeps both node id and volume id, in the same form the
                        // ROOT_FOLDER setting stores.
                        var handle = new ObjectHandle(info.ID, info.VolumeId);

                        display_values.Clear();
                        display_values.Add(info.Name);

                        hidden_values.Clear();
                        hidden_values.Add(handle.Serialise());

                        return ActionResult.Success;
                    }
                }

                return ActionResult.Cancel;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);

                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Failure;
            }
        }
    }
}
