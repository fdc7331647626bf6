/*
 * Sends a local document to an Alfresco repository, either as a new document inside a folder or as
 * a check-in over an existing document, and tells the host application which upload fields exist
 * and how to fill them. The constructor builds a fixed list of built-in fields once.
 * BrowseStaticFieldValue fills parent and aspect fields through browse dialogs.
 * GetCustomUploadFields turns the aspects chosen in the Aspects field into one custom field per
 * aspect property. UploadDocument then reads all field values, converts the custom property
 * values, resolves the parent node and chooses between upload and check-in, using the shared
 * connection for proxy calls and logging.
 */
using System;
using System.Linq;
using PriraTor.Interfaces;
using Alfresco.Interfaces;


namespace PriraTor.Plugins.Alfresco
{
	/// <summary>
	/// Every server call and log message goes through the Connection_Class given to the
	/// constructor, so the connection's state (IsConnected, AlfrescoProxy, LastSavedDocumentID) is
	/// shared with the rest of the plugin.
	/// </summary>
	class Upload_Class : IUpload
	{
		// ==========================

		private const string FIELD_NAME_PARENT_DOCUMENT_OR_FOLDER = "Parent Document / Folder";
		private const string FIELD_NAME_PARENT_FOLDER = "Parent Folder";
		private const string FIELD_NAME_PARENT_DOCUMENT = "Parent Document";
		private const string FIELD_NAME_NAME = "Name";
		private const string FIELD_NAME_TITLE = "Title";
		private const string FIELD_NAME_DESCRIPTION = "Description";
		private const string FIELD_NAME_COMMENT = "Comment";
		private const string FIELD_NAME_ASPECTS = "Aspects";

		// type check, on upload
		private const string TYPE_STRING = "String";
		/// <summary>
		/// These strings are offered as field types and compared against field.SelectedType in
		/// UploadDocument, which picks the conversion rule for a custom property from them.
		/// </summary>
		private const string TYPE_TEXT = "Text";
		private const string TYPE_INTEGER = "Int";
		private const string TYPE_DOUBLE = "Double";
		private const string TYPE_BOOLEAN = "Boolean";
		private const string TYPE_DATE_TIME = "DateTime";

		/// <summary>
		/// Date properties are sent as local time with milliseconds and the numeric UTC offset,
		/// such as "+02:00", appended by the "zzz" specifier.
		/// </summary>
		private const string ISO8601_DATE_FORMAT = "yyyy-MM-ddTHH:mm:ss.fffzzz";

		// ==========================

		private enum UploadParentMode_Enum
		{
			/// <summary>
			/// The mode only controls which kinds of parent node UploadDocument accepts; it is set
			/// by whichever parent field last had a value.
			/// </summary>
			ParentDocument, ParentFolder, ParentDocumentOrFolder
		}

		// ==========================

		private Connection_Class _connection ;
		/// <summary>
		/// Built once in the constructor and handed out by GetBuiltinUploadFields; array assignment
		/// shares the same instance with the caller.
		/// </summary>
		private UploadTargetField[] _builtinFields ;
		/// <summary>
		/// Built-in fields can only be typed as String, so the host offers no other type for them.
		/// </summary>
		private string[] _systemFieldTypes ;
		/// <summary>
		/// Custom aspect property fields may take any of these types, and GetCustomUploadFields
		/// picks the starting one from the property's data type.
		/// </summary>
		private string[] _customFieldTypes ;

		// ==========================

