using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using SharePoint_Library;
using SharePoint2013Plugin.Forms;
using SharePoint2013Plugin.Plugin.Model;
using SharePoint2013Plugin.Plugin.Utility;
using System.IO;

namespace SharePoint2013Plugin.Plugin {
	class Upload : IUpload {
		//Field names
		private const string FIELD_NAME_TITLE = "Title";
		private const string FIELD_NAME_FOLDER = "Folder";
		private const string FIELD_NAME_DOCUMENT_TO_REPLACE = "DocumentToReplace";
		private const string FIELD_NAME_DOCUMENT_SET = "DocumentSet";
		private const string FIELD_NAME_CONTENT_TYPE = "ContentType";
		private const string FIELD_NAME_DOCUMENT_ACL = "Document ACL";
		private const string FIELD_NAME_RUN_WORKFLOW = "RunWorkflow";

		//Parameter IDs
		private const string PARAM_ID_CREATE_MISSING_FOLDERS = "CreateMissingFolders";
		private const string CHECKED_VALUE = "CheckBox:Checked";
		private const string UNCHECKED_VALUE = "CheckBox:Unchecked";

		private string[] CHECKBOX_OPTIONS = new string[] { CHECKED_VALUE, UNCHECKED_VALUE };
		private const char   FIELD_NAME_DELIMITER = ':';
		
		private Connection _connection;
		private PriraTor.Interfaces.Helper _helper = new PriraTor.Interfaces.Helper();

		private UserConfigurableParameter[] _uploadParameters;
		private UploadTargetField[] _upload_fields;

		#region IUpload
		internal Upload(IConnection connection) {
			// The cast requires the plugin's own Connection type. Any other IConnection throws
			// InvalidCastException.
			_connection = (Connection)connection;

			// Upload fields
			string[] plugin_type = new string[] { "Text" };
			string[] upload_types = SPHelper.AllDataTypes;

			ArrayCode.Append( ref _upload_fields,
				_helper.CreateField(FIELD_NAME_FOLDER, "", false, ref plugin_type, plugin_type[0], true, false, 255, 0, true)
				);
			ArrayCode.Append( ref _upload_fields,
				_helper.CreateField(FIELD_NAME_DOCUMENT_TO_REPLACE, "", false, ref plugin_type, plugin_type[0], false, false, 255, 0, false)
				);
			ArrayCode.Append( ref _upload_fields,
				_helper.CreateField(FIELD_NAME_DOCUMENT_SET, "", false, ref plugin_type, plugin_type[0], false, false, 255, 0, true)
				);
			ArrayCode.Append( ref _upload_fields,
				_helper.CreateField(FIELD_NAME_CONTENT_TYPE, "", false, ref plugin_type, plugin_type[0], false, false, 255, 0, true)
				);
			ArrayCode.Append( ref _upload_fields,
				_helper.CreateField(FIELD_NAME_TITLE, "", false, ref plugin_type, plugin_type[0], false, false, 255, 0, false)
				);
			// The ACL field's value can carry many name and permission pairs, so it is created
			// with a length of 0, unlike the 255 used for the other text fields.
			ArrayCode.Append( ref _upload_fields,
				_helper.CreateField(FIELD_NAME_DOCUMENT_ACL, "", false, ref plugin_type, plugin_type[0], false, false, 0, 0, false)
				);
			ArrayCode.Append( ref _upload_fields,
				_helper.CreateField(FIELD_NAME_RUN_WORKFLOW, "", false, ref plugin_type, plugin_type[0], false, false, 255, 0, true)
				);
			// These templates define workflow 1 with its first initiation parameter. The names are
			// built with ':' so that ParseWorkflowFields can split them back into keys.
			ArrayCode.Append( ref _upload_fields,
				_helper.CreateField(BuildUploadFieldName("Workflow[1]", EnumUtil.GetDescription(WorkflowFields.Name)), "", false, ref plugin_type, plugin_type[0], false, false, 255, 255, false)
				);
			ArrayCode.Append( ref _upload_fields,
				_helper.CreateField(BuildUploadFieldName("Workflow[1]", EnumUtil.GetDescription(WorkflowFields.Type)), "", false, ref plugin_type, plugin_type[0], false, false, 255, 255, false)
				);
			ArrayCode.Append( ref _upload_fields,
				_helper.CreateField(BuildUploadFieldName("Workflow[1]", EnumUtil.GetDescription(WorkflowFields.Version)), "", false, ref plugin_type, plugin_type[0], false, false, 255, 255, false)
				);
			ArrayCode.Append( ref _upload_fields,
				_helper.CreateField(BuildUploadFieldName("Workflow[1]", "Initiation Parameter[1]", EnumUtil.GetDescription(InitiationParameterFields.Name)), "", false, ref plugin_type, plugin_type[0], false, false, 255, 255, false)
				);
			// Only the parameter value accepts every library data type. All other built-in fields
			// are plain text.
			ArrayCode.Append( ref _upload_fields,
				_helper.CreateField(BuildUploadFieldName("Workflow[1]", "Initiation Parameter[1]", EnumUtil.GetDescription(InitiationParameterFields.Value)), "", false, ref upload_types, "Text", false, false, 0, 0, false)
				);

			// Parameters
			ArrayCode.Append( ref _uploadParameters,
				_helper.CreateLookupParameter(PARAM_ID_CREATE_MISSING_FOLDERS, "Create Missing Folders", ParameterType.BoolLookup, CHECKED_VALUE, "Uncheck this option to prevent upload from creating missing sub folders", ref CHECKBOX_OPTIONS, false)
				);
		}

