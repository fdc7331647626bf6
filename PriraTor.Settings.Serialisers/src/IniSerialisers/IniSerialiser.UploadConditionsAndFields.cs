/*
 * Reads, writes and deletes INI settings for upload conditions, document path mappings and upload
 * field lists, with each property stored under a fixed key in a section the caller names. Writes
 * go through SaveChangedSetting, which is passed the matching default object's value along with
 * the new one. Reads pass that same default to GetSetting for when a key is absent. Field trees
 * are stored flat: the list Serialise clones the tree into index-suffixed keys linked by FieldId
 * and ParentId and records FieldCount. The list Deserialise reads FieldCount back, loads each
 * index and rebuilds the tree from ParentId, upgrading older settings on the way when the parent
 * meta asks for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{

    public static partial class IniSerialiser {

        #region Remove

        /// <summary>
        /// Deletes the whole section that UploadSectionName gives for the upload, so every key in
        /// it goes at once, including any condition, path or field keys kept there; the returned
        /// result is a fresh one with nothing added.
        /// </summary>
        private static RemoveObjectResult RemoveUpload(string upload_name, IConfigFile config) {

            var result = new RemoveObjectResult();

            var section_name = UploadSectionName(upload_name);

            config.DeleteSection(section_name);

            return result;

        }

        #endregion

        #region Upload Condition

        /// <summary>
        /// Serialises upload_condition
        /// </summary>
        public static SerialiseResult Serialise(UploadCondition upload_condition, string section_name, IConfigFile config) {

            var result = new SerialiseResult();

            // Enum properties are written as ints on both sides of the comparison, and Deserialise
            // casts them back, so reordering or renumbering an enum changes what stored numbers
            // mean.
            config.SaveChangedSetting(section_name, "ConditionActionType", (int)_defaultUploadCondition.ActionType, (int)upload_condition.ActionType);
            config.SaveChangedSetting(section_name, "ConditionComparisonType", (int)_defaultUploadCondition.ComparisonType, (int)upload_condition.ComparisonType);
            config.SaveChangedSetting(section_name, "ConditionComparisonValue", _defaultUploadCondition.ComparisonValue, upload_condition.ComparisonValue);
            config.SaveChangedSetting(section_name, "ConditionInputValueSource", (int)_defaultUploadCondition.InputValue.ValueSource, (int)upload_condition.InputValue.ValueSource);
            config.SaveChangedSetting(section_name, "ConditionInputStaticValue", _defaultUploadCondition.InputValue.StaticValue, upload_condition.InputValue.StaticValue);
            config.SaveChangedSetting(section_name, "ConditionInputCsvColumnIndex", _defaultUploadCondition.InputValue.CsvColumnIndex, upload_condition.InputValue.CsvColumnIndex);
            config.SaveChangedSetting(section_name, "ConditionInputXmlMapping", _defaultUploadCondition.InputValue.XmlMapping, upload_condition.InputValue.XmlMapping);

            return result;

        }

        /// <summary>
        /// Deserialises the upload condition
        /// </summary>
        public static DeserialiseResult Deserialise(UploadCondition upload_condition, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config) {

            var result = new DeserialiseResult();

            // Each key name here must match the one written by Serialise exactly; the default
            // passed is the _defaultUploadCondition value for that property.
            upload_condition.ActionType = (UploadConditionActionTypes) config.GetSetting(section_name, "ConditionActionType", (int) _defaultUploadCondition.ActionType);
            upload_condition.ComparisonType = (UploadConditionComparisonTypes) config.GetSetting(section_name, "ConditionComparisonType", (int) _defaultUploadCondition.ComparisonType);
            upload_condition.ComparisonValue = config.GetSetting(section_name, "ConditionComparisonValue", _defaultUploadCondition.ComparisonValue);

            // A new UploadInputValue replaces the existing object instead of updating it, so code
            // holding the old InputValue reference does not see the loaded values.
            upload_condition.InputValue = new UploadInputValue {
                ValueSource = (UploadFieldSources) config.GetSetting(section_name, "ConditionInputValueSource", (int) _defaultUploadCondition.InputValue.ValueSource),
                StaticValue = config.GetSetting(section_name, "ConditionInputStaticValue", _defaultUploadCondition.InputValue.StaticValue),
                CsvColumnIndex = config.GetSetting(section_name, "ConditionInputCsvColumnIndex", _defaultUploadCondition.InputValue.CsvColumnIndex),
                XmlMapping = config.GetSetting(section_name, "ConditionInputXmlMapping", _defaultUploadCondition.InputValue.XmlMapping)
            };

            return result;

        }

        #endregion

        #region Document Path Mapping

        public static SerialiseResult Serialise(UploadDocumentPathMapping path_mapping, string section_name, IConfigFile config) {

            var result = new SerialiseResult();

            config.SaveChangedSetting(section_name, "DocumentPathValueSource", (int) _defaultUploadDocumentPathMapping.ValueSource, (int) path_mapping.ValueSource);
            // StaticValue and XmlMapping use the path variants for both save and load, while
            // ValueSource and CsvColumnIndex use the plain ones; a key saved with one variant
            // should be read back with the same variant.
            config.SaveChangedPathSetting(section_name, "DocumentPathStaticValue", _defaultUploadDocumentPathMapping.StaticValue, path_mapping.StaticValue);
            config.SaveChangedSetting(section_name, "DocumentPathCsvColumnIndex", _defaultUploadDocumentPathMapping.CsvColumnIndex, path_mapping.CsvColumnIndex);
            config.SaveChangedPathSetting(section_name, "DocumentPathXmlMapping", _defaultUploadDocumentPathMapping.XmlMapping, path_mapping.XmlMapping);

            return result;

        }

        public static DeserialiseResult Deserialise(UploadDocumentPathMapping path_mapping, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config) {

            var result = new DeserialiseResult();

            path_mapping.ValueSource = (UploadFieldSources) config.GetSetting(section_name, "DocumentPathValueSource", (int) _defaultUploadDocumentPathMapping.ValueSource);
            path_mapping.StaticValue = config.GetPathSetting(section_name, "DocumentPathStaticValue", _defaultUploadDocumentPathMapping.StaticValue);
            path_mapping.CsvColumnIndex = config.GetSetting(section_name, "DocumentPathCsvColumnIndex", _defaultUploadDocumentPathMapping.CsvColumnIndex);
            path_mapping.XmlMapping = config.GetPathSetting(section_name, "DocumentPathXmlMapping", _defaultUploadDocumentPathMapping.XmlMapping);

            return result;

        }

        /// <summary>
        /// Removes only the four DocumentPath keys and leaves every other key in the section,
        /// unlike RemoveUpload, which deletes the section itself.
        /// </summary>
        public static RemoveObjectResult RemoveUploadDocumentPathMapping(string section_name, IConfigFile config) {

            var result = new RemoveObjectResult();

            config.RemoveSetting(section_name, "DocumentPathValueSource");
            config.RemoveSetting(section_name, "DocumentPathStaticValue");
            config.RemoveSetting(section_name, "DocumentPathCsvColumnIndex");
            config.RemoveSetting(section_name, "DocumentPathXmlMapping");
            return result;

        }

        #endregion

        #region Upload Field

        /// <summary>
        /// The suffix is just the decimal index, so field 0's id key is "FieldId0" and field 12's
        /// name key is "FieldName12"; Serialise, Deserialise and RemoveUploadField all build keys
        /// through this so they stay in step.
        /// </summary>
        private static string UploadFieldSettingsSuffix(int index) {
            return $"{index}";
        }

        /// <summary>
        /// Serialises field
        /// </summary>
        public static SerialiseResult Serialise(UploadField field, int index, string section_name, IConfigFile config) {

            var result = new SerialiseResult();
            var suffix = UploadFieldSettingsSuffix(index);

            // The key "StaticBrowse" holds SupportsStaticValueBrowse, and "FieldTypes" holds the
            // FieldTypes property as distinct from "FieldType"; Deserialise and RemoveUploadField
            // use these same names.
            config.SaveChangedSetting(section_name, "FieldId" + suffix, _defaultUploadField.FieldId, field.FieldId);
            config.SaveChangedSetting(section_name, "ParentId" + suffix, _defaultUploadField.ParentId, field.ParentId);
            config.SaveChangedSetting(section_name, "ObjectType" + suffix, (int) _defaultUploadField.ObjectType, (int)field.ObjectType);
            config.SaveChangedSetting(section_name, "FieldName" + suffix, _defaultUploadField.FieldName, field.FieldName);
            config.SaveChangedSetting(section_name, "FieldType" + suffix, _defaultUploadField.FieldType, field.FieldType);
            config.SaveChangedSetting(section_name, "ValueSource" + suffix, (int) _defaultUploadField.ValueSource, (int) field.ValueSource);
            config.SaveChangedSetting(section_name, "StaticValue" + suffix, _defaultUploadField.StaticValue, field.StaticValue);
            config.SaveChangedSetting(section_name, "CsvColumnIndex" + suffix, _defaultUploadField.CsvColumnIndex, field.CsvColumnIndex);
            config.SaveChangedSetting(section_name, "XmlMapping" + suffix, _defaultUploadField.XmlMapping, field.XmlMapping);
            config.SaveChangedSetting(section_name, "MaxLength" + suffix, _defaultUploadField.MaxLength, field.MaxLength);
            config.SaveChangedSetting(section_name, "Mandatory" + suffix, _defaultUploadField.Mandatory, field.Mandatory);
            config.SaveChangedSetting(section_name, "CustomField" + suffix, _defaultUploadField.CustomField, field.CustomField);
            config.SaveChangedSetting(section_name, "StaticBrowse" + suffix, _defaultUploadField.SupportsStaticValueBrowse, field.SupportsStaticValueBrowse);
            config.SaveChangedSetting(section_name, "FieldTypes" + suffix, _defaultUploadField.FieldTypes, field.FieldTypes);
            config.SaveChangedSetting(section_name, "TemplateName" + suffix, _defaultUploadField.TemplateName, field.TemplateName);

            return result;

        }

        /// <summary>
        /// Deserialises the upload field, upgrading older settings when parent_meta needs it
        /// </summary>
        public static DeserialiseResult Deserialise(UploadField field, int index, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config) {

            var result = new DeserialiseResult();
            var suffix = UploadFieldSettingsSuffix(index);

            field.FieldId = config.GetSetting(section_name, "FieldId" + suffix, _defaultUploadField.FieldId);
            field.ParentId = config.GetSetting(section_name, "ParentId" + suffix, _defaultUploadField.ParentId);
            field.ObjectType = (UploadFieldObjectTypes) config.GetSetting(section_name, "ObjectType" + suffix, (int) _defaultUploadField.ObjectType);
            field.FieldName = config.GetSetting(section_name, "FieldName" + suffix, _defaultUploadField.FieldName);
            field.FieldType = config.GetSetting(section_name, "FieldType" + suffix, _defaultUploadField.FieldType);
            field.ValueSource = (UploadFieldSources) config.GetSetting(section_name, "ValueSource" + suffix, (int) _defaultUploadField.ValueSource);
            field.StaticValue = config.GetSetting(section_name, "StaticValue" + suffix, _defaultUploadField.StaticValue);
            field.CsvColumnIndex = config.GetSetting(section_name, "CsvColumnIndex" + suffix, _defaultUploadField.CsvColumnIndex);
            field.XmlMapping = config.GetSetting(section_name, "XmlMapping" + suffix, _defaultUploadField.XmlMapping);
            field.MaxLength = config.GetSetting(section_name, "MaxLength" + suffix, _defaultUploadField.MaxLength);
            field.Mandatory = config.GetSetting(section_name, "Mandatory" + suffix, _defaultUploadField.Mandatory);
            field.CustomField = config.GetSetting(section_name, "CustomField" + suffix, _defaultUploadField.CustomField);
            field.SupportsStaticValueBrowse = config.GetSetting(section_name, "StaticBrowse" + suffix, _defaultUploadField.SupportsStaticValueBrowse);
            field.FieldTypes = config.GetSetting(section_name, "FieldTypes" + suffix, _defaultUploadField.FieldTypes);
            field.TemplateName = config.GetSetting(section_name, "TemplateName" + suffix, _defaultUploadField.TemplateName);

            // Child fields are not stored per field; the list starts empty here and
            // ExtractFieldTree fills it later from ParentId links.
            field.Fields = new List<UploadField>();

            // The upgrade runs after the normal reads, so any value it sets overwrites what was
            // just loaded for this field.
            if (parent_meta.NeedsUpgrade)
                result.CombineWith(UpgradeSettings(field, index, section_name, parent_meta, config));

            return result;

        }

        private static DeserialiseResult UpgradeSettings(UploadField field, int index, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config) {

            var result = new DeserialiseResult();

            // Builds before 3234 kept one SourceIndex{index} int per field instead of ValueSource
            // and CsvColumnIndex. FieldId is set to index + 1, matching the 1-based numbering
            // CloneAndFlattenFieldTree gives on save. ParentId keeps the value read, or the
            // default when absent.
            if (parent_meta.BuildVersion < 3234) {

                #region Convert SourceIndex settings (Using int) to ValueSource / CsvColumnIndex settings (using preset enum, and int)

                field.FieldId = index + 1;

                var source_index = config.GetSetting(section_name, $"SourceIndex{index}", 0);

                // The old value packs two presets and the CSV columns together. For example, 0
                // gives Default, 1 gives CurrentDate, and 5 gives CsvMapping with column 5 - 2 =
                // 3. A missing key reads as 0 and so becomes Default.
                switch (source_index) {
                    case 0:
                        field.ValueSource = UploadFieldSources.Default;
                        field.CsvColumnIndex = 0;
                        break;
                    case 1:
                        field.ValueSource = UploadFieldSources.CurrentDate;
                        field.CsvColumnIndex = 0;
                        break;
                    default:
                        field.ValueSource = UploadFieldSources.CsvMapping;
                        field.CsvColumnIndex = source_index - 2;
                        break;
                }

                // Only the old key is removed here; the converted values stay in memory on the
                // field and are written under the new keys only if the field is serialised again.
                config.RemoveSetting(section_name, $"SourceIndex{index}");

                #endregion

            }

            return result;

        }

        public static RemoveObjectResult RemoveUploadField(int index, string section_name, IConfigFile config) {

            var result = new RemoveObjectResult();
            var suffix = UploadFieldSettingsSuffix(index);

            config.RemoveSetting(section_name, "FieldId" + suffix);
            config.RemoveSetting(section_name, "ParentId" + suffix);
            config.RemoveSetting(section_name, "ObjectType" + suffix);
            config.RemoveSetting(section_name, "FieldName" + suffix);
            config.RemoveSetting(section_name, "FieldType" + suffix);
            config.RemoveSetting(section_name, "ValueSource" + suffix);
            config.RemoveSetting(section_name, "StaticValue" + suffix);
            config.RemoveSetting(section_name, "CsvColumnIndex" + suffix);
            config.RemoveSetting(section_name, "XmlMapping" + suffix);
            config.RemoveSetting(section_name, "MaxLength" + suffix);
            config.RemoveSetting(section_name, "Mandatory" + suffix);
            config.RemoveSetting(section_name, "CustomField" + suffix);
            config.RemoveSetting(section_name, "StaticBrowse" + suffix);
            config.RemoveSetting(section_name, "FieldTypes" + suffix);
            config.RemoveSetting(section_name, "TemplateName" + suffix);
            return result;

        }

        /// <summary>
        /// Writes the field tree as a flat list, first deleting indexes left over from a longer
        /// earlier save, then FieldCount, then each field under its index suffix.
        /// </summary>
        public static SerialiseResult Serialise(List<UploadField> fields, string section_name, IConfigFile config) {

            var result = new SerialiseResult();

            // The count from the previous save is read before it is overwritten so stale indexes
            // can be found. For example, a stored count of 5 with 3 fields now removes indexes 4
            // and then 3, leaving 0 to 2 to be rewritten.
            var field_count = config.GetSetting(section_name, "FieldCount", 0);
            // A null list gives a count of 0, which removes every previously stored field and
            // writes FieldCount as 0.
            var serialised_fields = fields?.CloneAndFlattenFieldTree().ToList();
            var serialised_count = serialised_fields?.Count ?? 0;

            #region Extra fields from last save

            while (field_count > serialised_count) {

                field_count--;

                var remove_result = RemoveUploadField(field_count, section_name, config);
                // Only the error messages of the removal are merged here, while the per-field
                // saves below are merged with CombineWith.
                result.ErrorMessages.AddRange(remove_result.ErrorMessages);

            }

            #endregion

            config.SaveChangedSetting(section_name, "FieldCount", 0, serialised_count);

            for (var i = 0; i < serialised_count; i ++)
                result.CombineWith(Serialise(serialised_fields[i], i,section_name,config));

            return result;

        }

        /// <summary>
        /// Numbers the tree depth-first in visit order, starting FieldId at 1 and giving root
        /// fields ParentId 0. For example, roots A (with child A1) and B become A id 1 parent 0, A1
        /// id 2 parent 1, and B id 3 parent 0. next_field_id is captured by the local function, so
        /// ids keep counting across the recursion.
        /// </summary>
        private static IEnumerable<UploadField> CloneAndFlattenFieldTree(this IEnumerable<UploadField> root_fields) {

            var flattened_fields = new List<UploadField>();
            var next_field_id = 1;

            void FlattenTreeInternal(int parent_id, IEnumerable<UploadField> collection) {

                foreach (var item in collection) {

                    // ParentId, FieldId and Fields are set on the object DeepClone returns, not on
                    // item.
                    var cloned_item = item.DeepClone();

                    cloned_item.ParentId = parent_id;
                    cloned_item.FieldId = next_field_id;

                    // The children are taken before Fields is set to null so they can still be
                    // flattened after their parent. This puts each parent before its children in
                    // the list, and no entry carries a child list when it is saved.
                    var item_fields = cloned_item.Fields;

                    cloned_item.Fields = null;

                    flattened_fields.Add(cloned_item);

                    next_field_id++;

                    if (item_fields != null && item_fields.Count > 0)
                        FlattenTreeInternal(cloned_item.FieldId, item_fields);

                }

            }

            FlattenTreeInternal(0, root_fields);

            return flattened_fields;

        }

        public static DeserialiseResult Deserialise(List<UploadField> fields, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config) {

            var result = new DeserialiseResult();

            var flattened_fields_count = config.GetSetting(section_name, "FieldCount", 0);
            // One blank UploadField is created per stored index; a missing or zero FieldCount
            // gives an empty list and adds nothing to fields.
            var flattened_fields = Enumerable.Range(0, flattened_fields_count).Select(i => new UploadField()).ToList();

            for (var i = 0; i < flattened_fields.Count;i++)
                result.CombineWith(Deserialise(flattened_fields[i], i, section_name, parent_meta, config));

            // Only fields whose ParentId is 0 become roots and are appended to the caller's list,
            // after anything it already holds. A field whose ParentId matches no loaded FieldId is
            // not reached and is left out of the result.
            fields.AddRange(ExtractFieldTree(flattened_fields,0));

            return result;

        }

        /// <summary>
        /// Builds one tree level by taking, in stored order, the fields whose ParentId equals
        /// parent_id, then recursing with each one's FieldId. The FieldId &gt; 0 check stops a
        /// field with id 0 from collecting the ParentId-0 root fields as its own children, which
        /// would recurse without end. Such a field keeps the empty list Deserialise gave it.
        /// </summary>
        private static List<UploadField> ExtractFieldTree(IEnumerable<UploadField> flattened_fields, int parent_id) {

            var fields = flattened_fields.Where(f => f.ParentId == parent_id).ToList();

            foreach (var field in fields) {

                if (field.FieldId > 0)
                    field.Fields = ExtractFieldTree(flattened_fields, field.FieldId);

            }

            return fields;

        }

        /// <summary>
        /// Removes the indexed keys from the highest index down to 0 using the stored FieldCount,
        /// then removes FieldCount itself. Keys at indexes beyond that count are not touched.
        /// </summary>
        public static RemoveObjectResult RemoveAllUploadFields(string section_name, IConfigFile config) {

            var result = new RemoveObjectResult();

            var field_count = config.GetSetting(section_name, "FieldCount", 0);

            while (field_count > 0) {

                field_count--;

                result.CombineWith(RemoveUploadField(field_count, section_name, config));

            }

            config.RemoveSetting(section_name, "FieldCount");

            return result;

        }

        #endregion

        #region User Settings deserialiser

        /// <summary>
        /// Reads EdrmsIntegrationType from the fixed "Settings" section, not from an upload's
        /// section, returning "(None)" when it is absent.
        /// </summary>
        internal static string UserSettingsEdrms(IConfigFile config) {

            return config.GetSetting("Settings", "EdrmsIntegrationType", "(None)");

        }

        #endregion

    }

}
