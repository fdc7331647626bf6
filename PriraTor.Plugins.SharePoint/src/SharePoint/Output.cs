/*
 * Lets a user send a document to SharePoint, either as a new file in a folder or as a replacement
 * version of an existing document. The constructor builds three user parameters: profile form,
 * title source and folder. EditCustomParameter fills the folder parameter through a folder picker.
 * OutputDocument reads the parameters and picks a mode from the previous document reference. It
 * may show a profile dialog that can change the mode, folder and title, then renames the local
 * file and calls one of the two upload methods. The folder-reuse fields persist across calls on
 * the same instance, and a successful new upload writes its URL back to the shared connection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using SharePoint.Interfaces;

namespace PriraTor.Plugins.SharePoint
{
    class Output : PriraTor.Interfaces.IOutput
    {
        //String constants for Parameter IDs
        private const string FOLDER_PARAM = "Folder";
        private const string TITLE_SOURCE_PARAM = "TitleSource";
        private const string PROFILE_FORM_PARAM = "Show Profile Form";

        //Parameter values
        private const string TITLE_SOURCE_FILENAME = "Use output filename";
        private const string TITLE_SOURCE_NO_FILETYPE = "Use output filename (no file extension)";

        /// <summary>
        /// DOCUMENT is chosen when there is no previous document reference and VERSION otherwise;
        /// the profile dialog can switch between them.
        /// </summary>
        private enum OutputMode { DOCUMENT, VERSION };

        //Output Parameters
        private UserConfigurableParameter[] _output_params;

        //Adapter object for SharePoint operations
        private Connection _connection;

        //Document Library Folder - used for last used feature
        private bool _reuse_folder = false;
        /// <summary>
        /// Once a non-empty folder has been used, later OutputDocument calls on this instance take
        /// this value and ignore the Folder parameter until the profile dialog turns reuse off.
        /// </summary>
        private string _reused_folder = "";

        //List Values
        string[] title_source_values = { TITLE_SOURCE_FILENAME, TITLE_SOURCE_NO_FILETYPE };
        /// <summary>
        /// The first entry, "Yes", is the default, and OutputDocument compares the parameter value
        /// against that exact literal.
        /// </summary>
        string[] profile_form_values = { "Yes", "No" };

        //Constructor
        public Output(Connection connection)
        {
            this._connection = connection;

            Helper h = new Helper();

            UserConfigurableParameter param;

            //Show profile form
            param = h.CreateLookupParameter(PROFILE_FORM_PARAM, "Show Document Profile Form", ParameterType.List_Single_Select, profile_form_values[0], "Whether to show a profile form for each document", ref profile_form_values, true);
            // AddParameter grows the parameter array by reference, so the order of these calls
            // fixes the parameter order: profile form, then title source, then folder.
            h.AddParameter(ref _output_params, ref param);

            //Title source
            param = h.CreateLookupParameter(TITLE_SOURCE_PARAM, "Document Title", ParameterType.List_Single_Select, title_source_values[0], "How to fill in the Title field", ref title_source_values, true);
            h.AddParameter(ref _output_params, ref param);

            //Destination Folder URL
            param = h.CreateParameter(FOLDER_PARAM, "Destination Folder URL", ParameterType.Text, "", "URL of the destination SharePoint folder - leave blank to be prompted", true);
            // A blank default is allowed; OutputDocument then forces the profile form so a
            // destination can be chosen there.
            h.AddParameter(ref _output_params, ref param);

            PluginLogger.LogInfoDetail("SPOutput initialized");
        }

        //Property: Output Parameter array
        public UserConfigurableParameter[] OutputParameters
        {
            get { return _output_params; }
        }

        //IOutput Function: Return value of  parameters where the edit button is clicked
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            int return_status;
            // Return codes: 1 means a folder was chosen and value_out was set; 0 means no change
            // (another parameter, or an empty selection); 2 means the connection is not open.
            // value_out is only written when 1 is returned.
            if (parameter_id == FOLDER_PARAM)
            {
                //show folder picker..
                if (_connection.Connected)
                {
                    string existing_folder = "";

                    UserConfigurableParameter folder_param;

                    // When the parameter is not found, existing_folder stays empty and the picker
                    // opens without a preselected folder.
                    if (field_parameters.FindParamByName(FOLDER_PARAM, out folder_param))
                    {
                        existing_folder = folder_param.Value;
                    }

                    string selected_folder = SPChooseFileDialog.PopFolderDialog(_connection, existing_folder);

                    if (selected_folder != "")
                    {
                        PluginLogger.LogInfoNormal(String.Format("IOutput.EditCustomParameter: Folder chosen {0}", selected_folder));
                        value_out = selected_folder;
                        return_status = 1;
                    }
                    else
                    {
                        return_status = 0;
                    }
                }
                else
                {
                    return_status = 2;
                }
            }
            else
            {
                return_status = 0;
            }

            PluginLogger.LogInfoNormal(String.Format("IOutput.EditCustomParameter: Return value {0}", return_status));
            return return_status;
        }

        //IOutput Function: Document export
        public int OutputDocument(string document_path, ref UserConfigurableParameter[] output_parameters, string previous_document_reference)
        {
            // An empty reference means a new document; any other value is treated as the URL of an
            // existing document to be versioned.
            OutputMode _mode = previous_document_reference == "" ? OutputMode.DOCUMENT : OutputMode.VERSION;

            string upload_folder = "";
            string upload_title = "";
            string document_url = previous_document_reference;
            string metadata_input = "";

            //Get the folder
            UserConfigurableParameter folder_param;
            // A folder remembered from an earlier call takes precedence over the current parameter
            // value.
            if (_reuse_folder)
            {
                upload_folder = _reused_folder;
            }
            else
            {
                output_parameters.FindParamByName(FOLDER_PARAM, out folder_param);
                upload_folder = folder_param.Value;
                if (upload_folder != "")
                {
                    _reuse_folder = true;
                    _reused_folder = upload_folder;
                }
            }

            //Derive the title
            UserConfigurableParameter title_source_param;
            output_parameters.FindParamByName(TITLE_SOURCE_PARAM, out title_source_param);
            string title_source = title_source_param.Value;
            // For example, a document_path of C:\out\job1.pdf gives "job1.pdf" for the filename
            // option and "job1" for any other title source value.
            if (title_source == TITLE_SOURCE_FILENAME)
            {
                upload_title = Path.GetFileName(document_path);
            }
            else
            {
                upload_title = Path.GetFileNameWithoutExtension(document_path);
            }

            //Check if we need to show a profile form - always show profile form if version mode
            UserConfigurableParameter show_profile_param;
            output_parameters.FindParamByName(PROFILE_FORM_PARAM, out show_profile_param);
            bool show_form = (show_profile_param.Value == "Yes");

            //If version mode or blank folder forced to show form
            if (_mode == OutputMode.VERSION || (_mode == OutputMode.DOCUMENT && upload_folder == ""))
            {
                show_form = true;
            }

            //Show form
            if (show_form)
            {
                // The dialog is seeded with the current title, folder, reuse flag and previous
                // reference, and the using block disposes it once the switch has run.
                using (SPOutputProfileDialog output_form = new SPOutputProfileDialog(_connection, upload_title, upload_folder, _reuse_folder, previous_document_reference))
                switch (output_form.ShowDialog())
                {

                    //User clicked OK
                    case DialogResult.OK:
                        // In document mode the dialog's folder, title and reuse choice replace the
                        // current ones, and _reused_folder is cleared when reuse is off. In
                        // version mode only the target URL and comments are taken.
                        if (output_form.DocumentMode)
                        {
                            _mode = OutputMode.DOCUMENT;
                            upload_folder = output_form.Folder;
                            _reuse_folder = output_form.ReuseFolder;
                            _reused_folder = _reuse_folder ? upload_folder : "";
                            upload_title = output_form.Title;
                        }
                        else
                        {
                            _mode = OutputMode.VERSION;
                            document_url = output_form.DocumentURL;
                            metadata_input = output_form.Comments;
                        }
                        break;

                    //User canceled profile form
                    case DialogResult.Cancel:
                        PluginLogger.LogInfoNormal("User cancelled document profile dialog, cancelling document output.");
                        // The return value 0 means nothing was uploaded by user choice, -1 means
                        // failure and 1 means success.
                        return 0;

                    //Form error
                    default:
                        PluginLogger.LogWarnSevere("Unexpected result from document profile dialog, cancelling document output.");
                        PluginLogger.LogUserErrorMessage("Document output could not be completed because of an unexpected error in the Document Details form.");
                        return -1;
                }
            }


            bool upload_success = false;
            if (_mode == OutputMode.DOCUMENT)
            {
                //New Document!
                //Do any necesary processing functions (eg auto-rename doc using a field value)

                document_path = RenameFile(document_path, upload_title);
                // The rename must come first, because UploadDocumentToFolder builds the SharePoint
                // file name from the local file name.
                upload_success = UploadDocumentToFolder(document_path, upload_title, upload_folder);
            }
            else
            {
                //Document Version!
                upload_title = document_url.Substring(document_url.LastIndexOf("/") + 1);
                document_path = RenameFile(document_path, upload_title);
                upload_success = UploadDocumentVersion(document_path, metadata_input, document_url);
            }
	
	        if (upload_success)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Renames the file.
        /// </summary>
        /// <param name="file_path">The file path.</param>
        /// <param name="new_file_name">New name of the file.</param>
        /// <returns></returns>
        private string RenameFile(string file_path, string new_file_name)
        {
            // The file is renamed only when the new name is non-empty and has no invalid file name
            // characters; otherwise the original path is returned unchanged.
            char[] invalid_path_characters = Path.GetInvalidFileNameChars();
            string rename_path = file_path;
            bool continue_rename = true;
            if (!String.IsNullOrEmpty(new_file_name) && new_file_name.IndexOfAny(invalid_path_characters) == -1)
            {
                //File name is fine
            }
            else
            {
                continue_rename = false;
                //File name is not good
            }

            if (continue_rename)
            {
                string file_directory = Path.GetDirectoryName(file_path);
                // The new name keeps the local file's extension, so C:\out\job1.pdf with the title
                // "Invoice 42" becomes C:\out\Invoice 42.pdf, and "plan.docx" becomes "plan.pdf".
                new_file_name = Path.ChangeExtension(new_file_name, Path.GetExtension(file_path));
                rename_path = Path.Combine(file_directory, new_file_name);
                File.Move(file_path, rename_path);
            }

            return rename_path;
        }

        /// <summary>
        /// Adds the document version.
        /// </summary>
        /// <param name="document_path">The document path.</param>
        /// <param name="comments">The comments.</param>
        /// <param name="document_url">The document URL.</param>
        /// <returns></returns>
        private bool UploadDocumentVersion(string document_path, string comments, string document_url)
        {
            // Passing the URL through Uri and AbsoluteUri normalises it (for example, escaping
            // spaces) before the library lookup and the upload.
            Uri url = new Uri(document_url);
            document_url = url.AbsoluteUri;
            SPListBase document_library = _connection.SharePoint.DocumentLibraryFromURL(url.AbsoluteUri);

            List<MetadataField> upload_fields = new List<MetadataField>();

            // The version upload sends only the comments, with no metadata fields, and uses
            // ReplaceDocument so the existing file at document_url is overwritten.
            return _connection.SharePoint.UploadDocument(document_path, document_url, document_library.ID, "", comments, upload_fields, null, false, DocumentUploadMethods.ReplaceDocument);
        }

        /// <summary>
        /// Uploads the document to folder.
        /// </summary>
        /// <param name="document_path">The document path.</param>
        /// <param name="document_title">The document title.</param>
        /// <param name="folder_url">The folder URL.</param>
        /// <returns></returns>
        private bool UploadDocumentToFolder(string document_path, string document_title, string folder_url)
        {
            bool upload_success = false;

            DocumentPropertyCollection new_doc_properties = new DocumentPropertyCollection();

            //File URL
            string new_file_url = "";
            if (Regex.IsMatch(folder_url.ToLower(), "^https?://"))
            {
                new_file_url = SPHelper.UrlJoin(folder_url, Path.GetFileName(document_path));
            }
            else
            {
                folder_url = SPHelper.UrlJoin(_connection.SharePointURL, folder_url);
                new_file_url = SPHelper.UrlJoin(folder_url, Path.GetFileName(document_path));
            }
            Uri url = new Uri(new_file_url);
            new_file_url = url.AbsoluteUri;

            // A missing destination folder is created; if creation fails, the method returns
            // false, which OutputDocument turns into -1.
            if (!_connection.SharePoint.DocumentFolderExists(folder_url))
                if (!_connection.SharePoint.CreateFolders(folder_url))
                {
                    PluginLogger.LogWarnSevere(String.Format("Could not create/verify the destination folder: '{0}'", folder_url));
                    PluginLogger.LogUserErrorMessage(String.Format("Could not create/verify the destination folder: '{0}'", folder_url));
                    return false;
                }

            List<MetadataField> upload_fields = new List<MetadataField>();
            // The Title field carries the title derived from the title source or entered in the
            // profile dialog.
            upload_fields.Add(new MetadataField("Title", document_title));
            // The document library is resolved from the full file URL, and its ID is passed to the
            // upload.
            SPListBase document_library = _connection.SharePoint.DocumentLibraryFromURL(url.AbsoluteUri);

            upload_success = _connection.SharePoint.UploadDocument(document_path, new_file_url, document_library.ID, "", "", upload_fields, null, false, DocumentUploadMethods.NewDocument);

            if (upload_success)
            {
                PluginLogger.LogInfoNormal("SharePoint output successful: " + new_file_url);
                // The new URL is stored on the connection only after a successful upload, so a
                // later output can treat it as the document to version.
                _connection.PreviousDocumentReference = new_file_url;
            }

            return upload_success;
        }
    }
}
