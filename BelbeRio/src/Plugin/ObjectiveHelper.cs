using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BelbeRio.Forms;
using BelbeRio.Objective;
using BelbeRio.RalroTro.Forms;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;

namespace BelbeRio.Plugin
{
	/// <summary>
	/// Helpers that the plug-in's handlers and forms share: the "name -obj$ID id" value format, object kinds by id prefix,
	/// the native API's handles and error text, and the browse forms shown for KFI fields and upload fields. A form's
	/// result is 1 when a value was chosen, 0 when cancelled and -1 on error.
	/// </summary>
	internal static class ObjectiveHelper
	{
		internal const string OBJECT_ID_DELIMITER = " -obj$ID ";
		private const string MULTI_VALUE_DELIMITER = " || ";
		private const string WORKFLOW_DELIMITER = "|||";
		private const string SUB_ITEM_DELIMITER = "|||";

		internal enum ReturnValueType_Enum
		{
			ObjectIdNameString,
			ObjectIdString,
			ObjectNameString
		}

		internal enum ObjectType_Enum
		{
			ObjectType_Unknown,
			ObjectType_Document,
			ObjectType_File,
			ObjectType_Folder,
			ObjectType_Record,
			ObjectType_RecordFolder
		}

		internal enum NodeItemType
		{
			Folder,
			File,
			Document,
			ElectronicObject,
			Group,
			User,
			Catalogue,
			CatalogueField
		}

		internal enum GroupUserBrowseMode_Enum
		{
			GroupsOnly,
			UsersOnly
		}

		internal enum CalledFrom_Enum
		{
			Kfi,
			CalledFrom_KFI = Kfi
		}

		/// <summary>The connection's settings and log, which the browse forms are opened with (set when the plug-in initialises).</summary>
		internal static PluginSettings Settings { get; set; }
		internal static PluginLogger Logger { get; set; }

		/// <summary>The audit trail events the plug-in logs (ObjPBLogAuditTrailEvent's event code).</summary>
		internal enum AuditEventCode
		{
			ReferenceSent = 1
		}

		#region Object id strings

		/// <summary>Makes the value a browse returns: the name, the id, or "name -obj$ID id".</summary>
		internal static string FormatReturnValue(ReturnValueType_Enum return_type, string object_id, string object_name)
		{
			switch (return_type)
			{
				case ReturnValueType_Enum.ObjectIdString: return object_id;
				case ReturnValueType_Enum.ObjectNameString: return object_name;
				default: return object_name + OBJECT_ID_DELIMITER + object_id;
			}
		}

		internal static bool IsObjectIDString(string value)
		{
			return value.NonNull().Contains(OBJECT_ID_DELIMITER.Trim());
		}

		/// <summary>Splits "name -obj$ID id"; a value without the marker is taken as an id with no name.</summary>
		internal static void SplitObjectIDString(string value, out string object_name, out string object_id)
		{
			SplitObjectIDString(value, out object_name, out object_id, out _);
		}

		/// <summary>As above, where the id may carry a version after a comma: "name -obj$ID A12,3".</summary>
		internal static void SplitObjectIDString(string value, out string object_name, out string object_id, out string version)
		{
			value = value.NonNull().Trim();
			var marker = value.IndexOf(OBJECT_ID_DELIMITER.Trim(), StringComparison.Ordinal);
			if (marker < 0)
			{
				object_name = "";
				object_id = value;
			}
			else
			{
				object_name = value.Substring(0, marker).Trim();
				object_id = value.Substring(marker + OBJECT_ID_DELIMITER.Trim().Length).Trim();
			}

			version = "";
			var comma = object_id.IndexOf(',');
			if (comma >= 0)
			{
				version = object_id.Substring(comma + 1).Trim();
				object_id = object_id.Substring(0, comma).Trim();
			}
		}

		internal static string GetObjectIdFromString(string value)
		{
			SplitObjectIDString(value, out _, out string object_id);
			return object_id;
		}

		/// <summary>A keyword value is "group id/keyword id" (or the keyword id alone), optionally as "name -obj$ID ids".</summary>
		internal static void SplitKeywordIDString(string value, ref string group_id, ref string keyword_id)
		{
			var ids = GetObjectIdFromString(value);
			var slash = ids.LastIndexOf('/');
			group_id = slash < 0 ? "" : ids.Substring(0, slash);
			keyword_id = slash < 0 ? ids : ids.Substring(slash + 1);
		}