		internal Upload_Class(Connection_Class connection)
		{
			_connection = connection ;

			// setup system types - can't have any other options - use these if we want to subclass DateTime, etc
			_systemFieldTypes = new string[] { TYPE_STRING } ;
			_customFieldTypes = new string[] { TYPE_TEXT, TYPE_INTEGER, TYPE_DOUBLE, TYPE_BOOLEAN, TYPE_DATE_TIME } ;

			// Name is added first, so it is the first entry of the built-in field list; each
			// AddField call grows _builtinFields by reference.
			UploadTargetField field = _connection.PluginHelper.CreateField( FIELD_NAME_NAME, "", false, ref _systemFieldTypes, TYPE_STRING, false, true, 0, 0, false ) ;
			_connection.PluginHelper.AddField( ref _builtinFields, ref field );

			// we can only use, supress, auto increment for either a name or cm:title field
			field = _connection.PluginHelper.CreateField(FIELD_NAME_PARENT_DOCUMENT_OR_FOLDER, "", true, ref _systemFieldTypes, TYPE_STRING, false, true, 0, 0, true);
			_connection.PluginHelper.AddField(ref _builtinFields, ref field);
			field = _connection.PluginHelper.CreateField(FIELD_NAME_PARENT_FOLDER, "", false, ref _systemFieldTypes, TYPE_STRING, false, false, 0, 0, true);
			_connection.PluginHelper.AddField(ref _builtinFields, ref field);
			field = _connection.PluginHelper.CreateField(FIELD_NAME_PARENT_DOCUMENT, "", false, ref _systemFieldTypes, TYPE_STRING, false, false, 0, 0, true);
			_connection.PluginHelper.AddField(ref _builtinFields, ref field);
			field = _connection.PluginHelper.CreateField(FIELD_NAME_TITLE, "", false, ref _systemFieldTypes, TYPE_STRING, false, false, 0, 0, false);
			_connection.PluginHelper.AddField(ref _builtinFields, ref field);
			field = _connection.PluginHelper.CreateField(FIELD_NAME_DESCRIPTION, "", false, ref _systemFieldTypes, TYPE_STRING, false, false, 0, 0, false);
			_connection.PluginHelper.AddField(ref _builtinFields, ref field);
			field = _connection.PluginHelper.CreateField(FIELD_NAME_COMMENT, "", false, ref _systemFieldTypes, TYPE_STRING, false, false, 0, 0, false);
			_connection.PluginHelper.AddField(ref _builtinFields, ref field);
			field = _connection.PluginHelper.CreateField(FIELD_NAME_ASPECTS, "", false, ref _systemFieldTypes, TYPE_STRING, false, false, 0, 0, true);
			_connection.PluginHelper.AddField(ref _builtinFields, ref field);
		}

		// ==========================

		public bool AllowArbitraryFieldNameEntry( ref UserConfigurableParameter[] upload_parameters )
		{
			// Returning true lets users type field names that are not in the built-in list;
			// UploadDocument sends any such name as a property.
			return true;
		}

		public int BrowseStaticFieldValue( string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields )
		{
			// Every dialog below talks to the server, so without a connection no form is opened.
			if ( !_connection.IsConnected )
				return ( int ) ErrorCode.PluginNotConnected ;

			// Stays the cancel code when the dialog is closed without OK or when the field name
			// has no browse dialog.
			int return_code = ( int ) ErrorCode.BrowseFieldCancelled ;

            switch (field_name)
            {
                case FIELD_NAME_PARENT_DOCUMENT_OR_FOLDER:
                    // The three parent cases differ only in the two boolean flags passed to
                    // BrowseFolders_Form.
                    BrowseFolders_Form browse_form = new BrowseFolders_Form(_connection.PluginLogger, _connection.AlfrescoProxy, true, true);
                    if (browse_form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The selected item's ID is what UploadDocument later looks up with
                        // GetNodeByUuid as the parent UUID.
                        field_value = browse_form.SelectedItem.ID;
                        return_code = (int)ErrorCode.NoError;
                    }
                    browse_form.Dispose();
                    break;

                case FIELD_NAME_PARENT_FOLDER:
                    BrowseFolders_Form browse_form2 = new BrowseFolders_Form(_connection.PluginLogger, _connection.AlfrescoProxy, true, false);
                    if (browse_form2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        field_value = browse_form2.SelectedItem.ID;
                        return_code = (int)ErrorCode.NoError;
                    }
                    browse_form2.Dispose();
                    break;
                case FIELD_NAME_PARENT_DOCUMENT:
                    BrowseFolders_Form browse_form3 = new BrowseFolders_Form(_connection.PluginLogger, _connection.AlfrescoProxy, false, true);
                    if (browse_form3.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        field_value = browse_form3.SelectedItem.ID;
                        return_code = (int)ErrorCode.NoError;
                    }
                    browse_form3.Dispose();
                    break;

                case FIELD_NAME_ASPECTS:
                    BrowseAspects_Form browse_aspect = new BrowseAspects_Form(_connection.PluginLogger, _connection.AlfrescoProxy);
                    if (browse_aspect.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The array is sized to the selection count and then idx is reset to be
                        // reused as the write position.
                        int idx = browse_aspect.SelectedItems.Length;
                        string[] names = new string[idx];
                        idx = 0;
                        foreach (AspectInfo_Struct properties in browse_aspect.SelectedItems)
                        {
                            names[idx] = properties.Name;
                            idx++;
                        }
                        // For two selected aspects A and B the stored value is "A || B";
                        // GetCustomUploadFields and UploadDocument split on the same separator, so
                        // it must not change in one place only.
                        field_value = string.Join( " || ", names ) ;
                        return_code = (int)ErrorCode.NoError;
                    }
                    browse_aspect.Dispose();
                    break;
            }
 
			return return_code ;
		}

