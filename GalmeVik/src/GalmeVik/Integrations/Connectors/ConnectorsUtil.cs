/*
 * Connects connector settings and upload field definitions to the application's property grid, its
 * settings store and its upload field model. Settings are read from and written to the store under
 * a key built from the connector id, a category name and the setting id. They are shown in a
 * PropertyGrid, copied back after edits and compared with the stored values to detect changes. The
 * browse and validation wrappers call the IKfiBrowse and IValidation providers and turn their
 * ActionResult into a ConnectorActionResult. The upload conversions turn read-only field
 * definitions into UploadFieldInternal trees and rebuild FieldSet trees from them. Most methods
 * log exceptions through MireTo.DebugError and return a fallback value, while the field-definition
 * conversions throw on unsupported object types.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Integrations.Connectors.Upload;
using GalmeVik.Uploads;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using Settings = GalmeVik.Settings;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using ActionResult = PriraTor.Connectors.Sdk.Client.ActionResult;

namespace GalmeVik.Integrations.Connectors {
	/// <summary>
	/// Stateless helpers: every member is static and works only on its arguments, so calls can be
	/// made in any order.
	/// </summary>
	internal static class ConnectorsUtil {
		#region Property grids

		/// <summary>
		/// Any editor value without a case here, including ones added to the enum later, becomes
		/// UndefinedPropertyEditor.
		/// </summary>
		internal static PropertyEditors ConvertSettingEditorEnum(ConnectorSettingEditors setting_editor) {
			switch (setting_editor) {
				case ConnectorSettingEditors.Checkbox:
					return PropertyEditors.CheckBoxPropertyEditor;
				case ConnectorSettingEditors.Listbox:
					return PropertyEditors.ComboBoxPropertyEditor;
				case ConnectorSettingEditors.Password:
					return PropertyEditors.PasswordPropertyEditor;
				case ConnectorSettingEditors.Textbox:
					return PropertyEditors.TextBoxPropertyEditor;
				case ConnectorSettingEditors.TextBoxWithBrowse:
					return PropertyEditors.TextWithBrowseButtonPropertyEditor;
				default:
					return PropertyEditors.UndefinedPropertyEditor;
			}
		}

		/// <summary>
		/// Validations without a case, including any value added to the enum later, fall back to
		/// NoValidation, so such text boxes accept any text.
		/// </summary>
		internal static TextBoxValidations ConvertTextBoxValidationEnum(ConnectorTextBoxValidations text_box_validation) {
			switch (text_box_validation) {
				case ConnectorTextBoxValidations.Decimal:
					return TextBoxValidations.DecimalValidation;
				case ConnectorTextBoxValidations.Integer:
					return TextBoxValidations.IntegerValidation;
				case ConnectorTextBoxValidations.PositiveDecimal:
					return TextBoxValidations.PositiveDecimalValidation;
				case ConnectorTextBoxValidations.PositiveInteger:
					return TextBoxValidations.PositiveIntegerValidation;
				default:
					return TextBoxValidations.NoValidation;
			}
		}

		/// <summary>
		/// Anything other than the file or folder buttons, including CustomBrowseButton itself,
		/// maps to CustomBrowseButton.
		/// </summary>
		internal static PropertyBrowseButtons ConvertBrowseButtonEnum(ConnectorBrowseButtons browse_button) {
			switch (browse_button) {
				case ConnectorBrowseButtons.FileBrowseButton:
					return PropertyBrowseButtons.FileBrowseButton;
				case ConnectorBrowseButtons.FolderBrowseButton:
					return PropertyBrowseButtons.FolderBrowseButton;
				default:
					return PropertyBrowseButtons.CustomBrowseButton;
			}
		}

		/// <summary>
		/// Returns true when the OnSettingChanging hook ran without throwing, and false when
		/// current_setting is null or the hook throws; in both false cases new_value is left as it
		/// was.
		/// </summary>
		internal static bool SettingChangeHandler(ConnectorContext context, ISetting current_setting, ConnectorSettings connection_settings, ConnectorSettings action_settings, ref string new_value, string previous_value, ref bool cancel_change) {
			try {
				if(current_setting != null) {
					// The hook works on a copy, so a hook that edits the value and then cancels
					// leaves the caller's new_value untouched.
					var value = new_value;
					action_settings.OnSettingChanging(context, connection_settings, current_setting, ref value, previous_value, ref cancel_change);
					if(!cancel_change) {
						new_value = value;
					}
					return true;
				}
			} catch(Exception ex) {
				MireTo.DebugError(ex);
			}
			return false;
		}

		/// <summary>
		/// Only settings with a custom browse button run the OnSettingBrowsing hook; file and
		/// folder buttons, null settings and exceptions return false with current_value unchanged.
		/// </summary>
		internal static bool SettingBrowseHandler(ConnectorContext context, ISetting current_setting, ConnectorSettings connection_settings, ConnectorSettings action_settings, ref string current_value, ref bool cancel_change) {
			try {
				if(current_setting != null && current_setting.BrowseButtonType == ConnectorBrowseButtons.CustomBrowseButton) {
					// The hook starts from the setting's own Value, not from the current_value
					// passed in by the caller.
					var value = current_setting.Value;
					action_settings.OnSettingBrowsing(context, connection_settings, current_setting, ref value, ref cancel_change);
					if(!cancel_change) {
						current_value = value;
					}
					return true;
				}
			} catch(Exception ex) {
				MireTo.DebugError(ex);
			}
			return false;
		}

		/// <summary>
		/// A null or empty collection counts as success and loads nothing. If an exception occurs
		/// partway through the loop, the settings already read keep their new values and false is
		/// returned.
		/// </summary>
		internal static bool LoadSettings(ISettings connector_settings, string connector_id, ConnectorSettingCategories setting_category, PriraTor.Models.ConnectorSettings settings_store) {
			try {
				if(connector_settings != null && connector_settings.Count > 0) {
					var category_name = ConnectorSettingCategoryName(setting_category);
					foreach(var current_setting in connector_settings) {
						// Example: a connector id "X" with a Connection setting whose Id is "Url"
						// is stored under ConnectorSettingKey("X", "Connection", "Url"), so Load,
						// Save and SettingsHaveChanged must all build the key in the same way.
						var setting_key = Settings.ConfigHelper.ConnectorSettingKey(connector_id, category_name, current_setting.Id);
						current_setting.Value = Settings.ConfigHelper.GetSettingValue(settings_store, setting_key, current_setting.DefaultValue, SettingIsEncrypted(current_setting), SettingIsPath(current_setting));
					}
				}
				return true;
			} catch(Exception ex) {
				MireTo.DebugError(ex);
			}
			return false;
		}

		/// <summary>
		/// Only the Password editor sets the encrypted flag passed to the store; a setting in
		/// PASSWORD edit mode with another editor does not get it.
		/// </summary>
		static bool SettingIsEncrypted(ISetting setting) {
			return setting.SettingEditor == ConnectorSettingEditors.Password;
		}

		/// <summary>
		/// A browse text box counts as a path only with a file or folder button; custom browse
		/// values are stored without the path flag.
		/// </summary>
		static bool SettingIsPath(ISetting setting) {
			return setting.SettingEditor == ConnectorSettingEditors.TextBoxWithBrowse && (setting.BrowseButtonType == ConnectorBrowseButtons.FolderBrowseButton || setting.BrowseButtonType == ConnectorBrowseButtons.FileBrowseButton);
		}

		/// <summary>
		/// Reports true at the first setting whose value differs from the store and returns false
		/// for a null or empty collection. On an exception it returns true, so an error is treated
		/// as a change rather than as no change.
		/// </summary>
		internal static bool SettingsHaveChanged(ISettings connector_settings, string connector_id, ConnectorSettingCategories setting_category, PriraTor.Models.ConnectorSettings settings_store) {
			try {
				if(connector_settings != null && connector_settings.Count > 0) {
					var category_name = ConnectorSettingCategoryName(setting_category);
					foreach(var current_setting in connector_settings) {
						var setting_key = Settings.ConfigHelper.ConnectorSettingKey(connector_id, category_name, current_setting.Id);
						var stored_value = Settings.ConfigHelper.GetSettingValue(settings_store, setting_key, current_setting.DefaultValue, SettingIsEncrypted(current_setting), SettingIsPath(current_setting));
						// Both sides go through NonNull before an ordinal string comparison, so
						// differences in case count as changes.
						if(!string.Equals(current_setting.Value.NonNull(), stored_value.NonNull())) {
							return true;
						}
					}
				}
				return false;
			} catch(Exception ex) {
				MireTo.DebugError(ex);
			}
			return true;
		}

		/// <summary>
		/// Writes every setting in the collection, passing the default and both flags in the same
		/// way as LoadSettings. An exception partway through leaves the earlier settings written
		/// and returns false.
		/// </summary>
		internal static bool SaveSettings(ISettings connector_settings, string connector_id, ConnectorSettingCategories setting_category, PriraTor.Models.ConnectorSettings settings_store) {
			try {
				if(connector_settings != null && connector_settings.Count > 0) {
					var category_name = ConnectorSettingCategoryName(setting_category);
					foreach(var current_setting in connector_settings) {
						var setting_key = Settings.ConfigHelper.ConnectorSettingKey(connector_id, category_name, current_setting.Id);
						Settings.ConfigHelper.SetSettingValue(settings_store, setting_key, current_setting.DefaultValue, SettingIsEncrypted(current_setting), SettingIsPath(current_setting), current_setting.Value);
					}
				}
				return true;
			} catch(Exception ex) {
				MireTo.DebugError(ex);
			}
			return false;
		}

		/// <summary>
		/// These strings are part of every store key, so changing one stops previously saved values
		/// from being found under the new key. Note that KfiBrowseValue maps to "KfiBrowse", not to
		/// the enum member's name.
		/// </summary>
		static string ConnectorSettingCategoryName(ConnectorSettingCategories setting_category) {
			switch(setting_category) {
				case ConnectorSettingCategories.Connection:
					return "Connection";
				case ConnectorSettingCategories.ImportDocument:
					return "ImportDocument";
				case ConnectorSettingCategories.ImportDocuments:
					return "ImportDocuments";
				case ConnectorSettingCategories.OutputDocument:
					return "OutputDocument";
				case ConnectorSettingCategories.KfiBrowseValue:
					return "KfiBrowse";
				case ConnectorSettingCategories.ValidateValues:
					return "ValidateValues";
				case ConnectorSettingCategories.UploadDocument:
					return "UploadDocument";
				case ConnectorSettingCategories.TableQuery:
					return "TableQuery";
				default:
					// Unknown categories are logged, and all of them share the single "unknown
					// category" key segment.
					MireTo.DebugError(string.Format("Setting category {0} is not valid", setting_category));
					return "unknown category";
			}
		}

		#endregion
		#region Interfaces

		/// <summary>
		/// Hidden data is reported only when the provider returns Success; failure, cancel or an
		/// exception all give false.
		/// </summary>
		internal static bool FieldReturnsHiddenData(IKfiBrowse browse_provider, ConnectorContext context, ISettings connection_settings, ISettings field_settings) {
			try {
				bool has_hidden;
				if(browse_provider.FieldReturnsHiddenData(context, connection_settings, field_settings, out has_hidden) == ActionResult.Success) {
					return has_hidden;
				}
			} catch(Exception ex) {
				MireTo.DebugError(ex);
			}
			return false;
		}

		/// <summary>
		/// Falls back to BrowseDialog on failure, on an exception or on an unlisted KfiFieldTypes
		/// value. BrowseDialogAndSimpleList returns both flags combined.
		/// </summary>
		internal static FieldBrowseTypes GetFieldBrowseTypes(IKfiBrowse browse_provider, ConnectorContext context, ISettings connection_settings, ISettings field_settings) {
			try {
				KfiFieldTypes browse_field_type;
				if(browse_provider.GetKfiFieldType(context, connection_settings, field_settings, out browse_field_type) == ActionResult.Success) {
					switch(browse_field_type) {
						case KfiFieldTypes.BrowseDialogOnly:
							return FieldBrowseTypes.BrowseDialog;
						case KfiFieldTypes.SimpleListOnly:
							return FieldBrowseTypes.SimpleList;
						case KfiFieldTypes.BrowseDialogAndSimpleList:
							return FieldBrowseTypes.BrowseDialog | FieldBrowseTypes.SimpleList;
					}
				}
			} catch(Exception ex) {
				MireTo.DebugError(ex);
			}
			return FieldBrowseTypes.BrowseDialog;
		}

		/// <summary>
		/// The provider fills display_values and hidden_values. user_error_message stays empty on
		/// Success and Cancel, is taken from the context on Failure, and on an exception is the
		/// exception text prefixed with the method name.
		/// </summary>
		internal static ConnectorActionResult ShowBrowseDialog(IKfiBrowse browse_provider, ConnectorContext context, ISettings connection_settings, ISettings field_settings, List<string> display_values, List<string> hidden_values, out string user_error_message) {
			user_error_message = "";
			try {
				var result = browse_provider.ShowBrowseDialog(context, connection_settings, field_settings, display_values, hidden_values);
				if(result == ActionResult.Failure) {
					user_error_message = context.GetUserErrorMessage("Validation error", true);
				}
				return ConvertActionResult(result);
			} catch(Exception ex) {
				MireTo.DebugError(ex);
				user_error_message = "ShowBrowseDialog() - " + ex.Message;
				return ConnectorActionResult.Error;
			}
		}

		/// <summary>
		/// Same pattern as ShowBrowseDialog, but it calls GetFieldValues and uses its own Failure
		/// text and exception prefix.
		/// </summary>
		internal static ConnectorActionResult GetListValues(IKfiBrowse browse_provider, ConnectorContext context, ISettings connection_settings, ISettings field_settings, List<string> display_values, List<string> hidden_values, out string user_error_message) {
			user_error_message = "";
			try {
				var result = browse_provider.GetFieldValues(context, connection_settings, field_settings, display_values, hidden_values);
				if(result == ActionResult.Failure) {
					user_error_message = context.GetUserErrorMessage("Get lookup values failed", true);
				}
				return ConvertActionResult(result);
			} catch(Exception ex) {
				MireTo.DebugError(ex);
				user_error_message = "GetListValues() - " + ex.Message;
				return ConnectorActionResult.Error;
			}
		}

		/// <summary>
		/// validation_errors must not be null, because both the Failure path and the exception path
		/// add to it. values_are_valid is set to false first so that it has a value on the
		/// exception path.
		/// </summary>
		internal static ConnectorActionResult ValidateValues(IValidation validation_provider, ConnectorContext context, ISettings connection_settings, ISettings validation_settings, IEnumerable<string> values_to_validate, out bool values_are_valid, IList<string> validation_errors) {
			values_are_valid = false;
			try {
				var result = validation_provider.ValidateValues(context, connection_settings, validation_settings, values_to_validate, validation_errors, out values_are_valid);
				if(result == ActionResult.Failure) {
					validation_errors.Add(context.GetUserErrorMessage("Validation error", true));
				}
				return ConvertActionResult(result);
			} catch(Exception ex) {
				MireTo.DebugError(ex);
				validation_errors.Add(ex.Message);
				return ConnectorActionResult.Error;
			}
		}

		#endregion
		#region Conversions

		/// <summary>
		/// Only Success counts as accepted; Failure and any other result become Error.
		/// </summary>
		internal static ConnectorActionResult ConvertActionResult(ActionResult result) {
			switch(result) {
				case ActionResult.Cancel:
					return ConnectorActionResult.UserCancelled;
				case ActionResult.Success:
					return ConnectorActionResult.UserAccepted;
				default:
					return ConnectorActionResult.Error;
			}
		}

		/// <summary>
		/// Dispatches on ObjectType and casts to the matching read-only definition class. Other
		/// types throw NotSupportedException, which nothing in this class catches.
		/// </summary>
		internal static UploadFieldInternal ConvertUploadFieldObjectToUploadField(ICoreReadOnlyFieldDefinitionObject field_object) {
			switch(field_object.ObjectType) {
				case FieldDefinitionObjectTypes.TargetField: {
					return ConvertUploadTargetFieldToUploadField((ReadOnlyTargetFieldDefinition)field_object);
				}
				case FieldDefinitionObjectTypes.FieldSet: {
					return ConvertUploadFieldSetToUploadField((ReadOnlyFieldSetDefinition)field_object);
				}
				default:
					throw new NotSupportedException(string.Format("Field object type '{0}' is not supported", field_object.ObjectType));
			}
		}

		/// <summary>
		/// SystemMandatory and UserMandatory both come from ValueRequiredDefault, so at most one of
		/// them is true.
		/// </summary>
		internal static UploadFieldInternal ConvertUploadTargetFieldToUploadField(ReadOnlyTargetFieldDefinition upload_target_field) {
			var upload_field = new UploadFieldInternal();
			upload_field.FieldName = upload_target_field.Name;
			upload_field.ObjectType = UploadFieldObjectTypes.TargetField;
			upload_field.AllowArbitraryFieldNameEntry = false;
			// ToArray gives the upload field its own array, separate from the definition's
			// collection.
			upload_field.AvailableTypes = upload_target_field.FieldTypes.ToArray();
			upload_field.StaticLookup = upload_target_field.IsCustomLookup;
			upload_field.StaticValue = upload_target_field.StaticValueDefault;
			upload_field.SystemMandatory = upload_target_field.ValueRequiredDefault == ValueRequiredTypes.System;
			upload_field.SystemMaxLength = upload_target_field.SystemMaxLength;
			upload_field.SelectedType = upload_target_field.DefaultFieldType;
			upload_field.UserCustom = upload_target_field.IsUserCustom;
			upload_field.TemplateName = upload_target_field.TemplateName;
			upload_field.UserMandatory = upload_target_field.ValueRequiredDefault == ValueRequiredTypes.Required;
			upload_field.UserMaxLength = upload_target_field.UserMaxLengthDefault;
			// With DefaultToStaticValue set, the field starts active with SourceField 1 and the
			// static default as its value. Otherwise it starts ignored with SourceField 0 and an
			// empty value.
			if(upload_target_field.DefaultToStaticValue) {
				upload_field.SourceField = 1;
				upload_field.IsIgnored = false;
				upload_field.Value = upload_target_field.StaticValueDefault;
			} else {
				upload_field.SourceField = 0;
				upload_field.IsIgnored = true;
				upload_field.Value = "";
			}
			return upload_field;
		}

		/// <summary>
		/// Recursive: children and templates both go through ConvertUploadFieldObjectToUploadField,
		/// so nested field sets become nested UploadFieldInternal trees, and an unsupported child
		/// type throws out of the whole conversion.
		/// </summary>
		internal static UploadFieldInternal ConvertUploadFieldSetToUploadField(ReadOnlyFieldSetDefinition field_set) {
			var upload_field = new UploadFieldInternal {
				FieldName = field_set.Name,
				ObjectType = UploadFieldObjectTypes.FieldSetField,
				AllowArbitraryFieldNameEntry = field_set.AllowArbitraryFieldNameEntry
			};
			// OfType drops any item that does not implement ICoreReadOnlyFieldDefinitionObject
			// without an error.
			upload_field.Fields = field_set.OfType<ICoreReadOnlyFieldDefinitionObject>().Select(item => ConvertUploadFieldObjectToUploadField(item)).ToList();
			upload_field.Templates = field_set.Templates.OfType<ICoreReadOnlyFieldDefinitionObject>().Select(item => ConvertUploadFieldObjectToUploadField(item)).ToList();
			upload_field.UserCustom = field_set.IsUserCustom;
			upload_field.TemplateName = field_set.TemplateName;
			// AvailableTypes stays null when the definition has no AvailableFieldTypes.
			upload_field.AvailableTypes = field_set.AvailableFieldTypes?.ToArray();
			upload_field.SystemMandatory = field_set.ValueRequiredDefault == ValueRequiredTypes.System;
			upload_field.UserMandatory = field_set.ValueRequiredDefault == ValueRequiredTypes.Required;
			return upload_field;
		}

		/// <summary>
		/// Updates an existing instance in place. Unlike ConvertUploadFieldSetToUploadField, it
		/// does not touch SystemMandatory or UserMandatory, which keep their earlier values, and it
		/// replaces Fields and Templates with newly converted lists.
		/// </summary>
		internal static void ApplyUploadFieldSetToUploadField(ReadOnlyFieldSetDefinition field_set, UploadFieldInternal upload_field) {
			upload_field.FieldName = field_set.Name;
			upload_field.ObjectType = UploadFieldObjectTypes.FieldSetField;
			upload_field.AllowArbitraryFieldNameEntry = field_set.AllowArbitraryFieldNameEntry;
			upload_field.Fields = field_set.OfType<ICoreReadOnlyFieldDefinitionObject>().Select(item => ConvertUploadFieldObjectToUploadField(item)).ToList();
			upload_field.Templates = field_set.Templates.OfType<ICoreReadOnlyFieldDefinitionObject>().Select(item => ConvertUploadFieldObjectToUploadField(item)).ToList();
			upload_field.UserCustom = field_set.IsUserCustom;
			upload_field.TemplateName = field_set.TemplateName;
			upload_field.AvailableTypes = field_set.AvailableFieldTypes?.ToArray();
		}

		/// <summary>
		/// Any other definition type becomes None, which GetFieldObjectFromSettings then refuses to
		/// build.
		/// </summary>
		internal static UploadFieldObjectTypes ConvertFieldDefinitionTypeToFieldSettingsType(FieldDefinitionObjectTypes definition_type) {
			switch(definition_type) {
				case FieldDefinitionObjectTypes.TargetField:
					return UploadFieldObjectTypes.TargetField;
				case FieldDefinitionObjectTypes.FieldSet:
					return UploadFieldObjectTypes.FieldSetField;
				default:
					return UploadFieldObjectTypes.None;
			}
		}

		/// <summary>
		/// Builds a root FieldSet named "Root" whose Root points to itself and whose Parent is
		/// null. Only upload_field.Fields is read; each child is resolved against
		/// upload_fields_definition, and children that cannot be built are skipped.
		/// </summary>
		internal static FieldSet ConvertUploadFieldToFieldSet(UploadFieldInternal upload_field, ReadOnlyFieldSetDefinition upload_fields_definition) {
			var root = new FieldSet();
			root.Definition = upload_fields_definition;
			root.Root = root;
			root.Parent = null;
			root.Name = "Root";
			root.IsIgnored = false;
			foreach(var source_field in upload_field.Fields) {
				var field_object = GetFieldObjectFromSettings(source_field, upload_fields_definition);
				if(field_object != null) {
					root.Add(field_object);
				}
			}
			return root;
		}

		#endregion

		/// <summary>
		/// A definition is looked up in this order: a field with the same name in the parent
		/// definition, then a template named by TemplateName, cloned under the field's own name and
		/// marked as user custom, and finally a definition built from the settings themselves.
		/// </summary>
		static ICoreFieldObject GetFieldObjectFromSettings(UploadFieldInternal source_field, ReadOnlyFieldSetDefinition parent_definition) {
			ICoreReadOnlyFieldDefinitionObject field_definition = null;
			UploadFieldObjectTypes field_object_type;
			if(parent_definition.Contains(source_field.FieldName)) {
				field_definition = parent_definition[source_field.FieldName];
			} else if(!string.IsNullOrEmpty(source_field.TemplateName)) {
				if(parent_definition.Templates.Contains(source_field.TemplateName)) {
					var template = parent_definition.Templates[source_field.TemplateName];
					switch(template.ObjectType) {
						case FieldDefinitionObjectTypes.TargetField:
							field_definition = new TargetFieldDefinition((ReadOnlyTargetFieldDefinition)template) {
								Name = source_field.FieldName,
								TemplateName = template.Name,
								IsUserCustom = true
							}.AsReadOnly();
							break;
						case FieldDefinitionObjectTypes.FieldSet:
							field_definition = new FieldSetDefinition((ReadOnlyFieldSetDefinition)template) {
								Name = source_field.FieldName,
								TemplateName = template.Name,
								IsUserCustom = true
							}.AsReadOnly();
							break;
						default:
							MireTo.DebugMessage(string.Format("Template '{0}' object type '{1}' is invalid", template.Name, template.ObjectType), MessageSeverity.WarnNormal);
							break;
					}
				} else {
					MireTo.DebugMessage("Could not find template '" + source_field.TemplateName + "' for field '" + source_field.FieldName + "'", MessageSeverity.WarnNormal);
				}
			}
			// Example: if the settings say TargetField but the definition found is a field set,
			// the type is changed to FieldSetField, so the casts in the final switch match the
			// definition.
			field_object_type = source_field.ObjectType;
			if (field_definition != null) {
				var field_from_definition_type = ConvertFieldDefinitionTypeToFieldSettingsType(field_definition.ObjectType);
				if (field_object_type != field_from_definition_type) {
					MireTo.DebugMessage(string.Format("Forcing field '{0}' object type '{1}' to match definition type '{2}'", source_field.FieldName, field_object_type, field_from_definition_type), MessageSeverity.WarnNormal);
					field_object_type = field_from_definition_type;
				}
			}
			// Fallback when nothing was found. A TargetField takes its types, lookup flag and
			// selected type from the settings, with no length limits and no requirement. A
			// FieldSet allows arbitrary field names. With type None the definition stays null.
			if(field_definition == null) {
				switch(field_object_type) {
					case UploadFieldObjectTypes.TargetField:
						field_definition = new TargetFieldDefinition(source_field.FieldName, true) {
							DefaultToStaticValue = false,
							StaticValueDefault = "",
							FieldTypes = source_field.AvailableTypes,
							IsCustomLookup = source_field.StaticLookup,
							DefaultFieldType = source_field.SelectedType,
							SystemMaxLength = 0,
							UserMaxLengthDefault = 0,
							ValueRequired = ValueRequiredTypes.None,
							ValueRequiredDefault = ValueRequiredTypes.None
						}.AsReadOnly();
						break;
					case UploadFieldObjectTypes.FieldSetField:
						field_definition = new FieldSetDefinition(source_field.FieldName, true) {
							AllowArbitraryFieldNameEntry = true
						}.AsReadOnly();
						break;
				}
			}
			switch(field_object_type) {
				case UploadFieldObjectTypes.TargetField:
					return new TargetField {
						Name = source_field.FieldName,
						Definition = (ReadOnlyTargetFieldDefinition)field_definition,
						SelectedType = source_field.SelectedType,
						IsIgnored = source_field.IsIgnored,
						Value = source_field.Value
					};
				case UploadFieldObjectTypes.FieldSetField:
					var field_set = new FieldSet();
					field_set.Name = source_field.FieldName;
					field_set.Definition = (ReadOnlyFieldSetDefinition)field_definition;
					field_set.IsIgnored = source_field.IsIgnored;
					// Children are resolved against this set's own definition, recursing through
					// GetFieldObjectFromSettings, and null results are skipped.
					if(source_field.Fields != null && source_field.Fields.Count() > 0) {
						foreach(var child_field in source_field.Fields) {
							var child_field_object = GetFieldObjectFromSettings(child_field, field_set.Definition);
							if(child_field_object != null) {
								field_set.Add(child_field_object);
							}
						}
					}
					return field_set;
				// Object types of None are logged, and null is returned so that callers skip the
				// field.
				default:
					MireTo.DebugMessage(string.Format("Unable to add field '{0}', object type '{1}' is not valid", source_field.FieldName, field_object_type), MessageSeverity.WarnNormal);
					break;
			}
			return null;
		}

		#region Conversions

		/// <summary>
		/// Copies a read-only definition into a new editable definition of the same kind; any other
		/// type throws a plain Exception.
		/// </summary>
		internal static ICoreFieldDefinitionObject ConvertToCoreFieldDefinitionObject(ICoreReadOnlyFieldDefinitionObject definition) {
			switch(definition.ObjectType) {
				case FieldDefinitionObjectTypes.TargetField:
					return new TargetFieldDefinition((ReadOnlyTargetFieldDefinition)definition);
				case FieldDefinitionObjectTypes.FieldSet:
					return new FieldSetDefinition((ReadOnlyFieldSetDefinition)definition);
				default:
					throw new Exception(string.Format("Field definition object type '{0}' is invalid", definition.ObjectType));
			}
		}

		/// <summary>
		/// Builds a new editable definition from the field's Definition, and throws
		/// ArgumentException for any other field class.
		/// </summary>
		internal static ICoreFieldDefinitionObject ConvertToCoreFieldDefinitionObject(ICoreFieldObject field) {
			if(field is TargetField) {
				return new TargetFieldDefinition((field as TargetField).Definition);
			} else if(field is FieldSet) {
				return new FieldSetDefinition((field as FieldSet).Definition);
			}
			throw new ArgumentException("Field object type '" + field.GetType().Name + "' is invalid");
		}

		#endregion

		/// <summary>
		/// True only when connector_id is non-empty, is not "(none)" and matches
		/// EdrmsIntegrationType. Both checks ignore case, so "abc" matches "ABC", and "(NONE)" is
		/// rejected even if the integration type is also "(none)".
		/// </summary>
		internal static bool GlobalConnectionAvailable(string connector_id, PriraTor.Models.UserSettings user_settings) {
			return !string.IsNullOrEmpty(connector_id) && !string.Equals(connector_id, "(none)", StringComparison.InvariantCultureIgnoreCase) && string.Equals(connector_id, user_settings.EdrmsIntegrationType, StringComparison.InvariantCultureIgnoreCase);
		}

		/// <summary>
		/// The prefix lets several settings collections share one grid. Settings with no property
		/// under prefix + Id are left unchanged, and an exception stops the loop with earlier
		/// settings already updated.
		/// </summary>
		internal static void ExtractSettingsFromPropertyGrid(PropertyGrid property_grid, ISettings settings, string prefix = "") {
			if(settings == null) {
				return;
			}
			try {
				for(var k = 0; k < settings.Count; k++) {
					var current_setting = settings[k];
					var setting_id = prefix + current_setting.Id;
					if(property_grid.Contains(setting_id)) {
						current_setting.Enabled = property_grid[setting_id].Enabled;
						current_setting.Value = property_grid[setting_id].Value;
						current_setting.Visible = property_grid[setting_id].Visible;
					}
				}
			} catch(Exception ex) {
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Layout is suspended for the batch of AddProperty calls and resumed in finally, so an
		/// exception cannot leave the grid suspended.
		/// </summary>
		internal static void LoadSettingsIntoPropertyGrid(PropertyGrid property_grid, ISettings settings, string prefix = "", string default_category = "") {
			if(settings == null) {
				return;
			}
			property_grid.SuspendLayout();
			try {
				for(var k = 0; k < settings.Count; k++) {
					var current_setting = settings[k];
					var setting_id = prefix + current_setting.Id;
					var setting_category = default_category;
					// A setting with a ParentId is grouped under the prefixed ParentId; otherwise
					// it goes into default_category.
					if(!string.IsNullOrEmpty(current_setting.ParentId)) {
						setting_category = prefix + current_setting.ParentId;
					}
					// Null LookupValues are passed as an empty array. ReadOnly edit mode is passed
					// as the read-only flag.
					property_grid.AddProperty(setting_id,
						setting_category,
						current_setting.Tooltip,
						current_setting.Value,
						current_setting.DefaultValue,
						current_setting.LookupValues?.ToArray() ?? new string[0],
						current_setting.CheckedValue,
						current_setting.UncheckedValue,
						ConvertSettingEditorEnum(current_setting.SettingEditor),
						ConvertTextBoxValidationEnum(current_setting.TextBoxValidation),
						ConvertBrowseButtonEnum(current_setting.BrowseButtonType),
						current_setting.DisplayName,
						current_setting.EditMode == ConnectorEditModes.ReadOnly,
						current_setting.Visible,
						current_setting.Enabled);
					// Masking depends on the PASSWORD edit mode, which is separate from the
					// Password editor that SettingIsEncrypted checks.
					if(current_setting.EditMode == ConnectorEditModes.PASSWORD) {
						MaskProperty(property_grid, setting_id);
					}
				}
			} catch(Exception ex) {
				MireTo.DebugError(ex);
			} finally {
				property_grid.ResumeLayout();
			}
		}

		/// <summary>
		/// A setting in PASSWORD edit mode keeps its editor (and browse button) but shows its value masked.
		/// </summary>
		internal static void MaskProperty(PropertyGrid property_grid, string property_id) {
			// Only text box properties can be masked; for any other property class nothing
			// happens. Once masked, the property is passed to ApplyPropertyValues.
			if(property_grid[property_id] is PropertyGridTextBoxProperty property) {
				property.Masked = true;
				property_grid.ApplyPropertyValues(property);
			}
		}

		/// <summary>
		/// Change events are suspended while values are pushed into the grid and resumed in
		/// finally. skip_index leaves one setting's grid entry untouched: with skip_index 2 the
		/// third setting is skipped, and the default of -1 skips none.
		/// </summary>
		internal static void UpdateSettingsInPropertyGrid(PropertyGrid property_grid, ISettings settings, string prefix = "", int skip_index = -1) {
			if(settings == null) {
				return;
			}
			property_grid.SuspendChangeEvents();
			try {
				for(var k = 0; k < settings.Count; k++) {
					if(k != skip_index) {
						var current_setting = settings[k];
						var setting_id = prefix + current_setting.Id;
						if(property_grid.Contains(setting_id)) {
							property_grid[setting_id].Value = current_setting.Value;
							property_grid[setting_id].Visible = current_setting.Visible;
							property_grid[setting_id].Enabled = current_setting.Enabled;
						}
					}
				}
			} catch(Exception ex) {
				MireTo.DebugError(ex);
			} finally {
				property_grid.ResumeChangeEvents();
			}
		}
	}
}
