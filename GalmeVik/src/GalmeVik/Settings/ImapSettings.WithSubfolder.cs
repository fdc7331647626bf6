/*
 * Manages the IMAP connection fields of a route or job settings grid, including a mailbox
 * subfolder. Initialise adds eight properties with their defaults, and Load then overwrites them
 * with stored values, so Load and BrowseProperty both depend on Initialise having run first on the
 * same grid. BrowseProperty builds connection options from whatever the grid currently holds. It
 * then opens an IMAP_Class connection, lists either mailboxes or the subfolders of the chosen
 * mailbox, and lets the user pick one through ChooseFromList_Form. Every method catches its own
 * exceptions and passes them to MireTo.DebugError instead of throwing.
 */
using ZenviVia;
using System;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Dialogs;
using GalmeVik.Email;
using PropertyGrid = GalmeVik.Controls.PropertyGrid;

namespace GalmeVik.Settings
{
    /// <summary>
    /// Sets up, fills and browses the IMAP connection properties shown in a settings property grid.
    /// The Route_Class and JobSettings_Class overloads must keep the same property IDs, defaults
    /// and order, because BrowseProperty reads the values back by ID.
    /// </summary>
    internal static class IMAPSettings
    {
        /// <summary>
        /// These IDs are the grid keys used by Initialise, Load and BrowseProperty; renaming one in
        /// only one place breaks the lookups.
        /// </summary>
        const string SERVER_PROPERTY_ID = "ImapServer";
        const string PORT_PROPERTY_ID = "ImapPort";
        const string USERNAME_PROPERTY_ID = "ImapUsername";
        const string PASSWORD_PROPERTY_ID = "ImapPassword";
        const string SECURITY_PROPERTY_ID = "ImapSecurity";
        const string MAILBOX_PROPERTY_ID = "ImapMailbox";
        /// <summary>
        /// The only ID whose browse lists children of another property's value, the mailbox, not
        /// top-level mailboxes.
        /// </summary>
        const string SUBFOLDER_PROPERTY_ID = "ImapSubfolder";
        const string MOVE_TO_MAILBOX_PROPERTY_ID = "ImapMoveToMailbox";

        const string SERVER_DESCRIPTION = "Enter the IMAP server hostname or IP address";
        /// <summary>
        /// The "usually 143" here matches both the grid default and the fallback BrowseProperty
        /// uses for an unparsable port.
        /// </summary>
        const string PORT_DESCRIPTION = "Enter the IMAP server's port (usually 143)";
        const string USERNAME_DESCRIPTION = "Enter the IMAP username";
        const string PASSWORD_DESCRIPTION = "Enter the IMAP user password";
        const string SECURITY_DESCRIPTION = "Select the security type to use when connecting to the IMAP Server, default is None";
        const string MAILBOX_DESCRIPTION = "Specify the IMAP mailbox to download emails from, default is Inbox";
        const string SUBFOLDER_DESCRIPTION = "Specify the IMAP mailbox subfolder to download emails from, or leave blank to ignore";
        const string MOVE_TO_MAILBOX_DESCRIPTION = "Specify the IMAP mailbox to move the email to after processing, or leave blank to delete the email";

