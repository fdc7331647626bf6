/*
 * Collects a new client's details from the form's fields, saves them through Client.Add and hands
 * the new id back to the caller. ShowForm stores the settings store, shows the form modally and
 * reads _newClientId only when the dialog closed with OK. Save_Button_Click sets that id and OK on
 * success. A failed save or an exception shows an error, clears the id and leaves the form open,
 * while Cancel clears the id and closes with Cancel.
 */
using System;
using System.Windows.Forms;
using PriraTor.Plugins.Common;
using PriraTor.Plugins.Forms;
using NordaVel.TelmeVel;

namespace NordaVel.Forms
{
    internal partial class AddClient_Form : BaseForm
    {
        /// <summary>
        /// Written by the Save and Cancel handlers and read by ShowForm after the modal dialog
        /// returns; it is empty unless a save succeeded.
        /// </summary>
        private string _newClientId;

        public AddClient_Form()
        {
            InitializeComponent();
        }

        internal DialogResult ShowForm(SettingStores settings_store, out string new_client_id)
        {
            // An out parameter must be assigned on every path, so a cancelled or closed form
            // yields an empty id.
            new_client_id = "";

            SettingsStore = settings_store;

            // ShowDialog blocks until a button handler or the window's close box ends the form.
            if (ShowDialog() == DialogResult.OK)
            {
                PluginLogger.LogInfoNormal("Getting client id");

                new_client_id = _newClientId;
            }

            // Returns the form's DialogResult property, which holds the same value ShowDialog
            // returned.
            return DialogResult;
        }


        private void Save_Button_Click(object sender, EventArgs e)
        {
            try
            {
                var client = new Client();
                client.Company = Company_TextBox.Text;
                client.Title = ClientTitle_TextBox.Text;
                client.FirstName = ClientFirstName_TextBox.Text;
                client.Initial = ClientInitial_TextBox.Text; 
                client.LastName = ClientLastName_TextBox.Text;
                client.Position = ClientPosition_TextBox.Text; 
                client.Address1 = ClientAddress1_TextBox.Text; 
                client.Address2 = ClientAddress2_TextBox.Text; 
                client.Address3 = ClientAddress3_TextBox.Text; 
                client.State = ClientState_TextBox.Text; 
                client.Country = ClientCountry_TextBox.Text;
                client.PostalCode = ClientPostcode_TextBox.Text; 
                client.Email = ClientEmail_TextBox.Text; 
                client.Web = ClientInternet_TextBox.Text; 
                client.Note = ClientNote_TextBox.Text;
                client.Manager = ClientManager_ComboBox.Text; 
                // The picker always holds a value, so a date is saved even if the user never
                // touched it.
                client.Date = ClientDate_DateTimePicker.Value; 
                client.PhoneH = ClientPhoneH_TextBox.Text; 
                client.PhoneW = ClientPhoneW_TextBox.Text;
                client.Fax = ClientFax_TextBox.Text; 
                client.Mobile = ClientMobile_TextBox.Text; 
                client.Refer = ClientRefer_ComboBox.Text; 

                var err = "";
                // Add reports failure through its return value and err; thrown exceptions go to
                // the catch below instead.
                var isAdd = client.Add(out err);

                if (isAdd)
                {
                    // Id is read only after Add reports success.
                    _newClientId = client.Id.ToString();
                    // Setting DialogResult on a modal form ends ShowDialog with OK, so ShowForm
                    // then copies the id.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show("Save client failed: " + err, "", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _newClientId = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save client error: " + ex.Message, "",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                _newClientId = "";
            }
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            _newClientId = "";
            DialogResult = DialogResult.Cancel;
            Close();
        }

    }
}