		public IConnection Connection {
			get { return _connection; }
			// The setter also casts, so it carries the same type requirement as the constructor.
			set { _connection = (Connection)value; }
		}

		public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters) {
			return true;
		}

		/// <summary>
		/// A blank value maps to the site URL. A value with no http or https scheme is joined onto
		/// the site URL. An absolute URL is returned unchanged.
		/// </summary>
		private string CompletePartialSharePointFolderUrl( string partial_folder_url ) {
			if( string.IsNullOrWhiteSpace( partial_folder_url ) ) {
				PluginLogger.LogInfoNormal( "Using SharePoint Server URL, partial folder URL is blank" );
				return _connection.SharePointURL;
			} else if( !Regex.IsMatch( partial_folder_url, @"^https?://", RegexOptions.IgnoreCase ) ) {
				PluginLogger.LogInfoNormal( "Completing partial SharePoint folder URL: " + partial_folder_url );
				return SPHelper.UrlJoin( _connection.SharePointURL, partial_folder_url );
			} else {
				return partial_folder_url;
			}
		}

		/// <summary>
		/// Method to browse SP for a target folder. Called when the user clicks the Static Browse button
		/// </summary>
		/// <param name="field_value"></param>
		/// <param name="upload_fields"></param>
		/// <returns>1 if a folder was selected, 0 if cancelled or 2 if not connected</returns>
		private int BrowseFolderField( ref string field_value, ref UploadTargetField[] upload_fields ) {
			if ( !_connection.Connected ) {
				return 2;
			}

			field_value = CompletePartialSharePointFolderUrl( field_value );

			using ( BrowseFolders_Form browse_folders = new BrowseFolders_Form( _connection, BrowseFolders_Form.FileOrFolder.FOLDER ) ) {
				browse_folders.DisplaySubNodes( field_value );
				if ( browse_folders.ShowDialog() == DialogResult.OK ) {
					field_value = browse_folders.ChosenUrl;
					return 1;
				}
			}
			return 0;
		}

		/// <summary>
		/// Method to browse SP for a target doc. Called when the user clicks the Static Browse button
		/// </summary>
		/// <param name="field_value"></param>
		/// <param name="upload_fields"></param>
		/// <returns>1 if a folder was selected, 0 if cancelled or 2 if not connected</returns>
		private int BrowseDocumentField(ref string field_value, ref UploadTargetField[] upload_fields) {
			if ( !_connection.Connected ) {
				return 2;
			}

			field_value = CompletePartialSharePointFolderUrl( field_value );

			using ( BrowseFolders_Form browse_folders = new BrowseFolders_Form( _connection, BrowseFolders_Form.FileOrFolder.FILE ) ) {
				// This needs an absolute URL, which CompletePartialSharePointFolderUrl provides.
				// The last path segment is cut off so the dialog opens on the containing folder.
				// For example, ".../Docs/a.pdf" opens at ".../Docs/".
				var file_uri = new Uri( field_value );
				//Remove the last part of the URI, as that is going to be the filename, and disembling the URI in .net is amazingly hard...
				browse_folders.DisplaySubNodes( file_uri.AbsoluteUri.Remove( file_uri.AbsoluteUri.Length - file_uri.Segments.Last().Length ));
				if ( browse_folders.ShowDialog() == DialogResult.OK ) {
					field_value = browse_folders.ChosenUrl;
					return 1;
				}
			}
			return 0;
		}

		private int BrowseContentTypeField(ref string field_value, ref UploadTargetField[] upload_fields) {
			if( !_connection.Connected ) {
				return 2;
			}

			string folder_url = SPHelper.GetUploadFieldValue( upload_fields, FIELD_NAME_FOLDER ) ;

			if( string.IsNullOrWhiteSpace( folder_url ) ) {
				PluginLogger.LogWarnNormal( "Cannot browse for content types before the SharePoint destination folder is set" );
				BrowseCode.DisplayBasicUserWarning( "The Folder field must be populated with a static document folder path\r\nbefore browsing for a content type." );
				return 0;
			}

			folder_url = CompletePartialSharePointFolderUrl( folder_url );
			
			using( ChooseContentType_Form choose_content_type = new ChooseContentType_Form( _connection, folder_url, field_value ) ) {
				if( choose_content_type.ShowDialog() == DialogResult.OK ) {
					field_value = choose_content_type.ContentType;
					return 1;
				}
			}
			return 0;
		}