		/// <summary>A workflow value is "workflow|||due date|||term|||comment"; the workflow part may be "name -obj$ID id".</summary>
		internal static void SplitWorkflowString(string value, ref string workflow_name, ref string due_date, ref string term, ref string comment)
		{
			var parts = value.NonNull().Split(new[] { WORKFLOW_DELIMITER }, StringSplitOptions.None);
			workflow_name = GetObjectIdFromString(parts[0]);
			due_date = parts.Length > 1 ? parts[1] : "";
			term = parts.Length > 2 ? parts[2] : "";
			comment = parts.Length > 3 ? parts[3] : "";
		}

		/// <summary>The kind of object an id names, from its prefix (ObjectiveConstants).</summary>
		internal static ObjectType_Enum GetObjectTypeFromObjectId(string object_id)
		{
			object_id = object_id.NonNull();
			if (ObjectiveConstants.StartsWithFileIdPrefix(object_id)) return ObjectType_Enum.ObjectType_File;
			if (ObjectiveConstants.StartsWithFolderIdPrefix(object_id)) return ObjectType_Enum.ObjectType_Folder;
			if (System.Text.RegularExpressions.Regex.IsMatch(object_id, "^[A-Z]\\d+$")) return ObjectType_Enum.ObjectType_Document;
			return ObjectType_Enum.ObjectType_Unknown;
		}

		/// <summary>"name=value;name=value" (a value may be "name -obj$ID id") as field name to value.</summary>
		internal static Dictionary<string, string> ParseCatalogueFieldValues(string field_values)
		{
			var values = new Dictionary<string, string>();
			foreach (var pair in field_values.NonNull().Split(';'))
			{
				var equals = pair.IndexOf('=');
				if (equals > 0)
					values[pair.Substring(0, equals).Trim()] = pair.Substring(equals + 1).Trim();
			}
			return values;
		}

		/// <summary>"file type id|||file name|||home location id|||file number|||field values".</summary>
		internal static CreateSubFileOptions ParseCreateSubFileString(string value)
		{
			var parts = value.NonNull().Split(new[] { SUB_ITEM_DELIMITER }, StringSplitOptions.None);
			var options = new CreateSubFileOptions
			{
				SubFileTypeId = GetObjectIdFromString(parts[0]),
				SubFileName = parts.Length > 1 ? parts[1] : "",
				HomeLocationId = parts.Length > 2 ? GetObjectIdFromString(parts[2]) : "",
				FileNumber = parts.Length > 3 ? parts[3] : ""
			};
			if (parts.Length > 4)
				options.FieldValues = ParseCatalogueFieldValues(parts[4]);
			return options;
		}

		#endregion

		#region Native API

		/// <summary>The text of the last objpb.dll error.</summary>
		internal static string GetApiErrorMessage()
		{
			var message = new StringBuilder(new string('\0', 1024));
			ObjectiveAPI.ObjPBGetErrorMsg(message, message.Capacity);
			return message.ToString().TrimEnd('\0');
		}

		internal static void FreeObjectHandle(ref int object_handle)
		{
			if (object_handle != 0)
				ObjectiveAPI.ObjPBFreeObjectHdl(object_handle);
			object_handle = 0;
		}

		internal static void FreeSearchResults(ref int results_handle)
		{
			if (results_handle != 0)
				ObjectiveAPI.ObjPBFreeSearchResults(results_handle);
			results_handle = 0;
		}

		internal static void FreeCatalogueHandle(ref int catalogue_handle)
		{
			if (catalogue_handle != 0)
				ObjectiveAPI.ObjPBFreeCatHandle(catalogue_handle);
			catalogue_handle = 0;
		}

		internal static bool ObjectIsValid(string object_id)
		{
			int handle = ObjectiveAPI.ObjPBGetObjectHdl(object_id);
			try
			{
				return handle != 0;
			}
			finally
			{
				FreeObjectHandle(ref handle);
			}
		}

		/// <summary>An attribute of an object by id, or "" when the object or attribute cannot be read.</summary>
		internal static string GetObjectAttributeValue(string object_id, string attribute_name, int buffer_size)
		{
			int handle = ObjectiveAPI.ObjPBGetObjectHdl(object_id);
			try
			{
				if (handle == 0)
					return "";
				var value = new StringBuilder(new string('\0', buffer_size));
				return ObjectiveAPI.ObjPBGetObjectAttr(handle, attribute_name, value, value.Capacity) == ObjectiveErrors.SUCCESS ? value.ToString().TrimEnd('\0') : "";
			}
			finally
			{
				FreeObjectHandle(ref handle);
			}
		}

