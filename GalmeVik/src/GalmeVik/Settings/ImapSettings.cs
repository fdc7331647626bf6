/*
 * Handles the IMAP connection fields of a route or job settings grid: server, port, credentials,
 * security type, mailbox and a move-to mailbox. Initialise creates the seven properties with
 * defaults, and Load overwrites them from stored settings, so both need the same grid and
 * Initialise must come first. BrowseProperty serves the custom browse buttons of the two mailbox
 * fields. It connects with an Imap object built from the grid's current values, fetches and sorts
 * the mailbox and folder paths, and returns the user's pick through the ref arguments. Exceptions
 * are caught inside each method and logged through MireTo.
 */
using System;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Email;
using GalmeVik.Dialogs;
using ZenviVia;
using CydaRix;
using PropertyGrid = GalmeVik.Controls.PropertyGrid;

namespace GalmeVik.Settings
{
    // IMAP server settings PriraTor
    internal static class ImapSettings
    {
        // property names
        private const string SERVER_PROPERTY_ID = "ImapServer";
        private const string PORT_PROPERTY_ID = "ImapPort";
        private const string USERNAME_PROPERTY_ID = "ImapUsername";
        private const string PASSWORD_PROPERTY_ID = "ImapPassword";
        private const string SECURITY_PROPERTY_ID = "ImapSecurity";
        private const string MAILBOX_PROPERTY_ID = "ImapMailbox";
        /// <summary>
        /// Both this property and MAILBOX_PROPERTY_ID take the same browse path and list the same
        /// mailboxes.
        /// </summary>
        private const string MOVE_TO_MAILBOX_PROPERTY_ID = "ImapMoveToMailbox";

        // property descriptions
        private const string SERVER_DESCRIPTION = "Enter the IMAP server hostname or IP address";
        private const string PORT_DESCRIPTION = "Enter the IMAP server's port (usually 143)";
        private const string USERNAME_DESCRIPTION = "Enter the IMAP username";
        private const string PASSWORD_DESCRIPTION = "Enter the IMAP user password";
        private const string SECURITY_DESCRIPTION = "Select the security type to use when connecting to the IMAP Server, default is None";
        private const string MAILBOX_DESCRIPTION = "Specify the IMAP mailbox to download emails from, default is Inbox";
        private const string SUBFOLDER_DESCRIPTION = "Specify the IMAP mailbox subfolder to download emails from, or leave blank to ignore";
        private const string MOVE_TO_MAILBOX_DESCRIPTION = "Specify the IMAP mailbox to move the email to after processing, or leave blank to delete the email";

        /// <summary>
        /// Adds the seven IMAP fields to the grid. The defaults are port 143, security None,
        /// mailbox "Inbox" and move target "Deleted Items". The two mailbox fields use a custom
        /// browse button that is handled by BrowseProperty.
        /// </summary>
        internal static bool Initialise(PropertyGrid property_grid, string settings_category, Route_Class route_settings)
        {
            // False unless every Add call below returns.
            bool ok = false;
            try
            {
                property_grid.AddTextProperty(SERVER_PROPERTY_ID, settings_category, SERVER_DESCRIPTION, "", "", TextBoxValidations.NoValidation, "Server");
                // The port is held as text with a "143" default and a positive-integer check, and
                // BrowseProperty parses it back.
                property_grid.AddTextProperty(PORT_PROPERTY_ID, settings_category, PORT_DESCRIPTION, "", "143", TextBoxValidations.PositiveIntegerValidation, "Port");
                property_grid.AddTextProperty(USERNAME_PROPERTY_ID, settings_category, USERNAME_DESCRIPTION, "", "", TextBoxValidations.NoValidation, "Username");
                property_grid.AddPasswordProperty(PASSWORD_PROPERTY_ID, settings_category, PASSWORD_DESCRIPTION, "", "", "Password");
                // The security choices and their default come from SecurityTypesConverter, which
                // BrowseProperty also uses to parse the selection.
                property_grid.AddLookupProperty(SECURITY_PROPERTY_ID, settings_category, SECURITY_DESCRIPTION, "", SecurityTypesConverter.GetNames(), SecurityTypesConverter.ConvertToName(EmailSecurityTypes.None), true, "Security Type");
                property_grid.AddBrowsableProperty(MAILBOX_PROPERTY_ID, settings_category, MAILBOX_DESCRIPTION, "", "Inbox", PropertyBrowseButtons.CustomBrowseButton, false, "Mailbox");
                property_grid.AddBrowsableProperty(MOVE_TO_MAILBOX_PROPERTY_ID, settings_category, MOVE_TO_MAILBOX_DESCRIPTION, "", "Deleted Items", PropertyBrowseButtons.CustomBrowseButton, false, "Move To Mailbox");
                ok = true;
            }
            catch (Exception ex)
            {
                // Logged only, so the caller learns of the failure from the false return.
                MireTo.DebugError(ex);
            }
            return ok;
        }

