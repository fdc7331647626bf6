/*
 * Lets a KFI field pick one entry from a DocuShare property's menu list and writes the chosen text
 * into the field. During field editing, OnBrowseSetting asks the server for the menu properties in
 * the schema and stores the chosen one in the LookupField setting. At run time ShowBrowseDialog
 * splits that setting into class and property names with the nested Settings class, fetches the
 * property's menu items through a WebClient from the shared connector, and shows them in
 * ChooseFromList_Form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.DocuShare.Library;
using PriraTor.Connectors.DocuShare.UI.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.DocuShare.Client.Actions
{
    [ActionDescriptor("PropertyMenuItem",
        "Lookup Property Menu Items",
        Description = "Lookup property menu items (drop-down list).")]
    internal class PropertyMenuItemLookupProvider : IKfiBrowse
    {
        /// <summary>
        /// Set once in the constructor and used by both dialogs to create a WebClient from the
        /// connection settings.
        /// </summary>
        protected readonly Connector _connector;

        public PropertyMenuItemLookupProvider(Connector connector)
        {
            _connector = connector;
        }

        public virtual bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            // Everything below here IS the KFI editor
            kfi_field_settings.SettingBrowsing += OnBrowseSetting;
            return Settings.SettingDefinitions(context, kfi_field_settings);
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        /// <summary>
        /// Menu values are only produced interactively by ShowBrowseDialog; this path throws.
        /// </summary>
        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            throw new NotSupportedException();
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            field_type = KfiFieldTypes.Menu;
            return ActionResult.Success;
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                var settings = new Settings(kfi_field_settings);

                // A missing or unparsable LookupField leaves the property name null, which is
                // reported to the user as an error before any connection is made.
                if (string.IsNullOrWhiteSpace(settings.LookupPropertyName))
                {
                    context.LogDebugMessage(LogLevel.Warning, "Lookup field parameter is blank");
                    context.LogUserErrorMessage("Menu field option is mandatory");
                    return ActionResult.Error;
                }

                if (!(_connector.CreateClient(context, connection_settings, out WebClient client)))
                    return ActionResult.Error;

                context.LogDebugMessage(LogLevel.Trace, "Getting property menu items");
                var result = client.GetPropertyMenuItems(settings.LookupClassName, settings.LookupPropertyName);

                // A failed fetch of menu items is reported as Cancel, not Error.
                if (result.Success)
                {
                    var menuItems = client.FormatPropertyItems(result.Value);

                    // The field's current first display value is passed in along with the
                    // formatted items.
                    using (var form = new ChooseFromList_Form("Select a menu item",
                        menuItems, false, display_values.FirstOrDefault()))
                    {
                        context.LogDebugMessage(LogLevel.Trace, "Showing Choose From List form");
                        var dialogResult = DialogHelper.ShowDialog(context, form, settings.FormPosition, context.OwnerWindow);
                        
                        // The slot is overwritten with the form's selection before the result is
                        // checked, so it changes even when the form is not confirmed;
                        // display_values must already hold one entry.
                        display_values[0] = form.SelectedItem;

                        if (dialogResult == DialogResult.OK)
                        {
                            return ActionResult.Success;
                        }
                    }
                }
                // Reached both when the fetch fails and when the form is closed without OK.
                return ActionResult.Cancel;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("ShowBrowseDialog Ex: " + ex.Message);
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Reacts only to the LookupField setting; other browse buttons of the field are left to
        /// other handlers.
        /// </summary>
        protected void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            if (e.CurrentSetting.Id == "LookupField")
            {
                var settings = new Settings(e.ActionSettings);
                    
                if (!(_connector.CreateClient(e.Context, e.ConnectionSettings, out WebClient client)))
                {
                    e.Cancel = true;
                    return;
                }

                var result = client.GetMenuPropertiesFromSchema();

                // A failed schema query cancels the browse and keeps the previous setting value.
                if (!result.Success)
                {
                    e.Cancel = true;
                    return;
                }

                using (var form = new ChooseFromList_Form("Choose a menu field", result.Value.ToArray(), 
                    true, ""))
                {
                    e.Context.LogDebugMessage(LogLevel.Trace, "Showing Choose From List Form");
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen text becomes the setting value as-is; the Settings
                        // constructor can only split it if it contains "||".
                        e.NewValue = form.SelectedItem;
                        return;
                    }
                }
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Parses one field's stored settings; the id constants must match the ones registered in
        /// SettingDefinitions.
        /// </summary>
        private class Settings
        {
            public const string FORM_POSITION = "FormPosition";
            public const string LOOKUP_FIELD = "LookupField";
            public ISetting FormPosition { get; }
            public string LookupClassName { get; }
            public string LookupPropertyName { get; }
            public Settings(ISettings action_settings)
            {
                FormPosition = action_settings[FORM_POSITION];

                string lookup_field = action_settings[LOOKUP_FIELD].Value;
                
                string[] fields = null;

                // A value without "||" leaves fields null, so both names stay null and
                // ShowBrowseDialog rejects the field.
                if(!string.IsNullOrEmpty(lookup_field) && lookup_field.Contains("||"))
                {
                    fields = lookup_field.Split(new string[] { "||" }, StringSplitOptions.None);
                }
                // For "A || B" the class name is "A" and the property name is "B"; parts after a
                // second "||" are ignored.
                LookupClassName = (fields != null) ? fields[0].Trim() : null;
                LookupPropertyName = (fields != null) ? fields[1].Trim() : null;
            }
            public static bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
            {
                kfi_field_settings.AddTextSetting(FORM_POSITION, "Form Position", "",
                    ConnectorTextBoxValidations.None);

                kfi_field_settings.AddBrowseSetting(LOOKUP_FIELD, "Menu field",
                    "Browse the list of DocuShare object types for fields that are using menus",
                    ConnectorBrowseButtons.BrowseButton, ConnectorEditModes.None, "", "", "");

                // Hidden from the editor; the setting object is only passed to DialogHelper so the
                // run-time dialog can use it.
                kfi_field_settings[FORM_POSITION].Visible = false;

                return true;
            }
        }
    }
}