		/// <summary>
		/// Method to browse for a valid template. Called when the user clicks the Static Browse button
		/// </summary>
		/// <param name="field_value"></param>
		/// <param name="upload_fields"></param>
		/// <returns>1 if a folder was selected, 0 if cancelled or 2 if not connected</returns>

		private int BrowseRunWorkflowField(ref string field_value, ref UploadTargetField[] upload_fields) {
			if ( !_connection.Connected ) {
				return 2;
			}

			string folder_url = SPHelper.GetUploadFieldValue( upload_fields, FIELD_NAME_FOLDER ) ;
			string content_type = SPHelper.GetUploadFieldValue( upload_fields, FIELD_NAME_CONTENT_TYPE );
			
			folder_url = CompletePartialSharePointFolderUrl( folder_url );

			return BrowseCode.BrowseWorkflowTemplates( _connection, folder_url, content_type, ref field_value );
		}

		private int BrowseCustomField(string field_name, ref string field_value, ref UploadTargetField[] upload_fields) {
			if( !_connection.Connected ) {
				return 2;
			}

			string folder_url = SPHelper.GetUploadFieldValue( upload_fields, FIELD_NAME_FOLDER );
			string content_type_name = SPHelper.GetUploadFieldValue( upload_fields, FIELD_NAME_CONTENT_TYPE );

			if( string.IsNullOrWhiteSpace( folder_url ) ) {
				PluginLogger.LogWarnNormal( "Cannot browse custom field before the SharePoint destination folder is set" );
				BrowseCode.DisplayBasicUserWarning( "The Folder field must be populated with a static document folder path\r\nbefore browsing the current field." );
				return 0;
			}
			if( string.IsNullOrWhiteSpace( content_type_name ) ) {
				PluginLogger.LogWarnNormal( "Cannot browse custom field before the SharePoint content type is set" );
				BrowseCode.DisplayBasicUserWarning( "The ContentType field must be populated with a static content type name\r\nbefore browsing the current field." );
				return 0;
			}

			folder_url = CompletePartialSharePointFolderUrl( folder_url );

			SPContentTypeCollection content_types = _connection.SharePoint.GetContentTypes( folder_url );
			SPContentType content_type = content_types.Find( content_type_name );
			if( content_type == null ) {
				PluginLogger.LogWarnNormal( "Unable to find the specified content type name: " + content_type_name );
				BrowseCode.DisplayBasicUserWarning( "A valid content type must be specified before browsing the current field." );
				return 0;
			}

			// Load the type with its columns
			content_type = _connection.SharePoint.GetContentType( folder_url, content_type.ID );
			SPColumn field_column = content_type.GetColumnByName( field_name );

			if( field_column == null ) {
				PluginLogger.LogWarnNormal( "Unable to find the specified column name: " + field_name );
				BrowseCode.DisplayBasicUserWarning( "The current field could not be matched on the specified content type." );
				return 0;
			}

			string fixed_column_guid = "";
			string selected_lookup = "";

			// Only taxonomy columns have a browse dialog. Every other column type returns 0 and
			// leaves field_value unchanged.
			switch( field_column.SharePointType ) {
				case "TaxonomyFieldType":
				case "TaxonomyFieldTypeMulti":
					if( BrowseCode.BrowseTaxonomyColumn( _connection, field_column, folder_url, ref fixed_column_guid, ref selected_lookup ) == 1 ) {
						field_value = selected_lookup;
						return 1;
					}
					break;
				default:
					break;
			}
				return 0;
		}
		
