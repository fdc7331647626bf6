/*
 * Drives the document management client libraries for the plugin: login, listing libraries and
 * profile forms, creating profiles, uploading files and versions, and lookup dialogs. Connect and
 * the interactive methods work through a DOCSObjects Application. ConnectAsService gets a DST
 * string that the service-side profile and content calls pass to SetDST. Both routes share the
 * cached library, user and password, and an empty cached library makes Application-based calls use
 * PrimaryLibrary rather than CurrentLibrary. A login must come first; the service upload then runs
 * create, folder link, content put and unlock in that order.
 */
using DECoreLib;
using DOCSObjects;
using PriraTor.Plugins.Common;
using PCDCLIENTLib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using eDocsPlugin.Plugin;
using CommonFunctions = PriraTor.Plugins.Common.CommonFunctions;

namespace eDocsPlugin.Common
{
    /// <summary>
    /// Holds one login's state for a Plugin.Connection: the cached library, user and password, the
    /// service DST, and the Application and BCSession objects. Methods read this state instead of
    /// taking it as arguments. A caller must therefore log in through Connect or ConnectAsService
    /// before calling the profile, upload and lookup methods, which use _eDocsApplication or
    /// _clientDST. Most methods catch their own exceptions, log them through PluginLogger, and
    /// report failure as false, null or RESULT_ABORT rather than throwing.
    /// </summary>
    public class EDocsHandler
    {

        /// <summary>
        /// QR_ONLY_CONTAINERS is passed to SelectForEdit in UploadDocument and
        /// SaveVersionUsingProfileForm when an existing profile is reopened for edit.
        /// </summary>
        private const short QR_ONLY_CONTAINERS = 0x0020;
        private const short QR_ONLY_PHYS_FILES = 0x0100;
        private const short QR_ONLY_ELEC_FILES = 0x0040;
        private const short QR_ONLY_HYB_FILES = 0x0400;

        /// <summary>
        /// Return codes of the int-returning dialog methods. 1 means a choice was made or the save
        /// completed, 0 means the user cancelled or input was missing, and -1 means an error or
        /// exception. 2 is the starting value, so it comes back only when no branch assigned
        /// another code. For example, ShowProfileFormLookup returns 2 when no profile forms are
        /// found.
        /// </summary>
        private const int RESULT_OK = 1;
        private const int RESULT_CANCEL = 0;
        private const int RESULT_ABORT = -1;
        private const int RESULT_NONE = 2;


        /// <summary>
        /// User ID of the last successful login, cached together with the library and password. It
        /// is cleared when a login fails or is cancelled. UploadDocument and
        /// UploadDocumentAsService use it as the default AUTHOR_ID.
        /// </summary>
        private string _lastUserID;
        /// <summary>
        /// Set only by Connect and cleared by Disconnect or a failed Connect. ConnectAsService
        /// leaves it untouched, so it does not reflect the service login.
        /// </summary>
        private bool _isConnected;
        /// <summary>
        /// An empty value is what switches the Application-based methods to PrimaryLibrary. Any
        /// other value selects CurrentLibrary and is also sent as %TARGET_LIBRARY by the service
        /// methods. For example, Connect("", user, pw) caches "" and later uploads go to the
        /// primary library.
        /// </summary>
        private string _lastLibrary;
        /// <summary>
        /// Written only by ConnectAsService from PCDLogin.GetDST. Every PCDDocObject and PCDPutDoc
        /// built here calls SetDST with it, so the service methods need a successful
        /// ConnectAsService first.
        /// </summary>
        private string _clientDST;
        /// <summary>
        /// Kept so that Connect can recognise a repeat call with identical credentials and skip a
        /// new login.
        /// </summary>
        private string _lastUserPassword;

        /// <summary>
        /// Stays null until CreateConnectionObjects runs. Disconnect nulls it again, and every
        /// library, profile and dialog call dereferences it.
        /// </summary>
        private DOCSObjects.Application _eDocsApplication = null;
        private DECoreLib.BCSession _eDocsBCSession = null;

        /// <summary>
        /// Supplies the EDocsBuild value that decides whether ITEM_TYPE is set. It is also passed
        /// to EDocsCode.IsConnected and to ChooseFromList_Form.
        /// </summary>
        private Plugin.Connection _connection;

        /// <summary>
        /// Reports the flag maintained by Connect and Disconnect, not the state of a service login.
        /// </summary>
        internal bool IsConnected
        {
            get
            {
                return _isConnected;
            }
        }

        internal string LastUserID
        {
            get
            {
                return _lastUserID;
            }
        }

        internal string LastLibrary
        {
            get
            {
                return _lastLibrary;
            }
        }

        internal string LastUserPassword
        {
            get
            {
                return _lastUserPassword;
            }
        }

        /// <summary>
        /// Only stores the connection. No client objects are created until Connect or
        /// ConnectAsService runs.
        /// </summary>
        internal EDocsHandler(Plugin.Connection connection)
        {
            _connection = connection;
        }