		/// <summary>Whether the user holds a right on the object: the privilege set holds S (see), C (create) and D (delete).</summary>
		internal static bool UserHasPermission(string object_id, string user_id, PermissionTypes permission)
		{
			var privileges = new StringBuilder(new string('\0', 64));
			if (ObjectiveAPI.ObjPBGetUserObjectPrivs(user_id, object_id, privileges) != ObjectiveErrors.SUCCESS)
				return false;
			var letter = permission == PermissionTypes.CanSee ? 'S' : permission == PermissionTypes.CanCreate ? 'C' : 'D';
			return privileges.ToString().IndexOf(letter) >= 0;
		}

		internal static bool AddAuditLogEvent(AuditEventCode event_code, string object_id, string comment, string other_object_1, string other_object_2, string file_id)
		{
			return ObjectiveAPI.ObjPBLogAuditTrailEvent((int)event_code, object_id, comment, other_object_1, other_object_2, file_id) == ObjectiveErrors.SUCCESS;
		}

		/// <summary>Adds an alias of the object in another folder; the alias id comes back in alias_id.</summary>
		internal static bool AddAlias(string object_id, string folder_id, string alias_name, out string alias_id)
		{
			var id = new StringBuilder(new string('\0', 32));
			var ok = ObjectiveAPI.ObjPBAddAlias(object_id, folder_id, alias_name, "", "", 0, id) == ObjectiveErrors.SUCCESS;
			alias_id = ok ? id.ToString().TrimEnd('\0') : GetApiErrorMessage();
			return ok;
		}

		#endregion

		#region Folders and files

		/// <summary>
		/// Finds, or creates where allowed, a sub folder of parent_id from "folder type id|||name" (or the name alone, as a
		/// folder of the folder super type).
		/// </summary>
		internal static bool GetSubFolderID(string sub_folder_string, string parent_id, bool create_missing, ref string folder_id, ref string error_message, Objective_Class objective_handler)
		{
			var parts = sub_folder_string.NonNull().Split(new[] { SUB_ITEM_DELIMITER }, StringSplitOptions.None);
			var type_id = parts.Length > 1 ? GetObjectIdFromString(parts[0]) : ObjectiveConstants.FOLDERSUPERTYPEID;
			var name = (parts.Length > 1 ? parts[1] : parts[0]).Trim();
			if (name.Length == 0)
			{
				error_message = "No sub folder name";
				return false;
			}

			var existing = objective_handler.GetFolderChildIdByName(parent_id, name, type_id);
			if (!string.IsNullOrEmpty(existing))
			{
				folder_id = existing;
				return true;
			}
			if (!create_missing)
			{
				error_message = string.Format("Sub folder '{0}' does not exist", name);
				return false;
			}
			return objective_handler.CreateFolder(parent_id, name, type_id, ref folder_id, ref error_message);
		}

		/// <summary>Finds the sub file by name in its parent folder, or creates it where allowed.</summary>
		internal static bool GetSubFileID(CreateSubFileOptions options, bool search_first, bool create_missing, ref string file_id, ref string error_message, Objective_Class objective_handler)
		{
			if (search_first)
			{
				var existing = objective_handler.GetFolderChildIdByName(options.ParentFolderId, options.SubFileName, options.SubFileTypeId);
				if (!string.IsNullOrEmpty(existing))
				{
					file_id = existing;
					return true;
				}
			}
			if (!create_missing)
			{
				error_message = string.Format("Sub file '{0}' does not exist", options.SubFileName);
				return false;
			}
			if (!objective_handler.CreateFile(options, out string new_file_id, out error_message))
				return false;
			file_id = new_file_id;
			if (options.FieldValues != null && options.FieldValues.Count > 0)
			{
				var catalogue_id = objective_handler.GetObjectCatalogueId(new_file_id);
				return objective_handler.UpdateObjectCatalogue(new_file_id, new[] { catalogue_id }, options.FieldValues.Keys.ToArray(), options.FieldValues.Values.ToArray(), true);
			}
			return true;
		}

		#endregion

		#region Forms

		internal static int GetNodeIconIndex(ImageList image_list, NodeItemType item_type, string file_type = "")
		{
			if (item_type == NodeItemType.Document && !string.IsNullOrEmpty(file_type) && image_list.Images.ContainsKey(file_type.ToLowerInvariant()))
				return image_list.Images.IndexOfKey(file_type.ToLowerInvariant());
			var index = image_list.Images.IndexOfKey(item_type.ToString());
			return index >= 0 ? index : Math.Min((int)item_type, image_list.Images.Count - 1);
		}

		private static int Result(DialogResult dialog_result)
		{
			return dialog_result == DialogResult.OK ? 1 : dialog_result == DialogResult.Cancel ? 0 : -1;
		}

