using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using SharePoint_Library;
using SharePoint2013Plugin.Forms;

namespace SharePoint2013Plugin.Plugin
{
/// <summary>
/// Output to SharePoint.  This class is defined to be hooked into PriraTor.  See comments above IOutput interface.
/// </summary>
    internal class Output : IOutput
    {
        /// <summary>
        /// Parameter names double as lookup keys for FindParamByName and EditCustomParameter, so
        /// renaming one orphans values already saved by users.
        /// </summary>
        private const string FOLDER_PARAM = "Folder";
		private const string TITLE_SOURCE_PARAM = "TitleSource";
		/// <summary>
		/// These display strings are compared by value in OutputDocument; any string other than
		/// this exact one falls through to the no-extension title.
		/// </summary>
		private const string TITLE_SOURCE_FILENAME = "Use output filename";
		private const string TITLE_SOURCE_NO_FILETYPE = "Use output filename (no file extension)";

		private const string PROFILE_FORM_PARAM = "Show Profile Form";

        /// <summary>
        /// Starts null and is grown by each AddParameter call in the constructor, so the order of
        /// those calls is the order the parameters appear.
        /// </summary>
        private UserConfigurableParameter[] _output_params;
       

		private Connection _connection;

		/// <summary>
		/// Once a non-empty folder is seen it is kept for every later document on this instance,
		/// and the Folder parameter is no longer read.
		/// </summary>
		private bool _reuse_folder;
		private string _reused_folder = "";

		/// <summary>
		/// The first entry of each array is the default value handed to CreateLookupParameter, so
		/// reordering changes the default.
		/// </summary>
		string[] title_source_values = { TITLE_SOURCE_FILENAME, TITLE_SOURCE_NO_FILETYPE};
		string[] profile_form_values = { "Yes", "No" };

        /// <summary>
        /// Output class
        /// </summary>
        /// <param name="connection">Common connection class that handles logging in and communication to SharePoint</param>
        public Output(Connection connection)
        {
            _connection = connection;
            var spHelper = new Helper();

			// Combobox parameters
			UserConfigurableParameter param = spHelper.CreateLookupParameter(PROFILE_FORM_PARAM,
																				"Show Document Profile Form",
																				ParameterType.ChoiceList,
																				profile_form_values[0],
																				"Whether to show a profile form for each document",
																				ref profile_form_values,
																				true);
			spHelper.AddParameter(ref _output_params, ref param);

			param = spHelper.CreateLookupParameter(TITLE_SOURCE_PARAM,
																				"Document Title",
																				ParameterType.ChoiceList,
																				title_source_values[0],
																				"How to fill in the Title field",
																				ref title_source_values,
																				true);
			spHelper.AddParameter(ref _output_params, ref param);


			// String parameters
            param = spHelper.CreateParameter(FOLDER_PARAM, "Destination Folder URL", ParameterType.FileOpen, "",
                "URL of the destination SharePoint folder - leave blank to be prompted", true);
            spHelper.AddParameter(ref _output_params, ref param);


            PluginLogger.LogInfoDetail("SPOutput initialized");
        }

        /// <summary>
        /// PriraTor calls this property to load default settings into the GUI.
        /// </summary>
        public UserConfigurableParameter[] OutputParameters
        {
            get
            {
                return _output_params;
            }
        }

        /// <summary>
        /// PriraTor calls this method to edit a custom parameter.  For the folder parameter a folder 
        /// browser is shown.
        /// </summary>
        /// <param name="parameter_id">The name of the parameter being edited.</param>
        /// <param name="field_parameters">The current parameters.</param>
        /// <param name="value_out">The chosen value.</param>
        /// <returns>1 if a value was chosen, 2 if not connected, otherwise 0.</returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            int result = 0;

            // Only the folder parameter has a custom editor; every other id returns 0 without
            // touching value_out.
            if (parameter_id == FOLDER_PARAM)
            {
                if (_connection.Connected)
                {
                    string current_folder = "";
                    UserConfigurableParameter param;
                    if (SPHelper.FindParamByName(field_parameters, FOLDER_PARAM, out param))
                    {
                        current_folder = param.Value;
                    }

                    string chosen_folder = BrowseFolders_Form.PopFolderDialog(_connection, current_folder);
                    // An empty string from the dialog means no folder was chosen, so value_out
                    // stays as it was.
                    if (chosen_folder != "")
                    {
                        PluginLogger.LogInfoNormal(string.Format("IOutput.EditCustomParameter: Folder chosen {0}", chosen_folder));
                        value_out = chosen_folder;
                        result = 1;
                    }
                    else
                    {
                        result = 0;
                    }
                }
                else
                {
                    result = 2;
                }
            }
            else
            {
                result = 0;
            }

