/*
 * Gathers small helpers used around the application: a combo box item pairing a name with a value,
 * import settings, a row store that packs each row of strings into one escaped string, LDAP login
 * helpers and license helpers. The LDAP path runs from EnterPassword, which prompts repeatedly and
 * checks a built-in Admin name before calling LoginViaLdap. LoginViaLdap builds an LDAP path,
 * binds with the typed credentials and then reads the user's mail property. The license path
 * starts with LoadLicense, which takes a license from a file, from text passed on by a concurrent
 * server, or from a generated evaluation license, and then validates it. ValidateClientLicense and
 * CheckServerLicense later re-check the concurrent server, the license and throughput activation
 * through the application context. Most methods catch every exception, log it and return a failure
 * value rather than throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.DirectoryServices;
using System.Windows.Forms;

using GalmeVik.Dialogs;

using PriraTor.Models;
using PriraTor.Licensing.Core;
using PriraTor.Licensing.Models;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Common
{
    /// <summary>
    /// Pairs a display name with a typed value; both are fixed at construction.
    /// </summary>
    class ValueBackedComboBoxItem<T>
    {
        public ValueBackedComboBoxItem(string name, T value)
        {
            Name = name;
            Value = value;
        }
        public string Name { get; }
        public T Value { get; }
    }

    /// <summary>
    /// Carries the choices for one import: the source, a single path or several paths, the
    /// integration document references, and how multiple files are ordered and separated.
    /// </summary>
    public class ImportFileDetails
    {
        public int ImportImageFromSource { get; set; }
        public string ImportFilePath { get; set; }
        public string[] FilePaths { get; set; }
        public bool ImportingFromEdrms { get; set; }
        public Integrations.IntegrationDocumentReferences DocumentReferences { get; set; }

        public bool InsertSeparators { get; set; }
        public CombineFileOrders CombineOrder { get; set; }
    }

    /// <summary>
    /// Stores result rows for IResults as single strings. Each row's fields are escaped and joined
    /// with a pipe, then split apart again on read, so a field may itself contain pipes or
    /// backslashes.
    /// </summary>
    class Results_Class : IResults
    {
        /// <summary>
        /// Starts as an empty array, so RowCount is 0, not -1, before any row is added.
        /// </summary>
        string[] _rowDetails;

        internal Results_Class()
        {
            _rowDetails = new string[0];
        }

        public int RowCount
        {
            get
            {
                if (this._rowDetails != null)
                    return this._rowDetails.Length;
                // Reached only if the array has been set to null.
                return -1;
            }
        }

        public void AddRow(ref string[] row_detail)
        {
            string s = "";

            try
            {
                if (row_detail != null)
                {
                    // Null fields become empty strings. Each backslash is doubled first, and only
                    // then is each pipe turned into backslash-p, so the backslashes added for
                    // pipes are not doubled again. Example: fields a|b and c\d give the stored row
                    // a\pb|c\\d.
                    s = string.Join("|", row_detail.Select(f => (f ?? "").Replace("\\", "\\\\").Replace("|", "\\p")));

                    ArrayUtil.Append(ref _rowDetails, s);
                    // Clears the caller's array through the ref parameter once the row is stored.
                    // A null row is ignored and left as null.
                    row_detail = new string[0];
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        public string[] GetRow(int row_index)
        {
            try
            {
                if (_rowDetails != null)
                {
                    // An index at or past RowCount gives an empty array. Any exception, such as
                    // one from a negative index, is logged and also gives an empty array.
                    if (row_index < _rowDetails.Length)
                        return _rowDetails[row_index].Split(new char[] { '|' }).Select(UnescapeField).ToArray();
                }
                return new string[0];
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return new string[0];
            }
        }

        /// <summary>
        /// Reverses AddRow's escaping in one pass. A backslash followed by p yields a pipe, a
        /// backslash followed by any other character yields that character, and a lone backslash at
        /// the end is kept as it is.
        /// </summary>
        static string UnescapeField(string field)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < field.Length; i++)
            {
                if (field[i] == '\\' && i + 1 < field.Length)
                {
                    i++;
                    sb.Append(field[i] == 'p' ? '|' : field[i]);
                }
                else
                    sb.Append(field[i]);
            }
            return sb.ToString();
        }

    }

    /// <summary>
    /// Wraps System.DirectoryServices calls that bind to a directory with the user's own
    /// credentials.
    /// </summary>
    static class LdapFunctions
    {
        /// <summary>
        /// Authenticates a user on an ActiveDirectory domain.  
        /// An AD Domain controller (or equivalent) must be specified.
        /// </summary>
        /// <param name="dn_path">path to LDAP Server e.g. LDAP://MyServer /DC=testdomain,DC=com </param>
        /// <param name="user_name">ActiveDirectory account</param>
        /// <param name="password">ActiveDirectory password</param>
        /// <param name="error_message">Returns and error message if any.</param>
        /// <returns>Returns true if the user's credentials are valid on the network or the AD server</returns>

        internal static bool AuthenticateUser(string dn_path, string user_name, string password, ref string error_message)
        {
            bool authentic = false;
            // Cleared up front, so a successful bind leaves an empty message even if the caller
            // passed one in.
            error_message = "";
            try
            {
                MireTo.DebugMessage(string.Format("Authenticating user {0} on {1}", user_name, dn_path), PriraTor.Models.MessageSeverity.InfoDetail);
                using (DirectoryEntry entry = new DirectoryEntry(dn_path, user_name, password, AuthenticationTypes.Secure))
                {
                    // Bind to the native AdsObject to force exception if invalid
                    entry.RefreshCache();

                    MireTo.DebugMessage("Authentication was successful", PriraTor.Models.MessageSeverity.InfoDetail);
                    authentic = true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // Any failure, whether bad credentials or an unreachable server, ends here, and
                // the exception text is the only detail handed back.
                error_message = ex.Message;
                authentic = false;
            }
            return authentic;
        }

        /// <summary>
        /// Returns the first value of one property of the user's own account. It returns an empty
        /// string when the user or the property is not found or the search fails. Unlike
        /// AuthenticateUser, the arguments come in the order user, password, path, property.
        /// </summary>
        internal static string GetAdAccountProperty(string user_name, string password, string dn_path, string property_name)
        {
            try
            {
                using (DirectoryEntry entry = new DirectoryEntry(dn_path, user_name, password, AuthenticationTypes.Secure))
                {
                    using (DirectorySearcher directorySearch = new DirectorySearcher(entry))
                    {
                        // The user name is escaped before it goes into the filter, so characters
                        // such as * or ( match literally; for example j*smith gives
                        // (sAMAccountName=j\2asmith).
                        directorySearch.Filter = "(sAMAccountName=" + EscapeLdapFilterValue(user_name) + ")";
                        directorySearch.PropertiesToLoad.Add(property_name);

                        MireTo.DebugMessage("Searching LDAP: Path='" + dn_path + "' Filter='" + directorySearch.Filter + "'",
                            PriraTor.Models.MessageSeverity.InfoDetail);
                        SearchResult user_search = directorySearch.FindOne();

                        if (user_search != null)
                        {
                            if (user_search.Properties.Contains(property_name))
                            {
                                MireTo.DebugMessage("Getting property '" + property_name + "'", PriraTor.Models.MessageSeverity.InfoDetail);
                                // Only the first value of a multi-valued property is returned.
                                return user_search.Properties[property_name][0].ToString();
                            }
                            else
                            {
                                MireTo.DebugMessage("LDAP property '" + property_name + "' not found", PriraTor.Models.MessageSeverity.WarnNormal);
                            }
                        }
                        else
                        {
                            MireTo.DebugMessage("No LDAP result found", PriraTor.Models.MessageSeverity.WarnNormal);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return "";
        }

        /// <summary>
        /// Replaces backslash, asterisk, parentheses and NUL with a backslash and their two-digit
        /// hex code, so they match literally in a filter. Null gives an empty string, and all other
        /// characters pass through unchanged.
        /// </summary>
        static string EscapeLdapFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value ?? "";

            StringBuilder escaped = new StringBuilder();
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '\\': escaped.Append("\\5c"); break;
                    case '*': escaped.Append("\\2a"); break;
                    case '(': escaped.Append("\\28"); break;
                    case ')': escaped.Append("\\29"); break;
                    case '\0': escaped.Append("\\00"); break;
                    default: escaped.Append(ch); break;
                }
            }
            return escaped.ToString();
        }

        /// <summary>
        /// Assumes that the specified string is used as the ldap host name
        /// </summary>
        internal static string BuildLdapPath(string ldap_host, string base_dn)
        {
            // remove any trailing slashes
            ldap_host = CommonFunctions.ReplaceTrailing(ldap_host.NonNull(), "/", "", StringComparison.CurrentCultureIgnoreCase);

            return string.Format("LDAP://{0}/{1}", ldap_host, base_dn);
        }

        /// <summary>
        /// Prompts up to max_retries times and returns true with logged_in_user set on the first
        /// accepted login. Cancel returns false at once with user_cancelled true. Running out of
        /// attempts, or an exception, returns false with user_cancelled false, and a max_retries of
        /// zero or less returns false without prompting.
        /// </summary>
        internal static bool EnterPassword(AppContext context, IWin32Window owner, string form_caption, string hostname_and_port, string secondary_hostname_and_port, string base_dn, int max_retries, out UserIdentity logged_in_user, out bool user_cancelled)
        {
            logged_in_user = null;
            user_cancelled = false;
            try
            {
                // The same object is passed to every prompt, so each attempt starts from the
                // values typed last time, and the checks below read whatever the dialog left in
                // it.
                UserIdentity user_ui = new UserIdentity()
                {
                    Name = "",
                    Password = ""
                };

                for (int i = 0; i < max_retries; i++)
                {
                    // prompt the user for username and password
                    using (Password_Dialog pass_dialog = new Password_Dialog())
                    {
                        DialogResult result = pass_dialog.ShowSimplePasswordPrompt(context, owner, form_caption, user_ui);
                        if (result == DialogResult.Cancel)
                        {
                            user_cancelled = true;
                            return false;
                        }
                    }

                    // check for blank password
                    if (string.IsNullOrEmpty(user_ui.Name) || string.IsNullOrEmpty(user_ui.Password))
                    {
                        // A blank field uses up an attempt without contacting any directory.
                        MireTo.LogWarningAndShowUser("User name and password must not be blank", "Login Failed", MessageSeverity.WarnNormal);
                    }
                    else if (user_ui.Name.Equals("Admin", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // check for the administrator password set from the admin configuration
                        if (user_ui.Password == context.Settings.UserSettings.AdminPassword)
                        {
                            // The name Admin, in any letter case, is checked only against the
                            // configured admin password and never against LDAP. The identity
                            // returned is the prompt object itself, with no email.
                            logged_in_user = user_ui;
                            return true;
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser("Invalid Admin Password", "Login Failed", MessageSeverity.WarnNormal);
                        }
                    }
                    else
                    {
                        // Records which server gave the final failure, so the message can say 1 or
                        // 2.
                        int host = 1;
                        bool ok = LoginViaLdap(hostname_and_port, base_dn, user_ui.Name, user_ui.Password, out UserIdentity tmp_user_identity, out string error_message);

                        // The secondary host is tried only when the primary fails and a secondary
                        // is configured, and its error message replaces the primary's.
                        if (!ok && !String.IsNullOrEmpty(secondary_hostname_and_port))
                        {
                            host = 2;
                            ok = LoginViaLdap(secondary_hostname_and_port, base_dn, user_ui.Name, user_ui.Password, out tmp_user_identity, out error_message);
                        }

                        if (ok)
                        {
                            logged_in_user = tmp_user_identity;
                            return true;
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser(string.Format("Failed to authenticate against LDAP Host {0}\n{1}", host, error_message), "Login Failed", MessageSeverity.WarnNormal);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Authenticates against one host and, on success, builds the identity from the typed
        /// credentials plus the mail property, read with a second bind. A missing email is only
        /// logged and does not fail the login. On failure user_identity is null.
        /// </summary>
        static bool LoginViaLdap(string hostname_and_port, string base_dn, string ldap_user_name, string ldap_password, out UserIdentity user_identity, out string error_message)
        {
            error_message = "";
            try
            {
                string ldp_path = LdapFunctions.BuildLdapPath(hostname_and_port, base_dn);
                if (LdapFunctions.AuthenticateUser(ldp_path, ldap_user_name, ldap_password, ref error_message))
                {
                    MireTo.DebugMessage("Authentication was successful", PriraTor.Models.MessageSeverity.InfoDetail);
                    user_identity = new UserIdentity()
                    {
                        Name = ldap_user_name,
                        Password = ldap_password,
                        Email = LdapFunctions.GetAdAccountProperty(ldap_user_name, ldap_password, ldp_path, "mail")
                    };

                    if (string.IsNullOrEmpty(user_identity.Email))
                        MireTo.DebugMessage("User does not have an email address specified in the AD", PriraTor.Models.MessageSeverity.WarnNormal);
                    else
                        MireTo.DebugMessage("User email address = " + user_identity.Email, PriraTor.Models.MessageSeverity.InfoDetail);

                    return true;
                }
                else
                {
                    MireTo.DebugMessage("Logon authentication failed: " + error_message, PriraTor.Models.MessageSeverity.InfoDetail);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            user_identity = null;
            return false;
        }

    }

    /// <summary>
    /// The Unlock methods give each imaging SDK control the same solution name and solution key,
    /// plus that control's own OEM key, through its Licensing object. The remaining methods load
    /// and check the application's own license.
    /// </summary>
    static class LicenseUtil
    {

        internal static void UnlockTwainProControl(Drarivan.TwainProSdk.TwainPro twain_pro)
        {
            twain_pro.Licensing.SetSolutionName("FenbeVo");
            twain_pro.Licensing.SetSolutionKey(0x00000000, 0x00000000, 0x00000000, 0x00000000);
            twain_pro.Licensing.SetOEMLicenseKey("YOUR_TWAINPRO_OEM_LICENSE_KEY");
        }

        internal static void UnlockIsisXpressControl(Drarivan.ISISXpressSdk.IsisXpress isisxpress_control)
        {
            isisxpress_control.Licensing.SetSolutionName("FenbeVo");
            isisxpress_control.Licensing.SetSolutionKey(0x00000000, 0x00000000, 0x00000000, 0x00000000);
            isisxpress_control.Licensing.SetOEMLicenseKey("YOUR_ISISXPRESS_OEM_LICENSE_KEY");
        }

        internal static void UnlockImagXpressControl(Drarivan.ImagXpressSdk.ImagXpress imagxpress_control)
        {
            imagxpress_control.Licensing.SetSolutionName("FenbeVo");
            imagxpress_control.Licensing.SetSolutionKey(0x00000000, 0x00000000, 0x00000000, 0x00000000);
            imagxpress_control.Licensing.SetOEMLicenseKey("YOUR_IMAGXPRESS_OEM_LICENSE_KEY");
        }

        internal static void UnlockScanFixControl(Drarivan.ScanFixXpressSdk.ScanFix scanfix_control)
        {
            scanfix_control.Licensing.SetSolutionName("FenbeVo");
            scanfix_control.Licensing.SetSolutionKey(0x00000000, 0x00000000, 0x00000000, 0x00000000);
            scanfix_control.Licensing.SetOEMLicenseKey("YOUR_SCANFIX_OEM_LICENSE_KEY");
        }

        internal static void UnlockPrintProControl(Drarivan.PrintProSdk.PrintPro printpro_control)
        {
            printpro_control.Licensing.SetSolutionName("FenbeVo");
            printpro_control.Licensing.SetSolutionKey(0x00000000, 0x00000000, 0x00000000, 0x00000000);
            printpro_control.Licensing.SetOEMLicenseKey("YOUR_PRINTPRO_OEM_LICENSE_KEY");
        }

        internal static void UnlockPdfXpressControl(Drarivan.PdfXpressSdk.PdfXpress pdfxpress_control)
        {
            pdfxpress_control.Licensing.SetSolutionName("FenbeVo");
            pdfxpress_control.Licensing.SetSolutionKey(0x00000000, 0x00000000, 0x00000000, 0x00000000);
            pdfxpress_control.Licensing.SetOEMLicenseKey("YOUR_PDFXPRESS_OEM_LICENSE_KEY");
        }

        internal static void UnlockSmartZoneICRControl(Drarivan.SmartZoneICRSdk.SmartZoneICR smartzone_control)
        {
            smartzone_control.Licensing.SetSolutionName("FenbeVo");
            smartzone_control.Licensing.SetSolutionKey(0x00000000, 0x00000000, 0x00000000, 0x00000000);
            smartzone_control.Licensing.SetOEMLicenseKey("YOUR_SMARTZONE_ICR_OEM_LICENSE_KEY");
        }

        internal static void UnlockSmartZoneOCRControl(Drarivan.SmartZoneOCRSdk.SmartZoneOCR smartzone_control)
        {
            smartzone_control.Licensing.SetSolutionName("FenbeVo");
            smartzone_control.Licensing.SetSolutionKey(0x00000000, 0x00000000, 0x00000000, 0x00000000);
            smartzone_control.Licensing.SetOEMLicenseKey("YOUR_SMARTZONE_OCR_OEM_LICENSE_KEY");
        }

        internal static void UnlockBarcodeXpressControl(Drarivan.BarcodeXpressSdk.BarcodeXpress barcode_xpress)
        {
            barcode_xpress.Licensing.SetSolutionName("FenbeVo");
            barcode_xpress.Licensing.SetSolutionKey(0x00000000, 0x00000000, 0x00000000, 0x00000000);
            barcode_xpress.Licensing.SetOEMLicenseKey("YOUR_BARCODEXPRESS_OEM_LICENSE_KEY");
        }

        /// <summary>
        /// ImageGear takes its keys through static calls on ImGearLicense rather than on a control
        /// instance, so this method takes no argument.
        /// </summary>
        internal static void UnlockImageGearControls()
        {
            ImageGear.Core.ImGearLicense.SetSolutionName("FenbeVo");
            ImageGear.Core.ImGearLicense.SetSolutionKey(0x00000000, 0x00000000, 0x00000000, 0x00000000);
            ImageGear.Core.ImGearLicense.SetOEMLicenseKey("YOUR_IMAGEGEAR_OEM_LICENSE_KEY");
        }

        /// <summary>
        /// Checks, in order, the concurrent license with the server, the license itself and
        /// throughput activation, and stops at the first failure. Any exception gives Invalid.
        /// </summary>
        public static LicenseValidationResults ValidateClientLicense(AppContext context)
        {
            try
            {
                if (context.License.IsConcurrent)
                {
                    string server_name = context.ConcurrentLicense.ServerEndpoint.BaseAddress.Host;

                    var ccl_result = context.ConcurrentLicense.Check(context);
                    if (!ccl_result.Valid)
                    {
                        // A failed concurrent check offers the user a reacquire prompt with no
                        // owner window. A successful reacquire returns at once, Valid or DemoMode
                        // according to the license's own validity, without reaching the throughput
                        // check. A refusal or failure tells the caller to exit.
                        bool reaquire_ok = context.ConcurrentLicense.PromptToReacquire(context, "", server_name, ccl_result.AcquireResult, SimpleNativeWindow.FromHandle(IntPtr.Zero));
                        if (reaquire_ok)
                        {
                            return context.License.IsValid ? LicenseValidationResults.Valid : LicenseValidationResults.DemoMode;
                        }
                        return LicenseValidationResults.ExitApplication;
                    }
                }

                if (!context.License.IsValid)
                {
                    // IsValidName picks the message: a wrong licensed name is reported as no
                    // longer licensed on this workstation, and anything else is reported as
                    // expired.
                    if (!context.License.IsValidName)
                    {
                        MireTo.LogWarningAndShowUser(
                            "Your " + ApplicationInstance.ApplicationInstanceName + " License is no longer valid.  You are no longer licensed to use the software on this workstation.\n\n" +
                            "Please install a valid " + ApplicationInstance.ApplicationInstanceName + " - Workstation, Enterprise\nor Evaluation license to continue using this product",
                            "Invalid License", MessageSeverity.ErrorSevere);

                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser(
                            "Your " + ApplicationInstance.ApplicationInstanceName + " License is no longer valid - the license period has expired.\n\n" +
                            "Please install a valid " + ApplicationInstance.ApplicationInstanceName + " - Workstation, Enterprise\nor Evaluation license to continue using this product",
                            "Invalid License", MessageSeverity.ErrorSevere);
                    }
                    return LicenseValidationResults.Invalid;
                }

                // Stop the software from being able to run if we are licensed for Throughput mode but haven't activated it.
                if (context.Throughput.ThroughputMode)
                {
                    // A false result from the activation check makes the whole license Invalid.
                    bool throughput_ok = context.Throughput.Check(context);
                    if (!throughput_ok)
                    {
                        return LicenseValidationResults.Invalid;
                    }
                }
                return LicenseValidationResults.Valid;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return LicenseValidationResults.Invalid;
            }
        }

        /// <summary>
        /// This function is used by the Background Server process to re-check the 
        /// Application Server to determine if the current server is still properly licensed.
        /// </summary>
        internal static AuthorityServer.ConcurrentLicense.ConcurrentLicenseResult CheckServerLicense(AppContext context)
        {
            try
            {

                // A non-concurrent license starts from a result already marked valid, so only the
                // local checks below can fail it. A concurrent license starts from the server's
                // answer.
                var cc_result = (!context.License.IsConcurrent) ? new AuthorityServer.ConcurrentLicense.ConcurrentLicenseResult() { Valid = true } : context.ConcurrentLicense.Check(context);
                if (cc_result.Valid)
                {
                    // Validate the server license if we we are able to talk to the Application Server and confirm the concurrent license
                    if (!context.License.IsValid)
                    {
                        if (!context.License.IsValidName)
                        {
                            // Unlike ValidateClientLicense, this method only writes failures to
                            // the debug log and shows nothing to a user.
                            MireTo.DebugMessage(
                                "Your " + ApplicationInstance.ApplicationInstanceName + " License is no longer valid.  You are no longer licensed to use the software on this server.\n\n" +
                                "Please install a valid " + ApplicationInstance.ApplicationInstanceName + " - Server\nor Evaluation license to continue using this product",
                                MessageSeverity.ErrorSevere);

                        }
                        else
                        {
                            MireTo.DebugMessage(
                                "Your " + ApplicationInstance.ApplicationInstanceName + " License is no longer valid - the license period has expired.\n\n" +
                                "Please install a valid " + ApplicationInstance.ApplicationInstanceName + " - Server\nor Evaluation license to continue using this product",
                                MessageSeverity.ErrorSevere);
                        }

                        // A failed local check overrides a valid server answer, but the result
                        // object, with everything else the server returned, is still handed back.
                        cc_result.Valid = false;
                    }


                    // Stop the software from being able to run if we are licensed for Throughput mode but haven't activated it.
                    if (cc_result.Valid && context.Throughput.ThroughputMode)
                    {
                        // Runs only while the result is still valid, so the throughput check is
                        // skipped once the license has failed.
                        cc_result.Valid = context.Throughput.Check(context);

                    }
                }

                return cc_result;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // An exception yields a fresh invalid result whose only error is the exception
                // message.
                return new AuthorityServer.ConcurrentLicense.ConcurrentLicenseResult()
                {
                    Valid = false,
                    Errors = new List<string>(new[] { ex.Message })
                };
            }
        }

        /// <summary>
        /// Licensed name given to every generated evaluation license.
        /// </summary>
        static string DEMO_LITE_NAME = "FENBEVO_DEMO_LITE";

        /// <summary>
        /// Decoder handed to the licensing library to read license text. Encoding is not supported
        /// and throws.
        /// </summary>
        class LDE : ILValue
        {
            public string EValue(string unencrypted_string)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Expects text of the form checksum-hexpairs, where the checksum is hex and the second
            /// part has an even, nonzero length. Each finished byte value has its 1-based output
            /// position subtracted before it is appended. The text is returned only when the sum of
            /// its character codes equals the checksum; otherwise, including on a bad hex pair, the
            /// result is null. Example: 80-4142 gives 0x41-1 and 0x42-2, that is @@, whose codes
            /// sum to 128, which is 0x80.
            /// </summary>
            public string DValue(string encrypted_string)
            {
                try
                {
                    // Splitting into at most two parts means only the first dash separates the
                    // checksum from the data.
                    string[] s = encrypted_string.Split(new char[] { '-' }, 2);

                    if ((s?.Length ?? 0) == 2 && s[1].Length > 0 && s[1].Length % 2 == 0)
                    {

                        IEnumerable<string> chars = SplitToChunks(s[1], 2);

                        char old_char = '\0';
                        StringBuilder val = new StringBuilder();
                        int char_check = 0;
                        int len_check;

                        foreach (string ch in chars)
                        {
                            int parsed;
                            if (int.TryParse(ch, System.Globalization.NumberStyles.HexNumber,
                                System.Globalization.CultureInfo.InvariantCulture, out parsed))
                            {
                                // old_char accumulates across pairs while a pair equals 255. For
                                // example, FF followed by 05 gives 255 + 5 = 260 before the
                                // position is subtracted, which lets character codes above 254 be
                                // encoded.
                                old_char += (char)parsed;
                                if (parsed < 255)
                                {
                                    old_char -= (char)(val.Length + 1);
                                    val.Append(old_char);

                                    char_check += old_char;

                                    old_char = '\0';
                                }
                            }
                            else
                            {
                                return null;
                            }
                        }

                        if (int.TryParse(s[0], System.Globalization.NumberStyles.HexNumber,
                            System.Globalization.CultureInfo.InvariantCulture, out len_check))
                        {
                            if (len_check == char_check)
                                return val.ToString();
                        }

                        return null;
                    }
                    return null;
                }
                catch (Exception)
                {
                    return null;
                }
            }

            /// <summary>
            /// Yields fixed-size substrings. The length must be a multiple of chunk_size, as DValue
            /// ensures for pairs, or the last Substring throws.
            /// </summary>
            static IEnumerable<string> SplitToChunks(string value, int chunk_size)
            {
                for (int i = 0; i < value.Length; i += chunk_size)
                {
                    yield return value.Substring(i, chunk_size);
                }
            }
        }

        /// <summary>
        /// Loads the license from a license file or an app server.
        /// If it fails to load it, it uses an evaluation license which is set to expire
        /// thirty days after the creation date of the application executable.
        /// </summary>
        internal static LoadLicenseResult LoadLicense(string license_file_path, string application_path, string allowed_exe_name, string exe_name, int instance_number, string server_name, string server_network)
        {
            LoadLicenseResult result = new LoadLicenseResult();

            // These options describe this machine and process, and the same options validate
            // whichever license is chosen below.
            LicenseValidationOptions lvo = new LicenseValidationOptions();

            lvo.ComputerName = Environment.MachineName;
            lvo.DomainName = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().DomainName;
            lvo.ServerName = server_name;
            lvo.AllowedExeName = allowed_exe_name;
            lvo.ExeName = exe_name;
            lvo.InstanceNumber = instance_number;

            lvo.CurrentClientCount = 0;     //this value is ONLY for validation when this function is run on a server
            // Stays true for file, server-supplied and evaluation licenses. Only the empty
            // concurrent license sets it to false, which keeps that license's validation errors
            // out of ErrorMessages.
            bool license_is_demo = true;

            // A license file is used only when it exists and no server_network text was passed.
            // Otherwise a set server_name selects the concurrent path, and failing that an
            // evaluation license is generated. A file that exists but is empty or whitespace
            // leaves Loaded false, so nothing is validated and only FilePath is set.
            if (System.IO.File.Exists(license_file_path) && string.IsNullOrEmpty(server_network))
            {
                result.FilePath = license_file_path;
                string encrypted_license = System.IO.File.ReadAllText(license_file_path)?.Trim();

                // Load the license from a file
                if (!string.IsNullOrEmpty(encrypted_license))
                {
                    // The LDE decoder is passed so the licensing library can turn the file text
                    // into a license.
                    result.License = PriraTor.Licensing.Core.LicenseUtil.GetPriraTorLicense(new LicenseUtil.LDE(), encrypted_license);
                    result.Loaded = true;
                }
            }
            else if (!string.IsNullOrEmpty(server_name))
            {
                // Load the license assigned to  us when we connect to the Conncurrent Server
                if (!string.IsNullOrEmpty(server_network))
                {
                    string encrypted_license = server_network.Trim();

                    // If the text after the last dot parses as an integer, it is the current
                    // client count and is cut off. For example, ABC.7 gives license text ABC and a
                    // count of 7; text with no integer suffix is used whole and the count becomes
                    // -1.
                    int ndx = server_network.LastIndexOf('.');
                    if (ndx > -1 && int.TryParse(server_network.Substring(ndx + 1), out int cnt))
                    {
                        encrypted_license = server_network.Substring(0, ndx);
                        lvo.CurrentClientCount = cnt;
                    }
                    else
                    {
                        lvo.CurrentClientCount = -1;
                    }

                    if (!string.IsNullOrEmpty(encrypted_license))
                    {
                        result.License = PriraTor.Licensing.Core.LicenseUtil.GetPriraTorLicense(new LicenseUtil.LDE(), encrypted_license);
                        result.Loaded = true;
                    }
                }
                else
                {
                    
                    // Connected to a server but given no license text: a blank concurrent license
                    // is used and still validated, but its errors are not reported.
                    result.License = CreateEmptyConcurrentLicense();
                    result.Loaded = true;
                    license_is_demo = false;
                }

            }
            else
            {
                // Load the evaluation license
                result.License = CreateEvaluationLiteLicense(application_path);
                result.Loaded = true;

            }

            if (result.Loaded)
            {

                // Validation fills the four flags. ErrorMessages is only ever appended to, so
                // callers see an empty list when validation was skipped or its errors were held
                // back.
                var validation_results = LicenseValidation.Validate(result.License, lvo);

                result.IsValid = validation_results.IsValid;
                result.IsValidInstance = validation_results.IsValidInstance;
                result.IsValidName = validation_results.IsValidName;
                result.IsValidSyntax = validation_results.IsValidSyntax;

                // only append failures for actual license and ignore the whole "license not found" errors
                if (license_is_demo)
                {
                    result.ErrorMessages.AddRange(validation_results.ErrorMessages);
                }

            }

            return result;
        }

        /// <summary>
        /// Base for generated licenses: a demo license with no level, Created and Expires set to
        /// the same fixed instant, one user of each kind, one instance and Publishing enabled.
        /// </summary>
        static PriraTorLicense CreateDefaultLicense()
        {

            return new PriraTorLicense
            {
                LicensedName = "",
                LicenseType = LicenseTypes.Demo,
                LicenseLevel = LicenseLevels.None,

                Created = new DateTimeOffset(1900, 01, 01, 0, 0, 0, new TimeSpan(0)),
                Expires = new DateTimeOffset(1900, 01, 01, 0, 0, 0, new TimeSpan(0)),

                ScanAdminUsers = 1,
                ViewProfileUsers = 1,
                LicensedInstances = 1,

                Main = {
                    Publishing = true
                }
            };
        }


        /// <summary>
        /// Builds a 30-day Lite evaluation license that starts at the creation time of the
        /// executable file in application_path. The 30 days are therefore counted from that file's
        /// creation time, not from the first run.
        /// </summary>
        public static PriraTorLicense CreateEvaluationLiteLicense(string application_path)
        {

            var prirator_dll = System.IO.Path.Combine(application_path, "PriraTor.exe");

            PriraTorLicense ez = CreateDefaultLicense();

            ez.LicensedName = DEMO_LITE_NAME;
            ez.LicenseType = LicenseTypes.Evaluation;
            ez.LicenseLevel = LicenseLevels.Lite;

            ez.Options.Expires = true; // This makes the license become invalid if the expiry time is exceeded            
            ez.Created = System.IO.File.GetCreationTime(prirator_dll);
            ez.Expires = ez.Created.AddDays(30);

            return ez;
        }

        /// <summary>
        /// Blank concurrent license with expiry enforced. It keeps the default level and the fixed
        /// default dates.
        /// </summary>
        static PriraTorLicense CreateEmptyConcurrentLicense()
        {
            PriraTorLicense ez = CreateDefaultLicense();

            ez.LicensedName = "";   // Leave blank
            ez.LicenseType = LicenseTypes.Concurrent;
            ez.Options.Expires = true;  // This makes the license become invalid if the expiry time is exceeded            

            return ez;
        }


    }

    /// <summary>
    /// Outcome of LoadLicense. Loaded says whether a license was chosen and validated, and the
    /// flags copy the validation results. ErrorMessages is created with the object and is never
    /// null.
    /// </summary>
    public class LoadLicenseResult
    {

        public LoadLicenseResult()
        {
        }

        public bool Loaded { get; set; }

        public PriraTorLicense License { get; set; }

        public string FilePath { get; set; }

        public bool IsValid { get; set; }
        public bool IsValidName { get; set; }
        public bool IsValidSyntax { get; set; }
        public bool IsValidInstance { get; set; }

        public List<string> ErrorMessages { get; } = new List<string>();
    }


}