		private static string Join(string[] ids, string[] names, ReturnValueType_Enum return_type)
		{
			return string.Join(MULTI_VALUE_DELIMITER, ids.Select((id, i) => FormatReturnValue(return_type, id, names[i])));
		}

		internal static int ShowDocumentTypesForm(DocumentTypeBrowseModes browse_mode, ReturnValueType_Enum return_type, IEnumerable<string> root_object_types, bool expand_top_level_nodes, Objective_Class objective_handler, out string return_value)
		{
			return_value = "";
			using (var form = new DocTypeBrowse_Form(Settings, Logger))
			{
				var result = form.ShowForm(browse_mode, root_object_types, expand_top_level_nodes, objective_handler, out string id, out string name);
				if (result == DialogResult.OK)
					return_value = FormatReturnValue(return_type, id, name);
				return Result(result);
			}
		}

		/// <summary>The folder browse; the value in return_value on entry is kept (multi-select appends to it).</summary>
		internal static int ShowObjectiveFolderBrowseForm(string parent_folder_id, bool display_documents, bool expand_search_results, ReturnValueType_Enum return_type, Objective_Class objective_handler, bool multi_select, ref string return_value)
		{
			using (var form = new FolderBrowse_Form(Settings, Logger))
			{
				var result = form.ShowObjectiveFolderBrowseForm(parent_folder_id, display_documents, expand_search_results, objective_handler, out string id, out string name);
				if (result == DialogResult.OK)
				{
					var value = FormatReturnValue(return_type, id, name);
					return_value = multi_select && !string.IsNullOrEmpty(return_value) ? return_value + MULTI_VALUE_DELIMITER + value : value;
				}
				return Result(result);
			}
		}

		internal static int ShowObjectiveGroupUserBrowseForm(string parent_group_id, GroupUserBrowseMode_Enum browse_mode, ReturnValueType_Enum return_type, Objective_Class objective_handler, out string return_value)
		{
			return_value = "";
			using (var form = new GroupUserBrowse_Form(Settings, Logger))
			{
				var result = form.ShowObjectiveGroupUserBrowseForm(parent_group_id, browse_mode, objective_handler, out string id, out string name);
				if (result == DialogResult.OK)
					return_value = FormatReturnValue(return_type, id, name);
				return Result(result);
			}
		}

		/// <summary>The workflow browse; the value is "workflow -obj$ID id|||slip owner|||slip name prefix|||slip comment".</summary>
		internal static int ShowObjectiveWorkflowSlipForm(ref string[] workflow_object_types, Objective_Class objective_handler, out string return_value)
		{
			return_value = "";
			using (var form = new WorkflowBrowse_Form(Settings, Logger))
			{
				var result = form.ShowObjectiveWorkflowBrowseForm(workflow_object_types, objective_handler, out string workflow_id, out string workflow_name,
					out string owner_id, out string owner_name, out string prefix, out string comment, out string start_date);
				if (result == DialogResult.OK)
					return_value = string.Join(WORKFLOW_DELIMITER, FormatReturnValue(ReturnValueType_Enum.ObjectIdNameString, workflow_id, workflow_name), owner_id, prefix, comment);
				return Result(result);
			}
		}

		/// <summary>The keyword browse: a library, then its keywords, picked from lists; the value is "name -obj$ID library/keyword".</summary>
		internal static int ShowObjectiveKeywordBrowseForm(string keyword_library_id, bool libraries_only, Objective_Class objective_handler, out string return_value)
		{
			return_value = "";
			var libraries = new KeywordLibrary(Logger);
			if (string.IsNullOrEmpty(keyword_library_id) || libraries_only)
			{
				if (!objective_handler.GetKeywordLibraries(ref libraries))
					return -1;
				if (!Choose(libraries.Items.Select(k => k.Name).ToArray(), "Select a Keyword Library", out int library_index))
					return 0;
				keyword_library_id = libraries.Items[library_index].Id;
				if (libraries_only)
				{
					return_value = FormatReturnValue(ReturnValueType_Enum.ObjectIdNameString, keyword_library_id, libraries.Items[library_index].Name);
					return 1;
				}
			}

			var keywords = new KeywordLibrary(Logger);
			if (!objective_handler.GetKeywordsLibraryContents(keyword_library_id, false, ref keywords))
				return -1;
			if (!Choose(keywords.Items.Select(k => k.Name).ToArray(), "Select a Keyword", out int keyword_index))
				return 0;
			return_value = FormatReturnValue(ReturnValueType_Enum.ObjectIdNameString, keyword_library_id + "/" + keywords.Items[keyword_index].Id, keywords.Items[keyword_index].Name);
			return 1;
		}