        /// <summary>
        /// Logs in through the Application object, or reuses the current session, and returns true
        /// on success. On failure error_message holds a user-facing reason. Blank username and
        /// password either reuse the cached login or show the login form. The cache fields are
        /// filled only when Application.ErrCode is 0 after Login, and they are cleared on cancel,
        /// failure or exception, which disables reuse on the next call.
        /// </summary>
        internal bool Connect(string library, string username, string password, out string error_message)
        {
            bool return_value = false;
            bool proceed = true;
            error_message = "";

            try
            {
                // Reuse needs an existing connection, a cached library and user, and either blank
                // credentials or an exact match of user, password and library. Example: with
                // LIB1/user1/pw cached, Connect("LIB1","user1","pw") returns true without a server
                // call. Connect("LIB2","user1","pw") falls through to a fresh Login. The log
                // branch below tests the library argument, so a blank-credential reuse reports
                // "default library" whatever is cached.
                if (EDocsCode.IsConnected(_connection))
                {
                    if (!String.IsNullOrEmpty(_lastLibrary) &&
                        !String.IsNullOrEmpty(_lastUserID) &&
                        ((String.IsNullOrEmpty(username) && String.IsNullOrEmpty(password)) ||
                         (_lastUserID == username && _lastUserPassword == password && _lastLibrary == library)))
                    {
                        if (String.IsNullOrEmpty(library))
                        {
                            PluginLogger.LogInfoNormal("Reusing default library, UserId = {0}", _lastUserID);
                        }
                        else
                        {
                            PluginLogger.LogInfoNormal("Reusing library {0}, UserId = {1}", library, _lastUserID);
                        }
                        return_value = true;
                        _isConnected = true;
                        proceed = false;
                    }
                }
                else
                {
                    //Application or Session objects may be left over from a previous failed connection attempt and maybe disconnected from DM.
                    try
                    {
                        // Only the not-connected branch builds the objects. A connected call with
                        // different credentials goes straight to Login on the existing Application
                        // and BCSession.
                        PluginLogger.LogInfoNormal("Instantiating eDocs connection objects.");

                        // CreateConnectionObjects returns false instead of throwing when
                        // construction fails. This path sets the install hint and stops the login.
                        if (!CreateConnectionObjects())
                        {
                            error_message = "Unable to initialize eDocs plugin! Please ensure DM Extensions is installed on this PC.";
                            return_value = false;
                            proceed = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        PluginLogger.LogErrorSevere("Error in Connect: eDocs Session or Application error detected. Maybe DM client has shut down. Error: {0}", ex.Message);
                        error_message = String.Format("eDocs Session or Application error detected. Maybe DM client has shut down. Error: {0}", ex.Message);

                        PluginLogger.LogInfoNormal("Attempting to re-intialise Application and Session objects.");
                        // A second CreateConnectionObjects attempt decides whether the login
                        // continues after the first attempt threw.
                        proceed = CreateConnectionObjects();
                    }
                }

                // The login form appears only when both credentials are blank and reuse did not
                // apply, for example on the first call with empty arguments.
                if (proceed &&
                    (String.IsNullOrEmpty(username) && String.IsNullOrEmpty(password)))
                {
                    PluginLogger.LogInfoNormal("UserId and Password is blank. Showing Login form.");

                    using (Login_Form login_form = new Login_Form())
                    {
                        // The ref arguments are reset so the form starts empty. After OK they
                        // carry the typed user and password into the Login call below.
                        username = "";
                        password = "";
                        login_form.ShowLoginForm("Enter eDocs DM login & password", ref username, ref password);

                        if (login_form.DialogResult == DialogResult.OK)
                        {
                            PluginLogger.LogInfoNormal("Login form returned UserId = {0}", username);
                        }
                        else
                        {
                            PluginLogger.LogInfoNormal("User canceled Login form.");
                            // Clearing the cache on cancel stops the next blank-credential call
                            // from silently reusing an older login.
                            _lastLibrary = "";
                            _lastUserID = "";
                            _lastUserPassword = "";

                            error_message = "eDocs Login/Password were not specified";
                            return_value = false;
                            proceed = false;
                        }
                    }
                }

                if (proceed)
                {
                    if (String.IsNullOrEmpty(library))
                    {
                        PluginLogger.LogInfoNormal("Attempting login to default library, Userid = {0}", username);
                    }
                    else
                    {
                        PluginLogger.LogInfoNormal("Attempting login to library = {0}, Userid = {1}", library, username);
                    }

                    //Call docs to simulate login
                    PluginLogger.LogInfoNormal("Logging in to Application");
                    // The Application login comes first and the BCSession LogonEx second. Only the
                    // Application's ErrCode is checked to decide success, so a LogonEx problem
                    // that does not throw goes unreported here.
                    _eDocsApplication.Login(library, username, password);

                    PluginLogger.LogInfoNormal("Logging in to BC Session");
                    _eDocsBCSession.LogonEx();

                    if (_eDocsApplication.ErrCode == 0)
                    {
                        PluginLogger.LogInfoNormal("Logging in to Application Successful");
                        // The library argument is cached exactly as passed, so an empty argument
                        // keeps later calls on PrimaryLibrary.
                        _lastLibrary = library;
                        _lastUserID = username;
                        _lastUserPassword = password;
                        _isConnected = true;
                        return_value = true;
                    }
                    else
                    {
                        PluginLogger.LogInfoNormal("Logging in to Application Failed");
                        error_message = _eDocsApplication.ErrText;
                        PluginLogger.LogWarnNormal(error_message);
                        _lastLibrary = "";
                        _lastUserID = "";
                        _lastUserPassword = "";
                        _isConnected = false;
                        return_value = false;
                    }
                }
                return return_value;
            }
            catch (Exception ex)
            {
                error_message = _eDocsApplication.ErrText;
                PluginLogger.LogWarnNormal(error_message);
                PluginLogger.LogException(ex);

                // Clearing all three cached values makes the next Connect go through a full login
                // instead of the reuse branch.
                _lastLibrary = "";
                _lastUserID = "";
                _lastUserPassword = "";
                _isConnected = false;
                return false;
            }
        }

        /// <summary>
        /// Resets the connected flag, the cached library and user, and both object references. The
        /// reuse branch in Connect needs a non-empty library and user, so it cannot fire after
        /// this. The objects are rebuilt the next time CreateConnectionObjects runs.
        /// _lastUserPassword and _clientDST are not touched here.
        /// </summary>
        internal bool Disconnect()
        {
            try
            {
                _isConnected = false;
                _lastLibrary = "";
                _lastUserID = "";
                _eDocsApplication = null;
                _eDocsBCSession = null;
                return true;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Creates the BCSession and Application objects if they are null and keeps any that
        /// already exist, which lets a retry reuse the half that succeeded. It returns false only
        /// if construction or the parent-window assignment throws. The two flags record which
        /// objects this call itself created, for the failure log.
        /// </summary>
        private bool CreateConnectionObjects()
        {
            bool session_obj_init = false;
            bool application_obj_init = false;

            try
            {
                if (_eDocsBCSession == null)
                {
                    PluginLogger.LogInfoNormal("Initialising IBCSession session object");
                    _eDocsBCSession = new DECoreLib.BCSession();
                    session_obj_init = true;
                }

                if (_eDocsApplication == null)
                {
                    PluginLogger.LogInfoNormal("Initialising Application session object");
                    _eDocsApplication = new DOCSObjects.Application();
                    application_obj_init = true;
                }

                // Runs on every call, including when both objects already existed, so the
                // Application's default parent window is refreshed to whichever window is in the
                // foreground now.
                _eDocsApplication.DefParentWindow = Win32.GetForegroundWindow().ToInt32();

                return true;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                PluginLogger.LogInfoNormal("DECoreLib.BCSession object instantiated = {0}", session_obj_init);
                PluginLogger.LogInfoNormal("DOCSObjects.application object instantiated = {0}", application_obj_init);

                return false;
            }
        }

        /// <summary>
        /// Links an existing document to a folder on the service route by creating a "ContentItem"
        /// object. The object carries the DST, the cached library, the folder as PARENT and
        /// PARENT_VERSION, VERSION_TYPE "R" and the document number. It returns false when Create
        /// leaves a non-zero ErrNumber or anything throws. UploadDocumentAsService calls it after
        /// the profile exists and before content is put.
        /// </summary>
        private bool SetDocumentParentAsService(int doc_number, int folder_id)
        {
            bool success = true;
            IPCDDocObject doc_object = null;

            try
            {
                PluginLogger.LogInfoNormal("Starting SetDocumentParentAsService");

                doc_object = new PCDDocObject();

                // Without a prior ConnectAsService the DST is null and the server-side call has no
                // session to run under.
                doc_object.SetDST(_clientDST);
                doc_object.SetProperty("%TARGET_LIBRARY", _lastLibrary);
                doc_object.SetObjectType("ContentItem");

                PluginLogger.LogInfoNormal("Setting {0} = {1}", "PARENT", folder_id);
                doc_object.SetProperty("PARENT", folder_id);

                PluginLogger.LogInfoNormal("Setting {0} = {1}", "PARENT_VERSION", folder_id);
                // PARENT_VERSION is given the same folder number as PARENT, not a version id.
                doc_object.SetProperty("PARENT_VERSION", folder_id);

                PluginLogger.LogInfoNormal("Setting {0} = R", "VERSION_TYPE");
                doc_object.SetProperty("VERSION_TYPE", "R");
                doc_object.SetProperty("DOCNUMBER", doc_number);
                doc_object.SetProperty("%FOLDERITEM_LIBRARY_NAME", _lastLibrary);

                doc_object.Create();

                // Create reports problems through ErrNumber rather than by throwing, so this check
                // is the only failure signal for a rejected link.
                if (doc_object.ErrNumber != 0)
                {
                    PluginLogger.LogErrorSevere("Error in SetDocumentParentAsService: {0}", doc_object.ErrDescription);
                    success = false;
                }

                PluginLogger.LogInfoNormal("Finished SetDocumentParentAsService");
                return success;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                doc_object = null;
            }
        }

        /// <summary>
        /// Lists library names from the Application object in collection order. The loop is
        /// zero-based for the result array but reads Libraries at i + 1. With a count of 3, items
        /// 1, 2 and 3 land in slots 0, 1 and 2. A count of 0 gives an empty array, and an
        /// exception, including a null _eDocsApplication, gives null.
        /// </summary>
        internal string[] GetLibraryNames()
        {
            try
            {
                string current_library_name;

                int library_count = _eDocsApplication.Libraries.Count;
                string[] library_names = new String[library_count];

                PluginLogger.LogInfoNormal("No of libraries = {0}", library_count);

                for (int i = 0; i < library_count; i++)
                {
                    current_library_name = _eDocsApplication.Libraries[(i + 1)].Name;

                    PluginLogger.LogInfoNormal("Library Name = {0}", current_library_name);

                    library_names[i] = current_library_name;
                }

                return library_names;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Logs in through PCDLogin for the service route. On success it caches the DST, the
        /// library reported by the server, the user and the password. It returns false on any
        /// failure and never sets _isConnected. When no library is given, the first name from
        /// GetLibraryNamesAsService is used.
        /// </summary>
        internal bool ConnectAsService(string library, string username, string password)
        {
            bool success = false;
            IPCDLogin p_login = null;
            int add_count;

            try
            {
                p_login = new PCDLogin();

                if (!String.IsNullOrEmpty(library))
                {
                    PluginLogger.LogInfoNormal("Adding login for library {0}. Username = {1}", library, username);
                    add_count = p_login.AddLogin(0, library, username, password);
                }
                else
                {
                    // The default library is the first entry of the server's login library list.
                    // An empty list sets add_count to -1, so the AddLogin-failure branch below
                    // logs and returns false.
                    string[] library_names = GetLibraryNamesAsService();
                    if (library_names.Length > 0)
                    {
                        PluginLogger.LogInfoNormal("Adding login for default library {0}. Username = {1}", library_names[0], username);
                        add_count = p_login.AddLogin(0, library_names[0], username, password);
                    }
                    else
                    {
                        PluginLogger.LogErrorSevere("Error in ConnectAsService: Unable to detect default library name");
                        success = false;
                        add_count = -1; //Force failure
                    }
                }

                // The code treats 0 from AddLogin as success. Execute runs only after that, and
                // its own 0 result is required before anything is cached.
                if (add_count == 0)
                {
                    PluginLogger.LogInfoNormal("Executing login");
                    int execute_return = p_login.Execute();

                    if (execute_return == 0)
                    {
                        PluginLogger.LogInfoNormal("Connection established.");
                        _clientDST = p_login.GetDST();
                        // The library is taken from the login rather than from the argument. An
                        // empty argument therefore ends up as the first library's name, and later
                        // %TARGET_LIBRARY values use it.
                        _lastLibrary = p_login.GetLoginLibrary();
                        _lastUserID = username;
                        _lastUserPassword = password;
                        success = true;
                    }
                    else
                    {
                        PluginLogger.LogWarnNormal("Execute failed. {0}", p_login.ErrDescription);
                        PluginLogger.LogUserErrorMessage("Execute failed. {0}", p_login.ErrDescription);
                        success = false;
                    }
                }
                else
                {
                    PluginLogger.LogWarnNormal("AddLogin failed. {0}", p_login.ErrDescription);
                    PluginLogger.LogUserErrorMessage("AddLogin failed. {0}", p_login.ErrDescription);
                    success = false;
                }

                // The Application object is created here even when the login above failed. Its
                // creation does not log it in; the object only becomes available to
                // Application-based calls such as GetLibraryNames.
                if (_eDocsApplication == null)
                {
                    PluginLogger.LogInfoNormal("Creating connection objects");
                    CreateConnectionObjects();
                }

                return success;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                p_login = null;
            }
        }

        /// <summary>
        /// Asks the server for the libraries available for login, in the order GetAt returns them.
        /// It returns null when ErrNumber is non-zero after Execute or when anything throws, and an
        /// empty array when the size is 0. Callers must handle the null case.
        /// </summary>
        private string[] GetLibraryNamesAsService()
        {
            PCDGetLoginLibs p_get_logins = null;
            string[] library_names = null; ;
            string current_library_name;
            int cnt;
            bool success = true;
            try
            {
                p_get_logins = new PCDGetLoginLibs();

                p_get_logins.Execute();

                if (p_get_logins.ErrNumber != 0)
                {
                    PluginLogger.LogErrorSevere("Error in GetLibraryNamesAsService: {0}", p_get_logins.ErrDescription);
                    success = false;
                }

                if (success)
                {
                    int library_count = p_get_logins.GetSize();
                    library_names = new string[library_count];

                    PluginLogger.LogInfoNormal("No of libraries = {0}", p_get_logins.GetSize());

                    // GetAt() returns an Object (defined as VARIANT type in the IDL); IE. Expected return is a string.
                    for (cnt = 0; cnt < library_names.Length; cnt++)
                    {
                        // GetAt is read from index 0 up to size - 1. This differs from the
                        // Application collections in this class, which the code reads starting at
                        // 1.
                        current_library_name = p_get_logins.GetAt(cnt);

                        PluginLogger.LogInfoNormal("Library Name = {0}", current_library_name);

                        library_names[cnt] = current_library_name;
                    }
                }

                return library_names;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Changes only the cached library name, ignoring a change that differs only in letter
        /// case. Later Application-based calls switch from PrimaryLibrary to CurrentLibrary once
        /// the name is non-empty, and service calls send the new name as %TARGET_LIBRARY. No server
        /// call is made here.
        /// </summary>
        internal void ChangeCurrentLibrary(string new_library)
        {
            if (!new_library.Equals(_lastLibrary, StringComparison.CurrentCultureIgnoreCase))
            {
                PluginLogger.LogInfoNormal("Changed library from {0} to {1}", _lastLibrary, new_library);
                _lastLibrary = new_library;
            }
        }

        /// <summary>
        /// Fills field_details with one entry per column of a profile form, giving its name, a
        /// mapped type and a read-only flag. It returns true when a profile was resolved.
        /// field_details is set to an empty array before the try, so callers receive a non-null
        /// array on every return, including false.
        /// </summary>
        internal bool GetProfileFormColumns(string profile_form, string application_id, out FieldDetails[] field_details)
        {
            IProfile profile = null;
            int i;
            bool using_primary_library = false;
            field_details = new FieldDetails[0];

            try
            {
                if (String.IsNullOrEmpty(_lastLibrary))
                {
                    PluginLogger.LogInfoNormal("Using Primary Library");
                    using_primary_library = true;
                }

                // A profile form name takes precedence. The application id is consulted only when
                // no form name is given, and SelectProfileForm is called with 0. If both are
                // empty, profile stays null and the method returns false.
                if (!String.IsNullOrEmpty(profile_form))
                {
                    PluginLogger.LogInfoNormal("Selecting Profile Form for DOCS Profile_Form = {0}", profile_form);

                    if (using_primary_library)
                    {
                        profile = _eDocsApplication.PrimaryLibrary.CreateProfile(profile_form);
                    }
                    else
                    {
                        profile = _eDocsApplication.CurrentLibrary.CreateProfile(profile_form);
                    }

                    if (profile == null)
                    {
                        PluginLogger.LogInfoNormal("Invalid Profile Name = {0}", profile_form);
                    }
                }
                else if (!String.IsNullOrEmpty(application_id))
                {
                    PluginLogger.LogInfoNormal("Selecting Profile Form for DOCS Application_ID = {0}", profile_form);

                    if (using_primary_library)
                    {
                        profile = _eDocsApplication.PrimaryLibrary.SelectProfileForm(0, application_id);
                    }
                    else
                    {
                        profile = _eDocsApplication.CurrentLibrary.SelectProfileForm(0, application_id);
                    }
                    if (profile == null)
                    {
                        PluginLogger.LogInfoNormal("Unable To Select Profile Form From DOCS Application ID =  {0}", application_id);
                    }
                }

                if (profile != null)
                {
                    PluginLogger.LogInfoNormal("Selected Profile name = {0}", profile.FormName);
                    PluginLogger.LogInfoNormal("Profile column count = {0}", profile.Columns.Count);
                    PluginLogger.LogInfoNormal("Getting list of Profile specific columns");

                    // Columns are read at i + 1 for slot i, so a profile with 4 columns fills
                    // slots 0 to 3 from columns 1 to 4.
                    field_details = new FieldDetails[profile.Columns.Count];

                    for (i = 0; i < field_details.Length; i++)
                    {
                        field_details[i].ColumnName = profile.Columns[i + 1].Name;
                        ColumnTypes col_type = (ColumnTypes)profile.Columns[i + 1].Type;
                        string col_type_text;
                        string col_max_length;

                        // Only varchar, date and integer columns are told apart. Every other
                        // column type is reported as a string.
                        switch (col_type)
                        {
                            case ColumnTypes.CT_VARCHAR:
                                col_type_text = "String";
                                field_details[i].ColumnType = FieldTypes.StringType;
                                break;
                            case ColumnTypes.CT_DATE:
                                col_type_text = "Date";
                                field_details[i].ColumnType = FieldTypes.DateType;
                                break;
                            case ColumnTypes.CT_INTEGER:
                                col_type_text = "Integer";
                                field_details[i].ColumnType = FieldTypes.IntegerType;
                                break;
                            default:
                                col_type_text = "String";
                                field_details[i].ColumnType = FieldTypes.StringType;
                                break;
                        }
                        // The maximum length is always reported as 0 and is not read from the
                        // column.
                        col_max_length = "0";
                        field_details[i].ColumnMaxLength = 0;
                        field_details[i].ColumnReadOnly = profile.Columns[i + 1].ReadOnly;

                        PluginLogger.LogInfoNormal("Found field {0} ({1},{2},{3})", field_details[i].ColumnName, col_type_text, col_max_length, field_details[i].ColumnReadOnly);
                    }

                    return true;
                }
                else
                {
                    PluginLogger.LogWarnNormal("Unable to resolve which Profile or Application ID to use. No fields have been auto populated.");
                    return false;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Creates a new version on an existing document from a file, or replaces the document's
        /// content when replace_document is true. It returns true and the lower-case document
        /// number once a version object exists. Before any server call it checks that the file
        /// exists, that an ACROBAT application id comes with a .pdf file, and that a parent number
        /// was given. Each failed check logs a user error and returns false.
        /// </summary>
        internal bool AddVersion(EDocsBuildVersion edocs_build, string document_path, string parent_document, string docname, string application_id, string author_id, string type_id, string typeist_id, string version_comments, out string profiled_record_id, bool replace_document)
        {
            bool success = false;
            bool passed_quick_validations = true;
            bool using_primary_library;
            string error_message = "";
            int target_document_cnt;
            int new_version_id;
            string new_version_label;
            IProfile profile;
            IVersion ivers = null;

            profiled_record_id = "";

            try
            {
                PluginLogger.LogInfoNormal("Verifying the upload file exists");

                // A missing file returns at once, so none of the later checks or server calls run.
                if (!File.Exists(document_path))
                {
                    PluginLogger.LogUserErrorMessage("Missing upload file {0}", document_path);
                    success = false;
                    passed_quick_validations = false;
                    return success;
                }

                if (passed_quick_validations)
                {

                    if (String.IsNullOrEmpty(_lastLibrary))
                    {
                        PluginLogger.LogInfoNormal("Using Primary Library");
                        using_primary_library = true;
                    }
                    else
                    {
                        PluginLogger.LogInfoNormal("Using {0} Library", _lastLibrary);
                        using_primary_library = false;
                    }

                    // The extension test ignores case. "scan.PDF" passes, while "scan.tif" with
                    // application id "acrobat" is rejected. Any other application id skips the
                    // test.
                    if (application_id.Equals("ACROBAT", StringComparison.CurrentCultureIgnoreCase) &&
                         !Path.GetExtension(document_path).Equals(".PDF", StringComparison.CurrentCultureIgnoreCase))
                    {
                        PluginLogger.LogUserErrorMessage("{0} is not a PDF and Application ID is set to '{1}'", document_path, application_id);
                        success = false;
                        passed_quick_validations = false;
                    }

                    if (passed_quick_validations && String.IsNullOrEmpty(parent_document))
                    {
                        PluginLogger.LogUserErrorMessage("Parent Document Number Must Not Be Blank");
                        success = false;
                        passed_quick_validations = false;
                    }

                    if (passed_quick_validations)
                    {

                        if (using_primary_library)
                        {
                            // The parent number must parse as an int. Text such as "A12" throws,
                            // the catch below turns that into false, and no profile is opened.
                            profile = _eDocsApplication.PrimaryLibrary.GetProfile(Int32.Parse(parent_document));
                        }
                        else
                        {
                            profile = _eDocsApplication.CurrentLibrary.GetProfile(Int32.Parse(parent_document));
                        }
                        // The profile is selected for edit before any column is written.
                        // ReleaseDoc further down runs on every path that gets that far, including
                        // the FOLDER case that creates no version.
                        profile.SelectForEdit(1);

                        if (!String.IsNullOrEmpty(docname))
                        {
                            PluginLogger.LogInfoNormal("Setting {0} = {1}", "DOCNAME", docname);
                            profile.Columns["DOCNAME"].Value = docname;
                        }

                        // A document whose APP_ID is FOLDER gets no version. ivers stays null, so
                        // the method logs this message and returns false.
                        if (profile.Columns["APP_ID"].Value.ToString().Equals("FOLDER", StringComparison.CurrentCultureIgnoreCase))
                        {
                            error_message = "attaching versions to Paper Docs is not currently supported.";
                        }
                        else
                        {
                            if (edocs_build == EDocsBuildVersion.V_6X)
                            {
                                profile.Columns["ITEM_TYPE"].Value = "D";
                            }
                            if (replace_document)
                            {
                                PluginLogger.LogInfoNormal("Replacing existing document {0} with file", parent_document);
                                // Replacement first adds the file as a new version, then removes
                                // the others. If creation fails, ivers is null and nothing is
                                // deleted.
                                ivers = profile.CreateVersionFromFile(1, document_path, author_id, typeist_id, "", version_comments);
                                if (ivers != null)
                                {
                                    target_document_cnt = profile.Versions.Count;
                                    // target_document_cnt is taken once before the loop, so the
                                    // break fires only when the first pass removes nothing.
                                    // Example: versions [v1, v2, new] give two deletions, and the
                                    // loop ends at count 1. With [new, v1], the first pass skips
                                    // the new version, the count stays 2, and the warning breaks
                                    // out, leaving v1 in place.
                                    while (profile.Versions.Count > 1)
                                    {
                                        new_version_id = profile.Versions[1].VersionID;
                                        new_version_label = profile.Versions[1].VersionLabel;
                                        if (new_version_id != ivers.VersionID)
                                        {
                                            PluginLogger.LogInfoNormal("Removing version ID = {0}, Label = {1}", new_version_id, new_version_label);
                                            profile.Versions[1].Delete();
                                        }
                                        if (target_document_cnt == profile.Versions.Count)
                                        {
                                            PluginLogger.LogWarnSevere("Unable to delete previous version ({0}:{1}) of document {2}", new_version_id, new_version_label, parent_document);
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                PluginLogger.LogInfoNormal("Attaching document as new version to document {0}", parent_document);
                                ivers = profile.CreateVersionFromFile(1, document_path, author_id, typeist_id, "", version_comments);
                            }

                            // ErrCode is read after the create or replace call so its text can
                            // become the user error when ivers turns out null.
                            if (profile.ErrCode != 0)
                            {
                                error_message = profile.ErrText;
                            }
                        }
                        profile.ReleaseDoc();

                        // Success is decided by whether a version object came back, not by
                        // ErrCode. The number is trimmed and lower-cased, so DocNumber 12345 gives
                        // "12345".
                        if (ivers != null)
                        {
                            profiled_record_id = profile.DocNumber.ToString().Trim().ToLower();
                            success = true;
                        }
                        else
                        {
                            PluginLogger.LogUserErrorMessage(error_message);
                            success = false;
                        }
                    }
                }
                return success;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Stores a new document on the service route in four dependent steps. It creates the
        /// profile with the DST and cached library, links it to ParentFolder, writes the file
        /// through PutDocumentAsService, and then unlocks it. Each step runs only if the previous
        /// one succeeded. The document number is returned only when all of them did. A failure
        /// after Create does not remove the profile that Create made.
        /// </summary>
        internal bool UploadDocumentAsService(EDocsBuildVersion edocs_build, string document_path, UploadDocumentOptions upload_options, out string profiled_record_id)
        {
            int new_doc_number = 0;
            int new_version_id;

            bool success = true;

            IPCDDocObject doc_object = null;

            profiled_record_id = "";
            try
            {
                doc_object = new PCDDocObject();

                PluginLogger.LogInfoNormal("Uploading document as a service");

                PluginLogger.LogInfoNormal("Setting {0} = {1}", "%TARGET_LIBRARY", _lastLibrary);
                // %TARGET_LIBRARY comes from the cached library and the session from _clientDST,
                // so ConnectAsService must already have run.
                doc_object.SetProperty("%TARGET_LIBRARY", _lastLibrary);

                doc_object.SetDST(_clientDST);

                PluginLogger.LogInfoNormal("Setting ObjectType = {0}", upload_options.ProfileForm);
                doc_object.SetObjectType(upload_options.ProfileForm);

                PluginLogger.LogInfoNormal("Setting {0} = {1}", "DOCNAME", upload_options.DocumentName);
                doc_object.SetProperty("DOCNAME", upload_options.DocumentName);

                if (!String.IsNullOrEmpty(upload_options.ApplicationId))
                {
                    PluginLogger.LogInfoNormal("Setting {0} = {1}", "APP_ID", upload_options.ApplicationId);
                    doc_object.SetProperty("APP_ID", upload_options.ApplicationId);
                }

                // A null, empty or whitespace-only AuthorId falls back to the cached user ID and
                // is written back into upload_options. It is sent only if the result is non-empty.
                upload_options.AuthorId = String.IsNullOrWhiteSpace(upload_options.AuthorId) ? LastUserID : upload_options.AuthorId;
                if (!String.IsNullOrEmpty(upload_options.AuthorId))
                {
                    PluginLogger.LogInfoNormal("Setting {0} = {1}", "AUTHOR_ID", upload_options.AuthorId);
                    doc_object.SetProperty("AUTHOR_ID", upload_options.AuthorId);
                }

                if (!String.IsNullOrEmpty(upload_options.TypistId))
                {
                    PluginLogger.LogInfoNormal("Setting {0} = {1}", "TYPIST_ID", upload_options.TypistId);
                    doc_object.SetProperty("TYPIST_ID", upload_options.TypistId);
                }

                if (!String.IsNullOrEmpty(upload_options.TypeId))
                {
                    PluginLogger.LogInfoNormal("Setting {0} = {1}", "TYPE_ID", upload_options.TypeId);
                    doc_object.SetProperty("TYPE_ID", upload_options.TypeId);
                }


                if (!String.IsNullOrEmpty(upload_options.StorageId))
                {
                    PluginLogger.LogInfoNormal("Setting {0} = {1}", "STORAGE", upload_options.StorageId);
                    doc_object.SetProperty("STORAGE", upload_options.StorageId);
                }

                // The build check reads _connection.EDocsBuild, not the edocs_build argument.
                if (_connection.EDocsBuild == EDocsBuildVersion.V_6X)
                {
                    PluginLogger.LogInfoNormal("Setting {0} = D", "ITEM_TYPE");
                    doc_object.SetProperty("ITEM_TYPE", "D");
                }

                // UdfNames, UdfValues and UdfTypes are read by the same index, so UdfValues and
                // UdfTypes need at least as many entries as UdfNames. Empty values are skipped
                // entirely and are not sent to the server.
                if (upload_options.UdfNames.Length > 0)
                {
                    PluginLogger.LogInfoNormal("Processing custom profile fields");

                    for (int i = 0; i < upload_options.UdfNames.Length; i++)
                    {
                        string udf_name = upload_options.UdfNames[i];
                        string udf_value = upload_options.UdfValues[i];

                        if (!String.IsNullOrEmpty(udf_value))
                        {
                            // Type names are compared in upper case, so "boolean" and "Date" also
                            // match. Values of any other type are sent unchanged.
                            switch (upload_options.UdfTypes[i].ToUpper())
                            {
                                case "BOOLEAN":
                                    // Convert.ToBoolean accepts "true" or "false" in any case.
                                    // "True" becomes "1", while text such as "yes" throws, and the
                                    // whole upload returns false.
                                    if (Convert.ToBoolean(udf_value))
                                    {
                                        udf_value = "1";
                                    }
                                    else
                                    {
                                        udf_value = "0";
                                    }
                                    break;
                                case "DATE":
                                    PluginLogger.LogInfoNormal("Date before formatting: ", udf_value);

                                    // Only a value of the form dd/dd/dddd or dd/dd/dd is reordered
                                    // as year-middle-first. For example, "12/34/5678" becomes
                                    // "5678-34-12". Anything else, such as "5678-34-12" itself, is
                                    // sent as given.
                                    if (CommonFunctions.StringContainsRegex(udf_value, @"^\d{2}/\d{2}/(\d{4}|\d{2})$", true))
                                    {
                                        udf_value = CommonFunctions.ReplaceRegEx(udf_value, @"^(\d{2})/(\d{2})/(\d{4}|\d{2})$", "$3-$2-$1", true);
                                    }

                                    PluginLogger.LogInfoNormal("Date after formatting: ", udf_value);
                                    break;
                            }

                            PluginLogger.LogInfoNormal("Setting '{0}' = {1}", udf_name, udf_value);
                            doc_object.SetProperty(udf_name, udf_value);
                        }
                    }
                }

                // DEFAULT_RIGHTS is set to "1" when default trustees are inherited or explicit
                // trustees are listed. The explicit ones are then added to the same object before
                // Create.
                if (upload_options.InheritDefaultTrustees || upload_options.DocumentTrustees.Length > 0)
                {
                    PluginLogger.LogInfoNormal("Setting {0} = 1", "DEFAULT_RIGHTS");
                    doc_object.SetProperty("DEFAULT_RIGHTS", "1");

                    if (upload_options.DocumentTrustees.Length > 0)
                    {
                        PluginLogger.LogInfoNormal("Setting doc trustees");
                        SetDocumentTrusteesAsService(ref doc_object, upload_options.DocumentTrustees);
                    }
                }

                PluginLogger.LogInfoNormal("Creating document profile");
                doc_object.Create();
                // Create signals failure through ErrNumber. A non-zero value skips every later
                // step and leaves profiled_record_id empty.
                if (doc_object.ErrNumber != 0)
                {
                    PluginLogger.LogWarnSevere("ErrNum: {0} ErrDesc: {1}", doc_object.ErrNumber, doc_object.ErrDescription);
                    success = false;
                }

                if (success)
                {
                    // The new document number and version id come back as return properties. Both
                    // are needed to link the folder, find the content slot and unlock the
                    // document.
                    new_doc_number = (int)doc_object.GetReturnProperty("%OBJECT_IDENTIFIER");
                    new_version_id = (int)doc_object.GetReturnProperty("%VERSION_ID");

                    doc_object = null;

                    // An empty ParentFolder or "0" skips the folder link. Any other value must
                    // parse as an int, or the catch returns false.
                    if (!String.IsNullOrEmpty(upload_options.ParentFolder) && upload_options.ParentFolder != "0")
                    {
                        if (!SetDocumentParentAsService(new_doc_number, Int32.Parse(upload_options.ParentFolder)))
                        {
                            PluginLogger.LogErrorSevere("Error in UploadDocumentAsService: Unable to assign document to folder");
                            success = false;
                        }
                    }

                    if (success)
                    {
                        // Content is written only after the profile and optional folder link
                        // succeed, because PutDocumentAsService looks the document up by number
                        // and version.
                        if (!PutDocumentAsService(new_doc_number, new_version_id, document_path))
                        {
                            PluginLogger.LogErrorSevere("Error in UploadDocumentAsService: Unable to upload document content");
                            success = false;
                        }
                    }

                    if (success)
                    {
                        // The unlock runs last so the document stays locked while its content is
                        // being written.
                        if (!ReleaseDocumentAsService(upload_options.ProfileForm, new_doc_number, new_version_id, upload_options))
                        {
                            PluginLogger.LogErrorSevere("Error in UploadDocumentAsService: Unable to release document object");
                            success = false;
                        }
                    }
                }

                if (success)
                {
                    // The number is returned as plain ToString, with no trimming or lower-casing
                    // as in AddVersion.
                    profiled_record_id = new_doc_number.ToString();
                }

                return success;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Reopens the created document on the service route by DST, library, form and number. It
        /// optionally writes TYPIST_ID with its own Update, then sets %STATUS to %UNLOCK with a
        /// second Update. The result reflects only the ErrNumber seen after the unlock Update, or
        /// false on an exception.
        /// </summary>
        private bool ReleaseDocumentAsService(string profile_form, int doc_number, int version_id, UploadDocumentOptions upload_options)
        {
            bool success = true;
            PCDDocObject doc_object = null;
            try
            {
                PluginLogger.LogInfoNormal("Starting ReleaseDocumentAsService");

                doc_object = new PCDDocObject();

                doc_object.SetDST(_clientDST);
                doc_object.SetObjectType(profile_form);
                doc_object.SetProperty("%TARGET_LIBRARY", _lastLibrary);
                doc_object.SetProperty("%OBJECT_IDENTIFIER", doc_number);

                if (!String.IsNullOrEmpty(upload_options.TypistId))
                {
                    PluginLogger.LogInfoNormal("Setting {0} = {1}", "TYPIST_ID", upload_options.TypistId);
                    doc_object.SetProperty("TYPIST_ID", upload_options.TypistId);
                    // TYPIST_ID is written in a separate Update before the unlock Update.
                    doc_object.Update();
                }

                PluginLogger.LogInfoNormal("Unlocking document profile");
                doc_object.SetProperty("%STATUS", "%UNLOCK");
                doc_object.Update();
                if (doc_object.ErrNumber != 0)
                {
                    PluginLogger.LogErrorSevere("Error in ReleaseDocumentAsService: {0}", doc_object.ErrDescription);
                    success = false;
                }

                PluginLogger.LogInfoNormal("Finished ReleaseDocumentAsService");
                return success;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                doc_object = null;
            }
        }

        /// <summary>
        /// Uploads a file's bytes into the content of one document version on the service route. It
        /// searches by library, document number and version id, takes the first result row, and
        /// writes the whole file to the %CONTENT stream before marking it complete. It returns
        /// false if the file is missing, the search reports ErrNumber, or anything throws.
        /// </summary>
        private bool PutDocumentAsService(int doc_number, int version_id, string file_name)
        {
            PCDPutDoc p_put_doc;
            PCDPutStream stream;
            int numBytesWritten;
            byte[] buffer;

            bool success = true;

            try
            {
                PluginLogger.LogInfoNormal("Starting PutDocumentAsService");

                if (!File.Exists(file_name))
                {
                    PluginLogger.LogErrorSevere("Error in PutDocumentAsService: File not found.");
                    success = false;
                }

                if (success)
                {
                    p_put_doc = new PCDPutDoc();

                    p_put_doc.SetDST(_clientDST);
                    // All three criteria must match, so a wrong version id yields no row for
                    // NextRow to select.
                    p_put_doc.AddSearchCriteria("%TARGET_LIBRARY", _lastLibrary);
                    p_put_doc.AddSearchCriteria("%DOCUMENT_NUMBER", doc_number);
                    p_put_doc.AddSearchCriteria("%VERSION_ID", version_id);

                    PluginLogger.LogInfoNormal("Executing search for document {0}, version id: {1}", doc_number, version_id);
                    p_put_doc.Execute();
                    if (p_put_doc.ErrNumber != 0)
                    {
                        PluginLogger.LogWarnSevere("Search failed - {0} [{1}]", p_put_doc.ErrDescription, p_put_doc.ErrDescription);
                        success = false;
                    }

                    if (success)
                    {
                        PluginLogger.LogInfoNormal("Selecting first document row from search results");
                        // NextRow moves to the first result row. %CONTENT is read from that row.
                        p_put_doc.NextRow();

                        PluginLogger.LogInfoNormal("Getting document content stream");
                        stream = p_put_doc.GetPropertyValue("%CONTENT");

                        PluginLogger.LogInfoNormal("Opening file for binary access read");
                        using (FileStream fs_source = File.OpenRead(file_name))
                        using (BinaryReader br_source = new BinaryReader(fs_source))
                        {
                            // The whole file is read into one buffer sized from its length, so
                            // memory use grows with the file size.
                            buffer = br_source.ReadBytes((int)fs_source.Length);
                            br_source.Read(buffer, 0, buffer.Length);
                            br_source.Close();

                            numBytesWritten = 0;
                            // SetComplete runs after the single Write so the stream is finished
                            // only once all bytes have been handed over.
                            stream.Write(buffer, buffer.Length, out numBytesWritten);
                            PluginLogger.LogInfoNormal("Finished writing to document content stream");
                            stream.SetComplete();
                            br_source.Close();
                        }
                    }
                }

                PluginLogger.LogInfoNormal("Finished PutDocumentAsService");

                return success;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Adds each trustee entry to a service-route document object before Create. Entries have
        /// the form name||type||rights. Type P, in any case, calls SetTrustee with 2; any other
        /// type, G or not, calls it with 1. The rights are passed through. Entries that do not
        /// split into exactly three parts are skipped with a warning.
        /// </summary>
        private void SetDocumentTrusteesAsService(ref IPCDDocObject doc_object, string[] document_trustees)
        {
            string[] trustee_parts;
            string tname;
            string ttype;
            int trights;

            try
            {
                PluginLogger.LogInfoNormal("Starting SetDocumentTrusteesAsService");

                for (int i = 0; i < document_trustees.Length; i++)
                {
                    PluginLogger.LogInfoNormal("Trustee index = {0}", i + 1);

                    // Splitting "USER1||P||5" on "||" gives USER1, P and 5. "USER1||P" gives two
                    // parts and is skipped. A rights part that is not a number throws.
                    trustee_parts = document_trustees[i].Split(new string[] { "||" }, StringSplitOptions.None);

                    if (trustee_parts.Length == 3)
                    {
                        tname = trustee_parts[0];
                        ttype = trustee_parts[1];
                        trights = Int32.Parse(trustee_parts[2]);

                        if (ttype.Equals("P", StringComparison.CurrentCultureIgnoreCase))
                        {
                            PluginLogger.LogInfoNormal("Applying person trustee name = {0}, rights = {1}", tname, trights);
                            doc_object.SetTrustee(tname, 2, trights);
                        }
                        else
                        {
                            PluginLogger.LogInfoNormal("Applying group trustee name = {0}, rights = {1}", tname, trights);
                            doc_object.SetTrustee(tname, 1, trights);
                        }

                        PluginLogger.LogInfoNormal("Processing next trustee");
                    }
                    else
                    {
                        PluginLogger.LogWarnNormal("Invalid document security parameters, should be in format DMADMIN||P||1|||TEST GROUP||G|3");
                    }
                }

                PluginLogger.LogInfoNormal("Finished SetDocumentTrusteesAsService");

            }
            catch (Exception ex)
            {
                // An exception ends the loop, so later trustees are not applied. Because the
                // method is void, the caller learns nothing beyond the log.
                PluginLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Creates a new document through the Application object. It picks a profile form, fills
        /// standard and user-defined columns, optionally sets a parent folder and trustees, then
        /// saves. It locks the new version, copies the file over the version's path, uploads,
        /// unlocks and releases. Success is judged at the end by whether the profile has a
        /// CurrentVersion, and the trimmed lower-case number is returned.
        /// </summary>
        internal bool UploadDocument(EDocsBuildVersion edocs_build, string document_path, UploadDocumentOptions upload_options, out string profiled_record_id)
        {
            ILibrary library;
            IProfile pro = null;
            IVersion vers;
            TrusteeCollection trustees_collection;
            IProject project;
            string error_message = "";
            bool using_primary_library;
            string udf_name;
            string udf_value;
            int parent_folder_number = 0;
            bool passed_quick_validations = true;

            profiled_record_id = "";

            try
            {
                PluginLogger.LogInfoNormal("Uploading document");


                // Same rule as elsewhere: an empty cached library means PrimaryLibrary.
                using_primary_library = String.IsNullOrEmpty(_lastLibrary);

                library = GetLibrary(using_primary_library);

                // A null ApplicationId throws on this test, and the catch turns that into false.
                if (upload_options.ApplicationId.Equals("ACROBAT", StringComparison.CurrentCultureIgnoreCase) &&
                    !Path.GetExtension(document_path).Equals(".PDF", StringComparison.CurrentCultureIgnoreCase))
                {
                    PluginLogger.LogUserErrorMessage("{0} is not a PDF and Application ID is set to '{1}'", document_path, "ACROBAT");
                    passed_quick_validations = false;
                }

                if (passed_quick_validations)
                {

                    // ProfileForm wins over ApplicationId. When both are empty, pro stays null and
                    // the logged error message is empty.
                    if (!String.IsNullOrEmpty(upload_options.ProfileForm))
                    {
                        PluginLogger.LogInfoNormal("Selecting Profile Form for DOCS Profile_Form = {0}", upload_options.ProfileForm);
                        pro = library.CreateProfile(upload_options.ProfileForm);
                        if (pro == null)
                        {
                            error_message = String.Format("Invalid Profile Name = {0}", upload_options.ProfileForm);
                        }

                    }
                    else if (!String.IsNullOrEmpty(upload_options.ApplicationId))
                    {
                        PluginLogger.LogInfoNormal("Selecting Profile Form for DOCS Application_ID = {0}", upload_options.ApplicationId);
                        pro = library.SelectProfileForm(0, upload_options.ApplicationId);
                        if (pro == null)
                        {
                            error_message = String.Format("Unable To Select Profile Form From DOCS Application ID = {0}", upload_options.ApplicationId);
                        }
                    }

                    if (pro == null)
                    {
                        PluginLogger.LogUserErrorMessage(error_message);
                        passed_quick_validations = false;
                    }

                    if (passed_quick_validations)
                    {
                        //Just a log message. Do not error.
                        try
                        {
                            // Defaults sit in their own try so that a failure in SetColumnDefaults
                            // or the name and count logging only logs and does not stop the
                            // upload.
                            PluginLogger.LogInfoNormal("Selected Profile name = {0}", pro.FormName);
                            pro.Columns.SetColumnDefaults();
                            PluginLogger.LogInfoNormal("Profile form defaults applied");
                            PluginLogger.LogInfoNormal("Profile column count = {0}", pro.Columns.Count);
                        }
                        catch (Exception ex)
                        {
                            PluginLogger.LogException(ex);
                        }

                        PluginLogger.LogInfoNormal("Setting profile form system and user defined attributes");

                        // A blank name falls back to the file name without extension, so
                        // ".../in/report.pdf" gives "report".
                        if (String.IsNullOrEmpty(upload_options.DocumentName))
                        {
                            upload_options.DocumentName = Path.GetFileNameWithoutExtension(document_path);
                        }
                        PluginLogger.LogInfoNormal("Setting {0} = {1}", "DOCNAME", upload_options.DocumentName);
                        pro.Columns["DOCNAME"].Value = upload_options.DocumentName;

                        // This path uses IsNullOrEmpty, so a whitespace-only author such as "  "
                        // is kept as given. UploadDocumentAsService would replace it with the
                        // cached user.
                        upload_options.AuthorId = String.IsNullOrEmpty(upload_options.AuthorId) ? _lastUserID : upload_options.AuthorId;
                        if (!String.IsNullOrEmpty(upload_options.AuthorId))
                        {
                            PluginLogger.LogInfoNormal("Setting profile column {0} = {1}", "AUTHOR_ID", upload_options.AuthorId);
                            pro.Columns["AUTHOR_ID"].Value = upload_options.AuthorId;
                        }


                        if (!String.IsNullOrEmpty(upload_options.ApplicationId))
                        {
                            PluginLogger.LogInfoNormal("Setting profile column {0} = {1}", "APP_ID", upload_options.ApplicationId);
                            pro.Columns["APP_ID"].Value = upload_options.ApplicationId;
                        }

                        if (!String.IsNullOrEmpty(upload_options.TypeId))
                        {
                            PluginLogger.LogInfoNormal("Setting profile column {0} = {1}", "TYPE_ID", upload_options.TypeId);
                            pro.Columns["TYPE_ID"].Value = upload_options.TypeId;
                        }

                        if (!String.IsNullOrEmpty(upload_options.TypistId))
                        {
                            PluginLogger.LogInfoNormal("Setting profile column {0} = {1}", "TYPIST_ID", upload_options.TypistId);
                            pro.Columns["TYPIST_ID"].Value = upload_options.TypistId;
                        }

                        if (!String.IsNullOrEmpty(upload_options.StorageId))
                        {
                            PluginLogger.LogInfoNormal("Setting profile column {0} = {1}", "STORAGE", upload_options.StorageId);
                            pro.Columns["STORAGE"].Value = upload_options.StorageId;
                        }

                        if (_connection.EDocsBuild == EDocsBuildVersion.V_6X)
                        {
                            pro.Columns["ITEM_TYPE"].Value = "D";
                        }

                        // Names must be the profile's column names. A name the profile does not
                        // have fails in the Columns indexer, and the outer catch returns false.
                        // Empty values are skipped.
                        if (upload_options.UdfNames.Length > 0)
                        {
                            PluginLogger.LogInfoNormal("New file, processing eDocs index fields");
                            PluginLogger.LogInfoNormal("If you get a collection error, make sure you are mapping using the name, not the SQL Column");
                            for (int i = 0; i < upload_options.UdfNames.Length; i++)
                            {
                                udf_name = upload_options.UdfNames[i];
                                udf_value = upload_options.UdfValues[i];

                                if (!String.IsNullOrEmpty(udf_value))
                                {
                                    switch (upload_options.UdfTypes[i].ToUpper())
                                    {
                                        case "BOOLEAN":
                                            if (Convert.ToBoolean(udf_value))
                                            {
                                                udf_value = "1";
                                            }
                                            else
                                            {
                                                udf_value = "0";
                                            }
                                            break;
                                        // After the same dd/dd/dddd reordering as the service
                                        // path, the value is parsed with Convert.ToDateTime and
                                        // written back with DateTime.ToString in the current
                                        // culture. Text that does not parse throws, and the upload
                                        // returns false.
                                        case "DATE":
                                            PluginLogger.LogInfoNormal("Date before formatting: {0}", udf_value);
                                            if (CommonFunctions.StringContainsRegex(udf_value, @"^\d{2}/\d{2}/(\d{4}|\d{2})$", true))
                                            {
                                                udf_value = CommonFunctions.ReplaceRegEx(udf_value, @"^(\d{2})/(\d{2})/(\d{4}|\d{2})$", "$3-$2-$1", true);
                                            }

                                            var dt = Convert.ToDateTime(udf_value);
                                            udf_value = dt.ToString();

                                            break;
                                    }

                                    PluginLogger.LogInfoNormal("Setting profile column {0} = {1}", udf_name, udf_value);
                                    pro.Columns[udf_name].Value = udf_value;
                                }
                            }
                        }

                        // ParentFolder must parse as an int when present. Its value 0 and an empty
                        // string both leave the document without a parent project.
                        if (!string.IsNullOrEmpty(upload_options.ParentFolder))
                        {
                            parent_folder_number = Int32.Parse(upload_options.ParentFolder);
                        }

                        if (parent_folder_number != 0)
                        {
                            PluginLogger.LogInfoNormal("Creating a project (i.e.Folder) object for Parent Folder Number = {0}", parent_folder_number);
                            project = library.GetProject(parent_folder_number);

                            PluginLogger.LogInfoNormal("Setting parent as project/folder name = ", project.Name);
                            pro.ParentProjects.Add(project);
                        }

                        // The restricted-security column is named $DEFAULT_RIGHTS here, whereas
                        // the service route sets DEFAULT_RIGHTS.
                        if (upload_options.InheritDefaultTrustees || upload_options.DocumentTrustees.Length > 0)
                        {
                            PluginLogger.LogInfoNormal("Enabling restricted security on this document profile");
                            pro.Columns["$DEFAULT_RIGHTS"].Value = "1";

                            if (upload_options.DocumentTrustees.Length > 0)
                            {
                                PluginLogger.LogInfoNormal("Instantiating trustees object from profile");
                                trustees_collection = pro.Trustees;

                                SetDocumentTrustees(trustees_collection, upload_options.DocumentTrustees);
                            }
                        }

                        PluginLogger.LogInfoNormal("Saving Profile");
                        // When Save fails, the file is never copied. The CurrentVersion test below
                        // then decides the result.
                        if (pro.Save(0))
                        {
                            PluginLogger.LogInfoNormal("Locking Version for Edit");
                            vers = pro.CurrentVersion;

                            // A failed lock is only logged; the copy and upload still run.
                            if (!vers.LockVersionForEdit(0))
                            {
                                PluginLogger.LogWarnNormal("Failed to lock version for edit");
                            }

                            string dir = Directory.GetParent(vers.FilePath).ToString();

                            PluginLogger.LogInfoNormal("Copying file '{0}' to '{1}'", document_path, vers.FilePath);
                            // The source file overwrites whatever is at the version's FilePath.
                            // UploadFile then sends that copy.
                            File.Copy(document_path, vers.FilePath, true);

                            PluginLogger.LogInfoNormal("Uploading Document");
                            vers.UploadFile(null);

                            PluginLogger.LogInfoNormal("Unlocking Document");
                            vers.UnlockVersion(0);

                            // On builds other than V_6X the typist is written again after unlock
                            // by reopening the profile with QR_ONLY_CONTAINERS. It is saved only
                            // when SelectForEdit returns 1.
                            if (!String.IsNullOrEmpty(upload_options.TypistId) && _connection.EDocsBuild != EDocsBuildVersion.V_6X)
                            {
                                PluginLogger.LogInfoNormal("Selecting for edit");
                                if (pro.SelectForEdit(QR_ONLY_CONTAINERS) == 1)
                                {
                                    PluginLogger.LogInfoNormal("Setting profile column {0} = {1}", "TYPIST_ID", upload_options.TypistId);
                                    pro.Columns["TYPIST_ID"].Value = upload_options.TypistId;
                                    PluginLogger.LogInfoNormal("Saving changes to profile");
                                    pro.Save(0);
                                }
                            }
                            PluginLogger.LogInfoNormal("Releasing Document");
                            pro.ReleaseDoc();
                        }

                        // This test alone decides the result. A profile with no current version,
                        // for example when Save failed, returns false with the profile's ErrText
                        // logged.
                        if (pro.CurrentVersion == null)
                        {
                            PluginLogger.LogErrorSevere("Error in UploadDocument: {0}", pro.ErrText);
                            passed_quick_validations = false;
                        }
                        else
                        {
                            profiled_record_id = pro.DocNumber.ToString().Trim().ToLower();
                            passed_quick_validations = true;
                        }
                    }
                }
                return passed_quick_validations;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                profiled_record_id = "";
                return false;
            }
            finally
            {
                vers = null;
                pro = null;
                library = null;
            }
        }

        /// <summary>
        /// Adds each name||type||rights entry to a profile's trustee collection between BeginEdit
        /// and FinishEdit(true). P in any case calls AddPerson; any other type calls AddGroup.
        /// Malformed entries are skipped. An exception jumps to the catch before FinishEdit, so the
        /// collection is left in edit mode.
        /// </summary>
        private void SetDocumentTrustees(DOCSObjects.TrusteeCollection trustees_collection, string[] document_trustees)
        {
            try
            {
                PluginLogger.LogInfoNormal("Begin editing trustees object");
                trustees_collection.BeginEdit();

                PluginLogger.LogInfoNormal("Parsing document security values");

                for (int i = 0; i < document_trustees.Length; i++)
                {
                    PluginLogger.LogInfoNormal("Trustee index = {0}", i + 1);

                    string[] temp_array = document_trustees[i].Split(new String[] { "||" }, StringSplitOptions.None);
                    if (temp_array.Length == 3)
                    {
                        string temp_name = temp_array[0];
                        string temp_type = temp_array[1];
                        int temp_rights = Int32.Parse(temp_array[2]);

                        if (temp_type.Equals("P", StringComparison.CurrentCultureIgnoreCase))
                        {
                            PluginLogger.LogInfoNormal("Applying person trustee name = {0}, rights = {1}", temp_name, temp_rights);
                            trustees_collection.AddPerson(temp_name, temp_rights);
                        }
                        else
                        {
                            PluginLogger.LogInfoNormal("Applying group trustee name = {0}, rights = {1}", temp_name, temp_rights);
                            trustees_collection.AddGroup(temp_name, temp_rights);
                        }
                        PluginLogger.LogInfoNormal("Processing next trustee");
                    }
                    else
                    {
                        PluginLogger.LogWarnNormal("Invalid document security parameters, should be in format DMADMIN||P||1|||TEST GROUP||G|3");
                    }
                }

                PluginLogger.LogInfoNormal("Finish up editing the trustees object");
                trustees_collection.FinishEdit(true);

            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Returns PrimaryLibrary when the flag is set and CurrentLibrary otherwise, or null if
        /// reading it throws. Callers pass whether the cached library is empty.
        /// </summary>
        private ILibrary GetLibrary(bool using_primary_library)
        {
            try
            {
                if (using_primary_library)
                {
                    PluginLogger.LogInfoNormal("Using Primary Library");
                    return _eDocsApplication.PrimaryLibrary;
                }
                else
                {
                    PluginLogger.LogInfoNormal("Using {0} Library", _lastLibrary);
                    return _eDocsApplication.CurrentLibrary;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Relates two documents in the library chosen by the cached-library rule. The first
        /// profile goes into a new DocProfiles collection and AddToRelated links the second to it.
        /// It returns true whenever no exception occurs, without checking any error code.
        /// </summary>
        internal bool AddDocumentRelationship(int document_number, int related_to)
        {
            DocProfiles docs = null;
            IProfile main_doc;
            IProfile add_doc;

            try
            {
                PluginLogger.LogInfoNormal("Creating new document profiles");
                docs = new DocProfiles();

                bool using_primary_library = false;

                if (String.IsNullOrEmpty(_lastLibrary))
                {
                    PluginLogger.LogInfoNormal("Using Primary Library");
                    using_primary_library = true;
                }

                if (using_primary_library)
                {
                    PluginLogger.LogInfoNormal("Fetching target profile {0} from primary library", document_number);
                    main_doc = _eDocsApplication.PrimaryLibrary.GetProfile(document_number);
                    PluginLogger.LogInfoNormal("Fetching related profile {0} from primary library", related_to);
                    add_doc = _eDocsApplication.PrimaryLibrary.GetProfile(related_to);
                }
                else
                {
                    PluginLogger.LogInfoNormal("Fetching target profile: {0} from current library", document_number);
                    main_doc = _eDocsApplication.CurrentLibrary.GetProfile(document_number);
                    PluginLogger.LogInfoNormal("Fetching related profile: {0} from current library", related_to);
                    add_doc = _eDocsApplication.CurrentLibrary.GetProfile(related_to);
                }

                PluginLogger.LogInfoNormal("Adding related document: {0}", related_to);
                // The main document must be in the collection before AddToRelated, which relates
                // add_doc to the collection's contents.
                docs.Add(main_doc);

                PluginLogger.LogInfoNormal("Creating new document profiles");
                docs.AddToRelated(add_doc);
                return true;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                docs = null;
                main_doc = null;
                add_doc = null;
            }
        }

        /// <summary>
        /// Lets the user pick a document and version in the Quick Retrieve and version dialogs. The
        /// version is downloaded and copied into import_folder, and the file path, document number
        /// and name are returned. Every switch branch sets a code, so the result is 1, 0 or -1 and
        /// never RESULT_NONE. On an exception all three outputs are emptied.
        /// </summary>
        internal int OpenFile(string import_folder, out string file_name, out string record_id, out string document_name)
        {
            int return_value = RESULT_NONE;
            file_name = "";
            record_id = "";
            document_name = "";

            QuickRetrieve quick_retrieve = null;
            IProfile quick_retrieve_profile = null;
            IVersion quick_retrieve_version = null;
            DOCSObjects.FormsResults results;

            try
            {
                PluginLogger.LogInfoNormal("Intialising Quick Retrieve form");
                quick_retrieve = new QuickRetrieve();

                PluginLogger.LogInfoNormal("Displaying Quick Retrieve form");
                // The modal result is cast to FormsResults. FR_OK and FR_CANCELLED are handled,
                // and any other value is treated as an error.
                results = (DOCSObjects.FormsResults)quick_retrieve.DisplayModal(1);

                switch (results)
                {
                    case DOCSObjects.FormsResults.FR_OK:
                        if (quick_retrieve.SelectedDocuments.Count > 0)
                        {
                            PluginLogger.LogInfoNormal("Selecting document profile");
                            // Only the first selected document, at index 1, is used. Additional
                            // selections are ignored.
                            quick_retrieve_profile = quick_retrieve.SelectedDocuments[1];
                            PluginLogger.LogInfoNormal("Attempting to get document version.");
                            quick_retrieve_version = quick_retrieve_profile.ShowVersionChooserForm(0, "Versions");
                            if (quick_retrieve_version != null)
                            {

                                PluginLogger.LogInfoNormal("Attempting to download file from eDocs");
                                // The download goes to the version's FilePath first, and only then
                                // is that file copied. With import_folder "C:\imp" and FilePath
                                // ending in "doc.docx", the copy lands at "C:\imp\doc.docx",
                                // overwriting any earlier copy.
                                quick_retrieve_version.DownloadFile(null);
                                PluginLogger.LogInfoDetail("Download completed");

                                file_name = Path.Combine(import_folder, Path.GetFileName(quick_retrieve_version.FilePath));
                                File.Copy(quick_retrieve_version.FilePath, file_name, true);
                                document_name = quick_retrieve_profile.Name;
                                record_id = quick_retrieve_profile.DocNumber.ToString();

                                PluginLogger.LogInfoNormal("eDocs DM file imported to {0}", import_folder);
                                return_value = RESULT_OK;
                            }
                            else
                            {
                                PluginLogger.LogInfoNormal("User cancelled version form");
                                return_value = RESULT_CANCEL;
                            }
                        }
                        else
                        {
                            PluginLogger.LogInfoNormal("User cancelled Quick Retrieve form");
                            return_value = RESULT_CANCEL;
                        }
                        break;

                    case DOCSObjects.FormsResults.FR_CANCELLED:
                        PluginLogger.LogInfoNormal("Quick retrieve form cancelled");
                        return_value = RESULT_CANCEL;
                        break;

                    default:
                        PluginLogger.LogUserErrorMessage("Quick retrieve open file error: ", quick_retrieve.ErrText);
                        return_value = RESULT_ABORT;
                        break;
                }

                return return_value;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);

                file_name = "";
                record_id = "";
                document_name = "";
                return RESULT_ABORT;
            }
            finally
            {
                quick_retrieve = null;
                quick_retrieve_version = null;
                quick_retrieve_profile = null;
            }
        }

        /// <summary>
        /// Adds a new version to an existing document in CurrentLibrary from a file, with or
        /// without the profile form. It returns 1 when a version was created, -1 on an error code
        /// or exception, and 0 when application_id is empty or the version dialog produced nothing
        /// without an error.
        /// </summary>
        internal int SaveVersionUsingProfileForm(EDocsBuildVersion edocs_build, string document_path, bool hide_form, string record_id, string docname, string profile_form, string application_id, string author_id, string typist_id)
        {
            IProfile profile;
            IVersion version;

            int return_value = RESULT_NONE;
            try
            {
                FocusParentWindow();


                if (String.IsNullOrEmpty(application_id))
                {
                    PluginLogger.LogUserErrorMessage("Unable to upload document, {0} parameter must have a value (e.g. ACROBAT).", "APP_ID");
                    return_value = RESULT_CANCEL;
                }
                else
                {
                    PluginLogger.LogInfoNormal("Retrieving Profile");
                    // The record id is trimmed before parsing, so " 1234 " works. Text that is not
                    // a number throws and returns -1.
                    profile = _eDocsApplication.CurrentLibrary.GetProfile(Int32.Parse(record_id.Trim()));

                    if (profile == null)
                    {
                        PluginLogger.LogUserErrorMessage("Profile Form was not selected. Please ensure the PROFILE_NAME and APP_ID parameters have valid values.");
                        return_value = RESULT_ABORT;
                    }
                    else
                    {
                        PluginLogger.LogInfoNormal("Retrieved profile form of document id ", profile.DocNumber);

                        // The profile is selected for edit with QR_ONLY_CONTAINERS before the
                        // version is created.
                        profile.SelectForEdit(QR_ONLY_CONTAINERS);
                        PluginLogger.LogInfoNormal("Document profile form has been selected for edit");


                        // The hide_form flag chooses 3 or 4 as the first argument; the log lines
                        // tie 3 to no profile form and 4 to showing it. The two trailing optional
                        // arguments are passed as Missing.Value.
                        if (hide_form)
                        {
                            PluginLogger.LogInfoNormal("Creating new version of document - not showing profile form");
                            version = profile.CreateVersionFromFile(3,
                                                                        document_path, author_id, typist_id,
                                                                        Missing.Value, Missing.Value);
                        }
                        else
                        {
                            PluginLogger.LogInfoNormal("Creating new version of document - showing profile form");
                            version = profile.CreateVersionFromFile(4,
                                                                        document_path, author_id, typist_id,
                                                                        Missing.Value, Missing.Value);
                        }

                        // The document is released before the outcome is judged. A null version
                        // with ErrCode 0 is read as a user cancel.
                        profile.ReleaseDoc();
                        if (version != null)
                        {
                            PluginLogger.LogInfoNormal("Create version from file successful");
                            return_value = RESULT_OK;
                        }
                        else if (profile.ErrCode != 0)
                        {
                            PluginLogger.LogUserErrorMessage("Create new version from file failed! Error = ", profile.ErrText);
                            return_value = RESULT_ABORT;
                        }
                        else
                        {
                            PluginLogger.LogInfoNormal("User cancelled New Version form");
                            return_value = RESULT_CANCEL;
                        }
                    }
                }
                return return_value;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return RESULT_ABORT;
            }
            finally
            {

                profile = null;
                version = null;

            }
        }

        /// <summary>
        /// Creates a new document, optionally under a folder, through PrimaryLibrary. It fills the
        /// columns, shows or skips the profile form, saves, and copies the file into the new
        /// version. The return is 1 with the document number, 0 for missing input or a failed save,
        /// and -1 for a copy failure, missing version or exception. It stays 2 when the profile
        /// form result has bit 0 clear.
        /// </summary>
        internal int SaveDocumentUsingProfileForm(EDocsBuildVersion edocs_build, string document_path, bool hide_form, string parent_id,
            string docname, string profile_form, string application_id, string author_id, string type_id, string typist_id, string storage, string[] udf_names, string[] udf_values,
            out string profiled_record_id)
        {
            IProfile profile;
            IVersion vers;
            IProject project;
            int temp_counter;
            string udf_name;
            string udf_value;
            int form_result;
            int return_value = RESULT_NONE;
            bool passed_quick_validations = true;

            profiled_record_id = "";
            try
            {
                FocusParentWindow();

                if (String.IsNullOrEmpty(application_id))
                {
                    PluginLogger.LogUserErrorMessage("Unable to upload document, {0} parameter must have a value (e.g. ACROBAT).", "APP_ID");
                    return_value = RESULT_CANCEL;
                    passed_quick_validations = false;
                }

                if (passed_quick_validations)
                {
                    // Without a parent, an empty profile_form selects by application id with 4 as
                    // the first argument, and a named form is created directly. With a parent, the
                    // named form is always created, whatever application_id holds.
                    if (String.IsNullOrEmpty(parent_id))
                    {
                        if (String.IsNullOrEmpty(profile_form))
                        {
                            PluginLogger.LogInfoNormal("Selecting Profile Form for DOCS Application_ID = {0}", application_id);
                            profile = _eDocsApplication.PrimaryLibrary.SelectProfileForm(4, application_id);
                        }
                        else
                        {
                            PluginLogger.LogInfoNormal("Creating Profile Form using DOCS Profile_Form = {0}", profile_form);
                            profile = _eDocsApplication.PrimaryLibrary.CreateProfile(profile_form);
                        }
                    }
                    else
                    {
                        PluginLogger.LogInfoNormal("Creating Profile");
                        profile = _eDocsApplication.PrimaryLibrary.CreateProfile(profile_form);

                        PluginLogger.LogInfoNormal("Creating a project (i.e.Folder) object for Folder ID = {0}", parent_id);
                        // The parent folder is looked up in CurrentLibrary, while the profile
                        // itself comes from PrimaryLibrary. parent_id must parse as an int.
                        project = _eDocsApplication.CurrentLibrary.GetProject(Int32.Parse(parent_id));

                        PluginLogger.LogInfoNormal("Setting parent project/folder. Name = {0}", project.Name);
                        profile.ParentProjects.Add(project);
                        project = null;
                    }

                    if (profile == null)
                    {
                        PluginLogger.LogUserErrorMessage("Profile Form was not selected. Please ensure the PROFILE_NAME and APP_ID parameters have valid values.");
                        return_value = RESULT_CANCEL;
                        passed_quick_validations = false;
                    }
                    else
                    {
                        PluginLogger.LogInfoNormal("Profile form has been selected okay");

                        profile.Columns.SetColumnDefaults();
                        PluginLogger.LogInfoNormal("Profile form defaults applied");

                        // APP_ID is written only when a named form was used. When the form was
                        // chosen by application id, that id already drove the selection.
                        if (!String.IsNullOrEmpty(profile_form) && !String.IsNullOrEmpty(application_id))
                        {
                            PluginLogger.LogInfoNormal("{0} = {1}", "APP_ID", application_id);
                            profile.Columns["APP_ID"].Value = application_id;
                        }

                        PluginLogger.LogInfoNormal("{0} = {1}", "DOCNAME", docname);
                        profile.Columns["DOCNAME"].Value = docname;
                    }

                    if (passed_quick_validations)
                    {
                        if (!String.IsNullOrEmpty(author_id))
                        {
                            PluginLogger.LogInfoNormal("{0} = {1}", "AUTHOR_ID", author_id);
                            profile.Columns["AUTHOR_ID"].Value = author_id;
                        }

                        if (!String.IsNullOrEmpty(typist_id))
                        {
                            PluginLogger.LogInfoNormal("{0} = {1}", "TYPIST_ID", typist_id);
                            profile.Columns["TYPIST_ID"].Value = typist_id;
                        }

                        if (!String.IsNullOrEmpty(type_id))
                        {
                            PluginLogger.LogInfoNormal("{0} = {1}", "TYPE_ID", type_id);
                            profile.Columns["TYPE_ID"].Value = type_id;
                        }

                        if (!String.IsNullOrEmpty(storage))
                        {
                            PluginLogger.LogInfoNormal("{0} = {1}", "STORAGE", storage);
                            profile.Columns["STORAGE"].Value = storage;
                        }

                        // udf_values is read at the same index as udf_names, so it must be at
                        // least as long. A pair is written only when both the name and the value
                        // are non-empty.
                        for (temp_counter = 0; temp_counter < udf_names.Length; temp_counter++)
                        {
                            udf_name = udf_names[temp_counter];
                            udf_value = udf_values[temp_counter];

                            if (!String.IsNullOrEmpty(udf_name) && !String.IsNullOrEmpty(udf_value))
                            {
                                PluginLogger.LogInfoNormal("{0} = {1}", udf_name, udf_value);
                                profile.Columns[udf_name].Value = udf_value;
                            }
                        }

                        // A hidden form is treated as accepted by fixing the result at 1, which
                        // passes the bit test below.
                        if (hide_form)
                        {
                            PluginLogger.LogInfoNormal("Hiding Profile Form");
                            form_result = 1;
                        }
                        else
                        {
                            PluginLogger.LogInfoNormal("Displaying Profile Form");
                            form_result = profile.ShowProfile(1);
                        }

                        // ITEM_TYPE is set after the form closes and before Save, so a shown form
                        // cannot overwrite it.
                        if (_connection.EDocsBuild == EDocsBuildVersion.V_6X)
                        {
                            profile.Columns["ITEM_TYPE"].Value = "D";
                        }

                        PluginLogger.LogInfoNormal("Profile Form return value = {0}", form_result);

                        // Only the lowest bit matters. A result of 1 or 3 saves, while 0 or 2
                        // skips everything and leaves return_value at RESULT_NONE.
                        if ((form_result & 1) == 1)
                        {
                            PluginLogger.LogInfoNormal("Saving Profile");
                            if (profile.Save(0))
                            {
                                PluginLogger.LogInfoNormal("Attempting to the Version");
                                vers = profile.CurrentVersion;

                                PluginLogger.LogInfoNormal("Attempting to lock the Version for editing");
                                // The lock result is not checked before the copy.
                                vers.LockVersionForEdit(0);

                                PluginLogger.LogInfoNormal("The Hummingbird NFS Maestro Server must be started on the DM Server otherwise the file copy will fail!");
                                PluginLogger.LogInfoNormal("Attempting to copy the file to the Version Filepath");
                                PluginLogger.LogInfoNormal("Source file = {0}", document_path);
                                PluginLogger.LogInfoNormal("Version file = {0}", vers.FilePath);
                                try
                                {
                                    // The copy runs in its own try so that a failure can be
                                    // reported as RESULT_ABORT with the profile dropped and the
                                    // upload, unlock and release skipped.
                                    File.Copy(document_path, vers.FilePath, true);
                                }
                                catch (Exception ex)
                                {
                                    PluginLogger.LogException(ex);
                                    PluginLogger.LogErrorSevere("File Copy Failed. The Hummingbird NFS Maestro Server may not be started on the DM Server.");
                                    return_value = RESULT_ABORT;
                                    profile = null;
                                    passed_quick_validations = false;
                                }

                                if (passed_quick_validations)
                                {
                                    PluginLogger.LogInfoNormal("Attempting to notify that upload is complete");
                                    vers.UploadFile(null);

                                    PluginLogger.LogInfoNormal("Attempting to unlock the Version");
                                    vers.UnlockVersion(0);

                                    PluginLogger.LogInfoNormal("Attempting to release the Document");
                                    profile.ReleaseDoc();


                                    // After release, a missing CurrentVersion is treated as a
                                    // failed save even though Save returned true.
                                    if (profile.CurrentVersion == null)
                                    {
                                        PluginLogger.LogErrorSevere("Error saving document: {0}", profile.ErrText);
                                        profiled_record_id = "";
                                        return_value = RESULT_ABORT;
                                    }
                                    else
                                    {
                                        PluginLogger.LogInfoNormal("Saved Document Number = {0}", profile.DocNumber);
                                        profiled_record_id = profile.DocNumber.ToString();
                                        return_value = RESULT_OK;
                                    }

                                }
                            }
                            else
                            {
                                // A false Save is reported as a cancel, not an error.
                                PluginLogger.LogInfoNormal("Profile was aborted");
                                profiled_record_id = "";
                                return_value = RESULT_CANCEL;
                            }
                        }
                    }
                }
                return return_value;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return RESULT_ABORT;
            }
        }

        /// <summary>
        /// Lists profile form names from the library chosen by the cached-library rule. Forms are
        /// kept only if their type is 33 or 1, their name contains the filter, and the name has not
        /// already been added. First-seen order is preserved. No match gives an empty array; an
        /// exception gives null.
        /// </summary>
        internal string[] GetProfileFormNames(string filter = "")
        {
            ILibrary library;
            bool using_primary_library;
            string form_name;
            int form_type;
            bool object_exists;

            List<string> profile_form_names = new List<string>(0);

            try
            {
                using_primary_library = String.IsNullOrEmpty(_lastLibrary);

                library = GetLibrary(using_primary_library);

                // Forms are read from index 1 through Count inclusive.
                for (int i = 1; i <= library.Forms.Count; i++)
                {
                    form_name = library.Forms[i].Name;
                    form_type = library.Forms[i].Type;
                    if (form_type == 33 || form_type == 1)
                    {
                        // Contains is case-sensitive, so filter "DEF" matches "DEF_FORM" and
                        // "MYDEF" but not "def_form". An empty filter admits every form of the
                        // accepted types.
                        if (String.IsNullOrEmpty(filter) || (!String.IsNullOrEmpty(filter) && form_name.Contains(filter)))
                        {
                            // The same name can occur on more than one form, so each name is added
                            // only once.
                            object_exists = profile_form_names.Contains(form_name);
                            if (!object_exists)
                            {
                                profile_form_names.Add(form_name);
                            }
                        }
                    }
                }
                return profile_form_names.ToArray();
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Opens the lookup attached to one column of a profile form and returns the chosen value
        /// through selected_item. The result is 1 when a non-empty value came back, 0 when the
        /// lookup returned nothing or no context, and -1 when the form name is empty, the form
        /// cannot be created, or anything throws. selected_item is left unchanged unless the result
        /// is 1.
        /// </summary>
        internal int ShowProfileFormColumnValueLookup(string profile_form_name, string column_name, ref string selected_item)
        {
            IProfile profile_form = null;
            IColumn column = null;
            IBCCoreCtx context = null;

            bool using_primary_library;
            string return_variant;
            int return_value = RESULT_NONE;

            try
            {
                using_primary_library = String.IsNullOrEmpty(_lastLibrary);

                FocusParentWindow();

                if (!String.IsNullOrEmpty(profile_form_name))
                {
                    PluginLogger.LogInfoNormal("Selecting Profile Form = {0}", profile_form_name);
                    if (using_primary_library)
                    {
                        PluginLogger.LogInfoNormal("Using Primary Library ");
                        profile_form = _eDocsApplication.PrimaryLibrary.CreateProfile(profile_form_name);
                    }
                    else
                    {
                        PluginLogger.LogInfoNormal("Using {0} Library", _lastLibrary);
                        profile_form = _eDocsApplication.CurrentLibrary.CreateProfile(profile_form_name);
                    }
                    if (profile_form != null)
                    {
                        PluginLogger.LogInfoNormal("Successfully selected profile form name = {0}", profile_form_name);
                        column = profile_form.Columns[column_name];

                        // DoLookup returns null when the column has no lookup, which is reported
                        // as a cancel rather than an error.
                        context = column.DoLookup(0, 0);
                        if (context != null)
                        {
                            // The selection is read from the returned context under the same
                            // column name that was looked up.
                            return_variant = context.GetVariantParam(column_name);
                            if (!String.IsNullOrEmpty(return_variant))
                            {
                                selected_item = return_variant;
                                return_value = RESULT_OK;
                            }
                            else
                            {
                                return_value = RESULT_CANCEL; //Didn't specify a selection
                            }
                        }
                        else
                        {
                            PluginLogger.LogInfoNormal("No lookup available for column '{0}'", column_name);
                            return_value = RESULT_CANCEL;
                        }
                    }
                    else
                    {
                        PluginLogger.LogInfoNormal("Failed to select profile form name = {0}", profile_form_name);
                        return_value = RESULT_ABORT;
                    }
                }
                else
                {
                    PluginLogger.LogInfoNormal("No profile form specified.");
                    return_value = RESULT_ABORT;
                }
                return return_value;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return RESULT_ABORT;
            }
            finally
            {
                profile_form = null;
                context = null;
                column = null;
            }
        }

        /// <summary>
        /// Lets the user pick one writable column of a profile form from a list dialog, using
        /// GetProfileFormColumns. The result is 1 with the name in selected_text, 0 on cancel or an
        /// out-of-range index, and -1 when the columns cannot be read. It stays 2 when the form has
        /// no columns, because no dialog is shown then.
        /// </summary>
        internal int ShowProfileFormColumnsLookup(string profile_form, string application_id, ref string selected_text)
        {
            FieldDetails[] field_details;
            int temp_counter;
            int selected_item = 0;
            List<String> my_fields = new List<string>();
            int return_value = RESULT_NONE;

            try
            {
                FocusParentWindow();

                if (GetProfileFormColumns(profile_form, application_id, out field_details))
                {
                    if (field_details != null && field_details.Length > 0)
                    {
                        for (temp_counter = 0; temp_counter < field_details.Length; temp_counter++)
                        {
                            // Read-only columns are left out, so the list indexes differ from
                            // field_details. The dialog's index is applied to my_fields only.
                            if (!field_details[temp_counter].ColumnReadOnly)
                            {
                                my_fields.Add(field_details[temp_counter].ColumnName);
                            }
                        }

                        using (eDocsPlugin.Forms.ChooseFromList_Form cform = new eDocsPlugin.Forms.ChooseFromList_Form(_connection))
                        {
                            PluginLogger.LogInfoNormal("Showing Choose From List Form");
                            // The owner window is the handle FocusParentWindow stored in
                            // DefParentWindow just above. The index is passed by ref, starting at
                            // 0.
                            var results = cform.ShowDialog("Choose Profile Form Column", my_fields.ToArray(), "", ref selected_item, new IntPtr(_eDocsApplication.DefParentWindow));
                            PluginLogger.LogInfoNormal("Choose From List Form closed");
                            PluginLogger.LogInfoNormal("Item count: {0} Selected Index", my_fields.Count);
                            if (results == DialogResult.OK)
                            {
                                // Only an index from 0 to Count - 1 is accepted. For example, -1
                                // with three items is reported as a cancel.
                                if (selected_item > -1 && selected_item < my_fields.Count)
                                {
                                    selected_text = my_fields[selected_item];
                                    return_value = RESULT_OK;
                                }
                                else
                                {
                                    PluginLogger.LogInfoNormal("Selected index '{0}' was not found in the items list", selected_item);
                                    return_value = RESULT_CANCEL;
                                }
                            }
                            else
                            {
                                return_value = RESULT_CANCEL;
                                selected_text = "";
                            }
                        }
                    }
                }
                else
                {
                    return_value = RESULT_ABORT;
                }

                return return_value;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return RESULT_ABORT;
            }
        }

        /// <summary>
        /// Shows Quick Retrieve for a folder or document and returns the first selection's number
        /// and name. location_id is left unchanged unless the result is 1. location_name is cleared
        /// first, so it is empty on every other outcome.
        /// </summary>
        internal int ShowFolderLookup(bool show_documents, out string location_name, ref string location_id)
        {
            int return_value = RESULT_NONE;
            QuickRetrieve quick_retrieve = new QuickRetrieve();
            location_name = "";
            try
            {

                // Does the same as FocusParentWindow, but before the flag setup and outside any
                // helper.
                _eDocsApplication.DefParentWindow = Win32.GetForegroundWindow().ToInt32();

                PluginLogger.LogInfoNormal("Calling Docs Quick Retrieve Object");
                // The default flags are 1381; show_documents replaces them with 1. The values are
                // passed to DisplayModal as they are.
                short flags = 1381;

                PluginLogger.LogInfoNormal("Show Documents = {0}", show_documents);

                if (show_documents)
                {
                    flags = 1;
                }

                // Only a DisplayModal result of 1 counts as accepted. A selection count of zero
                // after acceptance is still a cancel.
                if (quick_retrieve.DisplayModal(flags) == 1)
                {
                    PluginLogger.LogInfoNormal("Selected Document Count = {0}", quick_retrieve.SelectedDocuments.Count);

                    if (quick_retrieve.SelectedDocuments.Count > 0)
                    {
                        location_id = quick_retrieve.SelectedDocuments[1].DocNumber.ToString();
                        location_name = quick_retrieve.SelectedDocuments[1].Name;
                        PluginLogger.LogInfoNormal("User selected item '{0}', No = {1}", location_name, location_id);
                        return_value = RESULT_OK;
                    }
                    else
                    {
                        return_value = RESULT_CANCEL;
                    }
                }
                else
                {
                    return_value = RESULT_CANCEL;
                }

                return return_value;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return RESULT_ABORT;
            }
            finally
            {
                quick_retrieve = null;
            }
        }

        /// <summary>
        /// Same flow as ShowFolderLookup with fixed flags 1345. Both outputs are ref and keep their
        /// incoming values unless an item is chosen.
        /// </summary>
        internal int ShowFilePartLookup(ref string location_name, ref string location_id)
        {
            int return_value = RESULT_NONE;
            QuickRetrieve quick_retrieve = new QuickRetrieve();

            try
            {
                FocusParentWindow();

                PluginLogger.LogInfoNormal("Calling Docs Quick Retrieve Object for File Parts");
                short flags = 1345;

                if (quick_retrieve.DisplayModal(flags) == 1)
                {
                    if (quick_retrieve.SelectedDocuments.Count > 0)
                    {
                        location_id = quick_retrieve.SelectedDocuments[1].DocNumber.ToString();
                        location_name = quick_retrieve.SelectedDocuments[1].Name;
                        PluginLogger.LogInfoNormal("User selected item '{0}', No = {1}", location_name, location_id);
                        return_value = RESULT_OK;
                    }
                    else
                    {
                        return_value = RESULT_CANCEL;
                    }
                }
                else
                {
                    return_value = RESULT_CANCEL;
                }

                return return_value;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return RESULT_ABORT;
            }
            finally
            {
                quick_retrieve = null;
            }
        }

        /// <summary>
        /// Shows the access form for a new profile of the named form and turns the resulting
        /// trustees into a name||type||rights list joined by "|||". The result is 1 with
        /// document_security set, 0 when the form returns 0 or there are no trustees, and -1 for an
        /// empty form name or exception. It stays 2 when the profile cannot be created. Nothing
        /// here saves the profile; it only carries the access form.
        /// </summary>
        internal int ShowTrusteesLookup(string profile_form_name, ref string document_security)
        {
            IProfile profile = null;
            bool using_primary_library;
            DOCSObjects.TrusteeCollection trustees_collection;
            int trustee_cnt;
            string trustee_name;
            int form_results;
            string trustee_type;
            int trustee_rights;
            int return_value = RESULT_NONE;
            List<string> security_data = new List<string>();

            try
            {
                FocusParentWindow();

                if (String.IsNullOrEmpty(_lastLibrary))
                {
                    PluginLogger.LogInfoNormal("Using Primary Library");
                    using_primary_library = true;
                }
                else
                {
                    PluginLogger.LogInfoNormal("Using {0} Library", _lastLibrary);
                    using_primary_library = false;
                }


                if (!String.IsNullOrEmpty(profile_form_name))
                {
                    PluginLogger.LogInfoNormal("Selecting Profile Form = {0}", profile_form_name);
                    if (using_primary_library)
                    {
                        PluginLogger.LogInfoNormal("Primary Library");
                        profile = _eDocsApplication.PrimaryLibrary.CreateProfile(profile_form_name);
                    }
                    else
                    {
                        PluginLogger.LogInfoNormal("Current Library");
                        profile = _eDocsApplication.CurrentLibrary.CreateProfile(profile_form_name);
                    }
                    if (profile == null)
                    {
                        PluginLogger.LogInfoNormal("Failed to select profile form name = {0}", profile_form_name);
                    }
                    else
                    {
                        PluginLogger.LogInfoNormal("Successfully selected profile form name = {0}", profile_form_name);

                        PluginLogger.LogInfoNormal("Enabling Restricted Security on this profile");
                        // Restricted security is switched on so that the access form edits
                        // explicit trustees for this profile.
                        profile.Columns["$DEFAULT_RIGHTS"].Value = "1";

                        if (_connection.EDocsBuild == EDocsBuildVersion.V_6X)
                        {
                            // On V_6X the profile also gets a placeholder name and ITEM_TYPE
                            // before the access form is shown.
                            profile.Columns["$DOCNAME"].Value = "Dummy"; //Temp name
                            profile.Columns["ITEM_TYPE"].Value = "D";
                        }


                        PluginLogger.LogInfoNormal("Displaying Access Form");
                        form_results = profile.ShowAccessForm(true);

                        PluginLogger.LogInfoNormal("Form Return Value = {0}", form_results);


                        // Any non-zero form result is treated as accepted, and the trustees are
                        // then read.
                        if (form_results != 0)
                        {
                            PluginLogger.LogInfoNormal("Instantiating Trustee Object from profile");
                            trustees_collection = profile.Trustees;

                            if (trustees_collection != null)
                            {
                                PluginLogger.LogInfoNormal("Trustee indexes = {0}", trustees_collection.Count);
                                for (trustee_cnt = 1; trustee_cnt <= trustees_collection.Count; trustee_cnt++)
                                {
                                    PluginLogger.LogInfoNormal("Trustee index = {0}", trustee_cnt);

                                    // Rights are rebuilt as a sum of fixed values per permission:
                                    // ControlAccess 128, Delete 64, Copy 32, EditDocument 16,
                                    // Retrieve 8, ViewDocument 4, EditProfile 2, ViewProfile 1.
                                    // Example: a group that can view the profile, view the
                                    // document and retrieve gets 1 + 4 + 8 = 13. A person with
                                    // every permission gets 255.
                                    trustee_rights = 0;

                                    trustee_name = trustees_collection[trustee_cnt].Name;

                                    if (trustees_collection[trustee_cnt].IsGroup)
                                    {
                                        trustee_type = "G";
                                    }
                                    else
                                    {
                                        trustee_type = "P";
                                    }

                                    PluginLogger.LogInfoNormal("Trustee Name = {0}, Trustee Type = {1}", trustee_name, trustee_type);

                                    if (trustees_collection[trustee_cnt].CanControlAccess)
                                    {
                                        PluginLogger.LogInfoNormal("Can Control Access = Y");
                                        trustee_rights = trustee_rights + 128;
                                    }
                                    if (trustees_collection[trustee_cnt].CanCopy)
                                    {
                                        PluginLogger.LogInfoNormal("Can Copy = Y");
                                        trustee_rights = trustee_rights + 32;
                                    }
                                    if (trustees_collection[trustee_cnt].CanDelete)
                                    {
                                        PluginLogger.LogInfoNormal("Can Delete = Y");
                                        trustee_rights = trustee_rights + 64;
                                    }
                                    if (trustees_collection[trustee_cnt].CanEditDocument)
                                    {
                                        PluginLogger.LogInfoNormal("Can Edit Document = Y");
                                        trustee_rights = trustee_rights + 16;
                                    }
                                    if (trustees_collection[trustee_cnt].CanEditProfile)
                                    {
                                        PluginLogger.LogInfoNormal("Can Edit Profile = Y");
                                        trustee_rights = trustee_rights + 2;
                                    }
                                    if (trustees_collection[trustee_cnt].CanRetrieve)
                                    {
                                        PluginLogger.LogInfoNormal("Can Retrieve = Y");
                                        trustee_rights = trustee_rights + 8;
                                    }
                                    if (trustees_collection[trustee_cnt].CanViewDocument)
                                    {
                                        PluginLogger.LogInfoNormal("Can View Document = Y");
                                        trustee_rights = trustee_rights + 4;
                                    }
                                    if (trustees_collection[trustee_cnt].CanViewProfile)
                                    {
                                        PluginLogger.LogInfoNormal("Can View Profile = Y");
                                        trustee_rights = trustee_rights + 1;
                                    }
                                    // Each entry has the same name||type||rights shape that
                                    // SetDocumentTrustees and SetDocumentTrusteesAsService parse,
                                    // for example "GRP1||G||13".
                                    security_data.Add(String.Format("{0}||{1}||{2}", trustee_name, trustee_type, trustee_rights));
                                }

                                // Entries are joined with "|||", so two trustees give
                                // "USER1||P||255|||GRP1||G||13". With an empty collection the
                                // string is empty and the result is still 1.
                                document_security = String.Join("|||", security_data.ToArray());
                                return_value = RESULT_OK;
                                PluginLogger.LogInfoNormal("Trustees = {0}", document_security);
                            }
                            else
                            {
                                return_value = RESULT_CANCEL;
                            }
                        }
                        else
                        {
                            return_value = RESULT_CANCEL;
                        }
                    }
                }
                else
                {
                    return_value = RESULT_ABORT;
                }

                return return_value;

            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return RESULT_ABORT;
            }
            finally
            {
                trustees_collection = null;
                profile = null;

            }
        }

        /// <summary>
        /// Shows SelectLocation_Form, passing this handler so the form can call back into it. The
        /// four ref values are the form's inputs and outputs. OK maps to 1 and anything else to 0;
        /// only an exception gives -1.
        /// </summary>
        internal int ShowSelectLocationForm(ref string location_name, ref string location_id, ref string library_name, ref string profile_form)
        {
            try
            {
                DialogResult dr;
                using (SelectLocation_Form select_location_form = new SelectLocation_Form())
                {
                    dr = select_location_form.ShowSelectLocationForm(this, ref location_name, ref location_id, ref library_name, ref profile_form);
                }

                return dr == DialogResult.OK ? RESULT_OK : RESULT_CANCEL;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return RESULT_ABORT;
            }
        }

        /// <summary>
        /// Lets the user pick a profile form name from every form GetProfileFormNames returns with
        /// no filter. It returns 1 with selected_text set and 0 on cancel. An out-of-range index
        /// gives -1, unlike ShowProfileFormColumnsLookup. When the name list is null or empty no
        /// dialog is shown and the result stays 2.
        /// </summary>
        internal int ShowProfileFormLookup(ref string selected_text)
        {
            string[] file_names;
            int selected_item = -1;
            int return_value = RESULT_NONE;

            try
            {
                file_names = GetProfileFormNames("");

                if (file_names != null && file_names.Length > 0)
                {
                    using (eDocsPlugin.Forms.ChooseFromList_Form cform = new eDocsPlugin.Forms.ChooseFromList_Form(_connection))
                    {

                        DialogResult results = cform.ShowDialog("Choose Profile Form", file_names, "", ref selected_item, Win32.GetForegroundWindow());
                        if (results == DialogResult.OK)
                        {
                            // The index starts at -1, so a dialog that returns OK without setting
                            // it is reported as an error.
                            if (selected_item > -1 && selected_item < file_names.Length)
                            {
                                selected_text = file_names[selected_item];
                                return_value = RESULT_OK;
                            }
                            else
                            {
                                PluginLogger.LogErrorSevere("Selected index ({0}) doesn't exist in the Profile Forms collection", selected_item);
                                return_value = RESULT_ABORT;
                            }
                        }
                        else
                        {
                            return_value = RESULT_CANCEL;
                        }
                    }
                }
                return return_value;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return RESULT_ABORT;
            }
        }

        /// <summary>
        /// Stores the current foreground window handle as the Application's DefParentWindow before
        /// a dialog is opened. It needs _eDocsApplication to exist; unlike the other methods it has
        /// no try, so a null object throws to the caller's own catch.
        /// </summary>
        private void FocusParentWindow()
        {
            _eDocsApplication.DefParentWindow = Win32.GetForegroundWindow().ToInt32();
        }


    }
}
