/*
 * Lets the user choose supplemental markings from a list dialog and returns them as one
 * comma-joined display value, with no hidden data. SettingDefinitions registers a hidden
 * form-position setting, which ShowBrowseDialog reads from the field settings and passes to the
 * dialog. The field type is text and GetFieldValues throws, so values can only come from the
 * dialog. ShowBrowseDialog creates a Content Server client, shows the list in supplemental-marking
 * mode and maps the outcome to Success, Cancel or Error, logging and reporting any exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.AlraVia.ContentServer.Client.Actions
{
    [ActionDescriptorAttribute("BrowseSupplementalMarkings", "Select a Supplemental Marking", Description = "Select a Supplemental Marking (requires Security Clearance module).")]
    internal class KfiBrowseSupplementalMarkings : IKfiBrowse
    {
        #region Setting Constants

        /// <summary>
        /// Key of the hidden setting that stores the lookup form position; it must match the key
        /// read back in ShowBrowseDialog.
        /// </summary>
        private const string LOOKUP_FORM_POSITION = "LookupFormPosition";

        #endregion

        #region Private Fields

        /// <summary>
        /// Used only to create a Content Server client when the dialog opens.
        /// </summary>
        private readonly Connector _connector;

        #endregion

        #region Constructors

        public KfiBrowseSupplementalMarkings(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        #endregion

        #region IKfiBrowseElementAction Members

        /// <summary>
        /// Returning false means only display_values is filled, so the selection is carried
        /// entirely by the joined marking text.
        /// </summary>
        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            //	The browse for supplemental markings method does not return hidden data.
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(
            IContext context, ISettings connection_settings, ISettings kfi_field_settings,
            List<string> display_values, List<string> hidden_values)
        {
            //	There are no lookup values because we have to use a dialog to choose supplemental markings.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Text type because several markings are packed into one comma-separated string.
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
                // A failed client creation returns that result unchanged, and no form is opened.
                if (result != ActionResult.Success)
                    return result;

                // The using block disposes the form on every exit path.
                using (var frm = new ChooseFromList_Form(context, csClient))
                {
                    //	Show the browse form.
                    var positionSetting = kfi_field_settings[LOOKUP_FORM_POSITION];
                    // The form is shown in supplemental-marking mode; only OK fills the output
                    // list, and any other result falls through to Cancel.
                    if (frm.ShowDialog(ChooseFromList_Form.LookupType.SupplementalMarkings, "Supplemental Markings",
                        false, positionSetting, context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
                    {
                        var suppMarkings = frm.SelectedSuppMarkings.NonNull();

                        //	Return the selected item.
                        display_values.Clear();
                        // All selected markings become one display entry joined by commas; for
                        // example, markings "A" and "B" give display ["A,B"]. If the sequence is
                        // empty, String.Join yields an empty string, which is still added as the
                        // single entry.
                        display_values.Add(String.Join(",", suppMarkings.Select(i => i.SuppMark)));

                        return ActionResult.Success;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged as a warning and its message is shown to the user, then
                // it is turned into an Error result.
                context.LogException(LogLevel.Warning, ex, false);
                context.LogUserErrorMessage(ex.Message);

                return ActionResult.Error;
            }

            //	Cancelled by user
            return ActionResult.Cancel;
        }

        #endregion
    }
}