		// ==========================

		public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
		{
			// No custom parameters exist, so every edit request reports a cancel.
			return (int)ErrorCode.EditParameterCancelled;
		}

		// ==========================

		public int GetBuiltinUploadFields( ref UploadTargetField[] upload_fields )
		{
			// The caller receives the same array each call, not a new one.
			upload_fields = _builtinFields ;
			return (int)ErrorCode.NoError;
		}

		// ==========================

		public int GetCustomUploadFields( ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields )
		{
			if ( !_connection.IsConnected )
				return ( int ) ErrorCode.PluginNotConnected ;

			// Stays an error code when the Aspects field is empty or the aspect list cannot be
			// fetched.
			int return_code = ( int ) ErrorCode.ErrorGettingExportFieldList ;

			string[] aspects = null ;
			// If several fields are named Aspects, the last one in the array decides the
			// selection.
			foreach ( UploadTargetField f in upload_fields )
				if ( f.FieldName == FIELD_NAME_ASPECTS )
					aspects = f.Value.Split( new string[] { " || " }, StringSplitOptions.RemoveEmptyEntries ) ;

			// if there aren't any aspects selected, there's no point doing anything
			if ( aspects != null && aspects.Length > 0 )
			{
				// The full aspect model is fetched from the server each call and matched by exact,
				// case-sensitive name against the stored selection.
				AspectInfo_Struct[] aspect_info_list = null ;
				// get the model for the aspect
				if ( _connection.AlfrescoProxy.GetAspects( out aspect_info_list ) )
				{
					// go through each of the aspects and find the ones we've selected
					foreach ( AspectInfo_Struct aspect_info in aspect_info_list )
					{
						// go through the aspects we saved and see if this a match (the parent ? subtype ? aspect solution was unpleasant)
						foreach ( string aspect_name in aspects )
						{
							if ( aspect_info.Name == aspect_name )
							{
								foreach ( PropertyInfo_Struct property_info in aspect_info.Properties )
								{
									// get default type
									string property_type = TYPE_TEXT ;
									// Any data type not listed here, for example a date-only type,
									// keeps the Text default.
									switch ( property_info.DataType )
									{
										case "text" : property_type = TYPE_TEXT ; break ;
										case "int" : property_type = TYPE_INTEGER ; break ;
										case "double" : property_type = TYPE_DOUBLE ; break ;
										case "boolean" : property_type = TYPE_BOOLEAN ; break ;
										case "datetime" : property_type = TYPE_DATE_TIME ; break ;
									}

									// note : if plugin wishes to take ownership of this field ( for use when it wants to CALL ValidateAndFormatUploadField )
									// it can set newField.isUserCustom = false ; for the field it added to the custom_fields list
									UploadTargetField custom_field = _connection.PluginHelper.CreateField( property_info.Name, "", false, ref _customFieldTypes, property_type, false, property_info.Mandatory, 0, 0, false ) ;
									// Marking the field as user custom leaves its validation to
									// the host; UploadDocument still converts its value by
									// SelectedType.
									custom_field.isUserCustom = true ;
									_connection.PluginHelper.AddField( ref custom_fields, ref custom_field ) ;
								}
							}
						}
					}
					// Success is reported once the model was fetched, even if none of the selected
					// names matched and no field was added.
					return_code = ( int ) ErrorCode.NoError ;
				}
			}

			return return_code ;
		}