        /// <summary>
        /// Adds the IMAP properties for route settings. Returns false only if adding a property
        /// throws, and any exception is logged rather than rethrown.
        /// </summary>
        internal static bool Initialise(PropertyGrid property_grid, string settings_category, Route_Class route_settings)
        {
            // Stays false if any Add call throws. Properties added before the failing call are not
            // removed here.
            var function_return_value = false;

            try
            {
                // route_settings is not read here. The overload only selects the settings type,
                // and stored values arrive later through Load.
                property_grid.AddTextProperty(SERVER_PROPERTY_ID, settings_category,
                    SERVER_DESCRIPTION, "",
                    "", TextBoxValidations.NoValidation,
                    "Server");
                // The port is stored as the text "143" and checked with PositiveIntegerValidation,
                // so BrowseProperty still has to parse it back to an int.
                property_grid.AddTextProperty(PORT_PROPERTY_ID, settings_category,
                    PORT_DESCRIPTION, "",
                    "143", TextBoxValidations.PositiveIntegerValidation,
                    "Port");
                property_grid.AddTextProperty(USERNAME_PROPERTY_ID, settings_category,
                    USERNAME_DESCRIPTION, "",
                    "", TextBoxValidations.NoValidation,
                    "Username");
                // Added as a password property, which takes no validation argument, unlike the
                // text fields above.
                property_grid.AddPasswordProperty(PASSWORD_PROPERTY_ID, settings_category,
                    PASSWORD_DESCRIPTION, "",
                    "",
                    "Password");
                // The choices come from SecurityTypesConverter.GetNames() and the default is the
                // name for None. BrowseProperty parses the chosen name back with ConvertFromName,
                // so the two must agree.
                property_grid.AddLookupProperty(SECURITY_PROPERTY_ID, settings_category,
                    SECURITY_DESCRIPTION, "",
                    SecurityTypesConverter.GetNames(), SecurityTypesConverter.ConvertToName(EmailSecurityTypes.None), true,
                    "Security Type");
                // The default is "Inbox". Its custom browse button is the one BrowseProperty
                // serves with the mailbox chooser.
                property_grid.AddBrowsableProperty(MAILBOX_PROPERTY_ID, settings_category,
                    MAILBOX_DESCRIPTION, "",
                    "Inbox", PropertyBrowseButtons.CustomBrowseButton, false,
                    "Mailbox");
                // Blank by default, so no subfolder is set until one is typed or browsed.
                property_grid.AddBrowsableProperty(SUBFOLDER_PROPERTY_ID, settings_category,
                    SUBFOLDER_DESCRIPTION, "",
                    "", PropertyBrowseButtons.CustomBrowseButton, false,
                    "Subfolder");
                // The default is "Deleted Items", and browsing it lists the same mailboxes as the
                // Mailbox property.
                property_grid.AddBrowsableProperty(MOVE_TO_MAILBOX_PROPERTY_ID, settings_category,
                    MOVE_TO_MAILBOX_DESCRIPTION, "",
                    "Deleted Items", PropertyBrowseButtons.CustomBrowseButton, false,
                    "Move To Mailbox");

                // Reached only when all eight Add calls have returned.
                function_return_value = true;
            }
            catch (Exception ex)
            {
                // The exception is swallowed, and the caller only sees the false return.
                MireTo.DebugError(ex);
            }

            return function_return_value;
        }

        /// <summary>
        /// Adds the same IMAP properties for job settings. It mirrors the route overload field for
        /// field, so a change to one must be made in both.
        /// </summary>
        internal static bool Initialise(PropertyGrid property_grid, string settings_category, JobSettings_Class job_settings)
        {
            // Starts false for the same reason as in the route overload: any throw below leaves it
            // false.
            var function_return_value = false;

            try
            {
                // job_settings is not read here either. Only the parameter type differs from the
                // route overload.
                property_grid.AddTextProperty(SERVER_PROPERTY_ID, settings_category,
                    SERVER_DESCRIPTION, "",
                    "", TextBoxValidations.NoValidation,
                    "Server");
                // The same "143" text default and positive-integer check as the route overload.
                property_grid.AddTextProperty(PORT_PROPERTY_ID, settings_category,
                    PORT_DESCRIPTION, "",
                    "143", TextBoxValidations.PositiveIntegerValidation,
                    "Port");
                property_grid.AddTextProperty(USERNAME_PROPERTY_ID, settings_category,
                    USERNAME_DESCRIPTION, "",
                    "", TextBoxValidations.NoValidation,
                    "Username");
                property_grid.AddPasswordProperty(PASSWORD_PROPERTY_ID, settings_category,
                    PASSWORD_DESCRIPTION, "",
                    "",
                    "Password");
                property_grid.AddLookupProperty(SECURITY_PROPERTY_ID, settings_category,
                    SECURITY_DESCRIPTION, "",
                    SecurityTypesConverter.GetNames(), SecurityTypesConverter.ConvertToName(EmailSecurityTypes.None), true,
                    "Security Type");
                property_grid.AddBrowsableProperty(MAILBOX_PROPERTY_ID, settings_category,
                    MAILBOX_DESCRIPTION, "",
                    "Inbox", PropertyBrowseButtons.CustomBrowseButton, false,
                    "Mailbox");
                property_grid.AddBrowsableProperty(SUBFOLDER_PROPERTY_ID, settings_category,
                    SUBFOLDER_DESCRIPTION, "",
                    "", PropertyBrowseButtons.CustomBrowseButton, false,
                    "Subfolder");
                property_grid.AddBrowsableProperty(MOVE_TO_MAILBOX_PROPERTY_ID, settings_category,
                    MOVE_TO_MAILBOX_DESCRIPTION, "",
                    "Deleted Items", PropertyBrowseButtons.CustomBrowseButton, false,
                    "Move To Mailbox");

                // Set only after all eight job properties are added.
                function_return_value = true;
            }
            catch (Exception ex)
            {
                // Logged and not rethrown, so a partly built grid is reported only through the
                // false return.
                MireTo.DebugError(ex);
            }

            return function_return_value;
        }

