/*
 * Creates, fills and reads back a group of SMTP mail settings in a property grid, tied together by
 * string keys that all three methods share. Initialise must run first so the grid holds an item
 * under each key. Load then copies UserSettings values into those items, turning the port into
 * text and the enum values into display names. Save does the reverse, parsing the text and names
 * back into typed values. Each method logs any exception and returns false, and steps already done
 * before a failure are not undone.
 */
using GalmeVik.Email;
using GalmeVik.Common;

namespace GalmeVik.Settings
{
    internal static class SmtpSettings
    {
        // define grid attribute keys
        private const string SERVER_PROPERTY_ID = "SmtpServer";
        /// <summary>
        /// These keys name the items created in Initialise and are the same keys Load and Save look
        /// up, so a key changed here changes all three together.
        /// </summary>
        private const string PORT_PROPERTY_ID = "SmtpPort";
        private const string USERNAME_PROPERTY_ID = "SmtpUsername";
        private const string PASSWORD_PROPERTY_ID = "SmtpPassword";
        private const string AUTH_METHOD_PROPERTY_ID = "SmtpAuthMethod";
        private const string SECURITY_PROPERTY_ID = "SmtpSecurity";
        private const string FROM_NAME_PROPERTY_ID = "SmtpFromName";
        private const string REPLY_ADDRESS_PROPERTY_ID = "SmtpReplyAddress";
        private const string READ_RECEIPT_PROPERTY_ID = "SmtpReadReceipt";

        // define grid attribute descriptions
        private const string SERVER_DESCRIPTION = "Enter the hostname or IP address of the SMTP server";
        /// <summary>
        /// The defaults named in these texts (port 25, Auto, None) match the default values passed
        /// in Initialise, so a change to one should be matched in the other.
        /// </summary>
        private const string PORT_DESCRIPTION = "Enter the SMTP server's port, default is 25";
        private const string USERNAME_DESCRIPTION = "Enter the login name to access your SMTP mail server account";
        private const string PASSWORD_DESCRIPTION = "Enter the password to access your SMTP mail server account";
        private const string AUTH_METHOD_DESCRIPTION = "Select the authentication method to use when connecting to the SMTP server, default is Auto";
        private const string SECURITY_DESCRIPTION = "Select the security type to use when connecting to the SMTP server, default is None";
        private const string FROM_NAME_DESCRIPTION = "Enter the sender's name you want to use in the emails";
        private const string REPLY_ADDRESS_DESCRIPTION = "Enter the reply address you want to use in the emails";
        private const string READ_RECEIPT_DESCRIPTION = "Request a receipt from the recipient";

        // initialise property grid for smtp settings
        internal static bool Initialise(Controls.PropertyGrid property_grid, string settings_category)
        {
            // Stays false unless every step in the try completes, so the caller can tell a partly
            // built grid from a full one.
            var returnValue = false;

            // wrap everything in a try catch so we can log any issues
            try
            {
                // add the grid items to this settings group
                property_grid.AddTextProperty(SERVER_PROPERTY_ID, settings_category, SERVER_DESCRIPTION, "", "", Common.TextBoxValidations.NoValidation, "Server");
                // The port item starts as the text "25" and uses positive integer validation; Save
                // also passes 25 as its fallback when converting this text.
                property_grid.AddTextProperty(PORT_PROPERTY_ID, settings_category, PORT_DESCRIPTION, "", "25", Common.TextBoxValidations.PositiveIntegerValidation, "Port");
                property_grid.AddTextProperty(USERNAME_PROPERTY_ID, settings_category, USERNAME_DESCRIPTION, "", "", Common.TextBoxValidations.NoValidation, "Username");
                // The password uses its own password item type rather than a plain text item.
                property_grid.AddPasswordProperty(PASSWORD_PROPERTY_ID, settings_category, PASSWORD_DESCRIPTION, "", "", "Password");
                // The options and the default come from the same name conversion that Load and
                // Save use, so the names match. AutoSelectBest is shown as its name here, and Save
                // turns that name back with AuthMethodFromName.
                property_grid.AddLookupProperty(AUTH_METHOD_PROPERTY_ID, settings_category, AUTH_METHOD_DESCRIPTION, "", GalmeVik.Email.EmailUtil.GetAuthMethodNames(), GalmeVik.Email.EmailUtil.AuthMethodToName(PriraTor.Models.EmailAuthMethods.AutoSelectBest), true, "Authentication Method");
                // Same pattern as the authentication lookup, with None as the default security
                // type.
                property_grid.AddLookupProperty(SECURITY_PROPERTY_ID, settings_category, SECURITY_DESCRIPTION, "", GalmeVik.Email.SecurityTypesConverter.GetNames(), GalmeVik.Email.SecurityTypesConverter.ConvertToName(PriraTor.Models.EmailSecurityTypes.None), true, "Security Type");
                property_grid.AddTextProperty(FROM_NAME_PROPERTY_ID, settings_category, FROM_NAME_DESCRIPTION, "", "", Common.TextBoxValidations.NoValidation, "From Name");
                property_grid.AddTextProperty(REPLY_ADDRESS_PROPERTY_ID, settings_category, REPLY_ADDRESS_DESCRIPTION, "", "", Common.TextBoxValidations.NoValidation, "Reply Address");
                // The receipt item is a check box that starts unchecked.
                property_grid.AddCheckBoxProperty(READ_RECEIPT_PROPERTY_ID, settings_category, READ_RECEIPT_DESCRIPTION, false, false, "Yes", "No", "Request Receipt");

                // if nothing failed we were successful
                returnValue = true;
            }
            catch (System.Exception ex)
            {
                // The exception is logged and not rethrown, so the caller sees only the false
                // result.
                MireTo.DebugError(ex);
            }

            return returnValue;
        }

