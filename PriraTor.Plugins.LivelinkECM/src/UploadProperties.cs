/*
 * Reads the connector's configurable parameters and upload fields once, in the constructor, into
 * the properties that describe a document upload. Parameters set three on/off switches. Fields
 * with a value are dispatched by name: fixed names fill document metadata and records-management
 * data, and names of the form "ID::Version::Attribute" are gathered as document category
 * attributes. SubFolderN or CompoundDocumentN names fill a growing array of sub-folder
 * descriptions, and any other name throws. After all fields are read, CategoryHelper turns the
 * gathered attributes into CategoryValue arrays, with the sub-folder ones handled per folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using LivelinkECM.Interfaces;

namespace PriraTor.Plugins.LivelinkECM
{
	/// <summary>
	/// Helper class that stores values adapted from array of ULConnector custom fields.
	/// </summary>
	internal class UploadProperties
	{
		/// <summary>
		/// The kinds of field name that GetCustomFieldType recognises; Unknown makes
		/// ExtractUploadFields throw.
		/// </summary>
		enum CustomFieldType_Enum : int
		{
			DocumentAttribute = 0,
			SubFolderName,
			SubFolderNickname,
			SubFolderClassification,
			SubFolderMarkOfficial,
			SubFolderAttribute,
			Unknown,
		}

		#region ---------- Fields ----------
		string _documentName;
		string _description;
		string _nickname;
		CategoryValue[] _categoryValues;
		int[] _classificationID;
		string[] _supplementalMarkings;
		int? _securityLevel;
		/// <summary>
		/// A field rather than a property so that its ID and Volume members can be passed as out
		/// arguments to SplitNodeIdString.
		/// </summary>
		NodeProperties_Struct _parentNode;
		NodeProperties_Struct? _workflowMap;
		/// <summary>
		/// Indexed by the number in the field name minus one and grown on demand, so numbers that
		/// never appear leave default entries between the used ones.
		/// </summary>
		ContainerProperties_Struct[] _subFolders;
		bool _inheritCategories;

		readonly ClassifyInfo _recordsManagementFields;
		readonly PluginLogger _logger;
		#endregion
		#region ---------- Constructors ----------
		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="logger">Logger object for writing messages to debug/log file</param>
		/// <param name="upload_fields">Array of LL Connector custom fields</param>
		public UploadProperties(PluginLogger logger, UploadTargetField[] upload_fields, UserConfigurableParameter[] upload_parameters)
		{
			_logger = logger;
			_recordsManagementFields = new ClassifyInfo();

			// Both arrays are walked with foreach, so neither may be null.
			ExtractUploadParameters(upload_parameters);
			ExtractUploadFields(upload_fields);
		}
		#endregion
		#region ---------- Private Methods ----------
		/// <summary>
		/// IDs and values are compared exactly and case-sensitively: UpdateExistingDocuments needs
		/// "Enabled", the other two need "Yes", and any other value sets false. Unknown IDs are
		/// ignored, and a repeated ID keeps its last value.
		/// </summary>
		void ExtractUploadParameters(UserConfigurableParameter[] parameters)
		{
			foreach (var plugin_param in parameters)
			{
				switch (plugin_param.ID)
				{
					case "UpdateExistingDocuments":
						UpdateExistingDocument = (plugin_param.Value == "Enabled");
						break;
					case "BypassDocumentUpload":
						BypassDocumentUpload = (plugin_param.Value == "Yes");
						break;
					case "CreateMissingFolders":
						CreateMissingFolders = (plugin_param.Value == "Yes");
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Fields with a null or empty value are skipped before any name check, so they set no
		/// property, create no sub-folder slot and do not trigger the unknown-field error.
		/// </summary>
		void ExtractUploadFields(UploadTargetField[] fields)
		{
			// Temporary lists to store categories and custom attributes
			var document_attributes = new List<UploadTargetField>();
			var subfolder_attributes = new List<UploadTargetField>();

			foreach (var field in fields)
			{
				if (!string.IsNullOrEmpty(field.Value))
				{
					switch (field.FieldName)
					{
						case "Category":
							// Do nothing
							break;

						case "Title":
							_documentName = field.Value;
							break;

						case "Classification":
							// This is a comma separated list of values
							{
								// Each piece goes through int.Parse: "12, 34" gives [12, 34]
								// because surrounding spaces are accepted, while a non-number
								// throws.
								var ids = field.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
								_classificationID = Array.ConvertAll(ids, (str) => int.Parse(str));
							}
							break;

						case "Document/Folder":
							LivelinkProxy.SplitNodeIdString(field.Value, out _parentNode.ID, out _parentNode.Volume);
							break;

						case "Description":
							_description = field.Value;
							break;

						case "Nickname":
							_nickname = field.Value;
							break;

						case "SecurityLevel":
							_securityLevel = int.Parse(field.Value);
							break;

						case "SupplementalMarkings":
							_supplementalMarkings = field.Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
							break;

						case "Record Date":
							RecordsManagementFields.DocDate = field.Value.ConvertToDate();
							break;

						case "MarkOfficial":
							MarkOfficial = field.Value.ConvertToBoolean();
							break;

						case "RMAccession":
							RecordsManagementFields.Accession = field.Value;
							break;

						case "RMAddressee":
							RecordsManagementFields.Addressee = field.Value;
							break;

						case "RMCyclePeriod":
							RecordsManagementFields.CyclePeriod = field.Value.ConvertToInteger();
							break;

						case "RMEssential":
							RecordsManagementFields.Essential = field.Value;
							break;

						case "RMEstablishment":
							RecordsManagementFields.Establishment = field.Value;
							break;

						case "RMLastReviewDate":
							RecordsManagementFields.LastReviewDate = field.Value.ConvertToDate();
							break;

						case "RMNextReviewDate":
							RecordsManagementFields.NextReviewDate = field.Value.ConvertToDate();
							break;

						case "RMOriginator":
							RecordsManagementFields.Originator = field.Value;
							break;

						case "RMReceivedDate":
							RecordsManagementFields.ReceivedDate = field.Value.ConvertToDate();
							break;

						case "RMRSI":
							RecordsManagementFields.RSI = field.Value;
							break;

						case "RMSentTo":
							RecordsManagementFields.SentTo = field.Value;
							break;

						case "RMStatus":
							RecordsManagementFields.Status = field.Value;
							break;

						case "RMStatusDate":
							RecordsManagementFields.StatusDate = field.Value.ConvertToDate();
							break;

						case "RMStorage":
							RecordsManagementFields.Storage = field.Value;
							break;

						case "RMSubject":
							RecordsManagementFields.Subject = field.Value;
							break;

						case "WorkflowMap":
							// Filled through a local because members of a nullable field cannot be
							// passed as out arguments; the finished value is then stored in
							// _workflowMap.
							NodeProperties_Struct map = new NodeProperties_Struct();
							LivelinkProxy.SplitNodeIdString(field.Value, out map.ID, out map.Volume);
							_workflowMap = map;
							break;

						case "InheritCategories":
							// A whole-value, case-insensitive match: "Y", "yes", "T", "true" and
							// "1" give true; anything else, including "yes " with a trailing
							// space, gives false.
							_inheritCategories = Regex.IsMatch( field.Value, @"^(y(es)?|t(rue)?|1)$", RegexOptions.IgnoreCase );
							break;

						default:
							// Only names outside the fixed list reach this point, and the
							// classifier decides between document attributes, sub-folder entries
							// and an error.
							CustomFieldType_Enum field_type = GetCustomFieldType(field.FieldName);
							switch (field_type)
							{
								case CustomFieldType_Enum.DocumentAttribute:
									document_attributes.Add(field);
									break;
								case CustomFieldType_Enum.SubFolderName:
								case CustomFieldType_Enum.SubFolderNickname:
								case CustomFieldType_Enum.SubFolderClassification:
								case CustomFieldType_Enum.SubFolderMarkOfficial:
								case CustomFieldType_Enum.SubFolderAttribute:
								{
									// Pulls the one- or two-digit number out of names such as
									// "[SubFolder2]Nickname" or "CompoundDocument12", giving "2"
									// and "12".
									var sub_folder_id = Regex.Replace( field.FieldName, @"^\[?(SubFolder|CompoundDocument)([0-9]{1,2}).*$", "$2", RegexOptions.IgnoreCase );
									var remaining = Regex.Replace( field.FieldName, @"^\[?(SubFolder|CompoundDocument)[0-9]{1,2}\]?", "", RegexOptions.IgnoreCase );

									// A name containing "SubFolder" anywhere is a folder,
									// otherwise a compound document; only the SubFolderName case
									// stores this type.
									var container_type = Regex.IsMatch( field.FieldName, "SubFolder", RegexOptions.IgnoreCase ) ? ContainerType_Enum.Folder : ContainerType_Enum.Compound;

									// Number 2 becomes index 1. The array grows to index + 1
									// entries when it is shorter, and Array.Resize also creates it
									// when it is null.
									int index = int.Parse(sub_folder_id) - 1;
									int num_folders = (_subFolders == null) ? 0 : _subFolders.Length;
									num_folders = Math.Max(index + 1, num_folders);
									Array.Resize(ref _subFolders, num_folders);

									switch (field_type)
									{
										case CustomFieldType_Enum.SubFolderName:
											_subFolders[index].DisplayName = field.Value;
											_subFolders[index].ContainerType = container_type;
											break;

										case CustomFieldType_Enum.SubFolderClassification:
											_subFolders[index].ClassificationID = int.Parse(field.Value);
											break;

										case CustomFieldType_Enum.SubFolderMarkOfficial:
											_subFolders[index].MarkOffical = Regex.IsMatch( field.Value, @"^(y(es)?|t(rue)?|1)$", RegexOptions.IgnoreCase );
											break;

										case CustomFieldType_Enum.SubFolderNickname:
											_subFolders[index].Nickname = field.Value;
											break;

										case CustomFieldType_Enum.SubFolderAttribute:
											// Attribute fields are held until every sub-folder
											// slot exists, then handled by
											// ProcessSubFolderAttributeFields.
											subfolder_attributes.Add(field);
											break;
										default:
											break;
									}
								}
									break;
								default:
									throw new Exception("Unknown field detected - " + field.FieldName);
							}
							break;
					}
				}
			}
			// Now collate the saved attributes
			_categoryValues	= CategoryHelper.BuildCategoryAttributes(_logger, document_attributes).ToArray();
			// Runs after the loop so that _subFolders has its final length; an attribute field for
			// a number with no other sub-folder field has still created its slot above.
			ProcessSubFolderAttributeFields(subfolder_attributes.ToArray());
		}

		/// <summary>
		/// For folder n, collects the fields whose names begin exactly with "[SubFolderN]"
		/// (case-sensitive). It strips that prefix to leave "ID::Version::Attribute" and builds the
		/// folder's categories from those fields. The closing bracket keeps "[SubFolder1]" from
		/// matching "[SubFolder10]" fields, names starting "[CompoundDocumentN]" never match, and a
		/// folder with no matching fields gets an empty array.
		/// </summary>
		void ProcessSubFolderAttributeFields(UploadTargetField[] fields)
		{
			if (_subFolders != null && fields != null)
			{
				for (int index = 0; index < _subFolders.Length; index++)
				{
					ContainerProperties_Struct folder = _subFolders[index];
					var temp_fields = new List<UploadTargetField>();
					for (int field_idx = 0; field_idx < fields.Length; field_idx++)
					{
						var field = fields[field_idx];
						string folder_prefix = string.Format("[SubFolder{0}]", index + 1);
						if (field.FieldName.StartsWith(folder_prefix))
						{
							// Replace removes every occurrence of the prefix, not just the leading
							// one.
							field.FieldName = field.FieldName.Replace(folder_prefix, "");
							temp_fields.Add(field);
						}
					}

					folder.CategoryValues = CategoryHelper.BuildCategoryAttributes(_logger, temp_fields).ToArray();
					// folder was read out of the array, so it is stored back into the slot with
					// its new CategoryValues.
					_subFolders[index] = folder;
				}
			}
		}

		/// <summary>
		/// Tests the patterns in order, and all of them are anchored and case-insensitive.
		/// "123::2::Author" is a document attribute, "SubFolder3" a sub-folder name,
		/// "[CompoundDocument1]Nickname" a nickname and "[SubFolder1]123::2::Author" a sub-folder
		/// attribute. The digit limits only bound the text, so a 12-digit ID too big for int still
		/// fails later in ParseAttributeInfoString.
		/// </summary>
		CustomFieldType_Enum GetCustomFieldType(string field_name)
		{
			CustomFieldType_Enum field_type;

			if (Regex.IsMatch(field_name, @"^[0-9]{1,12}::[0-9]{1,3}::.*$", RegexOptions.IgnoreCase))
			{
				field_type = CustomFieldType_Enum.DocumentAttribute;
			}
			else if (Regex.IsMatch(field_name, @"^(SubFolder|CompoundDocument)[0-9]{1,2}$", RegexOptions.IgnoreCase))
			{
				field_type = CustomFieldType_Enum.SubFolderName;
			}
			else if (Regex.IsMatch(field_name, @"^\[(SubFolder|CompoundDocument)[0-9]{1,2}\]Classification$", RegexOptions.IgnoreCase))
			{
				field_type = CustomFieldType_Enum.SubFolderClassification;
			}
			else if (Regex.IsMatch(field_name, @"^\[(SubFolder|CompoundDocument)[0-9]{1,2}\]Nickname$", RegexOptions.IgnoreCase))
			{
				field_type = CustomFieldType_Enum.SubFolderNickname;
			}
			else if (Regex.IsMatch(field_name, @"^\[(SubFolder|CompoundDocument)[0-9]{1,2}\]MarkOfficial$", RegexOptions.IgnoreCase))
			{
				field_type = CustomFieldType_Enum.SubFolderMarkOfficial;
			}
			else if (Regex.IsMatch(field_name, @"^\[(SubFolder|CompoundDocument)[0-9]{1,2}\][0-9]{1,12}::[0-9]{1,3}::.*$", RegexOptions.IgnoreCase))
			{
				field_type = CustomFieldType_Enum.SubFolderAttribute;
			}
			else
			{
				field_type = CustomFieldType_Enum.Unknown;
			}
			return field_type;
		}
		#endregion
		#region ---------- Internal Properties ----------
		internal bool UpdateExistingDocument { get; private set; }
		internal bool BypassDocumentUpload { get; private set; }
		internal bool CreateMissingFolders { get; private set; }
		internal ClassifyInfo RecordsManagementFields
		{
			get { return _recordsManagementFields; }
		}
		/// <summary>
		/// Null when no MarkOfficial field with a value was given.
		/// </summary>
		internal bool? MarkOfficial { get; private set; }

		/// <summary>
		/// The only property with a setter, so callers can replace the name taken from the Title
		/// field.
		/// </summary>
		internal string DocumentName
		{
			get { return _documentName; }
			set { _documentName = value; }
		}

		internal string Description { get { return _description; } }
		internal string Nickname { get { return _nickname; } }
		internal CategoryValue[] CategoryValues { get { return _categoryValues; } }
		internal int[] ClassificationIDs { get { return _classificationID; } }
		internal int? SecurityLevel	{ get { return _securityLevel; } }
		internal string[] SupplementalMarkings { get { return _supplementalMarkings; } }
		internal NodeProperties_Struct ParentNode { get { return _parentNode; } }
		internal NodeProperties_Struct? WorkflowMap { get { return _workflowMap; } }
		internal ContainerProperties_Struct[] SubFolders { get { return _subFolders; } }
		internal bool InheritCategories { get { return _inheritCategories; } }
		#endregion
	}
}
