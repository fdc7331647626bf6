/*
 * Lets the user choose one security level from a list dialog and returns its numeric level as the
 * only display value, with no hidden data. SettingDefinitions registers a hidden form-position
 * setting, which ShowBrowseDialog later reads from the field settings and passes to the dialog.
 * The field type is text and GetFieldValues throws, so a value can only be set through the dialog.
 * ShowBrowseDialog creates a Content Server client, shows the list in security-level mode and
 * turns the outcome into Success, Cancel or Error.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.AlraVia.ContentServer.Client.Actions
{
    [ActionDescriptorAttribute("BrowseSecurityLevels", "Select a Security Level", Description = "Select a Security Level (requires Security Clearance module).")]
    internal class KfiBrowseSecurityLevel : IKfiBrowse
    {
        #region Setting Constants

        /// <summary>
        /// Key of the hidden setting that stores the lookup form position; it must match the key
        /// read in ShowBrowseDialog for the saved position to be reused.
        /// </summary>
        private const string LOOKUP_FORM_POSITION = "LookupFormPosition";

        #endregion

        #region Private Fields

        /// <summary>
        /// Used only to create a Content Server client when the dialog is shown.
        /// </summary>
        private readonly Connector _connector;

        #endregion

        #region Constructors

        public KfiBrowseSecurityLevel(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        #endregion

        #region IKfiBrowseElementAction Members

        /// <summary>
        /// Returning false means only display_values is filled; ShowBrowseDialog never touches
        /// hidden_values.
        /// </summary>
        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            //	The browse for security level method does not return hidden data.
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(
            IContext context, ISettings connection_settings, ISettings kfi_field_settings,
            List<string> display_values, List<string> hidden_values)
        {
            //	There are no lookup values because we have to use a dialog to choose security levels.
            throw new NotSupportedException();
        }

        /// <summary>
        /// The level is a number but is returned as text, since ShowBrowseDialog adds it with
        /// ToString().
        /// </summary>
        public ActionResult GetKfiFieldType(
            IContext context, ISettings connection_settings, ISettings kfi_field_settings,
            out KfiFieldTypes field_type)
        {
            field_type = KfiFieldTypes.Text;
            return ActionResult.Success;
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            //	Setting used to position the browse form.
            setting_definitions.AddTextSetting(LOOKUP_FORM_POSITION, "Lookup Form Position");
            // Hidden from the settings UI because the form writes the position itself.
            setting_definitions[LOOKUP_FORM_POSITION].Visible = false;

            return true;
        }

        public ActionResult ShowBrowseDialog(
            IContext context, ISettings connection_settings, ISettings kfi_field_settings,
            List<string> display_values, List<string> hidden_values)
        {
            try
            {
                //	Create the Content Server client.
                var (result, csClient) = _connector.CreateClientAsync(context, connection_settings).GetAwaiter().GetResult();
                // A failed client creation returns that result unchanged, so the caller sees the
                // connector's own outcome and no form is opened.
                if (result != ActionResult.Success)
                    return result;

                // The using block disposes the form on every path, including when an exception is
                // thrown inside it.
                using (var frm = new ChooseFromList_Form(context, csClient))
                {
                    //	Show the browse form.
                    var positionSetting = kfi_field_settings[LOOKUP_FORM_POSITION];
                    // The form is shown in security-level lookup mode; only an OK result fills the
                    // output list, and any other result falls through to Cancel.
                    if (frm.ShowDialog(ChooseFromList_Form.LookupType.SecurityLevels, "Security Levels",
                        false, positionSetting, context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
                    {
                        var sl = frm.SelectedSecurityLevel;

                        //	Return the selected item.
                        display_values.Clear();
                        // The list is cleared so it holds exactly one entry; for example, a
                        // selected level of 3 yields display ["3"].
                        display_values.Add(sl.Level.ToString());

                        return ActionResult.Success;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, shown to the user, and turned into ActionResult.Error so
                // the caller never sees the exception.
                context.LogException(LogLevel.Warning, ex, false);
                context.LogUserErrorMessage(ex.Message);

                // Reached only after the exception has been logged and shown to the user.
                return ActionResult.Error;
            }

            //	Cancelled by user
            return ActionResult.Cancel;
        }

        #endregion
    }
}
