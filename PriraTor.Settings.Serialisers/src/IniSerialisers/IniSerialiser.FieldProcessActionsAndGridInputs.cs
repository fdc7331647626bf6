/*
 * Maps the field process action, grid input column and grid input document models to and from flat
 * key/value settings in one config section, and removes those settings again. Sections are never
 * nested; each item's keys get a suffix built from its parent's suffix, a short tag and its list
 * position, so a document's columns end up with keys like "Nameid1c0". Each model has single-item
 * Serialise, Deserialise and Remove methods, wrapped by list methods that keep a count key next to
 * the items. A grid input document writes and reads its own columns, connector settings and three
 * page-stat groups by passing its suffix on as their parent suffix, and it applies version
 * upgrades after reading when the file's metadata asks for them. Every method builds a result
 * object and merges the results of the calls it makes, so error messages reach the top-level
 * caller.
 */
using PriraTor.Models;
using PriraTor.Settings.Serialisers.Logging;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        #region Helpers

        /// <summary>
        /// Deletes a key only when its stored text equals the given value exactly; a missing key or
        /// any other value leaves the config unchanged.
        /// </summary>
        private static void RemoveLegacyDefault(IConfigFile config, string section, string key, string default_value)
        {
            // TryGetStringSetting must succeed before the comparison, so a key that is absent is
            // never touched.
            if (config.TryGetStringSetting(section, key, out string val) && val == default_value)
            {
                config.RemoveSetting(section, key);
            }
        }

        #endregion

        #region FieldProcessActions :: PriraTor.Models

        /// <summary>
        /// Example: parent_suffix "id0" and index 2 give "id0fa2", so the action type key is
        /// "ActionTypeid0fa2". The "fa" tag separates these keys from the column ("c") and document
        /// ("id") keys built on the same parent suffix.
        /// </summary>
        private static string FieldProcessActionSuffix(string parent_suffix, int index)
        {
            // Add a suffix here to provide unique property names
            return string.Format("{0}fa{1}", parent_suffix, index);
        }

        #region Single Item

        /// <summary>
        /// Writes the seven action properties under suffixed keys, pairing each value with the
        /// matching value from the shared default action. Nothing here adds errors, so the returned
        /// result is always the fresh empty one.
        /// </summary>
        public static SerialiseResult Serialise(FieldProcessAction field_action, int index, string parent_suffix, string section_name, IConfigFile config)
        {
            var result = new SerialiseResult();

            // Add a suffix here to provide unique property names
            var suffix = FieldProcessActionSuffix(parent_suffix, index);

            // Enum properties are written as their integer values, and Deserialise casts them
            // back, so the numeric values of these enums are part of the stored format.
            config.SaveChangedSetting(section_name, "ActionType" + suffix, (int)_defaultFieldProcessAction.ActionType, (int)field_action.ActionType);
            config.SaveChangedSetting(section_name, "ComparisonType" + suffix, (int)_defaultFieldProcessAction.ComparisonType, (int)field_action.ComparisonType);
            config.SaveChangedSetting(section_name, "LeftSourceIndex" + suffix, _defaultFieldProcessAction.LeftSourceIndex, field_action.LeftSourceIndex);
            config.SaveChangedSetting(section_name, "LeftStaticValue" + suffix, _defaultFieldProcessAction.LeftStaticValue, field_action.LeftStaticValue);
            config.SaveChangedSetting(section_name, "LogicalOperator" + suffix, (int)_defaultFieldProcessAction.LogicalOperator, (int)field_action.LogicalOperator);
            config.SaveChangedSetting(section_name, "RightSourceIndex" + suffix, _defaultFieldProcessAction.RightSourceIndex, field_action.RightSourceIndex);
            config.SaveChangedSetting(section_name, "RightStaticValue" + suffix, _defaultFieldProcessAction.RightStaticValue, field_action.RightStaticValue);

            return result;
        }

        /// <summary>
        /// Reads the seven properties back into the given action using the same key names and
        /// suffix as Serialise; a key that is not in the config yields the default action's value.
        /// The object is filled in place, not replaced.
        /// </summary>
        public static DeserialiseResult Deserialise(FieldProcessAction field_action, int index, string parent_suffix, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();

            // Add a suffix here to provide unique property names
            var suffix = FieldProcessActionSuffix(parent_suffix, index);
            // The cast from int succeeds for any stored number, including one that matches no
            // named member of the enum.
            field_action.ActionType = (FieldActionTypes)config.GetSetting(section_name, "ActionType" + suffix, (int)_defaultFieldProcessAction.ActionType);
            field_action.ComparisonType = (ProcessActionComparisons)config.GetSetting(section_name, "ComparisonType" + suffix, (int)_defaultFieldProcessAction.ComparisonType);
            field_action.LeftSourceIndex = config.GetSetting(section_name, "LeftSourceIndex" + suffix, _defaultFieldProcessAction.LeftSourceIndex);
            field_action.LeftStaticValue = config.GetSetting(section_name, "LeftStaticValue" + suffix, _defaultFieldProcessAction.LeftStaticValue);
            field_action.LogicalOperator = (ProcessActionLogicalOperators)config.GetSetting(section_name, "LogicalOperator" + suffix, (int)_defaultFieldProcessAction.LogicalOperator);
            field_action.RightSourceIndex = config.GetSetting(section_name, "RightSourceIndex" + suffix, _defaultFieldProcessAction.RightSourceIndex);
            field_action.RightStaticValue = config.GetSetting(section_name, "RightStaticValue" + suffix, _defaultFieldProcessAction.RightStaticValue);

            return result;
        }

        /// <summary>
        /// Deletes the same seven keys Serialise writes for this index. The count key is not
        /// touched here; the list methods handle it.
        /// </summary>
        public static RemoveObjectResult RemoveFieldProcessAction(int index, string parent_suffix, string section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();

            // Add a suffix here to provide unique property names
            var suffix = FieldProcessActionSuffix(parent_suffix, index);

            config.RemoveSetting(section_name, "ActionType" + suffix);
            config.RemoveSetting(section_name, "ComparisonType" + suffix);
            config.RemoveSetting(section_name, "LeftSourceIndex" + suffix);
            config.RemoveSetting(section_name, "LeftStaticValue" + suffix);
            config.RemoveSetting(section_name, "LogicalOperator" + suffix);
            config.RemoveSetting(section_name, "RightSourceIndex" + suffix);
            config.RemoveSetting(section_name, "RightStaticValue" + suffix);

            return result;
        }

        #endregion

        #region List

        /// <summary>
        /// Writes the list so the stored keys match it exactly. Item keys from indices at or above
        /// the new count are deleted first, then the count is written, then each item is written at
        /// its list position.
        /// </summary>
        public static SerialiseResult Serialise(List<FieldProcessAction> field_actions, string parent_suffix, string section_name, IConfigFile config)
        {
            var result = new SerialiseResult();

            // The count key carries the parent suffix, so every owner of an action list keeps its
            // own count.
            var count_key = PROCESS_ACTION_COUNT_KEY + parent_suffix;

            // As we are overwriting properties with numbers in a suffix NOT in a Section we could overwrite properties that we no longer want
            // so first check how many we have and remove those that are for items that no longer exist
            var current_count = config.GetSetting(section_name, count_key, 0);
            // A null list counts as zero, so every previously stored action for this suffix is
            // deleted and the count becomes 0.
            var count = field_actions?.Count ?? 0;
            // Trims from the top down. Example: stored count 5 and a new list of 3 remove indices
            // 4 and then 3; indices 0 to 2 are overwritten by the loop below.
            while (current_count > count)
            {
                current_count--;

                var remove_result = RemoveFieldProcessAction(current_count, parent_suffix, section_name, config);
                result.ErrorMessages.AddRange(remove_result.ErrorMessages);
            }

            // Now save the correct number of items....
            config.SaveChangedSetting(section_name, count_key, 0, count);

            // Now save all the items
            for (int i = 0; i < count; i++)
            {
                // Items are written by list position, so reordering the list moves each item's
                // values to different keys.
                result.CombineWith(Serialise(field_actions[i], i, parent_suffix, section_name, config));
            }

            return result;
        }

        /// <summary>
        /// Reads the stored count, appends that many new actions to the given list, then fills list
        /// items by index starting at 0.
        /// </summary>
        public static DeserialiseResult Deserialise(List<FieldProcessAction> field_actions, string parent_suffix, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();

            var count_key = PROCESS_ACTION_COUNT_KEY + parent_suffix;
            // A missing count key reads as 0, so nothing is appended.
            var count = config.GetSetting(section_name, count_key, 0);

            // Create empty objects for the number in source that we can then go and suck out the values....
            field_actions.AddRange(Enumerable.Range(0, count).Select(i => new FieldProcessAction()));

            // The loop covers the whole list, so any actions the list already held before the call
            // are also read, from index 0 onward, ahead of the appended ones.
            for (int i = 0; i < field_actions.Count; i++)
            {
                result.CombineWith(Deserialise(field_actions[i], i, parent_suffix, section_name, parent_meta, config));
            }

            return result;
        }

        /// <summary>
        /// Deletes every stored action for this parent suffix, then the count key itself, leaving
        /// no trace of the list.
        /// </summary>
        public static RemoveObjectResult RemoveAllFieldProcessActions(string parent_suffix, string section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();

            var count_key = PROCESS_ACTION_COUNT_KEY + parent_suffix;
            var count = config.GetSetting(section_name, count_key, 0);
            // Walks down from count-1 to 0; with count 3 it removes indices 2, 1 and 0.
            while (count > 0)
            {
                count--;

                result.CombineWith(RemoveFieldProcessAction(count, parent_suffix, section_name, config));
            }

            // The count key goes last, after all the item keys it counts have been removed.
            config.RemoveSetting(section_name, count_key);

            return result;
        }

        #endregion

        #endregion

        #region GridInputColumn :: PriraTor.Models

        /// <summary>
        /// Example: parent_suffix "id1" and index 0 give "id1c0". The argument order is (index,
        /// parent_suffix), the reverse of FieldProcessActionSuffix.
        /// </summary>
        private static string GridInputColumnSettingsSuffix(int index, string parent_suffix)
        {
            return string.Format("{0}c{1}", parent_suffix, index);
        }

        #region Single Item

        /// <summary>
        /// Writes the thirteen column properties under suffixed keys, pairing each with the shared
        /// default column's value. Word locations have no default in the model and are compared
        /// against an empty string.
        /// </summary>
        public static SerialiseResult Serialise(GridInputColumn input_column, int index, string parent_suffix, string section_name, IConfigFile config)
        {
            var result = new SerialiseResult();
            var suffix = GridInputColumnSettingsSuffix(index, parent_suffix);

            config.SaveChangedSetting(section_name, "Description" + suffix, _defaultGridInputColumn.Description, input_column.Description);
            config.SaveChangedSetting(section_name, "DisplayName" + suffix, _defaultGridInputColumn.DisplayName, input_column.DisplayName);
            // FormatRegex and FormatType are stored under the keys "ValidationRegex" and
            // "ValidationType"; Deserialise and RemoveGridInputColumn use the same names, so the
            // key names, not the property names, must stay stable for stored files to load.
            config.SaveChangedSetting(section_name, "ValidationRegex" + suffix, _defaultGridInputColumn.FormatRegex, input_column.FormatRegex);
            config.SaveChangedSetting(section_name, "ValidationType" + suffix, (int)_defaultGridInputColumn.FormatType, (int)input_column.FormatType);
            config.SaveChangedSetting(section_name, "GridBottomPattern" + suffix, _defaultGridInputColumn.GridBottomPattern, input_column.GridBottomPattern);
            config.SaveChangedSetting(section_name, "IgnoreRowPattern" + suffix, _defaultGridInputColumn.IgnoreRowPattern, input_column.IgnoreRowPattern);
            config.SaveChangedSetting(section_name, "Name" + suffix, _defaultGridInputColumn.Name, input_column.Name);
            config.SaveChangedSetting(section_name, "OutputColumnIndex" + suffix, _defaultGridInputColumn.OutputColumnIndex, input_column.OutputColumnIndex);
            config.SaveChangedSetting(section_name, "ReplaceRegexes" + suffix, _defaultGridInputColumn.ReplaceRegexes, input_column.ReplaceRegexes);
            config.SaveChangedSetting(section_name, "UseReplaceRegexes" + suffix, _defaultGridInputColumn.UseReplaceRegexes, input_column.UseReplaceRegexes);
            config.SaveChangedSetting(section_name, "ValueValidationText" + suffix, _defaultGridInputColumn.ValueValidationText, input_column.ValueValidationText);
            config.SaveChangedSetting(section_name, "ValueValidationType" + suffix, (int)_defaultGridInputColumn.ValueValidationType, (int)input_column.ValueValidationType);
            // The list is joined into one comma-separated string using the config's culture, and
            // read back with the same separator and culture.
            config.SaveChangedSetting(section_name, "WordLocations" + suffix, "", SerialiseListToString(input_column.WordLocations, ",", config.CultureInfo));

            return result;
        }

        /// <summary>
        /// Reads every column property back under the same keys as Serialise, falling back to the
        /// default column's values, and parses the word location string into a decimal list.
        /// </summary>
        public static DeserialiseResult Deserialise(GridInputColumn input_column, int index, string parent_suffix, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();
            var suffix = GridInputColumnSettingsSuffix(index, parent_suffix);

            input_column.Description = config.GetSetting(section_name, "Description" + suffix, _defaultGridInputColumn.Description);
            input_column.DisplayName = config.GetSetting(section_name, "DisplayName" + suffix, _defaultGridInputColumn.DisplayName);
            // Reads the "ValidationRegex" key into FormatRegex, matching the key name Serialise
            // writes.
            input_column.FormatRegex = config.GetSetting(section_name, "ValidationRegex" + suffix, _defaultGridInputColumn.FormatRegex);
            input_column.FormatType = (CellFormatTypes)config.GetSetting(section_name, "ValidationType" + suffix, (int)_defaultGridInputColumn.FormatType);
            input_column.GridBottomPattern = config.GetSetting(section_name, "GridBottomPattern" + suffix, _defaultGridInputColumn.GridBottomPattern);
            input_column.IgnoreRowPattern = config.GetSetting(section_name, "IgnoreRowPattern" + suffix, _defaultGridInputColumn.IgnoreRowPattern);
            input_column.Name = config.GetSetting(section_name, "Name" + suffix, _defaultGridInputColumn.Name);
            input_column.OutputColumnIndex = config.GetSetting(section_name, "OutputColumnIndex" + suffix, _defaultGridInputColumn.OutputColumnIndex);
            input_column.ReplaceRegexes = config.GetSetting(section_name, "ReplaceRegexes" + suffix, _defaultGridInputColumn.ReplaceRegexes);
            input_column.UseReplaceRegexes = config.GetSetting(section_name, "UseReplaceRegexes" + suffix, _defaultGridInputColumn.UseReplaceRegexes);
            input_column.ValueValidationText = config.GetSetting(section_name, "ValueValidationText" + suffix, _defaultGridInputColumn.ValueValidationText);
            input_column.ValueValidationType = (ColumnValidationTypes)config.GetSetting(section_name, "ValueValidationType" + suffix, (int)_defaultGridInputColumn.ValueValidationType);
            // An absent key yields an empty string, which is passed to the parser in place of a
            // stored list.
            input_column.WordLocations = DeserialiseDecimalListFromString(config.GetSetting(section_name, "WordLocations" + suffix, ""), ',', config.CultureInfo);

            // Any column upgrade belongs here, after all values are read, so it can change what
            // was just loaded.
            if (parent_meta.NeedsUpgrade)
            {
                // Apply any upgrades to the GridInputColumn AFTER retrieving the settings....
            }

            return result;
        }

        /// <summary>
        /// Deletes the thirteen keys Serialise writes for this column index; the column count key
        /// is left to the list methods.
        /// </summary>
        public static RemoveObjectResult RemoveGridInputColumn(int index, string parent_suffix, string section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();
            var suffix = GridInputColumnSettingsSuffix(index, parent_suffix);

            config.RemoveSetting(section_name, "Description" + suffix);
            config.RemoveSetting(section_name, "DisplayName" + suffix);
            config.RemoveSetting(section_name, "ValidationRegex" + suffix);
            config.RemoveSetting(section_name, "ValidationType" + suffix);
            config.RemoveSetting(section_name, "GridBottomPattern" + suffix);
            config.RemoveSetting(section_name, "IgnoreRowPattern" + suffix);
            config.RemoveSetting(section_name, "Name" + suffix);
            config.RemoveSetting(section_name, "OutputColumnIndex" + suffix);
            config.RemoveSetting(section_name, "ReplaceRegexes" + suffix);
            config.RemoveSetting(section_name, "UseReplaceRegexes" + suffix);
            config.RemoveSetting(section_name, "ValueValidationText" + suffix);
            config.RemoveSetting(section_name, "ValueValidationType" + suffix);
            config.RemoveSetting(section_name, "WordLocations" + suffix);

            return result;
        }

        #endregion

        #region List

        /// <summary>
        /// Same trim, count, write sequence as the field action list, under a "ColumnCount" key.
        /// Example: a document suffix "id1" gives the count key "ColumnCountid1".
        /// </summary>
        public static SerialiseResult Serialise(List<GridInputColumn> columns, string parent_suffix, string section_name, IConfigFile config)
        {
            var result = new SerialiseResult();

            // The count key uses a literal name rather than a shared constant, so Deserialise and
            // RemoveAllGridInputColumns must spell it identically.
            var count_key = "ColumnCount" + parent_suffix;

            // As we are overwriting properties with numbers in a suffix NOT in a Section we could overwrite properties that we no longer want
            // so first check how many we have and remove those that are for items that no longer exist
            var current_count = config.GetSetting(section_name, count_key, 0);
            // A null column list is treated as empty, removing all stored columns for this suffix.
            var count = columns?.Count ?? 0;
            while (current_count > count)
            {
                current_count--;

                var remove_result = RemoveGridInputColumn(current_count, parent_suffix, section_name, config);
                result.ErrorMessages.AddRange(remove_result.ErrorMessages);
            }

            // Now save the correct number of items....
            config.SaveChangedSetting(section_name, count_key, 0, count);

            // Now save all the items
            for (int i = 0; i < count; i++)
            {
                // Each column is written at its list position, so its keys follow the order of the
                // list.
                result.CombineWith(Serialise(columns[i], i, parent_suffix, section_name, config));
            }

            return result;
        }

        /// <summary>
        /// Appends as many new columns as the stored count says, then fills them by index from 0
        /// across the whole list.
        /// </summary>
        public static DeserialiseResult Deserialise(List<GridInputColumn> columns, string parent_suffix, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();

            var count_key = "ColumnCount" + parent_suffix;
            var count = config.GetSetting(section_name, count_key, 0);

            // Create empty objects for the number in source that we can then go and suck out the values....
            columns.AddRange(Enumerable.Range(0, count).Select(i => new GridInputColumn()));

            // Columns already in the list before the call are read too, from index 0 onward.
            for (int i = 0; i < columns.Count; i++)
            {
                result.CombineWith(Deserialise(columns[i], i, parent_suffix, section_name, parent_meta, config));
            }

            return result;
        }

        /// <summary>
        /// Removes columns from the highest index down to 0, then deletes the "ColumnCount" key for
        /// this suffix.
        /// </summary>
        public static RemoveObjectResult RemoveAllGridInputColumns(string parent_suffix, string section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();

            var count_key = "ColumnCount" + parent_suffix;
            var count = config.GetSetting(section_name, count_key, 0);
            while (count > 0)
            {
                count--;

                result.CombineWith(RemoveGridInputColumn(count, parent_suffix, section_name, config));
            }

            // Deleting the count last means a later Deserialise finds 0 columns.
            config.RemoveSetting(section_name, count_key);

            return result;
        }

        #endregion
        #endregion

        #region GridInputDocument :: PriraTor.Models

        /// <summary>
        /// Example: an empty parent_suffix and index 1 give "id1". This suffix becomes the parent
        /// suffix of the document's columns and connector settings and is appended to each
        /// page-stat prefix.
        /// </summary>
        private static string GridInputDocumentSuffix(int index, string parent_suffix)
        {
            return string.Format("{0}id{1}", parent_suffix, index);
        }

        #region Single Item

        /// <summary>
        /// Writes the document's own settings, then its child objects, all in the same section. The
        /// children receive the document suffix, so their keys sit beside the document's without
        /// clashing.
        /// </summary>
        public static SerialiseResult Serialise(GridInputDocument document, int index, string parent_suffix, string section_name, IConfigFile config)
        {
            var result = new SerialiseResult();
            var suffix = GridInputDocumentSuffix(index, parent_suffix);

            config.SaveChangedSetting(section_name, "AlternativeConnectorId" + suffix, _defaultGridInputDocument.AlternativeConnectorId, document.AlternativeConnectorId);
            config.SaveChangedSetting(section_name, "ColumnLocations" + suffix, "", SerialiseListToString(document.ColumnLocations, ",", config.CultureInfo));
            config.SaveChangedSetting(section_name, "ConnectorActionId" + suffix, _defaultGridInputDocument.ConnectorActionId, document.ConnectorActionId);
            config.SaveChangedSetting(section_name, "ConnectorUseGlobalConnection" + suffix, _defaultGridInputDocument.ConnectorUseGlobalConnection, document.ConnectorUseGlobalConnection);
            config.SaveChangedSetting(section_name, "Description" + suffix, _defaultGridInputDocument.Description, document.Description);
            config.SaveChangedSetting(section_name, "FilterTag" + suffix, _defaultGridInputDocument.FilterTag, document.FilterTag);
            config.SaveChangedSetting(section_name, "GridBottomPattern" + suffix, _defaultGridInputDocument.GridBottomPattern, document.GridBottomPattern);
            config.SaveChangedSetting(section_name, "LastPagePattern" + suffix, _defaultGridInputDocument.LastPagePattern, document.LastPagePattern);
            config.SaveChangedSetting(section_name, "GridType" + suffix, (int)_defaultGridInputDocument.GridType, (int)document.GridType);
            config.SaveChangedSetting(section_name, "IgnoreRowPattern" + suffix, _defaultGridInputDocument.IgnoreRowPattern, document.IgnoreRowPattern);
            config.SaveChangedSetting(section_name, "MaxRows" + suffix, _defaultGridInputDocument.MaxRows, document.MaxRows);
            config.SaveChangedSetting(section_name, "Name" + suffix, _defaultGridInputDocument.Name, document.Name);
            config.SaveChangedSetting(section_name, "OdbcDSN" + suffix, _defaultGridInputDocument.OdbcDSN, document.OdbcDSN);
            // The ODBC password goes through the encrypted save call; Deserialise reads it with
            // the matching encrypted getter, so the two must be changed together.
            config.SaveChangedEncryptedSetting(section_name, "OdbcPassword" + suffix, _defaultGridInputDocument.OdbcPassword, document.OdbcPassword);
            config.SaveChangedSetting(section_name, "OdbcUser" + suffix, _defaultGridInputDocument.OdbcUser, document.OdbcUser);
            config.SaveChangedSetting(section_name, "OutputDocumentIndex" + suffix, _defaultGridInputDocument.OutputDocumentIndex, document.OutputDocumentIndex);
            config.SaveChangedSetting(section_name, "RememberColumns" + suffix, _defaultGridInputDocument.RememberColumns, document.RememberColumns);
            config.SaveChangedSetting(section_name, "RememberRows" + suffix, _defaultGridInputDocument.RememberRows, document.RememberRows);
            // Row distances are joined with commas in the config's culture and read back as an int
            // list.
            config.SaveChangedSetting(section_name, "RowDistances" + suffix, "", SerialiseListToString(document.RowDistances, ",", config.CultureInfo));
            config.SaveChangedSetting(section_name, "SkipEndPages" + suffix, _defaultGridInputDocument.SkipEndPages, document.SkipEndPages);
            config.SaveChangedSetting(section_name, "SkipStartPages" + suffix, _defaultGridInputDocument.SkipStartPages, document.SkipStartPages);
            // The SQL query uses the multi-line save, paired with GetMultiLineSetting on read.
            config.SaveChangedMultiLineSetting(section_name, "SqlQuery" + suffix, _defaultGridInputDocument.SqlQuery, document.SqlQuery);
            config.SaveChangedSetting(section_name, "Uid" + suffix, _defaultGridInputDocument.Uid, document.Uid);
            config.SaveChangedSetting(section_name, "UseLookups" + suffix, _defaultGridInputDocument.UseLookups, document.UseLookups);
            config.SaveChangedSetting(section_name, "XmlFilePath" + suffix, _defaultGridInputDocument.XmlFilePath, document.XmlFilePath);
            config.SaveChangedSetting(section_name, "XmlXPath" + suffix, _defaultGridInputDocument.XmlXPath, document.XmlXPath);

            // Columns use the document suffix as parent, giving keys such as "ColumnCountid1" and
            // "Nameid1c0".
            result.CombineWith(Serialise(document?.Columns, suffix, section_name, config));
            result.CombineWith(SerialiseConnectorSettings(document.ConnectorSettings, suffix, section_name, config));
            // Each page-stat group gets its own prefix ahead of the document suffix, for example
            // "FirstPageStatsid1", so the three groups stay apart.
            result.CombineWith(Serialise(document.FirstPageStats, "FirstPageStats" + suffix, section_name, config));
            result.CombineWith(Serialise(document.LastPageStats, "LastPageStats" + suffix, section_name, config));
            result.CombineWith(Serialise(document.MiddlePageStats, "MiddlePageStats" + suffix, section_name, config));

            return result;
        }

        /// <summary>
        /// Reads the document's fields, then replaces its columns, connector settings and three
        /// page-stat objects with new instances filled from the config, and finally applies
        /// upgrades when the metadata asks for them.
        /// </summary>
        public static DeserialiseResult Deserialise(GridInputDocument document, int index, string parent_suffix, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();
            var suffix = GridInputDocumentSuffix(index, parent_suffix);

            document.AlternativeConnectorId = config.GetSetting(section_name, "AlternativeConnectorId" + suffix, _defaultGridInputDocument.AlternativeConnectorId);
            document.ColumnLocations = DeserialiseDecimalListFromString(config.GetSetting(section_name, "ColumnLocations" + suffix, ""), ',', config.CultureInfo);
            document.ConnectorActionId = config.GetSetting(section_name, "ConnectorActionId" + suffix, _defaultGridInputDocument.ConnectorActionId);
            document.ConnectorUseGlobalConnection = config.GetSetting(section_name, "ConnectorUseGlobalConnection" + suffix, _defaultGridInputDocument.ConnectorUseGlobalConnection);
            document.Description = config.GetSetting(section_name, "Description" + suffix, _defaultGridInputDocument.Description);
            document.FilterTag = config.GetSetting(section_name, "FilterTag" + suffix, _defaultGridInputDocument.FilterTag);
            document.GridBottomPattern = config.GetSetting(section_name, "GridBottomPattern" + suffix, _defaultGridInputDocument.GridBottomPattern);
            document.LastPagePattern = config.GetSetting(section_name, "LastPagePattern" + suffix, _defaultGridInputDocument.LastPagePattern);
            document.GridType = (GridTypes)config.GetSetting(section_name, "GridType" + suffix, (int)_defaultGridInputDocument.GridType);
            document.IgnoreRowPattern = config.GetSetting(section_name, "IgnoreRowPattern" + suffix, _defaultGridInputDocument.IgnoreRowPattern);
            document.MaxRows = config.GetSetting(section_name, "MaxRows" + suffix, _defaultGridInputDocument.MaxRows);
            document.Name = config.GetSetting(section_name, "Name" + suffix, _defaultGridInputDocument.Name);
            document.OdbcDSN = config.GetSetting(section_name, "OdbcDSN" + suffix, _defaultGridInputDocument.OdbcDSN);
            // Must stay paired with SaveChangedEncryptedSetting in Serialise.
            document.OdbcPassword = config.GetEncryptedSetting(section_name, "OdbcPassword" + suffix, _defaultGridInputDocument.OdbcPassword);
            document.OdbcUser = config.GetSetting(section_name, "OdbcUser" + suffix, _defaultGridInputDocument.OdbcUser);
            document.OutputDocumentIndex = config.GetSetting(section_name, "OutputDocumentIndex" + suffix, _defaultGridInputDocument.OutputDocumentIndex);
            document.RememberColumns = config.GetSetting(section_name, "RememberColumns" + suffix, _defaultGridInputDocument.RememberColumns);
            document.RememberRows = config.GetSetting(section_name, "RememberRows" + suffix, _defaultGridInputDocument.RememberRows);
            // An absent key gives an empty string, which is handed to the int list parser.
            document.RowDistances = DeserialiseInt32ListFromString(config.GetSetting(section_name, "RowDistances" + suffix, ""), ',', config.CultureInfo);
            document.SkipEndPages = config.GetSetting(section_name, "SkipEndPages" + suffix, _defaultGridInputDocument.SkipEndPages);
            document.SkipStartPages = config.GetSetting(section_name, "SkipStartPages" + suffix, _defaultGridInputDocument.SkipStartPages);
            document.SqlQuery = config.GetMultiLineSetting(section_name, "SqlQuery" + suffix, _defaultGridInputDocument.SqlQuery);
            document.Uid = config.GetSetting(section_name, "Uid" + suffix, _defaultGridInputDocument.Uid);
            document.UseLookups = config.GetSetting(section_name, "UseLookups" + suffix, _defaultGridInputDocument.UseLookups);
            document.XmlFilePath = config.GetSetting(section_name, "XmlFilePath" + suffix, _defaultGridInputDocument.XmlFilePath);
            document.XmlXPath = config.GetSetting(section_name, "XmlXPath" + suffix, _defaultGridInputDocument.XmlXPath);

            // Assigning a new list before reading means any columns the document held are
            // discarded, and the list Deserialise starts from 0 with an empty list.
            result.CombineWith(Deserialise(document.Columns = new List<GridInputColumn>(), suffix, section_name, parent_meta, config));
            result.CombineWith(DeserialiseConnectorSettings(document.ConnectorSettings = new ConnectorSettings(), suffix, section_name, parent_meta, config));
            result.CombineWith(Deserialise(document.FirstPageStats = new GridPageStats(), "FirstPageStats" + suffix, section_name, parent_meta, config));
            result.CombineWith(Deserialise(document.LastPageStats = new GridPageStats(), "LastPageStats" + suffix, section_name, parent_meta, config));
            result.CombineWith(Deserialise(document.MiddlePageStats = new GridPageStats(), "MiddlePageStats" + suffix, section_name, parent_meta, config));

            // The upgrade runs after every field and child object is read, so it can overwrite
            // values such as GridType and Uid that were just loaded.
            if (parent_meta.NeedsUpgrade)
            {
                result.CombineWith(UpgradeSettings(document, suffix, section_name, parent_meta, config));
            }

            return result;
        }

        /// <summary>
        /// Rewrites document values loaded from files written by older builds. The version checks
        /// are independent, so a file older than both thresholds gets both changes.
        /// </summary>
        private static DeserialiseResult UpgradeSettings(GridInputDocument document, string suffix, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();

            // The trace shows both the file's build and the current build, which helps when
            // following which upgrades were applied.
            _log.Trace($"Checking if any Grid Input Document setting upgrades need to be applied. Upgrading from {FormatBuildVersion(parent_meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");

            // Files from builds before 3232 may hold a "ManualData" flag; a missing key reads as
            // false and changes nothing.
            if (parent_meta.BuildVersion < 3232)
            {
                // When the flag is true, the grid type read earlier is replaced with ManualEntry
                // and the old key is deleted from the config.
                if (config.GetSetting(section_name, "ManualData" + suffix, false) == true)
                {
                    document.GridType = GridTypes.ManualEntry;
                    config.RemoveSetting(section_name, "ManualData" + suffix);
                }
            }

            // The new value is a GUID in "D" format, 32 hex digits in hyphenated groups, and it
            // replaces whatever Uid was read above.
            if (parent_meta.BuildVersion < NXT_RELEASE_BUILD)
            {
                // Resets the Grid Document Uid's when upgrading from pre-3300. This is so its uid (now use a guid) matches that changed in the output key where it used to use
                // an out of data foreign key (for the Connectors).
                document.Uid = System.Guid.NewGuid().ToString("D");
            }

            return result;
        }

        /// <summary>
        /// Deletes the document's suffixed keys, then its columns and connector settings through
        /// their own remove methods, then the page-stat keys, all under the document suffix.
        /// </summary>
        public static RemoveObjectResult RemoveGridInputDocument(int index, string parent_suffix, string section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();
            var suffix = GridInputDocumentSuffix(index, parent_suffix);

            config.RemoveSetting(section_name, "AlternativeConnectorId" + suffix);
            config.RemoveSetting(section_name, "ColumnByIndex" + suffix);
            config.RemoveSetting(section_name, "ColumnByName" + suffix);
            config.RemoveSetting(section_name, "ColumnLocations" + suffix);
            config.RemoveSetting(section_name, "ConnectorActionId" + suffix);
            config.RemoveSetting(section_name, "ConnectorUseGlobalConnection" + suffix);
            config.RemoveSetting(section_name, "Description" + suffix);
            config.RemoveSetting(section_name, "FilterTag" + suffix);
            config.RemoveSetting(section_name, "FirstPageStats" + suffix);
            config.RemoveSetting(section_name, "FirstPageStats" + suffix);
            config.RemoveSetting(section_name, "GridBottomPattern" + suffix);
            config.RemoveSetting(section_name, "LastPagePattern" + suffix);
            config.RemoveSetting(section_name, "GridType" + suffix);
            config.RemoveSetting(section_name, "IgnoreRowPattern" + suffix);
            config.RemoveSetting(section_name, "LastPageStats" + suffix);
            config.RemoveSetting(section_name, "LastPageStats" + suffix);
            config.RemoveSetting(section_name, "MaxRows" + suffix);
            config.RemoveSetting(section_name, "MiddlePageStats" + suffix);
            config.RemoveSetting(section_name, "MiddlePageStats" + suffix);
            config.RemoveSetting(section_name, "Name" + suffix);
            config.RemoveSetting(section_name, "OdbcDSN" + suffix);
            config.RemoveSetting(section_name, "OdbcPassword" + suffix);
            config.RemoveSetting(section_name, "OdbcUser" + suffix);
            config.RemoveSetting(section_name, "OutputDocumentIndex" + suffix);
            config.RemoveSetting(section_name, "RememberColumns" + suffix);
            config.RemoveSetting(section_name, "RememberRows" + suffix);
            config.RemoveSetting(section_name, "RowDistances" + suffix);
            config.RemoveSetting(section_name, "SkipEndPages" + suffix);
            config.RemoveSetting(section_name, "SkipStartPages" + suffix);
            config.RemoveSetting(section_name, "SqlQuery" + suffix);
            config.RemoveSetting(section_name, "Uid" + suffix);
            config.RemoveSetting(section_name, "UseLookups" + suffix);
            config.RemoveSetting(section_name, "XmlFilePath" + suffix);
            config.RemoveSetting(section_name, "XmlXPath" + suffix);

            // Columns are removed through the list method so that both their item keys and the
            // "ColumnCount" key for this document go.
            result.CombineWith(RemoveAllGridInputColumns(suffix, section_name, config));
            result.CombineWith(RemoveConnectorSettings(suffix, section_name, config));

            // These three calls use the same key names as the earlier page-stat removals in this
            // method.
            config.RemoveSetting(section_name, "FirstPageStats" + suffix);
            config.RemoveSetting(section_name, "LastPageStats" + suffix);
            config.RemoveSetting(section_name, "MiddlePageStats" + suffix);

            return result;
        }

        #endregion

        #region List

        /// <summary>
        /// Keeps the stored documents in step with the list: removes documents at indices at or
        /// above the new count, writes the count, then writes each document with its child objects.
        /// </summary>
        public static SerialiseResult Serialise(List<GridInputDocument> documents, string parent_suffix, string section_name, IConfigFile config)
        {
            var result = new SerialiseResult();

            // The count key holds the parent suffix; an empty parent suffix gives just
            // "GridInputDocumentCount".
            var count_key = "GridInputDocumentCount" + parent_suffix;

            // As we are overwriting properties with numbers in a suffix NOT in a Section we could overwrite properties that we no longer want
            // so first check how many we have and remove those that are for items that no longer exist
            var current_count = config.GetSetting(section_name, count_key, 0);
            // A null list counts as zero, so all stored documents for this parent suffix are
            // removed along with their child keys.
            var count = documents?.Count ?? 0;
            while (current_count > count)
            {
                current_count--;

                // Each removal also takes out that document's columns and connector settings; only
                // the error messages from that result are copied into this one.
                var remove_result = RemoveGridInputDocument(current_count, parent_suffix, section_name, config);
                result.ErrorMessages.AddRange(remove_result.ErrorMessages);
            }

            // Now save the correct number of items....
            config.SaveChangedSetting(section_name, count_key, 0, count);

            // Now save all the items
            for (int i = 0; i < count; i++)
            {
                // Documents are written by list position, and the position decides both their own
                // suffix and their children's.
                result.CombineWith(Serialise(documents[i], i, parent_suffix, section_name, config));
            }

            return result;
        }

        /// <summary>
        /// Appends new documents for the stored count and fills them by index from 0; each one then
        /// reads its own child objects and runs its upgrades.
        /// </summary>
        public static DeserialiseResult Deserialise(List<GridInputDocument> documents, string parent_suffix, string section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();

            var count_key = "GridInputDocumentCount" + parent_suffix;
            var count = config.GetSetting(section_name, count_key, 0);

            // Create empty objects for the number in source that we can then go and suck out the values....
            documents.AddRange(Enumerable.Range(0, count).Select(i => new GridInputDocument()));

            // The loop spans the whole list, including any documents it held before this call.
            for (int i = 0; i < documents.Count; i++)
            {
                result.CombineWith(Deserialise(documents[i], i, parent_suffix, section_name, parent_meta, config));
            }

            return result;
        }

        /// <summary>
        /// Removes every document, from the highest index down to 0, each with its child keys, and
        /// then the document count key.
        /// </summary>
        public static RemoveObjectResult RemoveAllGridInputDocuments(string parent_suffix, string section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();

            var count_key = "GridInputDocumentCount" + parent_suffix;
            var count = config.GetSetting(section_name, count_key, 0);
            while (count > 0)
            {
                count--;

                result.CombineWith(RemoveGridInputDocument(count, parent_suffix, section_name, config));
            }

            // The count key is removed after all documents, so a later read finds 0 documents.
            config.RemoveSetting(section_name, count_key);

            return result;
        }
        #endregion

        #endregion

        #region GridOutputColumn :: PriraTor.Models

        /// <summary>
        /// Example: parent_suffix "od0" and index 3 give "od0c3", the same "c" tag and layout the
        /// input column suffix uses.
        /// </summary>
        private static string GridOutputColumnSettingsSuffix(int index, string parent_suffix)
        {
            return string.Format("{0}c{1}", parent_suffix, index);
        }

        #endregion
    }
}