		private static bool Choose(string[] items, string title, out int index)
		{
			index = -1;
			using (var form = new ChooseFromList_Form(Settings, Logger))
			{
				var chosen = new int[0];
				if (form.ShowDialog(title, title, ref items, false, "", ref chosen) != DialogResult.OK || chosen.Length == 0)
					return false;
				index = chosen[0];
				return true;
			}
		}

		internal static int ShowObjectiveSearchForm(ref string[] search_object_types, ReturnValueType_Enum return_type, PluginConnection connection, bool multi_select, out string return_value)
		{
			return ShowObjectiveSearchForm(ref search_object_types, return_type, connection, multi_select, "", out return_value);
		}

		internal static int ShowObjectiveSearchForm(ref string[] search_object_types, ReturnValueType_Enum return_type, PluginConnection connection, bool multi_select, string parent_id, out string return_value,
			string search_field = null, string search_operator = null, string search_value = null)
		{
			return_value = "";
			using (var form = new Search_Form(connection.Settings, connection.Logger))
			{
				var types = (search_object_types ?? new string[0]).Where(t => !string.IsNullOrWhiteSpace(t)).ToArray();
				var result = form.ShowObjectiveSearchForm(CalledFrom_Enum.Kfi, types, types.FirstOrDefault() ?? "", connection.ObjectiveHandler, multi_select, parent_id,
					out string[] ids, out string[] names, search_field, search_operator, search_value);
				if (result == DialogResult.OK && ids != null)
					return_value = Join(ids, names, return_type);
				return Result(result);
			}
		}

		/// <summary>The valid values of a field's validation policy, picked from a list (several where multi_select).</summary>
		internal static int ShowObjectiveFieldValidValues(string field_id, PluginConnection connection, int default_index, bool multi_select, out string return_value)
		{
			return_value = "";
			if (!connection.ObjectiveHandler.GetFieldValidValues(field_id, out PolicyType _, out string[] valid_values))
				return -1;
			using (var form = new ChooseFromList_Form(connection.Settings, connection.Logger))
			{
				var chosen = new[] { default_index };
				if (form.ShowDialog("Select a Value", field_id, ref valid_values, multi_select, "", ref chosen) != DialogResult.OK)
					return 0;
				return_value = string.Join(MULTI_VALUE_DELIMITER, valid_values.GetItemsAtIndexes(chosen));
				return 1;
			}
		}

		internal static int ShowScannerBatchDocTypesBrowseForm(string batch_name, PluginConnection connection, out string return_value)
		{
			using (var form = new RalroTroDocTypeBrowse_Form(connection.Settings, connection.Logger))
				return Result(form.ShowRalroTroDocTypeBrowseForm(batch_name, connection, out return_value));
		}

		internal static int ShowScannerBatchWorkgroupsBrowseForm(string batch_name, PluginConnection connection, out string return_value)
		{
			using (var form = new RalroTroWorkgroupsBrowse_Form(connection.Settings, connection.Logger))
				return Result(form.ShowRalroTroWorkgroupsBrowseForm(batch_name, connection, out return_value));
		}

		/// <summary>
		/// Runs a lookup query "object type|||field|||operator|||value" and returns each object found in the return format,
		/// where {id} and {name} stand for the object's id and name (the default is "name -obj$ID id").
		/// </summary>
		internal static bool GetLookupQueryValue(string lookup_query, string return_format, Objective_Class objective_handler, out string[] return_values)
		{
			return_values = null;
			var parts = lookup_query.NonNull().Split(new[] { SUB_ITEM_DELIMITER }, StringSplitOptions.None);
			if (parts.Length != 4)
				return false;
			var conditions = new SearchConditions();
			conditions.And(new SearchCondition(parts[1], parts[2], parts[3]));
			if (!objective_handler.SearchObjects(parts[0], conditions, 100, false, out Objective.Types.SearchResult[] results))
				return false;
			var format = string.IsNullOrEmpty(return_format) ? "{name}" + OBJECT_ID_DELIMITER + "{id}" : return_format;
			return_values = results.Select(r => format.Replace("{id}", r.ItemId).Replace("{name}", r.ItemName)).ToArray();
			return true;
		}

		/// <summary>Fetches the document into the temp folder and opens it with its program.</summary>
		internal static bool ShowDocument(IntPtr owner_handle, string document_id, Objective_Class objective_handler)
		{
			var folder = Path.Combine(Path.GetTempPath(), "PriraTor", "Objective");
			Directory.CreateDirectory(folder);
			if (!objective_handler.GetDocumentFile(document_id, folder, document_id, out string file_path))
				return false;
			Process.Start(file_path);
			return true;
		}

		#endregion
	}
}