            PluginLogger.LogInfoNormal(string.Format("IOutput.EditCustomParameter: Return value {0}", result));
            return result;
        }

        /// <summary>
        /// This method is declared on the PriraTor IOutput interface and was copied here.  It is hooked into by PriraTor 
        /// to perform all document output.
        /// </summary>
        /// <param name="document_path">The output document path as generated by PriraTor.</param>
        /// <param name="output_parameters">The parameters as defined in the parameter control by the user.</param>
        /// <param name="previous_document_reference">If output type is Add New Version, doc_reference must 
        /// be populated.  Use the document reference returned from the return of OutputDocument().  
        /// PriraTor stores this information internally.</param>
        /// <returns>1 on success, 0 if the user cancelled, -1 on failure.</returns>
        public int OutputDocument(string document_path, ref UserConfigurableParameter[] output_parameters,
            string previous_document_reference)
        {

			// Opening the doc profile form has a big idiosyncracy:  It will always show Metadata as the document mode and allow for selecting a different folder, 
			// regardless of the destination provided by the client.  The rest of the form behavior is intuitive.
			OutputMode doc_out_mode = (previous_document_reference == "" ? OutputMode.DOCUMENT : OutputMode.VERSION);

			string document_destination = ""; // Relative path of folder
			string title = "";
			// For a new version this reference is the URL of the document being replaced; for a
			// new document it starts empty.
			string document_url = previous_document_reference;
			string comments = "";

			UserConfigurableParameter param;

			if (_reuse_folder)
			{
				document_destination = _reused_folder;
			}
			else
			{
				// The found parameter is used without checking the return value, so the Folder
				// parameter must always be present in output_parameters.
				SPHelper.FindParamByName(output_parameters, FOLDER_PARAM, out param);
				document_destination = param.Value;
				// A blank folder is not remembered, so the next document will prompt again.
				if ("" != document_destination)
				{
					_reuse_folder = true;
					_reused_folder = document_destination;
				}
			}

			UserConfigurableParameter title_source_param;

			SPHelper.FindParamByName(output_parameters, TITLE_SOURCE_PARAM, out title_source_param);
			string title_source = title_source_param.Value;

			// Get the title
			if (title_source == TITLE_SOURCE_FILENAME)
			{
				// Example: "C:\out\scan.pdf" gives "scan.pdf" here and "scan" in the other branch.
				title = Path.GetFileName(document_path);
			}
			else
			{
				title = Path.GetFileNameWithoutExtension(document_path);
			}

			UserConfigurableParameter show_form_param;
			SPHelper.FindParamByName(output_parameters, PROFILE_FORM_PARAM, out show_form_param);

			// Any value other than exactly "Yes" is treated as No.
			bool show_form = (show_form_param.Value == "Yes");

			// If this is a new version, the user must choose the document to overwrite to continue
			// If we are not reusing a folder, they must also choose a folder.
			if (doc_out_mode == OutputMode.VERSION || (doc_out_mode == OutputMode.DOCUMENT && document_destination == ""))
			{
				show_form = true;  // Ignore the parameter and show it anyway.
			}


			if (show_form)
			{
				// Show up the dialog and set appropriate values.
				using (var form = new OutputProfile_Form(_connection, title, document_destination, _reuse_folder, previous_document_reference))
				switch (form.ShowDialog())
				{
					case DialogResult.OK:
						// The form can switch the mode either way, so the mode chosen from
						// previous_document_reference is only a starting point.
						if (form.DocumentMode)
						{
							doc_out_mode = OutputMode.DOCUMENT;
							document_destination = form.Folder;
							_reuse_folder = form.ReuseFolder;
							// Clearing the remembered folder when reuse is turned off makes the
							// next document prompt again.
							_reused_folder = (_reuse_folder ? document_destination : "");
							title = form.Title;
						}
						else
						{
							doc_out_mode = OutputMode.VERSION;
							document_url = form.DocumentURL;
							comments = form.Comments;
						}
						break;
					case DialogResult.Cancel:  
						PluginLogger.LogInfoNormal("User cancelled document profile dialog, cancelling document output.");
						return 0;
					// Any result other than OK or Cancel is treated as a failure rather than a
					// cancel.
					default:
						PluginLogger.LogWarnSevere("Unexpected result from document profile dialog, cancelling document output.");
						PluginLogger.LogUserErrorMessage("Document output could not be completed because of an unexpected error in the Document Details form.");
						return -1;
				}
			}


			// At this point we have determined (1) whether this is a new document or new version, (2) if its a new document, where should it go,
			// (3) if its a new version, where should it go, (4) the title string to use for new documents only, and (5) comments, if any to tack onto
			// a new version.  The only stuff left to do are to confirm the destination folder if its new or changed, confirm the validity of title (except VERSION which has no title)
			// create the folders if they do not exist, and submit the document and metadata.

			bool success = false;

			if (doc_out_mode == OutputMode.DOCUMENT)
			{
				// Make sure the filename is a valid Title in the document library.
				string Doc_Type = Path.GetExtension(document_path);
				// Only the file name is cleaned; the Title metadata keeps the characters the user
				// typed.
				string Filename = RemoveInvalidFilenameCharacters(title.EndsWith(Doc_Type, StringComparison.OrdinalIgnoreCase) ? title : title + Doc_Type);

				success = UploadDocumentToFolder(document_path, Filename, title, document_destination);
			}
			else
			{
				success = UploadDocumentVersion(document_path, comments, document_url);
			}

			if (success == true)
			{
				return 1;
			}
			// The upload methods and the SharePoint layer log their own failures, so nothing more
			// is logged here.
			return -1; // Upload failed but its already being taken care of earlier.
		}


