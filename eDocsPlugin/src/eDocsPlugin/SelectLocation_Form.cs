/*
 * Shows a modal dialog where the user picks an eDocs folder location, a library and a profile
 * form. The caller passes a handler and the current values to ShowSelectLocationForm, which stores
 * the handler, prefills the controls through SetupForm, shows the dialog and writes the choices
 * back through the ref parameters. The browse button asks the handler for a folder lookup and
 * fills the disabled location text boxes. The handler field must be set before SetupForm or the
 * browse click run.
 */
using System;
using System.Windows.Forms;

using PriraTor.Plugins.Forms;
using PriraTor.Plugins.Common;

namespace eDocsPlugin
{
    internal partial class SelectLocation_Form : BaseForm
    {
        /// <summary>
        /// Set only by ShowSelectLocationForm; the list lookups and the folder lookup both go
        /// through it.
        /// </summary>
        private eDocsPlugin.Common.EDocsHandler _edocsHandler;

        internal SelectLocation_Form()
            : base()
        {
            InitializeComponent();
        }

        #region EnterEventCode
        internal DialogResult ShowSelectLocationForm(eDocsPlugin.Common.EDocsHandler edocs_handler,
                                                     ref string selected_location_name,
                                                     ref string selected_location_id,
                                                     ref string selected_library,
                                                     ref string selected_profile_form)
        {
            DialogResult result = DialogResult.Abort;

            try
            {
                _edocsHandler = edocs_handler;
                SetupForm(selected_location_name, selected_location_id, selected_library, selected_profile_form);
                result = this.ShowDialog();

                // Any result other than OK, such as Cancel or closing the window, blanks all four
                // ref values, so callers get empty strings rather than their old values.
                if (result == DialogResult.OK)
                {
                    selected_location_name = Location_TextBox.Text;
                    selected_location_id = LocationID_TextBox.Text;
                    selected_library = ProfileType_ComboBox.Text;
                    selected_profile_form = Form_ComboBox.Text;
                }
                else
                {
                    selected_location_name = "";
                    selected_location_id = "";
                    selected_library = "";
                    selected_profile_form = "";
                }

                return result;
            }
            catch (Exception ex)
            {
                // Here the caller gets Cancel, and the ref values are left as they were when the
                // exception was raised.
                PluginLogger.LogException(ex);
                return DialogResult.Cancel;
            }
        }

        private void SetupForm(string selected_location_name,
                               string selected_location_id,
                               string profile_type,
                               string form_type)
        {
            try
            {
                //Display Hourglass cursor
                FormCode.SetWaitCursor(this);

                Location_TextBox.Text = selected_location_name;
                LocationID_TextBox.Text = selected_location_id;
                // Libraries come straight from the handler, while profile forms are fetched with
                // the fixed "PROF" argument. If either lookup throws, the catch logs it and the
                // dialog still opens with whatever was already filled.
                SetComboBoxValues(ProfileType_ComboBox, _edocsHandler.GetLibraryNames(), profile_type);
                SetComboBoxValues(Form_ComboBox, _edocsHandler.GetProfileFormNames("PROF"), form_type);
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }
            finally
            {
                //Reset cursor.
                FormCode.SetDefaultCursor(this);
            }
        }

        private void SetComboBoxValues(ComboBox target_combobox, string[] values, string default_value)
        {
            try
            {
                FormCode.FillComboBox(target_combobox, values);

                // Keeps the caller's value only if it matches a loaded item; otherwise the first
                // item is selected, which throws on an empty list and is logged by the catch
                // below.
                if (target_combobox.Items.Contains(default_value) == true)
                    target_combobox.Text = default_value;
                else
                    target_combobox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }
        }

        private void LocationBrowse_Button_Click(object sender, EventArgs e)
        {
            string selectedFolderPath = "";
            string selectedFolderID = "";

            try
            {
                //Display Hourglass cursor
                FormCode.SetWaitCursor(this);

                PluginLogger.LogInfoNormal("Loading eDocs Quick Retrieve form.");

                // Only a return of 1 counts as a choice; any other result leaves the current
                // location and ID unchanged.
                if (_edocsHandler.ShowFolderLookup(false, out selectedFolderPath, ref selectedFolderID) == 1)
                {
                    Location_TextBox.Text = selectedFolderPath;
                    LocationID_TextBox.Text = selectedFolderID;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }
            finally
            {
                //Reset cursor.
                FormCode.SetDefaultCursor(this);
            }
        }
        #endregion
    }
}
