/*
 * Wraps one session with the document server: connecting and logging in, finding databases,
 * folders, workspaces and documents, running the searches behind the picker form, and filing files
 * as new documents, new versions or replacements. The DMS object is made in the constructor and
 * the session by Connect, so every other member needs a successful Connect first.
 * ConnectionParams, the session's search row limit and the session's recent-workspaces list are
 * shared state that one call changes for later ones. UploadDocument is the central path: it picks
 * the database, finds or creates the target, sets the type from an ini file, the profile fields,
 * properties and security, checks the file in, files it in a folder and ends with Update. Most
 * lookups log failures and return null or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Runtime.InteropServices;

using IManage;
using NortaNia;
using LanbeTor;

namespace WorkSitePlugin
{
    partial class WorkSite_Class
    {
        /// <summary>
        /// Cast to imProfileAttributeID in SetDocumentSystemAttributesAfterSave and written only
        /// when DeclareAsRecord is true.
        /// </summary>
        private const int imProfileFrozen = 111;
        /// <summary>
        /// Written only for new documents, where SetDocumentSystemAttributes gets
        /// ignore_blank_class false and the class is still blank after any inheritance.
        /// </summary>
        private const string DEFAULT_DOCUMENT_CLASS = "DOC";

        /// <summary>
        /// AccessRightFromName upper-cases its input before the switch, so these names must stay
        /// upper case to match; the long forms are also what AccessRightToName writes to the log.
        /// </summary>
        private const string ACCESS_RIGHT_ALL_SHORT = "A";
        private const string ACCESS_RIGHT_ALL_LONG = "ALL";

        private const string ACCESS_RIGHT_NONE_SHORT = "N";
        private const string ACCESS_RIGHT_NONE_LONG = "NONE";

        private const string ACCESS_RIGHT_READ_SHORT = "R";
        private const string ACCESS_RIGHT_READ_LONG = "READ";

        private const string ACCESS_RIGHT_READWRITE_SHORT = "RW";
        private const string ACCESS_RIGHT_READWRITE_LONG = "READWRITE";

        /// <summary>
        /// Created once per instance; its Sessions collection holds the sessions that Connect
        /// removes and adds by server name.
        /// </summary>
        private IManDMS _iManageDMS;
        /// <summary>
        /// Null until Connect adds a session, and again after Disconnect. It also carries
        /// MaxRowsForSearch, which several searches set before running and which stays in force for
        /// the searches that do not set it.
        /// </summary>
        private IManSession _iManageSession;
        /// <summary>
        /// Null until the first Connect; GetSearchFolderByName reads its Username and
        /// UploadDocument its Database.
        /// </summary>
        private ConnectParameters _connectionParams;

        /// <summary>
        /// Reads one ini key into lpReturnedString; nSize is the buffer size in characters, and
        /// lpDefault is used when the key is absent.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Unicode)]
        private static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName);
    
        internal WorkSite_Class(Connection_Class connection)
        {
            // No session exists yet; Connect must run before anything that uses _iManageSession.
            _iManageDMS = new IManage.ManDMSClass();        
        }

        /// <summary>
        /// Returns the parameters last passed to Connect, or null if Connect has not run.
        /// </summary>
        internal ConnectParameters ConnectionParams
        {
            get
            {
                return _connectionParams;
            }
        }

        /// <summary>
        /// Returns true only when the login call returned without throwing; any failure, including
        /// while adding the session, leaves false and puts the exception message in error_message.
        /// </summary>
        internal bool Connect(ConnectParameters connect_parameters, ref string error_message)
        {
            bool success = false;
            error_message = string.Empty;
            try
            {
                // An existing session for the same server is removed, so that Add always creates a
                // new one and the login below runs on a fresh session.
                if (SessionExists(connect_parameters.Server))
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Removing {0} from DMS sessions", connect_parameters.Server);
                    _iManageDMS.Sessions.RemoveByName(connect_parameters.Server);
                }
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Adding session {0}", connect_parameters.Server);
                // The returned session is the object every later call in this class goes through.
                _iManageSession = _iManageDMS.Sessions.Add(connect_parameters.Server);

                // The parameters are stored before login, so they are kept even when login fails.
                _connectionParams = connect_parameters;
                // The parameters choose the login style: TrustedLogin takes no arguments, and the
                // other branch sends Username and Password.
                if (connect_parameters.UseTrustedLogin())
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Connecting to WorkSite Server using TrustedLogin");
                    _iManageSession.TrustedLogin();
                }
                else
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Connecting to WorkSite Server using Login '{0}'", connect_parameters.Username);
                    _iManageSession.Login(connect_parameters.Username, connect_parameters.Password);
                }

                // Reached only when the login call returned without throwing.
                success = true;
            }
            catch (Exception ex)
            {
                // The session added above stays in _iManageSession even on failure; only the
                // result and the message report the failure.
                error_message = ex.Message;
                PriraTor.Plugins.Common.PluginLogger.LogException(ex);
            }

            return success;
        }

        /// <summary>
        /// False when no session with that server name exists, otherwise the session's own
        /// Connected flag.
        /// </summary>
        internal bool SessionConnected(string server_name)
        {
            if (SessionExists(server_name) == true)
            {
                IManSession Dummy = GetSession(server_name);
                return Dummy.Connected;
            }

            return false;
        }

        private bool SessionExists(string server_name)
        {
            return (GetSession(server_name) != null);
        }

        private IManSession GetSession(string server_name)
        {
            // ItemByName is only called on a non-empty collection. With no sessions, null is
            // returned.
            if (_iManageDMS.Sessions.Count > 0)
                return _iManageDMS.Sessions.ItemByName(server_name);
            else
                return null;
        }

        //------------------------------------------------------------------
        // Closes down the connection to the WorkSite Server
        //------------------------------------------------------------------
        internal void Disconnect()
        {
            // Calling this twice does nothing the second time, because the session is set to null.
            if (_iManageSession != null) {
                // Only the session is logged out; it stays in the DMS Sessions collection, and the
                // next Connect to that server removes it before adding a new one.
                _iManageSession.Logout();
                _iManageSession = null;
            }
        }

        /// <summary>
        /// Gives NewVersionUsingDialog the previous document's number and database. It calls the
        /// DMS lookup directly, so a blank id is not rejected up front as in the private
        /// GetObjectByID wrapper; any error that results lands in the catch.
        /// </summary>
        internal DocumentInfo_Class GetDocumentInfo(string object_id)
        {
            DocumentInfo_Class doc_info = null;

            try
            {
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Getting document info: " + object_id);
                // Any failure, including an id that is not a document, is logged and null is
                // returned.
                IManDocument document = (IManDocument)_iManageDMS.GetObjectByID(object_id);
                doc_info = DocumentInfo_Class.Parse(document);
            }
            catch (System.Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                doc_info = null;
            }

            return doc_info;
        }

        /// <summary>
        /// Overwrites the content of an existing document in place and returns its number in
        /// document_id. Unlike UploadDocument's replace path, a document already marked checked out
        /// is not refused: the checkout step is skipped and the check-in is tried directly. No
        /// profile fields are set and no Update is called.
        /// </summary>
        internal bool ReplaceDocument(string filename, string import_document_id, ref int document_id)
        {
            bool success = false;
            // Reset first so that every failure path returns 0.
            document_id = 0;

            try
            {
                bool okay = true;

                //Document Exists
                IManDocument document = (IManDocument)_iManageDMS.GetObjectByID(import_document_id);
                // A null result skips every step below through okay; a thrown error goes to the
                // outer catch.
                if (document == null)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogWarnSevere("Document not found: " + import_document_id);
                    PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("Document not found");
                    okay = false;
                }

                // check out the document if it is not already checked out
                if (okay && document.CheckedOut == false)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Checking out document");

                    // The checkout only needs some local path. The placeholder file is deleted
                    // right away, and any error while deleting is ignored.
                    string tmpTempPath = System.IO.Path.GetTempFileName();
                    // imReplaceExistingFile lets the checkout overwrite the empty file that
                    // GetTempFileName has just created at that path.
                    document.CheckOut(tmpTempPath, imCheckOutOptions.imReplaceExistingFile, DateTime.Now, "");

                    // Delete check out local place holder
                    if (!String.IsNullOrEmpty(tmpTempPath) && System.IO.File.Exists(tmpTempPath))
                    {
                        try
                        {
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Deleting temp checkout document");
                            System.IO.File.Delete(tmpTempPath);
                        }
                        catch (Exception)
                        {
                        }
                    }

                }

                if (okay)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Replacing document");
                    // imReplaceOriginal overwrites the current version's content rather than
                    // adding a version.
                    IManCheckinResult checkin_result = document.CheckInWithResults(filename, imCheckinDisposition.imReplaceOriginal, imCheckinOptions.imDontKeepCheckedOut);
                    // A failed check-in is reported through the result object rather than an
                    // exception, so both paths need handling.
                    if (checkin_result.Succeeded)
                    {
                        PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Replace document completed");

                        // The document number is returned, not its object id.
                        document_id = document.Number;
                        success = true;
                    }
                    else
                    {
                        PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("Replace document failed: " + checkin_result.ErrorMessage);
                        success = false;
                    }
                }
            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage(e.Message);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Used by UploadDocument when ParentValue is all digits, such as 189. The number is a
        /// folder id within the chosen database, so the database must be resolved before this call.
        /// </summary>
        private IManage.IManFolder GetFolderByID(IManDatabase database, int folder_id)
        {
            IManage.IManFolder folder = null;

            // A null database throws, unlike most lookups here, which return null.
            if (database == null)
                throw new Exception("Database cannot be null");

            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Getting folder by unique id: {0}", folder_id);

            folder = database.GetFolder(folder_id);

            return folder;
        }

        /// <summary>
        /// Used for non-numeric FolderByID values. Errors here are not caught locally and reach
        /// UploadDocument's catch.
        /// </summary>
        private IManage.IManFolder GetFolderByMonikerID(string object_id)
        {
            IManage.IManFolder folder = null;

            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Getting folder by moniker id: {0}", object_id);            

            IManage.IManObject dummy = _iManageDMS.GetObjectByID(object_id) as IManage.IManObject;
            // The object must be a folder, search folder or personal folder. Any other type
            // throws.
            if (IsObjectFolder(dummy) == false)
                throw new Exception("Invalid object type detected, expecting folder type");

            folder = dummy as IManage.IManFolder;

            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Found folder: " + folder.Name);

            return folder;
        }

        /// <summary>
        /// Never returns null: a blank id and an unresolved object both throw, and callers rely on
        /// their own catch blocks.
        /// </summary>
        private IManage.IManObject GetObjectByID(string object_id)
        {
            IManage.IManObject value_out = null;

            // A blank id throws before any server call. An id the server cannot resolve throws
            // below.
            if (string.IsNullOrWhiteSpace(object_id) == true)
                throw new ArgumentNullException("object_id", "A valid object id is required");

            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Getting object by moniker id: " + object_id);

            value_out = _iManageDMS.GetObjectByID(object_id) as IManage.IManObject;
            if (value_out == null)
                throw new Exception("Object could not be found - " + object_id);

            return value_out;            
        }

        /// <summary>
        /// Finds a folder by exact name in one database, optionally limited to the connected user's
        /// folders. Returns null when nothing matches exactly or on error. The user error message
        /// is logged only when the server returns no results at all, not when results exist but
        /// none match exactly.
        /// </summary>
        private IManage.IManFolder GetSearchFolderByName(IManDatabase database, string folder_name, bool search_private_folders)
        {
            IManage.IManFolder folder_out = null;

            try
            {
                string folder_owner = "";

                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Get Search Folder by name: " + folder_name);

                // Private searches are limited to folders owned by the connected user name.
                if(search_private_folders == true) {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Limiting search to folder owner = " + _connectionParams.Username);
                    folder_owner = _connectionParams.Username;
                }

                // The search covers this one database only; a null database throws when its Name
                // is read and ends in the catch.
                ManStrings database_names = new ManStrings();
                database_names.Add(database.Name);

                IManFolderSearchParameters searchParams = this._iManageDMS.CreateFolderSearchParameters();
                // The owner parameter is added on every call, with an empty value for public
                // searches, next to the name.
                searchParams.Add(imFolderAttributeID.imFolderOwner, folder_owner);
                searchParams.Add(imFolderAttributeID.imFolderName, folder_name);
                // The search goes through the session's work area, so it needs a connected
                // session.
                IManage.IManFolders search_results = this._iManageSession.WorkArea.SearchFolders(database_names, searchParams);
                if (search_results.Empty == false)
                {
                    foreach (IManage.IManFolder folder in search_results)
                    {
                        PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Folder = " + folder.Name);
                        // Results are re-checked for an exact name match ignoring case, and the
                        // first exact match is returned. Partial matches are ignored.
                        if (string.Equals(folder.Name, folder_name, StringComparison.CurrentCultureIgnoreCase) == true)
                        {
                            folder_out = folder;
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("iManage Folder '" + folder.Name + "' was found.");
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("FolderID = " + folder.FolderID);
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("ObjectID = " + folder.ObjectID);
                            break;
                        }
                    }
                }
                else
                {
                    PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("Failed to find Search Folder: " + folder_name);
                }

                database_names = null;
                searchParams = null;
                search_results = null;
            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage(e.Message);
            }

            return folder_out;
        }

        /// <summary>
        /// Walks a backslash path below parent_folder one level at a time, optionally creating
        /// missing levels, and returns the deepest folder in sub_folder_out. For example,
        /// \Letters\Out\ is trimmed to Letters\Out and split into Letters, then Out. parent_folder
        /// is a by-value copy, so UploadDocument can pass the same variable as both parent and out
        /// without losing the parent when the out value is cleared.
        /// </summary>
        private bool GetSubFolderByName(IManage.IManFolder parent_folder, string sub_folder_path, bool create_missing_folders, out IManage.IManFolder sub_folder_out)
        {
            bool success = true;

            sub_folder_out = null;
            try
            {
                //Remove any leading or trailing slashes begin at the parent folder
                sub_folder_path = (sub_folder_path ?? "").Trim('\\');

                string[] folder_list = sub_folder_path.Split('\\');
                // folders holds the children of the level being searched and moves down one level
                // after each match or creation.
                IManFolders folders = parent_folder.SubFolders; 

                // The loop stops at the first level that cannot be found or created.
                // sub_folder_out is then null and false is returned.
                for (int folder_idx = 0; folder_idx < folder_list.Length && success != false; folder_idx++)
                {
                    string folder_name = folder_list[folder_idx];                    
                    sub_folder_out = null;

                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Looking for sub folder: " + folder_name);
                    foreach (IManage.IManFolder folder in folders)
                    {
                        // Each level matches the first subfolder with the same name, ignoring
                        // case.
                        if (String.Compare(folder.Name, folder_name, true) == 0)
                        {
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Using sub folder with id: " + folder.ObjectID);
                            sub_folder_out = folder;
                            break;
                        }
                    }

                    if (sub_folder_out == null)
                    {
                        if (create_missing_folders == true)
                        {
                            // Creation is tried only when the server reports the add operation as
                            // allowed; otherwise this level fails.
                            if (folders.IsOperationAllowed(imFoldersOp.imAddFolder) == true)
                            {
                                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Adding missing sub folder: {0}", folder_name);
                                // A created folder inherits from its parent and uses the name as
                                // its description too.
                                sub_folder_out = ((IManDocumentFolders)folders).AddNewDocumentFolderInheriting(folder_name, folder_name);
                            }
                            else
                            {
                                PriraTor.Plugins.Common.PluginLogger.LogWarnSevere("Unable to add sub folder '{0}', user does not have sufficient permissions", folder_name);
                                PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("Unable to add sub folder '{0}', user does not have sufficient permissions", folder_name);
                                success = false;
                            }
                        }
                        else
                        {
                            PriraTor.Plugins.Common.PluginLogger.LogWarnSevere("Failed to find sub folder: {0}", folder_name);
                            PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("Failed to find sub folder: {0}", folder_name);
                            success = false;
                        }
                    }

                    // folders moves down to the found or created folder, so the next name is
                    // looked up among its children.
                    if (sub_folder_out != null && folder_idx < folder_list.Length)
                    {
                        folders = sub_folder_out.SubFolders;
                    }                    
                }

                folders = null;
            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage(e.Message);
                // On an exception the out value is cleared, even if some levels were already found
                // or created; folders already created stay on the server.
                sub_folder_out = null;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Three folder kinds count here; workspace objects are tested separately by
        /// IsObjectWorkSpace.
        /// </summary>
        private static bool IsObjectFolder(IManObject folder_object)
        {
            // The object must not be null, because its type is read directly.
            return ((folder_object.ObjectType.ObjectType == imObjectType.imTypeFolder) ||
                (folder_object.ObjectType.ObjectType == imObjectType.imTypeSearchFolder) ||
                (folder_object.ObjectType.ObjectType == imObjectType.imTypePersonalFolder));
        }

        private static bool IsObjectWorkSpace(IManObject workspace_object)
        {
            return ((int)workspace_object.ObjectType.ObjectType == 141);
        }

        /// <summary>
        /// Builds the browse window's default location as a backslash-separated chain of object
        /// ids. A target that is neither a folder nor a workspace gets only the recent-workspaces
        /// prefix. As a side effect, the target's workspace is added to the session's recent
        /// workspaces if it is missing.
        /// </summary>
        private string BuildBrowsePathForObject(IManage.IManObject target_object)
        {
            if (target_object == null)
                throw new ArgumentNullException("target_object", "A valid folder or workspace object is required");

            // The navigator path starts at the recent-workspaces node, then the workspace, then
            // every folder from the root down to the target.
            string browse_path = "\\" + _iManageSession.WorkArea.RecentWorkspaces.ObjectID;

            if (IsObjectFolder(target_object) == true)
            {
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Building default location for folder type object");

                // The workspace is read before the walk, so the path names the folder's own
                // workspace.
                IManage.IManWorkspace workspace = ((IManage.IManFolder)target_object).Workspace;
                IManage.IManFolder folder_ptr = target_object as IManage.IManFolder;

                // The workspace is added to the recent list so that the path built from that list
                // leads to it.
                if (_iManageSession.WorkArea.RecentWorkspaces.Contains((IManage.IManFolder)workspace) == false)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Adding workspace {0} to work area", workspace.Name);
                    _iManageSession.WorkArea.RecentWorkspaces.AddWorkspace(workspace);
                }

                browse_path = browse_path + "\\" + workspace.ObjectID;        
      
                Stack<string> folder_list = new Stack<string>();
                // The target itself is pushed first, so it ends up last in the path.
                folder_list.Push(folder_ptr.ObjectID);
                // Parents are pushed while walking up, so popping yields the path root first. For
                // example, a target C under B under A produces "\A\B\C".
                while (folder_ptr.Parent != null)
				{
                    folder_ptr = folder_ptr.Parent;
                    folder_list.Push(folder_ptr.ObjectID);
                }

				// Popping reverses the walk order, giving the root first and the target last.
				while(folder_list.Count > 0)
                    browse_path = browse_path + "\\" + folder_list.Pop();
            }
            else if (IsObjectWorkSpace(target_object) == true)
            {
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Building default location for workspace type object");

                // A workspace target ends the path at the workspace itself.
                IManage.IManWorkspace workspace = target_object as IManage.IManWorkspace;
                if (_iManageSession.WorkArea.RecentWorkspaces.Contains((IManage.IManFolder)workspace) == false)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Adding workspace {0} to work area", workspace.Name);
                    _iManageSession.WorkArea.RecentWorkspaces.AddWorkspace(workspace);
                }                
                browse_path = browse_path + "\\" + workspace.ObjectID;
            }

            return browse_path;
        }

        //---------------------------------------------------------------------
        // This function pops up the WorkSite object navigator, browsing iManage
        // documents, folders and workspaces. The user is able to select an
        // object, whose id is returned.
        //---------------------------------------------------------------------

        internal bool BrowseFolders(BrowseObjectType[] browse_object_types, string parent_folder_id, out string selected_object_id)
        {
            // Starts false with an empty id, so any path that does not reach a selection reports
            // none.
            bool success = false;
            selected_object_id = "";

            try
            {
                // Settings go into this context bag before Initialize, and the command writes its
                // outcome back into the same bag, which is read after Execute.
                ContextItems context = new ContextItemsClass();
                // The dialog is given the current session, so it browses with the same login.
                NRTSession[] sessions = new NRTSession[] { (NRTSession)_iManageSession };
                context.Add("SelectedNRTSessions", sessions);

                // Each requested kind expands to one or more object types, and the list is handed
                // to the command as its selectable types.
                List<imObjectType> select_list = new List<imObjectType>();
                foreach (BrowseObjectType o in browse_object_types)
                {
                    switch (o)
                    {
                        case BrowseObjectType.Folder:
                            select_list.Add(imObjectType.imTypeFolder);
                            select_list.Add(imObjectType.imTypeSearchFolder);
                            select_list.Add(imObjectType.imTypePersonalFolder);
                            break;
                        case BrowseObjectType.File:
                            select_list.Add(imObjectType.imTypeDocument);
                            break;
                        case BrowseObjectType.Workspace:
                            select_list.Add(imObjectType.imTypeWorkspace);
                            select_list.Add(imObjectType.imTypeWorkArea);
                            break;
                    }
                }

                //Set properties
                context.Add("IManExt2.BrowseCmd.WindowTitle", "Select a folder");
                context.Add("IManExt2.BrowseCmd.SelectableObjectTypes", select_list.ToArray());
                context.Add("ParentWindow", 0);

                //Set the initial folder to open
                if (string.IsNullOrWhiteSpace(parent_folder_id) == false)
                {
                    // An unknown id throws inside GetObjectByID. The catch then returns false
                    // before the dialog is shown.
                    IManage.IManObject folder_object = this.GetObjectByID(parent_folder_id);
                    if (folder_object != null)
                    {
                        // Building the path can add the target's workspace to the recent list
                        // before the dialog opens.
                        string browse_path = this.BuildBrowsePathForObject(folder_object);
                        PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Using default location: " + browse_path);                        
                        context.Add("IManExt2.DefaultLocation", browse_path);
                    }
                    else
                        throw new ArgumentException("Folder does not exist", "parent_folder_id");
                }
                

                //display the browse dialog
                IManBrowseCmd cmd = new IManBrowseCmdClass();
                // Initialize takes the context, and Update sets Status, which is checked before
                // Execute.
                cmd.Initialize(context);
                cmd.Update();

                // Any Status other than 0 skips Execute and returns false.
                if (cmd.Status == 0)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Executing command.");
                    cmd.Execute();

                    //was anything selected?

                    bool refresh = (bool)context.Item("IManExt.Refresh");
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Refresh=" + refresh);

                    if (refresh == true)
                    {
                        object[] selected = (object[])context.Item("IManExt2.BrowseCmd.SelectedObjects");

                        IManage.IManObject folder_object = null;
                        // This tests the requested type list, not the selection; an empty
                        // browse_object_types array gives an empty list, so nothing is read and
                        // false is returned.
                        if (select_list != null && select_list.Count > 0)
                        {
                            // Only the first selected object is returned.
                            folder_object = (IManage.IManObject)selected[0];

                            selected_object_id = folder_object.ObjectID;
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("User selected ObjectID: " + folder_object.ObjectID);
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("User selected ObjectType: " + folder_object.ObjectType.ObjectType.ToString());

                            success = true;
                        }

                        folder_object = null;
                        selected = null;
                    }
                }

                sessions = null;
                context = null;
                cmd = null;

            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage(e.Message);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Turns a query such as 1:12345||3:ABC into parallel arrays of attribute ids and values
        /// for a workspace profile search. Parts are split with RemoveEmptyEntries, so empty parts
        /// between separators are skipped, and a query of separators only gives two empty arrays
        /// and true. On a false return the arrays may already hold earlier parts.
        /// </summary>
        private bool SplitWorkspaceByCustomPropertyQuery(string workspace_query, out imProfileAttributeID[] attribute_ids, out string[] attribute_values, out string error_message)
        {
            attribute_ids = new imProfileAttributeID[0];
            attribute_values = new string[0];
            error_message = "";

            // A whitespace-only query fails before splitting, and the arrays stay empty.
            if (string.IsNullOrWhiteSpace(workspace_query) == true)
            {
                PriraTor.Plugins.Common.PluginLogger.LogWarnSevere("Query string cannot be null");
                error_message = "Query cannot be null";
                return false;
            }

            PriraTor.Plugins.Common.PluginLogger.LogInfoDetail("Splitting workspace query: " + workspace_query);

            //Split the query into individual custom attributes
            string[] query_list = workspace_query.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string query_part in query_list)
            {
                // Errors here return false with a user-facing message. No exception is thrown.
                PriraTor.Plugins.Common.PluginLogger.LogInfoDetail("Query string = " + query_part);

                //split the query part up into individual numeric + value
                string[] field_number_and_value = query_part.Split(new char[] { ':' });
                // A part must split into exactly two pieces with an all-digit number, so a value
                // that contains a colon itself, such as 1:a:b, is rejected. A digit run too large
                // for int makes int.Parse throw; that escapes this method and is caught in
                // GetWorkspaceFolderByField.
                if (field_number_and_value.Length == 2 && Regex.IsMatch(field_number_and_value[0], @"^\d+$") == true)
                {
                    Array.Resize<imProfileAttributeID>(ref attribute_ids, attribute_ids.Length + 1);
                    // Each "n:value" part becomes one custom attribute id and value, with n
                    // counted from 1. For example, "1:12345||3:ABC" gives ids 25 and 27 with
                    // values "12345" and "ABC".
                    attribute_ids[attribute_ids.GetUpperBound(0)] = this.CustomAttributeNumberToId(int.Parse(field_number_and_value[0]));

                    Array.Resize<string>(ref attribute_values, attribute_values.Length + 1);
                    // The value is kept as written, with no trimming.
                    attribute_values[attribute_values.GetUpperBound(0)] = field_number_and_value[1];
                }
                else
                {
                    PriraTor.Plugins.Common.PluginLogger.LogWarnSevere("Query string is invalid - " + query_part);
                    error_message = "Query is invalid, expecting format property number:property value (e.g. 1:12345)";
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Finds a workspace in one database by name, description or a custom property query, and
        /// returns the first match or null. No row limit is set here, so the session's
        /// MaxRowsForSearch from the last search that set it applies.
        /// </summary>
        private IManage.IManFolder GetWorkspaceFolderByField(IManDatabase database, WorkspaceSearchField field_type, string field_value)
        {
            IManage.IManFolder folder_out = null;
            imProfileAttributeID[] workspace_query_attribute_ids = null;
            string[] workspace_query_values = null;
            string error_message = "";

            try
            {
                ManStrings database_names = new ManStrings();
                // database.Name is read first, so a null database throws here and ends in the
                // catch with null.
                database_names.Add(database.Name);

                bool okay = true;

                // Only a CustomProp search parses the query. For a failed parse, okay is false and
                // null is returned without searching.
                if (field_type == WorkspaceSearchField.CustomProp && this.SplitWorkspaceByCustomPropertyQuery(field_value, out workspace_query_attribute_ids, out workspace_query_values, out error_message) == false)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("Failed to find Workspace by custom property - " + error_message);
                    okay = false;
                }

                if (okay == true)
                {
                    //Profile search parameters - offers flexibility in searching
                    IManage.IManProfileSearchParameters search_params = _iManageDMS.CreateProfileSearchParameters();

                    // Name and description criteria go in the workspace parameters and custom
                    // properties in the profile parameters; both objects are passed to
                    // SearchWorkspaces, one of them left empty.
                    IManage.IManWorkspaceSearchParameters ws_search_params = _iManageDMS.CreateWorkspaceSearchParameters();

                    switch (field_type)
                    {
                        case WorkspaceSearchField.Name:
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Get Workspace By Name: " + field_value);
                            ws_search_params.Add(imFolderAttributeID.imFolderName, field_value);
                            break;

                        case WorkspaceSearchField.Description:
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Get Workspace By Description: " + field_value);
                            ws_search_params.Add(imFolderAttributeID.imFolderDescription, field_value);
                            break;

                        case WorkspaceSearchField.CustomProp:
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Get Workspace By Custom Property: " + field_value);
                            for (int i = 0; i < workspace_query_attribute_ids.Length; i++)
                            {
                                // The enum name is only used for the log line; Enum.GetName gives
                                // null for an id with no named member, which just logs as empty.
                                string property_name = Enum.GetName(typeof(imProfileAttributeID), workspace_query_attribute_ids[i]);

                                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Adding search param {0} = {1}", property_name, workspace_query_values[i]);
                                // All parsed attributes go into one profile search. The server
                                // applies them together, and the loop below accepts its first
                                // result.
                                search_params.Add(workspace_query_attribute_ids[i], workspace_query_values[i]);
                            }
                            break;
                    }
                    IManage.IManFolders search_results = _iManageSession.SearchWorkspaces(database_names, search_params, ws_search_params);
                    if (search_results.Empty == false)
                    {
                        foreach (IManage.IManFolder folder in search_results)
                        {
                            PriraTor.Plugins.Common.PluginLogger.LogInfoDetail("Workspace name = " + folder.Name);

                            bool compare = false;
                            switch (field_type)
                            {
                                case WorkspaceSearchField.Name:
                                    compare = string.Equals(folder.Name, field_value, StringComparison.CurrentCultureIgnoreCase);
                                    break;

                                case WorkspaceSearchField.Description:
                                    compare = string.Equals(folder.Description, field_value, StringComparison.CurrentCultureIgnoreCase);
                                    break;

                                case WorkspaceSearchField.CustomProp:
                                    // Name and Description results are re-checked as exact
                                    // case-insensitive matches. CustomProp takes the first
                                    // workspace the server returned.
                                    compare = true;
                                    break;
                            }

                            if (compare == true)
                            {
                                folder_out = folder;
                                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Found workspace: " + folder_out.FolderID);
                                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Name = " + folder_out.Name);
                                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Description = " + folder_out.Description);

                                //Stop at the first folder matching, there could be more than one
                                break;
                            }
                        }
                    }
                    else
                    {
                        // An empty result logs a user error; results that exist but all fail the
                        // name or description check return null without one.
                        PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("Failed to find Workspace By Field: " + field_value);
                        folder_out = null;
                    }

                    search_results = null;
                    search_params = null;
                    ws_search_params = null;
                }

                database_names = null;
            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage(e.Message);
                folder_out = null;
            }

            return folder_out;
        }

        /// <summary>
        /// Only the start of the value is tested, so text after the prefix is ignored:
        /// INHERIT_FROM_FOLDER and inherit_from_folder_x both count.
        /// </summary>
        private bool AttributeHasInheritFromFolderFlag(string attribute_value)
        {
            // Only values starting with INHERIT_FROM_FOLDER, ignoring case, count. Blank values
            // never do.
            return (string.IsNullOrWhiteSpace(attribute_value) == false && attribute_value.StartsWith("INHERIT_FROM_FOLDER", StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Writes the standard profile fields onto document, resolving INHERIT_FROM_FOLDER values
        /// from folder and writing the resolved values back into attributes, so the caller's object
        /// changes. New documents pass false for both ignore flags, which fills a blank Class with
        /// DOC and a blank Author with the session user; existing documents pass true, which leaves
        /// those fields as they are. Blank values are never written, so a blank never clears a
        /// field.
        /// </summary>
        private void SetDocumentSystemAttributes(IManDocument document, IManFolder folder, DocumentSystemAttributes attributes, bool ignore_blank_class, bool ignore_blank_author)
        {
            //Setup standard file attributes that all documents must have

            //Document class is mandatory and must be set
            if (this.AttributeHasInheritFromFolderFlag(attributes.Class) == true)
            {
                // Without a folder, an inherit request gives an empty value. The default rule
                // below then applies.
                if (folder != null)
                {
                    imProfileAttributeID attribute_id = imProfileAttributeID.imProfileClass;
                    attributes.Class = this.GetFolderProfileAttributeValue(folder, attribute_id);
                }
                else
                {
                    PriraTor.Plugins.Common.PluginLogger.LogWarnNormal("Unable to inherit Class from parent, no parent detected");
                    attributes.Class = "";
                }
            }

            // Defaulting runs after inheritance, so an inherit request with no folder, or with a
            // folder lacking the value, still ends as DOC for a new document.
            if (ignore_blank_class == false && string.IsNullOrWhiteSpace(attributes.Class) == true)
                attributes.Class = DEFAULT_DOCUMENT_CLASS;

            // With ignore_blank_class true and a blank class, nothing is written and the document
            // keeps its current class.
            if (string.IsNullOrWhiteSpace(attributes.Class) == false)
            {
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting WorkSite Class = {0}", attributes.Class);
                document.SetAttributeByID(imProfileAttributeID.imProfileClass, attributes.Class);
            }

            // Sub class has no default, so a blank or unresolved value leaves the field untouched
            // in both modes.
            if (this.AttributeHasInheritFromFolderFlag(attributes.SubClass) == true)
            {
                if (folder != null)
                {
                    imProfileAttributeID attribute_id = imProfileAttributeID.imProfileSubClass;
                    attributes.SubClass = this.GetFolderProfileAttributeValue(folder, attribute_id);
                }
                else
                {
                    PriraTor.Plugins.Common.PluginLogger.LogWarnNormal("Unable to inherit SubClass from parent, no parent detected");
                    attributes.SubClass = "";
                }
            }

            if (string.IsNullOrWhiteSpace(attributes.SubClass) == false)
            {
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting WorkSite SubClass = " + attributes.SubClass);
                document.SetAttributeByID(imProfileAttributeID.imProfileSubClass, attributes.SubClass);
            }

            //Author field is mandatory and must be set
            if (this.AttributeHasInheritFromFolderFlag(attributes.Author) == true)
            {
                if (folder != null)
                {
                    imProfileAttributeID attribute_id = imProfileAttributeID.imProfileAuthor;
                    attributes.Author = this.GetFolderProfileAttributeValue(folder, attribute_id);
                }
                else
                {
                    PriraTor.Plugins.Common.PluginLogger.LogWarnNormal("Unable to inherit Author from parent, no parent detected");
                    attributes.Author = "";
                }
            }

            // The logged-in user's id stands in for a blank author unless blanks are to be kept.
            if (ignore_blank_author == false && string.IsNullOrWhiteSpace(attributes.Author) == true)
                attributes.Author = this._iManageSession.UserID;

            // The author default above comes from the session's UserID, so it needs a connected
            // session; with ignore_blank_author true, a blank author writes nothing.
            if (string.IsNullOrWhiteSpace(attributes.Author) == false)
            {
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting WorkSite Author = " + attributes.Author);
                document.SetAttributeByID(imProfileAttributeID.imProfileAuthor, attributes.Author);
            }

            //These have no defaults
            if (string.IsNullOrWhiteSpace(attributes.Operator) == false)
            {
                // Operator has no default. A blank value leaves the field untouched, and so does
                // an inherit request that resolves to blank.
                if (this.AttributeHasInheritFromFolderFlag(attributes.Operator) == true)
                {
                    if (folder != null)
                    {
                        imProfileAttributeID attribute_id = imProfileAttributeID.imProfileOperator;
                        attributes.Operator = this.GetFolderProfileAttributeValue(folder, attribute_id);
                    }
                    else
                    {
                        PriraTor.Plugins.Common.PluginLogger.LogWarnNormal("Unable to inherit Operator from parent, no parent detected");
                        attributes.Operator = "";
                    }
                }

                if (string.IsNullOrWhiteSpace(attributes.Operator) == false)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting WorkSite Operator = " + attributes.Operator);
                    document.SetAttributeByID(imProfileAttributeID.imProfileOperator, attributes.Operator);
                }
            }

            // Description, Comment and Location have no inheritance step, so an
            // INHERIT_FROM_FOLDER value in them is written as plain text.
            if (string.IsNullOrWhiteSpace(attributes.Description) == false)
            {
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting WorkSite Description = " + attributes.Description);
                document.SetAttributeByID(imProfileAttributeID.imProfileDescription, attributes.Description);
            }

            if (string.IsNullOrWhiteSpace(attributes.Comment) == false)
            {
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting WorkSite Comment = " + attributes.Comment);
                document.SetAttributeByID(imProfileAttributeID.imProfileComment, attributes.Comment);
            }

            if (string.IsNullOrWhiteSpace(attributes.Location) == false)
            {
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting WorkSite Location = " + attributes.Location);
                document.SetAttributeByID(imProfileAttributeID.imProfileLocation, attributes.Location);
            }
        }

        /// <summary>
        /// For new documents UploadDocument calls this only after the check-in; for existing
        /// documents it runs after the version check-in and before Update.
        /// </summary>
        private void SetDocumentSystemAttributesAfterSave(IManDocument document, DocumentSystemAttributes attributes)
        {
            if (attributes.DeclareAsRecord == true)
            {
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting WorkSite DeclareAsRecord = " + attributes.DeclareAsRecord);
                // DeclareAsRecord is only ever set to true here. False never clears the flag.
                document.SetAttributeByID((imProfileAttributeID)WorkSitePlugin.WorkSite_Class.imProfileFrozen, attributes.DeclareAsRecord);
            }
        }

        /// <summary>
        /// Finds the matter value by exact match among the enabled values of the matter custom
        /// attribute and writes its parent's name into the client custom attribute. Attribute
        /// numbers convert as elsewhere, so client 1 and matter 2 give ids 25 and 26. Called only
        /// for new documents, before custom attributes are set.
        /// </summary>
        private void PopulateClientUsingMatter(IManDatabase database, IManDocument document, int client_attribute_number, int matter_attribute_number, string matter_id)
        {
            imProfileAttributeID client_attribute_id = this.CustomAttributeNumberToId(client_attribute_number);
            imProfileAttributeID matter_attribute_id = this.CustomAttributeNumberToId(matter_attribute_number);

            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Populating client using matter: {0}", matter_id);
            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Searching for matter (Custom{0})", matter_attribute_number);

            // Only one row is requested, and the matter must come back exactly once. This row
            // limit stays on the session, which is why every search method sets its own limit
            // first.
            _iManageSession.MaxRowsForSearch = 1;
            IManCustomAttributes search_results = database.SearchCustomAttributes(matter_id, matter_attribute_id, imSearchAttributeType.imSearchExactMatch, imSearchEnabledDisabled.imLimitToEnabled, true);
            // Count must be exactly 1; zero results or a null collection end in the exception
            // below.
            if (search_results != null && search_results.Count == 1)
            {
                // The collection is indexed from 1.
                IManCustomAttribute matter_attribute = (IManCustomAttribute)search_results.ItemByIndex(1);
                IManCustomAttribute parent_attribute = matter_attribute.Parent;

                // The client is the parent entry of the matter value. A matter with no parent
                // leaves the client unset and only logs a warning.
                string client_name = (parent_attribute != null) ? parent_attribute.Name : "";

                if (string.IsNullOrEmpty(client_name) == false)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting document client: '{0}' (Custom{1})", client_name, client_attribute_number);

                    // Custom attributes set later in UploadDocument overwrite this value if they
                    // include the client attribute number.
                    document.SetAttributeByID(client_attribute_id, client_name);
                }
                else
                {
                    PriraTor.Plugins.Common.PluginLogger.LogWarnNormal(string.Format("No client found for matter {0}.", matter_id));
                }
            }
            else
            {
                // The exception is not caught here. It reaches UploadDocument's catch and fails
                // the whole upload.
                throw new Exception(string.Format("Matter '{0}' does not exist, unable to set Client value.", matter_id));
            }
        }

        /// <summary>
        /// With a name, the database is fetched from the session by that name; without one, the
        /// session's first database is used. The search form relies on the empty-name case when
        /// neither its parameters nor the connection name a database.
        /// </summary>
        internal IManDatabase GetDatabaseByName(string database_name)
        {
            IManDatabase database_out = null;

            try
            {
                if (string.IsNullOrEmpty(database_name) == false)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting worksite database = {0}", database_name);
                    database_out = _iManageSession.Databases.ItemByName(database_name);
                }
                else
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting database to session default");
                    // With no name given, the first database of the session is used. Indexing is
                    // from 1.
                    database_out = _iManageSession.Databases.ItemByIndex(1);
                }

                // Failures are logged and null is returned, for example a name that does not
                // exist.
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("WorkSite Database = {0}", database_out.Name);                
            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage(e.Message);
            }

            return database_out;
        }

        /// <summary>
        /// Used after a moniker folder lookup, so the new document is created in the folder's own
        /// database even when another one was configured. A null folder or any failure is logged,
        /// and null is returned.
        /// </summary>
        internal IManDatabase GetDatabaseFromFolder(IManFolder folder)
        {
            IManDatabase database_out = null;

            try
            {
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting database from folder");
                // The database is read from the folder itself, so it matches wherever that folder
                // lives.
                database_out = folder.Database;
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("WorkSite Database = {0}", database_out.Name);
            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage(e.Message);
            }

            return database_out;
        }

        /// <summary>
        /// Shared by every check-in in UploadDocument; exceptions become a false result here, so
        /// callers only look at the return value.
        /// </summary>
        private bool CheckinDocument(IManDocument document, imCheckinDisposition checkin_mode, string filename)
        {
            bool success = false;
            try
            {
                // The check-in releases the checkout, whether it creates a new document, a new
                // version or a replacement.
                IManCheckinResult checkin_result = document.CheckInWithResults(filename, checkin_mode, imCheckinOptions.imDontKeepCheckedOut);

                if (checkin_result.Succeeded == true)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("File checkin okay");
                    success = true;
                }
                else
                {
                    PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("File checkin failed: {0}", checkin_result.ErrorMessage);
                    success = false;
                }
            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage(e.Message);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Refuses a document already marked checked out, and judges success by rereading
        /// CheckedOut. Errors in the catch are logged as exceptions only, with no user message.
        /// </summary>
        private bool CheckoutDocument(IManDocument document, string checkout_path)
        {
            bool success = false;
            try
            {
                if (document.CheckedOut == true)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("The document is currently checked out, unable to proceed!");
                    success = false;
                }
                else
                {
                    // The checkout copy is written to checkout_path and replaces any file already
                    // there.
                    document.CheckOut(checkout_path, imCheckOutOptions.imReplaceExistingFile, DateTime.Now, "Checked out by PriraTor for updating");
                    // Success is judged by re-reading CheckedOut after the call, not by the call
                    // returning.
                    if (document.CheckedOut == true)
                    {
                        PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("The document has been checked out okay");
                        success = true;
                    }
                    else
                    {
                        PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("Failed to checkout the document, unable to proceed!");
                        success = false;
                    }
                }
            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Files document_path into the document store and, on success, puts the document number in
        /// document_id and returns true. document_id is not reset first, so on failure the caller's
        /// value is unchanged. The okay flag carries a failure forward, so each later step is
        /// skipped; exceptions from helpers that throw, such as custom attributes, the matter
        /// lookup or security, land in the final catch.
        /// </summary>
        internal bool UploadDocument(string document_path, UploadDocumentSettings settings, ref int document_id)
        {
            bool success = false;
            bool okay = true;

            IManDatabase database = null;
            IManFolder folder = null;
            IManDocument document = null;
                        
            try
            {
                // A missing file stops the upload before any server call.
                if (File.Exists(document_path) == false)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("Upload document file does not exist!");
                    okay = false;
                }

                if (okay == true)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoDetail("Working out database name for this upload");
                    // The per-upload database wins over the connection's database. If both are
                    // empty, database stays null and only moniker lookups, which read the database
                    // from the folder, can still work.
                    string database_name = (string.IsNullOrEmpty(settings.Database) == true) ? ConnectionParams.Database : settings.Database;

                    if (string.IsNullOrEmpty(database_name) == false)
                    {
                        database = GetDatabaseByName(database_name);
                    }
                }

                if (okay == true)
                {
                    //Is this a a new document or new version
                    if (settings.ParentMode == ParentSelectionMode.DocumentNewVersion || settings.ParentMode == ParentSelectionMode.DocumentReplaceVersion)
                    {
                        int doc_number = 0;
                        int doc_version = 0;
                        try
                        {
                            PriraTor.Plugins.Common.PluginLogger.LogInfoDetail("Cleaning input document id string: " + settings.ParentValue);

                            //Remove anything before the document id, this includes session IDs and tenants id
                            settings.ParentValue = Regex.Replace(settings.ParentValue, @"^(.*:)?(\d+,\d+):?$", "$2");
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Working out the document num and version: " + settings.ParentValue);

                            if (settings.ParentValue.Contains(","))
                            {
                                string[] doc_num_and_version = settings.ParentValue.Split(new char[] { ',' });
                                // int.Parse throws on a non-numeric number part, such as 12a,3,
                                // and the catch below turns that into the invalid identifier
                                // message. Only the first two comma parts are read.
                                doc_number = int.Parse(doc_num_and_version[0]);
                                // An empty part after the comma, as in "1234,", means version 0,
                                // which is treated as "use the latest version".
                                doc_version = (string.IsNullOrEmpty(doc_num_and_version[1]) == true) ? 0 : int.Parse(doc_num_and_version[1]);
                            }
                            else
                            {
                                if (int.TryParse(settings.ParentValue, out doc_number) == true)
                                {
                                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("No version number specified: using latest version.");
                                    doc_version = 0;
                                }
                                else
                                    throw new ArgumentException("Document number must be a numeric value");
                            }
                        }
                        catch (Exception e)
                        {
                            PriraTor.Plugins.Common.PluginLogger.LogException(e);
                            PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("Parent document identifier is invalid, should be in format 'docnum,version'!");
                            okay = false;
                        }

                        if (okay == true)
                        {
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("DocNumber=" + doc_number + " Version=" + doc_version);
                            // A version above zero fetches that exact version directly. Version 0
                            // finds the document by number through a search, then moves to
                            // LatestVersion below.
                            if (doc_version > 0)
                            {
                                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Getting specified version of document");
                                // An explicit version is fetched straight from the database, so
                                // database must not be null here; a null one throws into the outer
                                // catch.
                                document = database.GetDocument(doc_number, doc_version);
                            }
                            else
                            {
                                // GetDocumentByNumber searches this database and returns null when
                                // nothing matches or an error occurs.
                                document = GetDocumentByNumber(database, doc_number);
                            }

                            if (document == null)
                            {
                                PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("Unable to get parent document");
                                okay = false;
                            }

                            if (okay == true)
                            {
                                if (doc_version == 0)
                                {
                                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Getting latest version of document");
                                    // Both version-0 inputs, 1234 and 1234, with the trailing
                                    // comma, reach this point with doc_version 0.
                                    document = document.LatestVersion;
                                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Current Version = {0}", document.Version);
                                }
                            }
                        }

                        // The checkout copy is written beside the upload file under a fixed name,
                        // so any earlier file of that name is overwritten.
                        string checkout_path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(document_path), "worksite8x_checkout.tmp");
                        // CheckoutDocument returns false if someone already has the document
                        // checked out, so a locked document is never versioned or replaced here.
                        okay = this.CheckoutDocument(document, checkout_path);

                        if (okay == true)
                        {
                            if (settings.ParentMode == ParentSelectionMode.DocumentNewVersion)
                            {
                                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Trying to checkin new version of document");
                                // A new version is checked in. On success, the document is moved
                                // to the newest version so that the attributes below land on the
                                // version just added.
                                okay = CheckinDocument(document, imCheckinDisposition.imNewVersion, document_path);
                                if (okay == true)
                                {
                                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Latest version = " + document.LatestVersion.Version);
                                    document = document.LatestVersion;
                                }
                            }
                            else
                            {
                                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Trying to replace existing version of document");
                                // Replace mode overwrites the content of the selected version and
                                // keeps the same version number.
                                okay = CheckinDocument(document, imCheckinDisposition.imReplaceOriginal, document_path);
                            }
                        }

                        if (okay == true)
                        {
                            if (okay == true)
                            {
                                PriraTor.Plugins.Common.PluginLogger.LogInfoDetail("Getting document extension");
                                string document_extension = System.IO.Path.GetExtension(document_path);
                                // The type is reset from the uploaded file's extension, so a new
                                // version with a different extension gets the matching type. An
                                // extension with no ini entry makes okay false, which skips Update
                                // while the checked-in content stays in place.
                                okay = this.SetDocumentType(document, document_extension);
                            }

                            // An existing document takes the first folder it is filed in as the
                            // source for INHERIT_FROM_FOLDER values. If it is filed nowhere,
                            // folder stays null and inherited values come back empty.
                            if (document.Folders.Count > 0)
                            {
                                PriraTor.Plugins.Common.PluginLogger.LogInfoDetail("Getting document's parent folder");
                                // Folders is indexed from 1, as the other collections in this
                                // class are.
                                folder = document.Folders.ItemByIndex(1);
                            }


                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting document attributes");
                            // Both ignore flags are true here, so a blank Class or Author keeps
                            // the value already on the document instead of falling back to the
                            // defaults.
                            this.SetDocumentSystemAttributes(document, folder, settings.SystemAttributes, true, true);

                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting post save document attributes");
                            // Existing documents get the record flag before Update, in the same
                            // save as the other profile changes.
                            this.SetDocumentSystemAttributesAfterSave(document, settings.SystemAttributes);

                            if (okay == true && settings.CustomAttributes != null && settings.CustomAttributes.Count > 0)
                            {
                                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting document custom attributes. Count={0}", settings.CustomAttributes.Count);
                                // Exceptions from custom attributes are not caught locally, so a
                                // bad value fails the whole upload through the outer catch.
                                this.SetDocumentCustomAttributes(folder, document, settings.CustomAttributes.ToArray());
                            }

                            if (okay == true && settings.AdditionalProperties != null && settings.AdditionalProperties.Count > 0)
                            {
                                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting document additional properties. Count={0}", settings.AdditionalProperties.Count);
                                // A false result skips the final Update, so none of the profile
                                // changes above are saved.
                                okay = this.SetDocumentAdditionalProperties(folder, document, settings.AdditionalProperties.ToArray());
                            }
                        }

                        if (okay == true)
                        {
                            // Profile changes made after check-in are only stored once Update is
                            // called. If any step failed, nothing is saved and document_id stays
                            // 0.
                            document.Update();
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Saved change to document attributes");

                            // A new version keeps the parent document's number, so document_id is
                            // that number.
                            document_id = document.Number;
                            success = true;
                        }
                    }
                    else
                    {
                        // New document path: find the target folder, create the document, set its
                        // profile, properties and security, check it in, then file it in the
                        // folder and save.
                        PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Detected parent folder selection mode is '" + settings.ParentMode.ToString() + "'");
                        switch (settings.ParentMode)
                        {
                            case ParentSelectionMode.FolderByID:
                                //Find the destination by the Unique ID (e.g. 189) or by the Moniker ID
                                if (Regex.IsMatch(settings.ParentValue, @"^\d+$") == true)
                                {
                                    int unique_id = PriraTor.Plugins.Common.StringConverter.ConvertToInteger(settings.ParentValue);
                                    folder = GetFolderByID(database, unique_id);
                                }
                                else
                                {
                                    folder = GetFolderByMonikerID(settings.ParentValue);
                                    // The folder's database replaces the configured one, so
                                    // CreateDocument below runs where the folder lives.
                                    database = GetDatabaseFromFolder(folder);
                                }
                                break;

                            case ParentSelectionMode.PrivateSearchFolder:
                                folder = GetSearchFolderByName(database, settings.ParentValue, true);
                                break;

                            case ParentSelectionMode.PublicSearchFolder:
                                folder = GetSearchFolderByName(database, settings.ParentValue, false);
                                break;

                            case ParentSelectionMode.WorkspaceByCustomProperty:
                                folder = GetWorkspaceFolderByField(database, WorkspaceSearchField.CustomProp, settings.ParentValue);
                                break;

                            case ParentSelectionMode.WorkspaceByDescription:
                                folder = GetWorkspaceFolderByField(database, WorkspaceSearchField.Description, settings.ParentValue);
                                break;

                            case ParentSelectionMode.WorkspaceByName:
                                folder = GetWorkspaceFolderByField(database, WorkspaceSearchField.Name, settings.ParentValue);
                                break;
                        }

                        //Ensure destination folder has been found
                        if (settings.ParentMode != ParentSelectionMode.DatabaseSpecified)
                        {
                            // The sub folder walk below passes folder as both parent and out
                            // argument, so on success folder becomes the deepest sub folder, and
                            // on failure it becomes null.
                            if (folder == null)
                            {
                                PriraTor.Plugins.Common.PluginLogger.LogWarnSevere("Parent folder not found, exiting upload");
                                PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("Parent folder not found, exiting upload");
                                okay = false;
                            }

                            //find correct sub folder
                            if (okay == true && string.IsNullOrWhiteSpace(settings.Subfolder) == false && GetSubFolderByName(folder, settings.Subfolder, settings.CreateMissingFolders, out folder) == false)
                            {
                                PriraTor.Plugins.Common.PluginLogger.LogWarnSevere("Failed to get sub folder path: {0}", settings.Subfolder);
                                okay = false;
                            }
                        }

                        if (okay == true)
                        {
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Creating the new document");
                            // CreateDocument needs a resolved database; a null one throws into the
                            // outer catch.
                            document = database.CreateDocument() as IManage.IManDocument;
                        }

                        if (okay == true)
                        {
                            PriraTor.Plugins.Common.PluginLogger.LogInfoDetail("Getting document extension");
                            string document_extension = System.IO.Path.GetExtension(document_path);
                            // A missing ini entry for the extension stops the upload here, before
                            // any check-in.
                            okay = this.SetDocumentType(document, document_extension);
                        }

                        if (okay == true)
                        {                                
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting document system attributes");

                            //This function cleans up optional attributes i.e. replaces blanks with defaults
                            this.SetDocumentSystemAttributes(document, folder, settings.SystemAttributes, false, false);
                        }

                        if (okay == true && string.IsNullOrEmpty(settings.PopulateClientUsingMatter) == false)
                        {
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Trying to populate client using matter");
                            // This runs before custom attributes, so an explicit custom attribute
                            // for the client number set below overrides the derived client.
                            this.PopulateClientUsingMatter(database, document, settings.ClientAttributeNumber, settings.MatterAttributeNumber, settings.PopulateClientUsingMatter);
                        }

                        if (okay == true && settings.CustomAttributes != null && settings.CustomAttributes.Count > 0)
                        {
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting document custom attributes. Count={0}", settings.CustomAttributes.Count);
                            // INHERIT_FROM_FOLDER values here are read from the target folder;
                            // exceptions propagate to the outer catch.
                            this.SetDocumentCustomAttributes(folder, document, settings.CustomAttributes.ToArray());
                        }

                        if (okay == true && settings.AdditionalProperties != null && settings.AdditionalProperties.Count > 0)
                        {
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting document additional properties. Count={0}", settings.AdditionalProperties.Count);
                            // A false result stops the upload before security and check-in.
                            okay = this.SetDocumentAdditionalProperties(folder, document, settings.AdditionalProperties.ToArray());
                        }

                        if (okay == true)
                        {
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting Document Security");

                            // Security is set before the first check-in so that the new document
                            // is created with these ACLs.
                            this.SetDocumentSecurity(folder, document, settings.SecuritySettings);
                        }

                        if (okay == true)
                        {
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Trying to checkin the new document");
                            // imNewDocument makes this check-in create the document, so a later
                            // failure can leave a checked-in document that is neither filed nor
                            // updated.
                            okay = this.CheckinDocument(document, imCheckinDisposition.imNewDocument, document_path);
                        }

                        if (okay == true)
                        {
                            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting post save document attributes");
                            // The record flag is set only after the document exists on the server,
                            // because it is applied after check-in.
                            this.SetDocumentSystemAttributesAfterSave(document, settings.SystemAttributes);
                        }

                        //This done last as it appears to set load/save flag in an odd way
                        if (okay == true && folder != null)
                        {
                            // Contents is cast to IManDocuments so that the permission can be
                            // checked and the reference added.
                            IManDocuments document_folder = (IManDocuments)folder.Contents;
                            // If the user may not add references to the folder, the upload stops
                            // before Update. The document stays checked in but is not filed.
                            if (document_folder.IsOperationAllowed(imContentsOp.imAddDocumentRef) == false)
                            {
                                PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("Exiting upload. No permissions to write to folder.");
                                okay = false;
                            }
                            
                            if(okay == true)
                            {
                                // Filing happens after check-in and before Update, so the Update
                                // below saves the reference.
                                document_folder.AddDocumentReference(document);
                                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Folder assignment worked");
                            }
                        }

                        if (okay == true)
                        {
                            // Update commits the folder reference and the post-save attribute.
                            // document_id receives the server-assigned number.
                            document.Update();

                            // document_id comes from the checked-in document, which is the number
                            // the server assigned.
                            document_id = document.Number;
                            success = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception from the helpers that throw ends the upload here with false; work
                // already done on the server is not rolled back.
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage(e.Message);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Searches one database by document number and returns the first hit; a null database
        /// throws at database.Name, and the catch returns null.
        /// </summary>
        private IManage.IManDocument GetDocumentByNumber(IManDatabase database, int document_number)
        {
            IManage.IManDocument document_out = null;

            try
            {
                ManStrings database_names = new ManStrings();
                database_names.Add(database.Name);

                IManage.IManProfileSearchParameters search_params = this._iManageDMS.CreateProfileSearchParameters();
                search_params.Add(imProfileAttributeID.imProfileDocNum, document_number.ToString());

                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Search for document with number: " + document_number);
                // No row limit is set here, so whatever MaxRowsForSearch the last search set also
                // applies.
                IManContents search_results = this._iManageSession.SearchDocuments(database_names, search_params, false);
                // The first match is taken. No match, or any error, gives null.
                if (search_results != null && search_results.Count > 0)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Selecting first document from search results");
                    document_out = (IManage.IManDocument)search_results.ItemByIndex(1);                    
                }                
            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                document_out = null;
            }

            return document_out;
        }

        /// <summary>
        /// Looks up the file type for an extension in the ini file and writes it to the document's
        /// type field; returns false when the lookup gives nothing.
        /// </summary>
        private bool SetDocumentType(IManage.IManDocument document, string extension)
        {
            bool success = false;

            try
            {
                //Find the iManage document type for this file extension
                StringBuilder bfo = new StringBuilder(50);
                // The file type comes from %SystemRoot%\nrt.ini, section [PriraTor], with the
                // extension as the key including its dot, for example ".pdf". The buffer holds 50
                // characters, so a longer value comes back cut short.
                string inifile = Path.Combine(Environment.GetEnvironmentVariable("SystemRoot"), "nrt.ini");

                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Reading INI file '{0}'", inifile);
                // The null default means an absent section or key leaves the buffer empty, which
                // the check below treats as missing.
                GetPrivateProfileString("PriraTor", extension, null, bfo, 50, inifile);

                // An extension with no entry fails the upload, because a document type is required
                // before check-in.
                if (string.IsNullOrEmpty(bfo.ToString()) == false)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Settings Document File Type: {0}", bfo);
                    document.SetAttributeByID(imProfileAttributeID.imProfileType, bfo.ToString());
                    success = true;
                }
                else
                {
                    PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage("The [PriraTor] section settings are missing in '{0}', or no value is defined for extension '{1}'", inifile, extension);
                    success = false;
                }
            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage(e.Message);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Same ini lookup as SetDocumentType, but it returns the text, or an empty string when the
        /// key is absent or an error occurs.
        /// </summary>
        private string GetDocumentTypeByExtension(string extension)
        {
            try
            {
                //Find the iManage document type for this file extension
                StringBuilder bfo = new StringBuilder(50);
                string inifile = Path.Combine(Environment.GetEnvironmentVariable("SystemRoot"), "nrt.ini");

                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Reading INI file '{0}'", inifile);
                GetPrivateProfileString("PriraTor", extension, null, bfo, 50, inifile);

                return bfo.ToString();
            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage(e.Message);
            }

            return "";
        }

        /// <summary>
        /// Fills values_out with the users the database search returns; true means a collection
        /// came back, even an empty one. values_out stays null on false, so callers must test the
        /// result first, as the search form does.
        /// </summary>
        internal bool SearchUsers(IManDatabase database, string search_criteria, int max_results, ref IManUser[] values_out)
        {
            bool success = false;
            values_out = null;
            
            try
            {
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Searching WorkSite Users: {0}", search_criteria);
                // The row limit is set on the session and stays in effect for later searches.
                _iManageSession.MaxRowsForSearch = max_results;
                IManage.IManUsers search_results = database.SearchUsers(search_criteria, imSearchAttributeType.imSearchBoth, true);
                if (search_results != null)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Search found {0} results", search_results.Count);

                    // The array is sized from Count and filled in enumeration order.
                    values_out = new IManUser[search_results.Count];
                    int loop = 0;
                    foreach (IManage.IManUser value in search_results)
                    {
                        values_out[loop] = value;
                        loop++;
                    }

                    search_results = null;
                    success = true;
                }             
            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Searches classes by criteria, or sub classes under one parent class named by
        /// parent_document_class_name. values_out stays null unless a result collection was
        /// obtained.
        /// </summary>
        internal bool SearchDocumentClasses(IManDatabase database, string parent_document_class_name, string search_criteria, int max_results, ref IManDocumentClass[] values_out)
        {
            bool success = false;
            values_out = null;

            try
            {
                IManDocumentClasses search_results = null;
                if (string.IsNullOrEmpty(parent_document_class_name) == true)
                {
                    _iManageSession.MaxRowsForSearch = max_results;
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Searching WorkSite Classes: SearchCriteria='{0}'", search_criteria);
                    // An empty parent name means a class search matched against search_criteria.
                    search_results = database.SearchDocumentClasses(search_criteria, imSearchAttributeType.imSearchBoth, true);
                }
                else
                {
                    // The parent class lookup is limited to one row and must match exactly once.
                    // The limit is then raised back to max_results for the subclass search.
                    _iManageSession.MaxRowsForSearch = 1;
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Searching WorkSite Classes: SearchCriteria='{0}' Parent='{1}'", search_criteria, parent_document_class_name);
                    search_results = database.SearchDocumentClasses(parent_document_class_name, imSearchAttributeType.imSearchBoth, true);
                    // A missing or ambiguous parent class leaves values_out null and returns
                    // false.
                    if (search_results != null && search_results.Count == 1)
                    {
                        IManDocumentClass parent_class = (IManDocumentClass)search_results.ItemByIndex(1);
                        _iManageSession.MaxRowsForSearch = max_results;
                        // Sub classes come from the parent class object, filtered by
                        // search_criteria, with the row limit raised back to max_results.
                        search_results = parent_class.GetSubClasses(search_criteria, imSearchAttributeType.imSearchBoth, true);
                    }
                    else
                    {
                        PriraTor.Plugins.Common.PluginLogger.LogWarnSevere("Unable to locate parent document class");
                        search_results = null;
                    }
                }
                
                if (search_results != null)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Search found {0} results", search_results.Count);

                    values_out = new IManDocumentClass[search_results.Count];
                    int loop = 0;
                    foreach (IManage.IManDocumentClass value in search_results)
                    {
                        values_out[loop] = value;
                        loop++;
                    }

                    search_results =  null;
                    success = true;
                }
            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Searches the enabled values of one custom attribute by criteria and can keep only values
        /// whose parent has a given name. The parent filter runs after the server has applied
        /// max_results, so fewer matches than exist can come back.
        /// </summary>
        internal bool SearchCustomAttributes(IManDatabase database, string parent_custom_attribute_name, int custom_attribute_number, string search_criteria, int max_results, ref IManCustomAttribute[] values_out)
        {
            bool success = false;
            values_out = null;
            
            try
            {
                _iManageSession.MaxRowsForSearch = max_results;
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Searching WorkSite Custom Attributes: SearchCriteria='{0}' ID='{1}' Parent='{2}'", search_criteria, custom_attribute_number, parent_custom_attribute_name);
                
                // The attribute number converts as elsewhere, so 3 gives id 27.
                imProfileAttributeID custom_attribute_id = this.CustomAttributeNumberToId(custom_attribute_number);
                IManage.IManCustomAttributes search_results = database.SearchCustomAttributes(search_criteria, custom_attribute_id, imSearchAttributeType.imSearchBoth, imSearchEnabledDisabled.imLimitToEnabled, true);
                if (search_results != null)
                {
                    // When a parent name is given, only values whose parent has that name
                    // (ignoring case) are kept. Values with no parent are dropped.
                    bool use_special_stop_case = string.IsNullOrEmpty(parent_custom_attribute_name) == false;

                    // values_out starts empty, so a search with no matches after filtering still
                    // returns true.
                    values_out = new IManCustomAttribute[0];
                    
                    int loop = 0;
                    foreach (IManage.IManCustomAttribute value in search_results)
                    {
                        // Each kept value grows the array by one, in the server's order.
                        if (use_special_stop_case == false || (value.Parent != null && string.Compare(value.Parent.Name, parent_custom_attribute_name, true) == 0))
                        {
                            Array.Resize<IManage.IManCustomAttribute>(ref values_out, values_out.Length + 1);
                            values_out[values_out.GetUpperBound(0)] = value;                            
                            loop++;
                        }                        
                    }

                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("After filter was applied: {0} ", values_out.Length);

                    search_results = null;
                    success = true;
                }
            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                success = false;
            }
            
            return success;            
        }

        /// <summary>
        /// Maps a right name to imAccessRight for the ACL setters; the exception for an unknown
        /// name propagates out of SetDocumentSecurity into UploadDocument's catch.
        /// </summary>
        private imAccessRight AccessRightFromName(string right_string)
        {
            // Short and long names are both accepted, ignoring case: A/ALL, N/NONE, R/READ,
            // RW/READWRITE. A null or unknown name throws.
            switch((right_string ?? "").ToUpper()) {
                case ACCESS_RIGHT_ALL_SHORT:
                case ACCESS_RIGHT_ALL_LONG:
                        return imAccessRight.imRightAll;
                case ACCESS_RIGHT_NONE_SHORT:
                case ACCESS_RIGHT_NONE_LONG:
                   return imAccessRight.imRightNone;

                case ACCESS_RIGHT_READ_SHORT:
                case ACCESS_RIGHT_READ_LONG:
                   return imAccessRight.imRightRead;

                case ACCESS_RIGHT_READWRITE_SHORT:
                case ACCESS_RIGHT_READWRITE_LONG:
                   return imAccessRight.imRightReadWrite;

                default:
                    throw new Exception("Invalid access right name - " + right_string);
                }
        }

        /// <summary>
        /// This always returns the long form and is used only for log text.
        /// </summary>
        private static string AccessRightToName(imAccessRight access_right)
        {
            switch (access_right)
            {
                case imAccessRight.imRightAll:
                    return ACCESS_RIGHT_ALL_LONG;

                case imAccessRight.imRightNone:
                    return ACCESS_RIGHT_NONE_LONG;

                case imAccessRight.imRightRead:
                    return ACCESS_RIGHT_READ_LONG;

                case imAccessRight.imRightReadWrite:
                    return ACCESS_RIGHT_READWRITE_LONG;

                default:
                    throw new Exception("Invalid access right value - " + access_right);
            }            
        }

        private string GetFolderProfileAttributeValue(IManFolder folder, imProfileAttributeID attribute_id)
        {
            // The folder keeps profile values as additional properties named "iMan___" followed by
            // the numeric attribute id. The value is then looked up by that name.
            string property_name = string.Format("iMan___{0}", (int)attribute_id);
            // For custom attribute 1 the id is 25, so the property looked up is iMan___25.
            return this.GetFolderAdditionalPropertyValue(folder, property_name);
        }

        /// <summary>
        /// Used both for folder profile values and directly for additional properties named by the
        /// caller.
        /// </summary>
        private string GetFolderAdditionalPropertyValue(IManFolder folder, string property_name)
        {
            if (folder == null)
                return "";

            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Searching folder for additional property: {0}", property_name);
            // The folder's additional properties are enumerated on every call; nothing is cached.
            foreach (IManAdditionalProperty property in folder.AdditionalProperties)
            {
                // Property names match case-insensitively, and the first match wins. If nothing
                // matches, or there is no folder, the result is "".
                if (String.Compare(property.Name, property_name, true) == 0)
                {
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Found attribute: {0}, Value= {1}", property.Name, property.Value);
                    return property.Value;
                }
            }
            PriraTor.Plugins.Common.PluginLogger.LogWarnNormal("Unable to find additional property");
            return "";
        }

        /// <summary>
        /// Worked example: custom attribute 1 maps to id 25, and 3 maps to 27. A number of 0 or
        /// less maps below the custom range.
        /// </summary>
        private imProfileAttributeID CustomAttributeNumberToId(int custom_attribute_number)
        {
            //Custom attributes are numbered from 1 in WorkSite but are enumed at 25+
            return (imProfileAttributeID)(25 + (custom_attribute_number - 1));
        }

        /// <summary>
        /// Writes each custom attribute value to the document, resolving INHERIT_FROM_FOLDER values
        /// from the folder's iMan___ properties first. With a null folder, inheritance yields an
        /// empty string. Any error is rethrown wrapped, so failure is never reported through a
        /// return value.
        /// </summary>
        private void SetDocumentCustomAttributes(IManFolder folder, IManDocument document, CustomAttributeValue[] custom_attributes)
        {
            try
            {
                foreach (CustomAttributeValue attr in custom_attributes)
                {
                    // Attribute number 1 maps to id 25, as in CustomAttributeNumberToId.
                    imProfileAttributeID ated = this.CustomAttributeNumberToId(attr.Number);
                    string property_name = System.Enum.GetName(typeof(imProfileAttributeID), ated);
                    // The INHERIT_FROM_FOLDER prefix is matched case-insensitively. The inherited
                    // value replaces the original in the passed object, so the caller sees the
                    // resolved value.
                    if (attr.Value != null && this.AttributeHasInheritFromFolderFlag(attr.Value.ToString()) == true)
                    {
                        PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Inheriting folder profile attribute {0}", property_name);
                        attr.Value = this.GetFolderProfileAttributeValue(folder, ated);
                    }
                                        
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting attribute {0} = {1}", property_name, attr.Value);
                    // The value is passed as stored, so a null value reaches SetAttributeByID
                    // unchanged.
                    document.SetAttributeByID(ated, attr.Value);
                }
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception. The caller's catch
                // reports it and fails the operation.
                throw new Exception("Set document custom attributes failed - " + e.Message, e);
            }
        }

        /// <summary>
        /// Adds each name and value to the document's additional properties, resolving
        /// INHERIT_FROM_FOLDER from the folder property of the same name. It stops at the first
        /// failure and returns false, and UploadDocument then skips Update.
        /// </summary>
        private bool SetDocumentAdditionalProperties(IManFolder folder, IManDocument document, AdditionalPropertyValue[] additional_properties)
        {
            bool success = true;
            try
            {
                foreach (AdditionalPropertyValue property in additional_properties)
                {
                    if (property.Value != null && this.AttributeHasInheritFromFolderFlag(property.Value.ToString()) == true)
                    {
                        PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Inheriting folder additional property '{0}'", property.Name);
                        // The folder property with the same name is matched ignoring case; no
                        // folder or no match gives an empty string.
                        property.Value = this.GetFolderAdditionalPropertyValue(folder, property.Name);
                    }
                    PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting additional property '{0}' = {1}", property.Name, property.Value);
                    // A null property value makes ToString throw. The catch turns that into a
                    // false result, and properties already added stay on the document.
                    document.AdditionalProperties.Add(property.Name, property.Value.ToString());
                }
            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Copies the folder's default visibility, its external-users flag, and all of its user and
        /// group ACLs onto the document.
        /// </summary>
        private void SetDocumentSecurityInherited(IManFolder folder, IManDocument document)
        {
            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting Document Security Inherited = True");
            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Applying Folder security attributes and ACL's to the Document");

            // The folder must not be null, because its security is read directly.
            IManage.IManSecurity folder_security = folder.Security;
            IManage.IManSecurity document_security = document.Security;

            document_security.DefaultVisibility = folder_security.DefaultVisibility;
            document_security.IncludeExternalUsersInDefaultSecurity = folder_security.IncludeExternalUsersInDefaultSecurity;
            
            //User ACLs just set
            document_security.UserACLs.Clear();
            // The document's user ACLs were cleared just before, so after this loop they equal the
            // folder's list.
            foreach (IManUserACL acl in folder_security.UserACLs)
            {
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Adding '{0}' to user ACLs, right = {1}", acl.User.Name, AccessRightToName(acl.Right));
                document_security.UserACLs.Add(acl.User.Name, acl.Right);
            }

            //Group ACLs just set
            document_security.GroupACLs.Clear();
            // Group ACLs are replaced the same way, clear first and then copy.
            foreach (IManGroupACL acl in folder_security.GroupACLs)
            {
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Adding '{0}' to group ACLs, right = {1}", acl.Group.Name, AccessRightToName(acl.Right));
                document_security.GroupACLs.Add(acl.Group.Name, acl.Right);
            }
        }

        /// <summary>
        /// Adds one user ACL for each name and right pair, on top of whatever ACLs the document
        /// already has, including inherited ones. Rights go through AccessRightFromName, so an
        /// unknown right throws out to the caller.
        /// </summary>
        private void SetDocumentSecurityUserACL(IManDocument document, string user_acls)
        {
            // The string alternates name and right. For example, "U1||RW||U2||R" splits into 4
            // parts, giving 2 entries: U1 with read/write and U2 with read.
            string[] user_acl_pairs = user_acls.Split(new string[] { "||" }, StringSplitOptions.None);
            // Split yields at least one part, so this is half the part count rounded down; it is
            // only logged.
            int user_acl_count = (user_acl_pairs.Length > 0) ? user_acl_pairs.Length / 2 : 0;
            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("User ACL Count: " + user_acl_count);
            for (int i = 0; i < user_acl_pairs.Length; i+=2)
            {
                string user_name = user_acl_pairs[i];
                // With an odd number of parts, such as U1||RW||U2, this index is past the end for
                // the last name and throws IndexOutOfRangeException.
                string user_right = user_acl_pairs[i + 1];

                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Adding '{0}' to user ACLs, right = {1}", user_name, user_right);
                document.Security.UserACLs.Add(user_name, this.AccessRightFromName(user_right));
            }
        }

        /// <summary>
        /// Group ACLs use the same name and right pairing, so G1||R||G2||RW gives G1 read and G2
        /// read/write.
        /// </summary>
        private void SetDocumentSecurityGroupACL(IManDocument document, string group_acls)
        {
            string[] group_acl_pairs = group_acls.Split(new string[] { "||" }, StringSplitOptions.None);
            int group_acl_count = (group_acl_pairs.Length > 0) ? group_acl_pairs.Length / 2 : 0;
            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting Group ACL Count: " + group_acl_count);
            for (int i = 0; i < group_acl_pairs.Length; i += 2)
            {
                string group_name = group_acl_pairs[i];
                // An odd part count throws here on the last name, as in the user version.
                string group_right = group_acl_pairs[i + 1];

                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Adding '{0}' to group ACLs, right = {1}", group_name, group_right);
                document.Security.GroupACLs.Add(group_name, this.AccessRightFromName(group_right));
            }            
        }

        /// <summary>
        /// Called only with a non-empty string; the upper-cased value picks the visibility, so
        /// public becomes imPublic.
        /// </summary>
        private void SetDocumentSecurityDefaultVisibility(IManDocument document, string visibility)
        {
            imSecurityType default_visibilty = imSecurityType.imPrivate;

            bool invalid = false;
            // Matching ignores case. Any value other than PRIVATE, PUBLIC or VIEW throws and
            // leaves visibility unchanged.
            switch(visibility.ToUpper()) {
                case "PRIVATE":
                    default_visibilty = imSecurityType.imPrivate;
                    break;

                case "PUBLIC":
                    default_visibilty = imSecurityType.imPublic;
                    break;

                case "VIEW":
                    default_visibilty = imSecurityType.imView;
                    break;

                default:
                    invalid = true;
                    break;
            }

            if (invalid == true)
                throw new Exception(string.Format("Document Security Default Visibility '{0}' is invalid!", visibility));

            PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting Document Default Security: '{0}'", default_visibilty.ToString());
            // Set after any inherited visibility, so an explicit value replaces the folder's.
            document.Security.DefaultVisibility = default_visibilty;
        }

        /// <summary>
        /// Applies a security settings object to a document before its first check-in. No step here
        /// catches errors, so an invalid right, an invalid visibility, a malformed ACL string or
        /// inheritance with a null folder throws into UploadDocument's catch.
        /// </summary>
        internal void SetDocumentSecurity(IManFolder folder, IManDocument document, DocumentSecuritySettings security)
        {            
            // Inheritance runs first, so the explicit user, group and visibility settings below
            // are applied on top of the copied folder security.
            if (security.Inherited == true)
            {
                //If this flag is set it is assumed all the rest of it should be as well?
                this.SetDocumentSecurityInherited(folder, document);
            }
            
            //User ACLs         Syntax: USER1||RIGHT||USER2||RIGHT
            if (string.IsNullOrEmpty(security.UserACLs) == false)
                this.SetDocumentSecurityUserACL(document, security.UserACLs);

            //Group ACLs        Syntax: GROUP1||RIGHT||GROUP2||RIGHT
            if (string.IsNullOrEmpty(security.GroupACLs) == false)
                this.SetDocumentSecurityGroupACL(document, security.GroupACLs);

            //Visibilty         Syntax: PRIVATE, PUBLIC or VIEW
            if (string.IsNullOrEmpty(security.DefaultVisibility) == false)
                this.SetDocumentSecurityDefaultVisibility(document, security.DefaultVisibility);

            // Only true is applied. False leaves whatever value is already on the document,
            // including one copied from the folder.
            if(security.IncludeExternalMembers == true)
            {
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Setting Security Include External Users/Groups = {0}", security.IncludeExternalMembers);
                document.Security.IncludeExternalUsersInDefaultSecurity = security.IncludeExternalMembers;
            }
        }
    }
}