		private string RemoveInvalidFilenameCharacters(string file_name)
		{
			var invalid_characters = Path.GetInvalidFileNameChars();
			// Drops each invalid character rather than replacing it, e.g. "a:b.pdf" becomes
			// "ab.pdf".
			return new string(file_name.Where(c => !invalid_characters.Contains(c)).ToArray());
		}



		private bool UploadDocumentVersion(string document_path, string comments, string document_url)
		{
			// Throws UriFormatException if the reference is not an absolute URL; nothing here
			// catches it.
			var overwrite_url = new Uri(document_url);
            document_url = overwrite_url.AbsoluteUri;
            SPList doc_library = _connection.SharePoint.DocumentLibraryFromURL(overwrite_url.AbsoluteUri);

            // A new version gets no metadata, so its Title is left as it was.
            var metadata = new System.Collections.Generic.List<MetadataField>(); // For a new version upload, we don't do mapping.

            SPFile new_sp_file;

            bool success = _connection.SharePoint.UploadDocument(document_path, document_url, doc_library.Id, "",
                comments, metadata, null, DocumentUploadMethods.InitiateWorkflows, out new_sp_file);

            return success;
        }

		private bool UploadDocumentToFolder(string document_path, string document_name, string document_title, string folder_url)
        {
            bool success = false;


            string dst_url = "";
            // A folder value that starts with http or https is taken as a full URL; anything else
            // is taken as relative to the connection's site URL.
            if (Regex.IsMatch(folder_url.ToLower(), @"^https?://"))
            {
                dst_url = SPHelper.UrlJoin(folder_url, document_name);
            }
            else
            {
                folder_url = SPHelper.UrlJoin(_connection.SharePointURL, folder_url);
                dst_url = SPHelper.UrlJoin(folder_url, document_name);
            }

			// AbsoluteUri escapes the joined URL, so spaces in names are sent percent-encoded.
			var dst_url_uri = new Uri(dst_url);
			dst_url = dst_url_uri.AbsoluteUri;

			// CreateFolders only runs when the folder does not already exist, and output stops if
			// both checks fail.
			if (! ((_connection.SharePoint.DocumentFolderExists(folder_url)) || (_connection.SharePoint.CreateFolders(folder_url))))
			{
				PluginLogger.LogWarnSevere(string.Format("Could not create/verify the destination folder: '{0}'", folder_url));
				PluginLogger.LogUserErrorMessage(string.Format("Could not create/verify the destination folder: '{0}'", folder_url));
				return false;
			}


			var metadata = new System.Collections.Generic.List<MetadataField>();
			metadata.Add(new MetadataField("Title", document_title));

			SPList doc_library = _connection.SharePoint.DocumentLibraryFromURL(dst_url_uri.AbsoluteUri);

			SPFile spFile;

			success = _connection.SharePoint.UploadDocument(document_path, dst_url, doc_library.Id, "", "", metadata, null,
				DocumentUploadMethods.InitiateWorkflows, out spFile);

            if (success)
            {
                PluginLogger.LogInfoNormal("SharePoint output successful: " + dst_url);
                // Stored so a later run can add a new version of this document by its URL.
                _connection.PreviousDocumentReference = dst_url;
            }

            return success;
        }

        private enum OutputMode
        {
            DOCUMENT = 0,
            VERSION = 1,
        }
    }
}