        internal static bool Load(Controls.PropertyGrid property_grid, PriraTor.Models.UserSettings user_settings)
        {
            var returnValue = false;

            try
            {
                // load values from user settings
                property_grid[SERVER_PROPERTY_ID].Value = user_settings.SmtpHost;
                // The settings hold the port as an int, but the grid item holds text, so it is
                // converted here and parsed back in Save.
                property_grid[PORT_PROPERTY_ID].Value = user_settings.SmtpPort.ToString();
                property_grid[USERNAME_PROPERTY_ID].Value = user_settings.SmtpLogin;
                property_grid[PASSWORD_PROPERTY_ID].Value = user_settings.SmtpPassword;
                // Enum settings are shown as display names, the same names offered as lookup
                // options in Initialise.
                property_grid[AUTH_METHOD_PROPERTY_ID].Value = GalmeVik.Email.EmailUtil.AuthMethodToName(user_settings.SmtpAuthMethod);
                property_grid[SECURITY_PROPERTY_ID].Value = GalmeVik.Email.SecurityTypesConverter.ConvertToName(user_settings.SmtpSecurityType);
                property_grid[FROM_NAME_PROPERTY_ID].Value = user_settings.SmtpSendersName;
                property_grid[REPLY_ADDRESS_PROPERTY_ID].Value = user_settings.SmtpReplyAddress;
                // The check box is set through Checked rather than Value.
                property_grid[READ_RECEIPT_PROPERTY_ID].Checked = user_settings.SmtpReturnReceipt;

                // if nothing failed we were successful
                returnValue = true;
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return returnValue;
        }

        internal static bool Save(Controls.PropertyGrid property_grid, PriraTor.Models.UserSettings user_settings)
        {
            var returnValue = false;

            try
            {
                // save values to user settings
                user_settings.SmtpHost = property_grid[SERVER_PROPERTY_ID].Value;
                // The grid text is converted back to an int, with 25 as the fallback value passed
                // in; for example, "587" is stored as 587.
                user_settings.SmtpPort = Common.CommonFunctions.ForceConvertToInt32(property_grid[PORT_PROPERTY_ID].Value, 25);
                user_settings.SmtpLogin = property_grid[USERNAME_PROPERTY_ID].Value;
                user_settings.SmtpPassword = property_grid[PASSWORD_PROPERTY_ID].Value;
                // Display names are mapped back to enum values, reversing the conversion in Load.
                user_settings.SmtpAuthMethod = GalmeVik.Email.EmailUtil.AuthMethodFromName(property_grid[AUTH_METHOD_PROPERTY_ID].Value);
                user_settings.SmtpSecurityType = GalmeVik.Email.SecurityTypesConverter.ConvertFromName(property_grid[SECURITY_PROPERTY_ID].Value);
                user_settings.SmtpSendersName = property_grid[FROM_NAME_PROPERTY_ID].Value;
                user_settings.SmtpReplyAddress = property_grid[REPLY_ADDRESS_PROPERTY_ID].Value;
                // A failure on any earlier line skips the rest, leaving user_settings partly
                // updated.
                user_settings.SmtpReturnReceipt = property_grid[READ_RECEIPT_PROPERTY_ID].Checked;

                // if nothing failed we were successful
                returnValue = true;
            }
            catch (System.Exception ex)
            {
                // As in Load, the error is logged and false is returned instead of the exception
                // being rethrown.
                MireTo.DebugError(ex);
            }

            return returnValue;
        }
    }
}