		public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields) {
			switch(field_name) {
				case FIELD_NAME_FOLDER:
					return BrowseFolderField( ref field_value, ref upload_fields );
				case FIELD_NAME_CONTENT_TYPE:
					return BrowseContentTypeField( ref field_value, ref upload_fields );
				case FIELD_NAME_RUN_WORKFLOW:
					return BrowseRunWorkflowField( ref field_value, ref upload_fields );
				default:
					return BrowseCustomField( field_name, ref field_value, ref upload_fields );
			}
		}

		public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out) {
			return 0;
		}

		/// <summary>
		/// Uploads a document to SharePoint
		/// </summary>
		/// <param name="document_path"></param>
		/// <param name="index_file_path"></param>
		/// <param name="upload_fields"></param>
		/// <param name="upload_parameters"></param>
		/// <param name="status_provider"></param>
		/// <returns>True if document was uploaded, otherwise false</returns>
		public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider status_provider) {
			bool success = false;

			try {
				// Default values are set in the constructor so the only fields in here should be those
				// that need further processing before then can be supplied to the upload method.

				// Extract field values into their expected type
				string folder = "", content_type = "", document_set = "", run_workflow;
				bool document_set_used = false;
				DocumentPermission[] permissions = null;
				UploadTargetField[] metadata_fields = new UploadTargetField[0];
				DocumentUploadMethods upload_method = DocumentUploadMethods.StaticFolder;
				List<UploadTargetField> workflow_fields;
				run_workflow = "";
				workflow_fields = new List<UploadTargetField>();
				List<Workflow> workflows;
				workflows = new List<Workflow>();

				// Fields with blank values are skipped entirely, so an empty field never overrides
				// a default or counts as present.
				foreach( var upload_field in upload_fields ) {
					if( !string.IsNullOrWhiteSpace( upload_field.Value ) ) {
						switch( upload_field.FieldName ) {
							// Folder and DocumentToReplace both write into folder, and the one met
							// later in upload_fields wins, together with its upload method.
							case FIELD_NAME_FOLDER:
								folder = upload_field.Value;
								upload_method = DocumentUploadMethods.StaticFolder;
								break;
							case FIELD_NAME_DOCUMENT_TO_REPLACE:
								folder = upload_field.Value;
								upload_method = DocumentUploadMethods.StaticDocument;
								break;
							case FIELD_NAME_DOCUMENT_SET:
								document_set = upload_field.Value;
								document_set_used = true;
								break;
							case FIELD_NAME_CONTENT_TYPE:
								content_type = upload_field.Value;
								break;
							case FIELD_NAME_RUN_WORKFLOW:
								run_workflow = upload_field.Value;
								break;
							default:
								// Any field whose name starts with "Workflow[" is routed to
								// workflow parsing, whatever its index. The prefix test ignores
								// case.
								if ( upload_field.FieldName.StartsWith( "Workflow[", StringComparison.CurrentCultureIgnoreCase ) ) {
									//When the dynamic content is evaluated, this will result in a string like:
									//	Workflow[1]:Workflow Name:Workflow Type:Workflow Version:Initiation Parameter[1]:Name:Value
									//This plugin needs to format such that it uses one of the plugins fields per property, so
									//we strip off the 'Workflow[1]' Part that we prefixed with, feed these into a new list
									//and ignore them for the rest of this function. They are parsed later.
									workflow_fields.Add( upload_field );
								} else if ( upload_field.FieldName.StartsWith( FIELD_NAME_DOCUMENT_ACL ) ) {
									// Collect permissions, if any
									PluginLogger.LogInfoNormal( string.Format( "Extracting permission items from field: {0}", upload_field.FieldName ) );
									DocumentPermission[] doc_permissions = ExtractDocumentPermissionsFromString( upload_field.Value );
									permissions = ArrayCode.Combine( permissions, doc_permissions );
								} else {
									// Everything else is metadata - no processing necessary at this point.
									ArrayCode.Append( ref metadata_fields, upload_field );
								}
								break;
						}
					}
				}

				// Some day this will be removed.  It is about backward compatibilty with older document index definitions
				PluginLogger.LogInfoNormal( "Parsing legacy workflow field" );
				// The legacy RunWorkflow value is parsed before the dynamic workflow fields, so
				// its workflows start first.
				workflows.AddRange( ParseRunWorkflowFieldValue( run_workflow ) );
				//Lastly add the Workflows properties in.
				PluginLogger.LogInfoNormal( "Parsing workflow upload fields" );
				workflows.AddRange( ParseWorkflowFields( workflow_fields ) );

				// Convert the path to SP URI format
				if( !Regex.IsMatch( folder.ToLower(), @"^https?://" ) ) {
					folder = SPHelper.UrlJoin( _connection.SharePointURL, folder );
				}

				var target_uri = new Uri( folder );

				// Get the document library
				SPList document_library = _connection.SharePoint.DocumentLibraryFromURL( target_uri.AbsoluteUri );
				if( document_library == null ) {
					PluginLogger.LogWarnSevere( string.Format( "Could not find a document library containing folder '{0}'", folder ) );
					PluginLogger.LogUserErrorMessage( string.Format( "Could not find a document library containing folder '{0}'", folder ));
					return false;
				}

				PluginLogger.LogInfoDetail( string.Format( "Document library ID is '{0}'", document_library.Id ) );

				// see if the user really wants a file name on the target...
				bool target_is_document = _connection.SharePoint.GetDocumentInfo( document_library.Id, folder) != null;

				// Folder creation is controlled by the CreateMissingFolders parameter. Any value
				// other than the exact checked string, including a missing parameter, counts as
				// unchecked, and the upload fails.
				if( !target_is_document && !_connection.SharePoint.DocumentFolderExists( folder ) ) {
					string create_missing_folders_value = SPHelper.GetParameterValueById( upload_parameters, PARAM_ID_CREATE_MISSING_FOLDERS );
					bool create_missing_folders = create_missing_folders_value == CHECKED_VALUE;

					if( !create_missing_folders ) {
						PluginLogger.LogWarnSevere( string.Format( "SharePoint folder does not exist: '{0}'", folder ) );
						PluginLogger.LogUserErrorMessage( string.Format( "SharePoint folder does not exist: '{0}'", folder ) );
						return false;
					}
					PluginLogger.LogInfoNormal( string.Format( "Creating folder '{0}'", folder ) );
					if( !_connection.SharePoint.CreateFolders( folder ) ) {
						PluginLogger.LogWarnSevere( string.Format( "Could not create/verify the destination folder: '{0}'", folder ) );
						PluginLogger.LogUserErrorMessage( string.Format( "Could not create/verify the destination folder: '{0}'", folder ) );
						return false;
					}
					PluginLogger.LogInfoNormal( "Folder creation succeeded." );
				}

				if( !target_is_document ) {
					if( document_set_used ) {
						// The document set sits beneath the folder and becomes the upload target.
						// It is created with the chosen content type, so ContentType should name a
						// document set type when DocumentSet is used.
						folder = SPHelper.UrlJoin( folder, document_set );
						if( !_connection.SharePoint.DocumentFolderExists( folder ) ) {
							PluginLogger.LogInfoNormal( string.Format( "Creating DocumentSet '{0}'", folder ) );
							if( !_connection.SharePoint.CreateDocumentSet( folder, content_type ) ) {
								PluginLogger.LogWarnSevere( string.Format( "Could not create/verify the destination documentset: '{0}'", folder ) );
								PluginLogger.LogUserErrorMessage( string.Format( "Could not create/verify the destination documentset: '{0}'", folder ) );
								return false;
							}
							PluginLogger.LogInfoNormal( "DocumentSet creation succeeded." );
						}
					}
				}

				// check whether SP will be happy with the name of the file, good to do before we go attempting to do work...
				string upload_filename = Path.GetFileName( document_path );

				// The name is checked before the metadata is formatted and the document is sent,
				// so an invalid name fails before any upload. Folders or document sets created
				// above are kept.
				if( !SPHelper.IsDocumentNameValid( upload_filename ) ) {
					PluginLogger.LogWarnSevere( "Unable to upload document. The name must not include characters: # % & * : < > ? \\ / { | } ~" );
					PluginLogger.LogUserErrorMessage( "Unable to upload document. The name must not include characters: # % & * : < > ? \\ / { | } ~" );
					return false;
				}

				//If the folder IS a file path, there is no point appending the filename to it, as we've already put it on the end in Capture.
				if( !target_is_document ) {
					folder = SPHelper.UrlJoin( folder, upload_filename );
					PluginLogger.LogInfoDetail( string.Format( "Using document url '{0}'", folder ) );
				}
				// Format fields and append to the collection
				List<MetadataField> formatted_fields = new List<MetadataField>();
				success = FormatUploadTargetFields( metadata_fields, ref formatted_fields );
				if( !success ) {
					PluginLogger.LogWarnSevere( "Unable to format upload fields. Exiting upload" );
					return false;
				}

				// Upload the document and all available metadata
				SPFile uploaded_document_info;
				success = _connection.SharePoint.UploadDocument( document_path, folder, document_library.Id, content_type, "", formatted_fields, permissions, upload_method, out uploaded_document_info );

				// Workflows start in order and stop at the first failure. On failure the uploaded
				// document is deleted, so a partly processed upload is not left behind. Workflows
				// that already started are not undone.
				for( int i = 0; success && i < workflows.Count; ++i ) {
					success = StartWorkflow( workflows[ i ], uploaded_document_info, content_type );
					if( !success ) {
						if( !_connection.SharePoint.DeleteDocument( document_library.Id, folder ) ) {
							PluginLogger.LogUserErrorMessage( "Unable to delete uploaded document at {0}", folder );
						}
					}
				}
				// Stored even when the upload or a workflow failed, so it holds the last attempted
				// URL, not necessarily a document that exists.
				_connection.PreviousDocumentReference = folder;
			} catch( Exception e ) {
				PluginLogger.LogException( e );
				PluginLogger.LogUserErrorMessage( "Upload failed - {0}", e.Message );
			}
			return success;
		}

		private bool StartWorkflow(Workflow workflow, SPFile document_info, string content_type) {
			bool success = false;
			string workflow_name = "";
			try {
				// A workflow with no name is skipped and reported as success, so blank workflow
				// slots never fail the upload.
				if ( workflow.FieldValues.ContainsKey(  WorkflowFields.Name ) ) {
					workflow_name = (string) workflow.FieldValues[ WorkflowFields.Name ];
				}

				if ( string.IsNullOrEmpty( workflow_name ) ) {
					PluginLogger.LogInfoDetail( "Skipping workflow, no name was supplied" );
					success = true;
				} else {
					WorkflowAssociationTypes workflow_type = 0;
					if ( workflow.FieldValues.ContainsKey(  WorkflowFields.Type ) ) {
						string workflow_type_string = (string) workflow.FieldValues[ WorkflowFields.Type ];
						// An empty type leaves workflow_type at 0. Only an unparseable, non-empty
						// type falls back to List.
						if ( !string.IsNullOrEmpty( workflow_type_string ) && !EnumUtil.TryGetValue( workflow_type_string, out workflow_type ) ) {
							PluginLogger.LogWarnNormal( "Unable to parse workflow type '{0}', defaulting to 'List'", workflow_type_string );
							workflow_type = WorkflowAssociationTypes.List;
						}
					}

					bool use_sharepoint2010_method = true;
					if ( workflow.FieldValues.ContainsKey( WorkflowFields.Version ) ) {
						string workflow_version = (string) workflow.FieldValues[ WorkflowFields.Version ];
						// Any version other than "2013" (case-insensitive), including a blank or
						// missing one, uses the 2010 start method.
						use_sharepoint2010_method = !workflow_version.NonNull().Equals( "2013", StringComparison.CurrentCultureIgnoreCase );
					}

					

					Dictionary<string,object> initiation_parameters = new Dictionary<string, object>();
					if ( workflow.InitiationParameters != null ) {
						foreach ( var parameter in workflow.InitiationParameters ) {
							string initiation_name = "";
							object initiation_value = null;
							if ( parameter.FieldValues.ContainsKey( InitiationParameterFields.Name ) ) {
								initiation_name = (string) parameter.FieldValues[ InitiationParameterFields.Name ];
							}

							if ( parameter.FieldValues.ContainsKey( InitiationParameterFields.Value ) ) {
								initiation_value = parameter.FieldValues[ InitiationParameterFields.Value ];
							}

							// Parameters with a blank name or a null value are left out. A
							// repeated name makes Add throw, which is caught below and fails the
							// workflow.
							if ( !string.IsNullOrWhiteSpace( initiation_name ) && initiation_value != null ) {
								PluginLogger.LogInfoNormal( "Adding workflow initiation parameter '{0}' = '{1}'", initiation_name, initiation_value );
								initiation_parameters.Add( initiation_name, initiation_value );
							}
						}
					}
					if ( use_sharepoint2010_method ) {
						string message;
						PluginLogger.LogInfoDetail( "Attempting start SP 2010 workflow: {0}", workflow_name );
						success = _connection.SharePoint.StartSP2010Workflow( document_info, workflow_type, workflow_name, content_type, initiation_parameters, out message );
						if ( !success ) {
							PluginLogger.LogUserErrorMessage( "Start 2010 workflow '{0}' failed.\n\nError = {1}", workflow_name, message );
						}
					} else {
						string message;
						PluginLogger.LogInfoDetail( "Attempting start SP 2013 workflow: {0}", workflow_name );
						success = _connection.SharePoint.StartSP2013Workflow( document_info, workflow_type, workflow_name, content_type, initiation_parameters, out message );
						if ( !success ) {
							PluginLogger.LogUserErrorMessage( "Start 2013 workflow '{0}' failed.\n\nError = {1}", workflow_name, message );
						}
					}
				}

			} catch ( Exception e ) {
				PluginLogger.LogException( e );
				PluginLogger.LogUserErrorMessage( "Start workflow '{0}' failed. Error = {1}", workflow_name, e.Message );
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Return the built-in upload fields supported by the plugin
		/// </summary>
		/// <param name="upload_fields"></param>
		/// <returns></returns>
		public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields) {
			upload_fields = _upload_fields;
			return 1;
		}

		/// <summary>
		/// Return the custom fields supported by the supplied document folder at the time
		/// of the request.
		/// </summary>
		/// <param name="upload_fields"></param>
		/// <param name="custom_fields"></param>
		/// <returns></returns>
		public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields) {
			string folder_url = PluginHelper.GetFieldValue(upload_fields, FIELD_NAME_FOLDER);
			string content_type_name = PluginHelper.GetFieldValue(upload_fields, FIELD_NAME_CONTENT_TYPE );

			// Both static values are checked before the connection, so the user is told to fill
			// them in even when offline. -1 means error and 2 asks the host to connect.
			if( string.IsNullOrWhiteSpace( folder_url ) || string.IsNullOrWhiteSpace( content_type_name ) ) {
				PluginLogger.LogWarnNormal( "The Folder and Content Type fields must contain a static value before auto-populating fields will work." );
				PluginLogger.LogUserErrorMessage( "The Folder and Content Type fields must contain a static value before auto-populating fields will work." );
				return -1;
			}

			if ( !_connection.Connected ) {
				PluginLogger.LogWarnNormal("Requesting connection");
				return 2;
			}

			// Get the content type.
			try {
				// As in the browse methods, a relative Folder value is completed against the site URL.
				folder_url = CompletePartialSharePointFolderUrl( folder_url );
				SPContentTypeCollection content_types = _connection.SharePoint.GetContentTypes( folder_url );
				// If the content type name is not found, Find's result is used directly. Any
				// exception from that is caught below and returns -1.
				SPContentType content_type = content_types.Find( content_type_name );

				// These are the standard fields that we'll skip
				string[] reserved_field_names = new string[] { 
					FIELD_NAME_CONTENT_TYPE, "SelectFilename", "FileLeafRef", FIELD_NAME_TITLE,  "Created", 
					"Modified", "Created By", "Modified By", "_dlc_DocId", "_dlc_DocIdUrl", "_dlc_DocIdPersistId"
				};
 
				Helper helper = new PriraTor.Interfaces.Helper();
				foreach( SPColumn field_column in content_type.Columns ) {
					bool ignore = false;
					if( ArrayCode.Contains( reserved_field_names, field_column.Name ) ) {
						PluginLogger.LogInfoNormal( string.Format( "Skipping reserved column '{0}', type '{1}'", field_column.DisplayName, field_column.SharePointType ) );
						ignore = true;
					}

					if( !ignore && field_column.IsHidden ) {
						PluginLogger.LogInfoNormal( string.Format( "Skipping hidden column '{0}', type '{1}'", field_column.DisplayName, field_column.SharePointType ) );
						ignore = true;
					}

					if( !ignore && field_column.IsUnsupportedType ) {
						PluginLogger.LogInfoNormal( string.Format( "Skipping unsupported column '{0}', type '{1}'", field_column.DisplayName, field_column.SharePointType ) );
						ignore = true;
					}

					if( !ignore ) {
						PluginLogger.LogInfoNormal( string.Format( "Adding field '{0}', type '{1}'", field_column.DisplayName, field_column.SharePointType ) );

						string[] types = new string[] { field_column.PluginType };
						UploadTargetField column = helper.CreateField( field_column.Name, field_column.DefaultValue, field_column.HasDefaultValue, ref types,
							field_column.PluginType, field_column.Required, false, field_column.MaxLength, field_column.MaxLength, false );

						// Set whether the column is a taxonomy column
						column.isCustomLookup = field_column.SharePointType == "TaxonomyFieldType" || field_column.SharePointType == "TaxonomyFieldTypeMulti";
						column.isUserCustom = true;

						helper.AddField( ref custom_fields, ref column );
					}
				}
				return 1;
			} catch( Exception e ) {
				PluginLogger.LogException( e );
				PluginLogger.LogUserErrorMessage( string.Format( "Get custom upload fields failed - {0}", e.Message ) );
				return -1;
			}
		}
		/// <summary>
		/// Return the data types supported by the user
		/// </summary>
		/// <param name="upload_types"></param>
		/// <returns></returns>
		public int GetUploadFieldTypes(ref string[] upload_types) {
			upload_types = SPHelper.AllDataTypes;
			return 1;
		}

		/// <summary>
		/// Returns the supported parameters for this upload plugin as user
		/// configurable parameters
		/// </summary>
		/// <returns></returns>
		public UserConfigurableParameter[] UploadParameters {
			get { return _uploadParameters; }
		}
		
		/// <summary>
		/// Takes in array of strings and joins them together with a common seperator
		/// </summary>
		/// <param name="parts">Array of strings to join/param>
		/// <returns>A string representing the joined up parts.</returns>
		private static string BuildUploadFieldName( params string[] parts ) {
			return string.Join( FIELD_NAME_DELIMITER.ToString(), parts );
		}

		/// <summary>
		/// Converts an array of upload target fields into a typed collection of Metadata fields
		/// </summary>
		/// <param name="upload_fields">Input collection of upload fields</param>
		/// <returns>collection of formatted metadata fields</returns>

		private bool FormatUploadTargetFields(UploadTargetField[] upload_fields, ref List<MetadataField> formatted_fields ) {
			formatted_fields = new List<MetadataField>();

			// A field that fails to format is logged and dropped, and the rest are still uploaded.
			// This method therefore always returns true.
			foreach(var field in upload_fields) {
				if (!field.isIgnored) {
					try {
						string formatted_value = FormatUploadFieldValue( field );
						PluginLogger.LogInfoDetail( "Adding metadata field: Name='{0}'; FormattedValue='{1}'", field.FieldName, formatted_value );
						formatted_fields.Add(new MetadataField(field.FieldName, field.SelectedType, formatted_value));
					} catch( Exception e ) {
						PluginLogger.LogException( e );
						PluginLogger.LogUserErrorMessage( e.Message );
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Converts the value of an upload target field to a standard format depending upon its type
		/// </summary>
		/// <param name="upload_field">The upload field to convert</param>
		/// <returns>The formatted value of the field</returns>
		///

		private static string FormatUploadFieldValue( UploadTargetField upload_field ) {
			string value = upload_field.Value;
			
			if(!string.IsNullOrEmpty(value)) {
				// Type-specific processing
				if(upload_field.SelectedType == "Date" || upload_field.SelectedType == "Date & Time") {
					DateTime parsed_date;
					if(DateTime.TryParse(value, out parsed_date)) {
						value = parsed_date.ToString("s");
					} else {
						throw new Exception("Unable to parse date value. Please ensure the date value is correctly formatted");
					}
				}
			}

			return value;
		}

		/// <summary>
		/// This is no longer needed, as the data should now be supplied under the dynamic workflow fields,
		/// HOWEVER, this leaves us with legacy support so definitions built before that change don't break
		/// the plugin.
		/// </summary>
		/// <param name="upload_field_value"></param>
		/// <returns></returns>
		static List<Workflow> ParseRunWorkflowFieldValue( string upload_field_value ) {
			var workflows = new List<Workflow>();
			// Workflows are separated by " || ", and a null value gives no workflows. Within one
			// entry, "Type::Name" sets both parts and a bare "Name" sets only the name. The split
			// on "::" stops at 2 parts, so any later "::" stays in the name.
			var split_workflows = upload_field_value.NonNull().Split( new []{" || "}, StringSplitOptions.RemoveEmptyEntries );
			{
				for ( int i = 0; i < split_workflows.Length; ++i ) {
					// Each Workflow is added before it is indexed, so workflows[i] always refers
					// to the one just created for split_workflows[i].
					workflows.Add( new Workflow(i));
					string[] parts = split_workflows[i].Split(new[]{"::"},2,StringSplitOptions.RemoveEmptyEntries);
					if ( parts.Length == 1 ) {
						workflows[i].AddFieldValue( WorkflowFields.Name, FIELD_NAME_RUN_WORKFLOW, parts[0], parts[0] );
					}
					if ( parts.Length > 1 ) {
						workflows[ i ].AddFieldValue( WorkflowFields.Type, FIELD_NAME_RUN_WORKFLOW, parts[0], parts[0] );
						workflows[i].AddFieldValue( WorkflowFields.Name, FIELD_NAME_RUN_WORKFLOW, parts[1], parts[1] ); 
					}
				}
			}
			return workflows;
		}

		private static List<Workflow> ParseWorkflowFields( List<UploadTargetField> upload_fields ) {
			var fields = new List<FieldValue>();
			foreach ( var upload_target_field in upload_fields) {
				fields.Add( new FieldValue {
					FieldName = upload_target_field.FieldName,
					Keys = new Queue<string>( upload_target_field.FieldName.Split( FIELD_NAME_DELIMITER ) ),
					RawValue = upload_target_field.Value,
					Value = FormatUploadFieldValue( upload_target_field )
				} );
			}
			{
				// The first key of each name, e.g. "Workflow[1]", is dequeued here. This groups
				// fields by workflow and leaves the rest of the key path in each queue for
				// Workflow.Parse. Because Dequeue mutates the queue, the grouping must run exactly
				// once.
				var idx = fields.GroupBy( field => field.Keys.Dequeue() ).ToList();
				{
					var workflows = new List<Workflow>();
					foreach ( var workflow_fields in idx ) {
						int number = FieldValueUtility.NumberFromKey( workflow_fields.Key );

						workflows.Add( Workflow.Parse( number, workflow_fields.ToList() ) );
					}
					return workflows;
				}
			}
		}

		/// <summary>
		///     Extracts metadata values from a string in a specific format:
		///     Field-Name
		/// </summary>
		/// <param name="input_value"></param>
		/// <returns></returns>
		static DocumentPermission[] ExtractDocumentPermissionsFromString(string input_value) {
			DocumentPermission[] permissions = null;
			if( !string.IsNullOrWhiteSpace( input_value ) ) {
				// Entries alternate name and ACL list, e.g. "Alice||Read,Write||Bob||Read" gives
				// Alice with Read and Write, and Bob with Read. With an odd count, the trailing
				// name is dropped. With blank or whitespace input, the result is null, not an
				// empty array.
				string[] field_value_pairs = input_value.Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
				int field_name_index = 0;
				
				// Increment by 2 as Yellowfin metadata fields return blank entries between each 'found' item in the string
				for(int field_value_index = 1; field_value_index < field_value_pairs.Length; field_value_index += 2) {
					string[] acls = field_value_pairs[field_value_index].Split( new char[]{ ',' }, StringSplitOptions.RemoveEmptyEntries );
					
					DocumentPermission permission = new DocumentPermission( field_value_pairs[field_name_index], acls );
					ArrayCode.Append( ref permissions, permission );

					// Increment by 2 as Yellowfin metadata fields return blank entries between each 'found' item in the string
					field_name_index += 2;
				}
			}

			return permissions;
		}
		#endregion
	}
}