        /// <summary>
        /// Copies stored route values into properties already added by Initialise. Writing to an ID
        /// that was not added would be caught and logged, and the method then returns false.
        /// </summary>
        internal static bool Load(PropertyGrid property_grid, string settings_category, Route_Class route_settings)
        {
            // Set to true only after all eight assignments succeed.
            var function_return_value = false;

            try
            {
                // Each assignment replaces the default that Initialise put in the grid.
                property_grid[SERVER_PROPERTY_ID].Value = route_settings.ImapServer;
                // The grid holds strings, so the numeric port is written as text and parsed back
                // when browsing.
                property_grid[PORT_PROPERTY_ID].Value = route_settings.ImapPort.ToString();
                property_grid[USERNAME_PROPERTY_ID].Value = route_settings.ImapUsername;
                property_grid[PASSWORD_PROPERTY_ID].Value = route_settings.ImapPassword;
                // The stored enum is turned into its display name so that it matches one of the
                // entries offered by GetNames.
                property_grid[SECURITY_PROPERTY_ID].Value = SecurityTypesConverter.ConvertToName(route_settings.ImapSecurityType);
                property_grid[MAILBOX_PROPERTY_ID].Value = route_settings.ImapMailbox;
                // Written after the mailbox, and browsing it later lists subfolders under whatever
                // mailbox the grid holds at that time.
                property_grid[SUBFOLDER_PROPERTY_ID].Value = route_settings.ImapSubfolder;
                property_grid[MOVE_TO_MAILBOX_PROPERTY_ID].Value = route_settings.ImapMoveToMailbox;

                // An exception on any earlier assignment leaves the later properties at their
                // Initialise defaults.
                function_return_value = true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return function_return_value;
        }

        /// <summary>
        /// Copies stored job values into the grid. It mirrors the route Load, so a change to one
        /// must be made in both.
        /// </summary>
        internal static bool Load(PropertyGrid property_grid, string settings_category, JobSettings_Class job_settings)
        {
            // Same false-until-complete pattern as the route Load.
            var function_return_value = false;

            try
            {
                property_grid[SERVER_PROPERTY_ID].Value = job_settings.ImapServer;
                // Written as text, like the route overload, because the grid works in strings.
                property_grid[PORT_PROPERTY_ID].Value = job_settings.ImapPort.ToString();
                property_grid[USERNAME_PROPERTY_ID].Value = job_settings.ImapUsername;
                property_grid[PASSWORD_PROPERTY_ID].Value = job_settings.ImapPassword;
                // Converted with the same converter as the route Load, so both produce names from
                // the same lookup list.
                property_grid[SECURITY_PROPERTY_ID].Value = SecurityTypesConverter.ConvertToName(job_settings.ImapSecurityType);
                property_grid[MAILBOX_PROPERTY_ID].Value = job_settings.ImapMailbox;
                property_grid[SUBFOLDER_PROPERTY_ID].Value = job_settings.ImapSubfolder;
                property_grid[MOVE_TO_MAILBOX_PROPERTY_ID].Value = job_settings.ImapMoveToMailbox;

                // Reached only after all eight job values are written.
                function_return_value = true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return function_return_value;
        }

        /// <summary>
        /// Handles the browse button for the mailbox, subfolder and move-to properties. It connects
        /// with the values currently in the grid, which may not be saved yet, and shows a chooser.
        /// cancel_change is set whenever the connection, the listing or the dialog does not
        /// succeed. Exceptions are logged without setting cancel_change.
        /// </summary>
        internal static void BrowseProperty(
            PriraTorSettings_Class settings_file,
            IntPtr parent_window_handle,
            PropertyGrid property_grid,
            string settings_category,
            string property_id,
            ref string current_value,
            ref bool cancel_change)
        {
            // Covers option building and the whole IMAP exchange, so any unexpected exception ends
            // at the catch below.
            try
            {
                // The options start from default values and are filled field by field, then passed
                // by ref to Connect.
                EmailConnectionOptions connection_options = default(EmailConnectionOptions);
                connection_options.Server = property_grid[SERVER_PROPERTY_ID];
                // A blank or non-numeric port falls back to 143 instead of failing.
                connection_options.Port = CommonFunctions.ForceConvertToInt32(property_grid[PORT_PROPERTY_ID], 143);
                connection_options.Username = property_grid[USERNAME_PROPERTY_ID];
                connection_options.Password = property_grid[PASSWORD_PROPERTY_ID];
                // Parses the displayed security name back to EmailSecurityTypes with the same
                // converter that filled the lookup list.
                connection_options.SecurityType = SecurityTypesConverter.ConvertFromName(property_grid[SECURITY_PROPERTY_ID]);

                // Other property IDs leave current_value and cancel_change untouched, and no
                // connection is made for them.
                if (property_id == MAILBOX_PROPERTY_ID || property_id == MOVE_TO_MAILBOX_PROPERTY_ID || property_id == SUBFOLDER_PROPERTY_ID)
                {
                    // Shared by Connect, GetMailboxes and GetSubfolders, whichever fails, and
                    // shown as the text of the error box.
                    var error_message = "";

                    // Created only for the three browsable IDs, so other property IDs never open a
                    // connection.
                    var imap = new IMAP_Class();
                    try
                    {
                        // Called before Connect on the new instance.
                        imap.Initialise();

                        // On connect failure nothing is listed, the edit is cancelled, and the
                        // finally block below still disconnects.
                        if (!imap.Connect(ref connection_options, ref error_message))
                        {
                            MessageBox.Show(error_message, "Unable to connect to IMAP server", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            cancel_change = true;
                        }
                        else
                        {
                            // MAILBOX and MOVE_TO share one branch, so both offer the same mailbox
                            // list.
                            switch (property_id)
                            {
                                case MAILBOX_PROPERTY_ID:
                                case MOVE_TO_MAILBOX_PROPERTY_ID:
                                    {
                                        // Left null here and filled through the ref argument by
                                        // GetMailboxes.
                                        string[] mailboxes = null;
                                        if (!imap.GetMailboxes(ref mailboxes, ref error_message))
                                        {
                                            MessageBox.Show(error_message, "Unable to list IMAP mailboxes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            cancel_change = true;
                                        }
                                        else
                                        {
                                            using (var mailbox_chooser = new ChooseFromList_Form())
                                            {
                                                // current_value is passed both as the initial
                                                // selection and as the ref output, so it only changes
                                                // when the user picks an entry.
                                                var dialog_result = mailbox_chooser.ShowChooseFromListForm(
                                                        settings_file, "IMAP Mailboxes",
                                                        "", ref mailboxes,
                                                        current_value, "",
                                                        ref current_value,
                                                        parent_window_handle.ToInt32(),
                                                        settings_file.ApplicationName);
                                                // Any result other than OK, including closing the
                                                // dialog, cancels the change and keeps the old
                                                // value.
                                                cancel_change = (dialog_result != System.Windows.Forms.DialogResult.OK);
                                            }
                                        }
                                    }
                                    break;
                                // The subfolder branch needs both a working connection and a
                                // non-empty mailbox value.
                                case SUBFOLDER_PROPERTY_ID:
                                    {
                                        // Subfolders are listed beneath the mailbox currently shown in
                                        // the grid, so the mailbox has to be set first.
                                        var mailbox = property_grid[MAILBOX_PROPERTY_ID];

                                        // Catches both null and "" and cancels before asking the
                                        // server anything.
                                        if (string.IsNullOrEmpty(mailbox))
                                        {
                                            MessageBox.Show("Mailbox must be specified to browse subfolders", "Unable to list IMAP mailbox subfolders", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            cancel_change = true;
                                        }
                                        else
                                        {
                                            string[] subfolders = null;
                                            // The mailbox text is passed exactly as shown in the
                                            // grid, and the results come back through the ref
                                            // array.
                                            if (!imap.GetSubfolders(mailbox, ref subfolders, ref error_message))
                                            {
                                                MessageBox.Show(error_message, "Unable to list IMAP mailbox subfolders", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                cancel_change = true;
                                            }
                                            else
                                            {
                                                using (var subfolder_chooser = new ChooseFromList_Form())
                                                {
                                                    var dialog_result = subfolder_chooser.ShowChooseFromListForm(
                                                                settings_file, "IMAP Mailbox Subfolders",
                                                                "", ref subfolders,
                                                                current_value, "",
                                                                ref current_value,
                                                                parent_window_handle.ToInt32(),
                                                                settings_file.ApplicationName);
                                                    // As with mailboxes, only an OK result lets the
                                                    // picked subfolder through.
                                                    cancel_change = (dialog_result != System.Windows.Forms.DialogResult.OK);
                                                }
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    finally
                    {
                        // Runs on every path after the IMAP object exists, including a failed
                        // connect or an exception from the chooser. That exception then reaches
                        // the outer catch.
                        imap.Disconnect();
                    }
                }
            }
            catch (Exception ex)
            {
                // cancel_change is not set here, so after an exception it keeps whatever value it
                // had before.
                MireTo.DebugError(ex);
            }
        }
    }
}