		// ==========================

		public int GetUploadFieldTypes( ref string[] upload_field_types )
		{
			// All six type names are offered, so a custom field's type can be changed away from
			// the one GetCustomUploadFields picked.
			upload_field_types = new string[] { TYPE_BOOLEAN, TYPE_DATE_TIME, TYPE_DOUBLE, TYPE_INTEGER, TYPE_STRING, TYPE_TEXT } ;
			return ( int ) ErrorCode.NoError;
		}

		// ==========================

		public bool UploadDocument( string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status )
		{
			// Any exception, including the invalid property value thrown below, ends in the catch
			// block, which reports the message and returns false.
			try
			{
				bool success = false ;

				// Stays ParentDocumentOrFolder unless a Parent Folder or Parent Document field has
				// a value.
				UploadParentMode_Enum parent_mode = UploadParentMode_Enum.ParentDocumentOrFolder ;
				string parent = "" ;
				string name = "" ;
				string title = "" ;
				string description = "" ;
				string comment = "" ;
				string[] aspects = new string[] {} ;
				PrpopertyValue_Struct[] property_values = new PrpopertyValue_Struct[] {} ;
				int property_values_idx = 0 ;

				foreach ( UploadTargetField field in upload_fields )
				{
					// Fields with empty values are skipped, so an empty custom property is never
					// sent and an empty parent field does not change the mode.
					if ( !string.IsNullOrEmpty( field.Value ) )
					{
						switch ( field.FieldName )
						{
							// Fields are read in array order, so the last non-empty parent field
							// wins: with Parent Folder then Parent Document filled, the parent is
							// the document value in ParentDocument mode.
							case FIELD_NAME_PARENT_FOLDER : parent = field.Value ; parent_mode = UploadParentMode_Enum.ParentFolder ; break ;
							case FIELD_NAME_PARENT_DOCUMENT : parent = field.Value ; parent_mode = UploadParentMode_Enum.ParentDocument ; break ;
							case FIELD_NAME_PARENT_DOCUMENT_OR_FOLDER : parent = field.Value ; parent_mode = UploadParentMode_Enum.ParentDocumentOrFolder ; break ;
							case FIELD_NAME_NAME : name = field.Value ; break ;
							case FIELD_NAME_TITLE : title = field.Value ; break ;
							case FIELD_NAME_DESCRIPTION : description = field.Value ; break ;
							case FIELD_NAME_COMMENT : comment = field.Value ; break ;
							case FIELD_NAME_ASPECTS : aspects = field.Value.Split( new string[] { " || " }, StringSplitOptions.RemoveEmptyEntries ) ; break ;
							// Every name not matched above, such as an aspect property from
							// GetCustomUploadFields or a typed-in name, becomes a property value.
							default :
								//	must be a custom field - need to validate
								Array.Resize( ref property_values, property_values_idx + 1 ) ;
								property_values[ property_values_idx ].Name = field.FieldName;

								bool success_converting_property = false ;
								string property_value = "" ;
								switch (field.SelectedType)
								{
									case TYPE_BOOLEAN:
										// Only the first character is checked, case-sensitively:
										// "Yes", "True" or "1" give "true" and any other text
										// gives "false", so this type never fails.
										bool bool_out = field.Value.StartsWith("Y") || field.Value.StartsWith("T") || field.Value.StartsWith("1") ;
										property_value = bool_out.ToString().ToLower() ;
										success_converting_property = true ;
										break;
									case TYPE_DATE_TIME:
										DateTime datetime_out ;
										// On a failed parse the formatted default value is
										// discarded, because the failure branch throws before it
										// is stored.
										success_converting_property = DateTime.TryParse( field.Value, out datetime_out ) ;
										property_value = datetime_out.ToString( ISO8601_DATE_FORMAT );
										break;
									case TYPE_DOUBLE:
										double double_out ;
										// Parsing and ToString both use the current culture, so
										// the sent text follows the machine's number format.
										success_converting_property = double.TryParse( field.Value, out double_out  ) ;
										property_value = double_out.ToString() ;
										break;
									case TYPE_INTEGER:
										int int_out ;
										success_converting_property = int.TryParse( field.Value, out int_out ) ;
										property_value = int_out.ToString() ;
										break;
									case TYPE_STRING:
									case TYPE_TEXT:
									// Any type name not listed, as well as String and Text, passes
									// the text through unchanged.
									default:
										property_value = field.Value;
										success_converting_property = true ;
										break;
								}
								if (success_converting_property)
								{
									string msg = string.Format("Property #{0}: Name='{1}' Type='{2}' Value='{3}'", property_values_idx, field.FieldName, field.SelectedType, property_value);
									_connection.PluginLogger.LogPluginMessage(msg, PluginDebugLevel.Debug);

									property_values[ property_values_idx ].Value = property_value;
									property_values_idx++;
								}
								else
								{
									string itemErrorMessage = string.Format( "Property '{0}' value is invalid: '{1}'", field.FieldName, field.Value );
									// One bad value stops the whole upload; nothing has been sent
									// to the server yet at this point.
									throw new Exception( itemErrorMessage );
								}
								break ;
						}
					}
				}

				// A parent is required for both paths, so without one nothing is sent and false is
				// returned.
				if ( string.IsNullOrEmpty( parent ) )
				{
					_connection.PluginLogger.LogPluginMessage( "The parent node uuid was not specified.", PluginDebugLevel.Error ) ;
					// let the user know as well - this won't get logged to the log file
					_connection.PluginLogger.LogUserErrorMessage( "Unable to upload document! No parent has been specified." );
					return false;
				}
				else
				{
					StoreInfo_Class store = new StoreInfo_Class() ;
					store.Address = "SpacesStore" ;
					store.Scheme = "workspace" ;
					NodeInfo_Class parentNodeInfo = null ;
					// uploads should always go to the workspace store, not the versions store
					success = _connection.AlfrescoProxy.GetNodeByUuid( store, parent, out parentNodeInfo ) ;
					if ( !success )
					{
						_connection.PluginLogger.LogPluginMessage("The parent could not be located using the provided UUID. " + _connection.AlfrescoProxy.LastErrorMessage, PluginDebugLevel.Error);
						_connection.PluginLogger.LogUserErrorMessage("Unable to get parent!" + _connection.AlfrescoProxy.LastErrorMessage);
						return false;
					}
					else
					{
						string newDocumentID = "";
                        // The mode only restricts which node types are accepted:
                        // ParentDocumentOrFolder passes both checks, ParentFolder rejects
                        // documents and ParentDocument rejects folders. Any other node type
                        // is rejected and the method returns false.
                        switch (parentNodeInfo.Type)
                        {
                            case "folder":
                                if (parent_mode == UploadParentMode_Enum.ParentDocument)
                                {
                                    _connection.PluginLogger.LogPluginMessage("The specified parent node is of an invalid type for this upload: " + parentNodeInfo.Type, PluginDebugLevel.Error);
                                    _connection.PluginLogger.LogUserErrorMessage("This upload is unable to upload to parent type '" + parentNodeInfo.Type + "'!" + _connection.AlfrescoProxy.LastErrorMessage);
                                    return false;
                                }
                                // Title, description, aspects and converted properties are only
                                // used on this path; the Comment field is ignored here.
                                success = _connection.AlfrescoProxy.UploadDocument(document_path, parent, name, title, description, aspects, property_values, out newDocumentID);
                                _connection.PluginLogger.LogPluginMessage("UploadDocument success = " + success.ToString(), PluginDebugLevel.Debug);
                                // LastSavedDocumentID is set from the out value whether or not the
                                // upload succeeded.
                                _connection.LastSavedDocumentID = newDocumentID;
                                break;
                            // A content parent means check-in, which only uses the document path,
                            // the comment and the two nodes; name, title, description, aspects and
                            // properties are not passed.
                            case "content":
                                // can only check in new doc to an existing doc
                                if (parent_mode == UploadParentMode_Enum.ParentFolder)
                                {
                                    _connection.PluginLogger.LogPluginMessage("The specified parent node is of an invalid type for this upload: " + parentNodeInfo.Type, PluginDebugLevel.Error);
                                    _connection.PluginLogger.LogUserErrorMessage("This upload is unable to upload to parent type '" + parentNodeInfo.Type + "'!" + _connection.AlfrescoProxy.LastErrorMessage);
                                    return false;
                                }

                                // get the parent of the parent node - can't checkin to a document without knowing the parent of the parent
                                NodeInfo_Class parentsParentNodeInfo = null;
                                // The parent of the target document must be resolved because
                                // CheckinDocument takes both nodes.
                                success = _connection.AlfrescoProxy.GetParentByUuid(store, parent, out parentsParentNodeInfo);
                                _connection.PluginLogger.LogPluginMessage("GetParentByUuid success = " + success.ToString(), PluginDebugLevel.Debug);
                                if (!success)
                                {
                                    _connection.PluginLogger.LogPluginMessage("Unable to get the parent nodes' parent info!" + parentNodeInfo.Type, PluginDebugLevel.Error);
                                    _connection.PluginLogger.LogUserErrorMessage("Unable to get the parent nodes' parent info! " + _connection.AlfrescoProxy.LastErrorMessage);
                                    return false;
                                }
                                // The false argument is passed unchanged to the proxy; the new ID
                                // it returns is stored on the connection as the folder path does.
                                success = _connection.AlfrescoProxy.CheckinDocument(document_path, parentNodeInfo, parentsParentNodeInfo, comment, false, out newDocumentID);
                                _connection.PluginLogger.LogPluginMessage("CheckinDocument success = " + success.ToString(), PluginDebugLevel.Debug);
                                _connection.LastSavedDocumentID = newDocumentID;
                                break;
                            default:
                                _connection.PluginLogger.LogPluginMessage("The specified parent node is of an invalid type for this upload: " + parentNodeInfo.Type, PluginDebugLevel.Error);
                                _connection.PluginLogger.LogUserErrorMessage("This upload is unable to upload to parent type '" + parentNodeInfo.Type + "'!" + _connection.AlfrescoProxy.LastErrorMessage);
                                return false;
                        }
					}
				}

				// Reached only after an upload or check-in call;
				// every earlier failure has already returned false with its own message.
				if ( !success )
				{
					_connection.PluginLogger.LogPluginMessage( "Unable to upload! " + _connection.AlfrescoProxy.LastErrorMessage, PluginDebugLevel.Error ) ;
					_connection.PluginLogger.LogUserErrorMessage( _connection.AlfrescoProxy.LastErrorMessage ) ;
				}
				return success ;
			}
			catch (Exception exp)
			{
				// The user sees the exception message and the stack trace goes only to the plugin
				// log at error level.
				_connection.PluginLogger.LogUserErrorMessage(exp.Message);
				_connection.PluginLogger.LogPluginMessage(exp.StackTrace, PluginDebugLevel.Error);
				return false;
			}
		}

		// ==========================

		public UserConfigurableParameter[] UploadParameters
		{
			get
			{
				// Null here means the plugin offers no user-configurable upload parameters.
				return null;
			}
		}


	}
}