        /// <summary>
        /// Same field set as the route overload. Both must stay in step because Load and
        /// BrowseProperty read the same property IDs.
        /// </summary>
        internal static bool Initialise(PropertyGrid property_grid, string settings_category,  JobSettings_Class job_settings)
        {
            // route and job overloads differ only in parameter type, and neither reads that
            // parameter.
            bool ok = false;
            try
            {
                property_grid.AddTextProperty(SERVER_PROPERTY_ID, settings_category, SERVER_DESCRIPTION, "", "", TextBoxValidations.NoValidation, "Server");
                property_grid.AddTextProperty(PORT_PROPERTY_ID, settings_category, PORT_DESCRIPTION, "", "143", TextBoxValidations.PositiveIntegerValidation, "Port");
                property_grid.AddTextProperty(USERNAME_PROPERTY_ID, settings_category, USERNAME_DESCRIPTION, "", "", TextBoxValidations.NoValidation, "Username");
                property_grid.AddPasswordProperty(PASSWORD_PROPERTY_ID, settings_category, PASSWORD_DESCRIPTION, "", "", "Password");
                property_grid.AddLookupProperty(SECURITY_PROPERTY_ID, settings_category, SECURITY_DESCRIPTION, "", SecurityTypesConverter.GetNames(), SecurityTypesConverter.ConvertToName(EmailSecurityTypes.None), true, "Security Type");
                property_grid.AddBrowsableProperty(MAILBOX_PROPERTY_ID, settings_category, MAILBOX_DESCRIPTION, "", "Inbox", PropertyBrowseButtons.CustomBrowseButton, false, "Mailbox");
                property_grid.AddBrowsableProperty(MOVE_TO_MAILBOX_PROPERTY_ID, settings_category, MOVE_TO_MAILBOX_DESCRIPTION, "", "Deleted Items", PropertyBrowseButtons.CustomBrowseButton, false, "Move To Mailbox");
                // Reached only after all seven job properties exist.
                ok = true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return ok;
        }

        /// <summary>
        /// Copies route values into the fields created by Initialise. It must run after Initialise
        /// so that the property IDs exist.
        /// </summary>
        internal static bool Load(PropertyGrid property_grid, string settings_category, Route_Class route_settings)
        {
            // Stays false if any assignment throws, so a partly loaded grid is reported as a
            // failure.
            bool ok = false;
            try
            {
                property_grid[SERVER_PROPERTY_ID].Value = route_settings.ImapServer;
                // Converted to text because the grid stores strings.
                property_grid[PORT_PROPERTY_ID].Value = route_settings.ImapPort.ToString();
                property_grid[USERNAME_PROPERTY_ID].Value = route_settings.ImapUsername;
                property_grid[PASSWORD_PROPERTY_ID].Value = route_settings.ImapPassword;
                // The stored enum becomes its display name so that it matches an entry from
                // GetNames.
                property_grid[SECURITY_PROPERTY_ID].Value = SecurityTypesConverter.ConvertToName(route_settings.ImapSecurityType);
                property_grid[MAILBOX_PROPERTY_ID].Value = route_settings.ImapMailbox;
                property_grid[MOVE_TO_MAILBOX_PROPERTY_ID].Value = route_settings.ImapMoveToMailbox;
                ok = true;
            }
            catch (Exception ex)
            {
                // Logged and swallowed, and the caller sees false.
                MireTo.DebugError(ex);
            }
            return ok;
        }

        /// <summary>
        /// Copies job values into the seven fields, in the same order and with the same conversions
        /// as the route Load, and must likewise follow Initialise.
        /// </summary>
        internal static bool Load(PropertyGrid property_grid, string settings_category,  JobSettings_Class job_settings)
        {
            bool ok = false;
            try
            {
                property_grid[SERVER_PROPERTY_ID].Value = job_settings.ImapServer;
                property_grid[PORT_PROPERTY_ID].Value = job_settings.ImapPort.ToString();
                property_grid[USERNAME_PROPERTY_ID].Value = job_settings.ImapUsername;
                property_grid[PASSWORD_PROPERTY_ID].Value = job_settings.ImapPassword;
                property_grid[SECURITY_PROPERTY_ID].Value = SecurityTypesConverter.ConvertToName(job_settings.ImapSecurityType);
                property_grid[MAILBOX_PROPERTY_ID].Value = job_settings.ImapMailbox;
                property_grid[MOVE_TO_MAILBOX_PROPERTY_ID].Value = job_settings.ImapMoveToMailbox;
                ok = true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return ok;
        }

        /// <summary>
        /// Opens the mailbox picker for the two mailbox fields, using the connection values
        /// currently in the grid rather than the saved ones. cancel_change is set on connect
        /// failure, listing failure or a cancelled dialog.
        /// </summary>
        internal static void BrowseProperty(PriraTorSettings_Class settings_file, IntPtr parent_window_handle, PropertyGrid property_grid, string settings_category, string property_id, ref string current_value, ref bool cancel_change)
        {
            // Exceptions outside the inner listing try, such as option building or Connect
            // throwing, land in the outer catch.
            try
            {
                // Each value is read from the grid's current .Value, and a blank or non-numeric
                // port falls back to 143.
                EmailConnectionOptions connection_options = new EmailConnectionOptions
                {
                    Server = property_grid[SERVER_PROPERTY_ID].Value,
                    Port = CommonFunctions.ForceConvertToInt32(property_grid[PORT_PROPERTY_ID].Value, 143),
                    Username = property_grid[USERNAME_PROPERTY_ID].Value,
                    Password = property_grid[PASSWORD_PROPERTY_ID].Value,
                    SecurityType = SecurityTypesConverter.ConvertFromName(property_grid[SECURITY_PROPERTY_ID].Value)
                };
                // Only the two mailbox IDs do anything. Any other ID returns without connecting
                // and leaves both ref arguments unchanged.
                switch (property_id)
                {
                    case MAILBOX_PROPERTY_ID:
                    case MOVE_TO_MAILBOX_PROPERTY_ID:
                        // get list of mailboxes from the IMAP server
                        using (Imap imap = new Imap())
                        {
                            string error_message;
                            // On failure the error text is shown, the change is cancelled, and the
                            // return leaves the using block, so the Imap object is still disposed.
                            if (!imap.Connect(connection_options, out error_message))
                            {
                                MessageBox.Show(error_message, "Unable to connect to IMAP server", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                cancel_change = true;
                                return;
                            }

                            switch (property_id)
                            {
                                case MAILBOX_PROPERTY_ID:
                                case MOVE_TO_MAILBOX_PROPERTY_ID:
                                    try
                                    {
                                        // Failures here arrive as exceptions, not as a false
                                        // return, which is why this call has its own try.
                                        System.Collections.Generic.List<string> mailBoxPaths = imap.GetMailboxesAndFolders();
                                        // Sorted so the picker lists paths alphabetically, with
                                        // each subfolder following its parent.
                                        mailBoxPaths.Sort();
                                        using (ChooseFromList_Form chooser_form = new ChooseFromList_Form())
                                        {
                                            // Copied into an array because the chooser takes the
                                            // list as a ref string[].
                                            string[] mailboxes = mailBoxPaths.ToArray();
                                            // current_value is passed both as the preselected item
                                            // and as the ref output, so the chosen mailbox
                                            // replaces the property value only when the dialog
                                            // returns OK.
                                            DialogResult result = chooser_form.ShowChooseFromListForm(settings_file, "IMAP Mailboxes", "", ref mailboxes, current_value, "", ref current_value, parent_window_handle.ToInt32(), settings_file.ApplicationName);
                                            // Any result other than OK cancels, and current_value
                                            // is then left as it was before.
                                            cancel_change = !(result == DialogResult.OK);
                                        }
                                    }
                                    catch (Exception ex)   // thrown if 'List Mailboxes' fails
                                    {
                                        // Unlike the outer catch, this one shows the message to
                                        // the user and also cancels the change.
                                        MireTo.LogWarningAndShowUser(ex.Message, "List IMAP Mailboxes Error");
                                        cancel_change = true;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only logged here, and cancel_change keeps whatever value it already had.
                MireTo.DebugError(ex);
            }
        }
    }
}
