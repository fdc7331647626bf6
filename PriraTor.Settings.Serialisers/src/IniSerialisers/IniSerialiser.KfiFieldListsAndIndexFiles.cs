/*
 * Reads, writes and deletes the INI settings for a list of KFI fields and for the list of KFI
 * index-file outputs, all through IConfigFile. Each list is stored as a count key plus per-item
 * data. Index-file properties sit in the caller's section under keys ending in the item's index,
 * while fields are handled in blocks of FIELDS_PER_INI_SECTION through per-block section names.
 * Each list Serialise first removes items beyond the new count and then writes every remaining
 * item by index; each list Deserialise reads the count, appends that many new objects and fills
 * them by index. For older builds, Deserialise also migrates legacy keys, including turning the
 * flat pre-list index-file keys into one or two KfiIndexFile entries and then removing those keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PriraTor.Collections;
using PriraTor.Models;
using PriraTor.Primitives;
using PriraTor.Settings.Serialisers.Logging;

using NodaTime;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        // kfi fields and related logic.
        public static SerialiseResult Serialise(List<KfiField> fields, String section_name, String kfi_name,
            IConfigFile config)
        {
            // Field results from each per-field call are merged into this one result; the
            // trailing-field removal contributes only its error messages.
            var result = new SerialiseResult();

            // The count written by the previous save tells how many field entries may still be on
            // file; a missing key reads as 0, so a first save removes nothing.
            var last_field_count = config.GetSetting(section_name, "FieldCount", 0);
            // Only a shrinking list needs clean-up; when the list grows or keeps its size, every
            // old index is overwritten by the loop below.
            if (last_field_count > fields.Count)
            {
                var delete_res = RemoveTrailingKfiFields(fields.Count, last_field_count,
                    kfi_name, config);
                result.ErrorMessages.AddRange(delete_res.ErrorMessages);
            }

            // The new count is stored before the fields are written, with 0 as the default, so an
            // empty list records a count of zero and writes no fields.
            config.SaveChangedSetting(section_name, "FieldCount", 0, fields.Count);

            for (var i = 0; i < fields.Count; i++)
            {
                // Each field is written by the single-field overload at its list position, so the
                // list order decides which stored index a field takes.
                result.CombineWith(Serialise(fields[i], i, kfi_name, config));
            }

            return result;
        }

        public static DeserialiseResult Deserialise(List<KfiField> fields, String section_name,
            String kfi_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();

            // FieldCount defaults to 0, so a section without the key yields no fields unless the
            // legacy branch below supplies a count.
            var field_count = config.GetSetting(section_name, "FieldCount", 0);
            // Builds before NXT_RELEASE_BUILD kept the count under KFI_IndexCount; the value is
            // copied to FieldCount and the old key removed. Example: KFI_IndexCount=4 becomes
            // FieldCount=4, and the loop below reads field indexes 0 to 3.
            if (parent_meta.BuildVersion < NXT_RELEASE_BUILD)
            {
                field_count = config.GetSetting(section_name, "KFI_IndexCount", 0);
                config.SaveChangedSetting(section_name, "FieldCount", 0, field_count);
                config.RemoveSetting(section_name, "KFI_IndexCount");
            }

            // Fresh KfiField objects are appended rather than replacing entries, and the loop then
            // walks the whole list, so the caller passes an empty list; a negative stored count
            // makes Enumerable.Range throw ArgumentOutOfRangeException.
            fields.AddRange(Enumerable.Range(0, field_count).Select(i => new KfiField()));

            for (var i = 0; i < fields.Count; i++)
            {
                // Each field reads its own data by index, and parent_meta is passed on so the
                // per-field load can apply build-dependent handling.
                result.CombineWith(Deserialise(fields[i], i, kfi_name, parent_meta, config));
            }

            return result;
        }

        private static RemoveObjectResult RemoveTrailingKfiFields(Int32 new_count, Int32 old_count,
            String kfi_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();

            // Returns an empty result when the new count is not below the old one, so the loops
            // below only ever see a range of fields to drop.
            if ((old_count - new_count) < 1)
            {
                return result;
            }

            // Example with FIELDS_PER_INI_SECTION of 10, new_count 13 and old_count 35: fields 13
            // to 19 share a block with kept fields 10 to 12, so they are removed one by one; from
            // 20 on every block holds only dropped fields, so the sections for 20 and 30 are
            // deleted whole.
            var first_section = new_count;

            // remove left over fields from shortened section
            while ((first_section < old_count) &&
                   ((first_section % FIELDS_PER_INI_SECTION) != 0))
            {
                // Fields in the partly kept block are removed singly so that the fields still in
                // use in the same section stay in place.
                result.CombineWith(RemoveKfiField(first_section, kfi_name, config));
                first_section++;
            }

            // remove left over reaming field sections
            while (first_section < old_count)
            {
                var kfi_section_name = KfiFieldSectionName(first_section, kfi_name);
                // From a block boundary on, every field in the block is at or beyond new_count, so
                // the whole section goes at once, including a last block that old_count only
                // partly filled.
                config.DeleteSection(kfi_section_name);
                // Stepping by the block size lands on the first index of each following block,
                // which is the index used to name that block's section.
                first_section += FIELDS_PER_INI_SECTION;
            }

            return result;
        }

        /// <remarks>
        ///   Used when deleting Ini settings.
        /// </remarks>
        private static RemoveObjectResult RemoveFieldSections(Int32 field_count, String kfi_name, IConfigFile config)
        {
            // Deletes one section per block from index 0 up to field_count without per-field
            // removal; a field_count of 0 deletes nothing, and the returned result is always
            // empty.
            var result = new RemoveObjectResult();

            for (var i = 0; i < field_count; i += FIELDS_PER_INI_SECTION)
            {
                var kfi_section_name = KfiFieldSectionName(i, kfi_name);
                config.DeleteSection(kfi_section_name);
            }

            return result;
        }

        // index file output settings and related logic
        #region Kfi Index File output settings

        public static SerialiseResult Serialise(KfiIndexFile index_file, Int32 index,
            String section_name, IConfigFile config)
        {
            // Every property is written under its name plus the item's index in the caller's
            // section, e.g. index 2 writes Enabled2 and Name2, so several index files share one
            // section. Each value goes to a SaveChanged call together with the matching
            // _defaultKfiIndexFile value. The same key list appears in Deserialise and
            // RemoveKfiIndexFile, so a new property must be added to all three.
            var result = new SerialiseResult();
            var suf = index.ToString();

            config.SaveChangedSetting(section_name, "CombinedOutput" + suf,
                _defaultKfiIndexFile.CombinedOutput, index_file.CombinedOutput);

            config.SaveChangedSetting(section_name, "CsvApplyQuotes" + suf,
                _defaultKfiIndexFile.CsvApplyQuotes, index_file.CsvApplyQuotes);

            // Format strings and Notes use the multi-line variant, and the load side must read
            // them with GetMultiLineSetting to match.
            config.SaveChangedMultiLineSetting(section_name, "CsvDataFormat" + suf,
                _defaultKfiIndexFile.CsvDataFormat, index_file.CsvDataFormat);

            config.SaveChangedSetting(section_name, "CsvFixedWidth" + suf,
                _defaultKfiIndexFile.CsvFixedWidth, index_file.CsvFixedWidth);

            config.SaveChangedMultiLineSetting(section_name, "CsvFooterFormat" + suf,
                _defaultKfiIndexFile.CsvFooterFormat, index_file.CsvFooterFormat);

            config.SaveChangedSetting(section_name, "CsvGroupSeparator" + suf,
                _defaultKfiIndexFile.CsvGroupSeparator, index_file.CsvGroupSeparator);

            config.SaveChangedMultiLineSetting(section_name, "CsvHeaderFormat" + suf,
                _defaultKfiIndexFile.CsvHeaderFormat, index_file.CsvHeaderFormat);

            config.SaveChangedSetting(section_name, "CsvLegacyRuntimeFixes" + suf,
                _defaultKfiIndexFile.CsvLegacyRuntimeFixes, index_file.CsvLegacyRuntimeFixes);

            config.SaveChangedMultiLineSetting(section_name, "CsvLineItemsFormat" + suf,
                _defaultKfiIndexFile.CsvLineItemsFormat, index_file.CsvLineItemsFormat);

            config.SaveChangedSetting(section_name, "CsvLineItemsItem" + suf,
                _defaultKfiIndexFile.CsvLineItemsItem, index_file.CsvLineItemsItem);

            config.SaveChangedSetting(section_name, "CsvLinkFooter" + suf,
                _defaultKfiIndexFile.CsvLinkFooter, index_file.CsvLinkFooter);

            config.SaveChangedSetting(section_name, "CsvLinkHeader" + suf,
                _defaultKfiIndexFile.CsvLinkHeader, index_file.CsvLinkHeader);

            config.SaveChangedSetting(section_name, "CsvLinkLineItems" + suf,
                _defaultKfiIndexFile.CsvLinkLineItems, index_file.CsvLinkLineItems);

            config.SaveChangedSetting(section_name, "CsvOutputData" + suf,
                _defaultKfiIndexFile.CsvOutputData, index_file.CsvOutputData);

            config.SaveChangedSetting(section_name, "CsvOutputFooter" + suf,
                _defaultKfiIndexFile.CsvOutputFooter, index_file.CsvOutputFooter);

            config.SaveChangedSetting(section_name, "CsvOutputHeader" + suf,
                _defaultKfiIndexFile.CsvOutputHeader, index_file.CsvOutputHeader);

            config.SaveChangedSetting(section_name, "CsvOutputLineItems" + suf,
                _defaultKfiIndexFile.CsvOutputLineItems, index_file.CsvOutputLineItems);

            config.SaveChangedSetting(section_name, "CsvSeparator" + suf,
                _defaultKfiIndexFile.CsvSeparator, index_file.CsvSeparator);

            config.SaveChangedSetting(section_name, "CsvShowColumns" + suf,
                _defaultKfiIndexFile.CsvShowColumns, index_file.CsvShowColumns);

            config.SaveChangedSetting(section_name, "CsvUseHeaderAsUploadFieldNames" + suf,
                _defaultKfiIndexFile.CsvUseHeaderAsUploadFieldNames, index_file.CsvUseHeaderAsUploadFieldNames);

            config.SaveChangedSetting(section_name, "CustomName" + suf,
                _defaultKfiIndexFile.CustomName, index_file.CustomName);

            config.SaveChangedSetting(section_name, "Enabled" + suf,
                _defaultKfiIndexFile.Enabled, index_file.Enabled);

            config.SaveChangedSetting(section_name, "FileExtension" + suf,
                _defaultKfiIndexFile.FileExtension, index_file.FileExtension);

            // Enums are stored as their Int32 values and cast back on load, so renumbering
            // IndexFileTypes members changes what existing files mean.
            config.SaveChangedSetting(section_name, "FileType" + suf, 
                (Int32)_defaultKfiIndexFile.FileType, (Int32)index_file.FileType);

            config.SaveChangedSetting(section_name, "IgnoreSubFolders" + suf,
                _defaultKfiIndexFile.IgnoreSubFolders, index_file.IgnoreSubFolders);

            config.SaveChangedSetting(section_name, "Name" + suf,
                _defaultKfiIndexFile.Name, index_file.Name);

            config.SaveChangedMultiLineSetting(section_name, "Notes" + suf,
                _defaultKfiIndexFile.Notes, index_file.Notes);

            // OutputFolder uses the path variant, matched by GetPathSetting when loading.
            config.SaveChangedPathSetting(section_name, "OutputFolder" + suf,
                _defaultKfiIndexFile.OutputFolder, index_file.OutputFolder);

            config.SaveChangedSetting(section_name, "SaveBackup" + suf,
                _defaultKfiIndexFile.SaveBackup, index_file.SaveBackup);

            // TextEncoding is stored as an Int32 as well; the per-file UpgradeSettings may read it
            // again for older builds.
            config.SaveChangedSetting(section_name, "TextEncoding" + suf, 
                (Int32)_defaultKfiIndexFile.TextEncoding, (Int32)index_file.TextEncoding);

            config.SaveChangedSetting(section_name, "UseCustomFormat" + suf,
                _defaultKfiIndexFile.UseCustomFormat, index_file.UseCustomFormat);

            config.SaveChangedSetting(section_name, "UseCustomName" + suf,
                _defaultKfiIndexFile.UseCustomName, index_file.UseCustomName);

            config.SaveChangedSetting(section_name, "XmlExcludeBlankFields" + suf,
                _defaultKfiIndexFile.XmlExcludeBlankFields, index_file.XmlExcludeBlankFields);

            config.SaveChangedSetting(section_name, "XmlFormat" + suf,
               _defaultKfiIndexFile.XmlFormat, index_file.XmlFormat);

            // No step adds messages, so the returned result is always empty.
            return result;
        }

        public static DeserialiseResult Deserialise(KfiIndexFile index_file, Int32 index,
           String section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();
            // Each property falls back to the matching _defaultKfiIndexFile value when its indexed
            // key is missing, so an index with no stored keys loads as the default object.
            var suf = index.ToString();

            index_file.CombinedOutput = config.GetSetting(section_name, "CombinedOutput" + suf,
                _defaultKfiIndexFile.CombinedOutput);

            index_file.CsvApplyQuotes = config.GetSetting(section_name, "CsvApplyQuotes" + suf,
                _defaultKfiIndexFile.CsvApplyQuotes);

            index_file.CsvDataFormat = config.GetMultiLineSetting(section_name, "CsvDataFormat" + suf,
                _defaultKfiIndexFile.CsvDataFormat);

            index_file.CsvFixedWidth = config.GetSetting(section_name, "CsvFixedWidth" + suf,
                _defaultKfiIndexFile.CsvFixedWidth);

            index_file.CsvFooterFormat = config.GetMultiLineSetting(section_name, "CsvFooterFormat" + suf,
                _defaultKfiIndexFile.CsvFooterFormat);

            index_file.CsvGroupSeparator = config.GetSetting(section_name, "CsvGroupSeparator" + suf,
                _defaultKfiIndexFile.CsvGroupSeparator);

            index_file.CsvHeaderFormat = config.GetMultiLineSetting(section_name, "CsvHeaderFormat" + suf,
                _defaultKfiIndexFile.CsvHeaderFormat);

            index_file.CsvLegacyRuntimeFixes = config.GetSetting(section_name, "CsvLegacyRuntimeFixes" + suf,
                _defaultKfiIndexFile.CsvLegacyRuntimeFixes);

            index_file.CsvLineItemsFormat = config.GetMultiLineSetting(section_name, "CsvLineItemsFormat" + suf,
                _defaultKfiIndexFile.CsvLineItemsFormat);

            index_file.CsvLineItemsItem = config.GetSetting(section_name, "CsvLineItemsItem" + suf,
                _defaultKfiIndexFile.CsvLineItemsItem);

            index_file.CsvLinkFooter = config.GetSetting(section_name, "CsvLinkFooter" + suf,
                _defaultKfiIndexFile.CsvLinkFooter);

            index_file.CsvLinkHeader = config.GetSetting(section_name, "CsvLinkHeader" + suf,
                _defaultKfiIndexFile.CsvLinkHeader);

            index_file.CsvLinkLineItems = config.GetSetting(section_name, "CsvLinkLineItems" + suf,
               _defaultKfiIndexFile.CsvLinkLineItems);

            index_file.CsvOutputData = config.GetSetting(section_name, "CsvOutputData" + suf,
                _defaultKfiIndexFile.CsvOutputData);

            index_file.CsvOutputFooter = config.GetSetting(section_name, "CsvOutputFooter" + suf,
                _defaultKfiIndexFile.CsvOutputFooter);

            index_file.CsvOutputHeader = config.GetSetting(section_name, "CsvOutputHeader" + suf,
                _defaultKfiIndexFile.CsvOutputHeader);

            index_file.CsvOutputLineItems = config.GetSetting(section_name, "CsvOutputLineItems" + suf,
                _defaultKfiIndexFile.CsvOutputLineItems);

            index_file.CsvSeparator = config.GetSetting(section_name, "CsvSeparator" + suf,
                _defaultKfiIndexFile.CsvSeparator);

            index_file.CsvShowColumns = config.GetSetting(section_name, "CsvShowColumns" + suf,
                _defaultKfiIndexFile.CsvShowColumns);

            index_file.CsvUseHeaderAsUploadFieldNames = config.GetSetting(section_name,
                "CsvUseHeaderAsUploadFieldNames" + suf, _defaultKfiIndexFile.CsvUseHeaderAsUploadFieldNames);

            index_file.CustomName = config.GetSetting(section_name, "CustomName" + suf,
                _defaultKfiIndexFile.CustomName);

            index_file.Enabled = config.GetSetting(section_name, "Enabled" + suf,
                _defaultKfiIndexFile.Enabled);

            index_file.FileExtension = config.GetSetting(section_name, "FileExtension" + suf,
                _defaultKfiIndexFile.FileExtension);

            // The default is cast to Int32 so the integer lookup is used, and the stored number is
            // then cast back to IndexFileTypes.
            index_file.FileType = (IndexFileTypes)config.GetSetting(section_name, "FileType" + suf, 
                (Int32)_defaultKfiIndexFile.FileType);

            index_file.IgnoreSubFolders = config.GetSetting(section_name, "IgnoreSubFolders" + suf,
                _defaultKfiIndexFile.IgnoreSubFolders);

            index_file.Name = config.GetSetting(section_name, "Name" + suf,
                _defaultKfiIndexFile.Name);

            index_file.Notes = config.GetMultiLineSetting(section_name, "Notes" + suf,
                _defaultKfiIndexFile.Notes);

            index_file.OutputFolder = config.GetPathSetting(section_name, "OutputFolder" + suf,
                _defaultKfiIndexFile.OutputFolder);

            index_file.SaveBackup = config.GetSetting(section_name, "SaveBackup" + suf,
                _defaultKfiIndexFile.SaveBackup);

            index_file.TextEncoding = (IndexFileEncoding)config.GetSetting(section_name, "TextEncoding" + suf,
                (Int32)_defaultKfiIndexFile.TextEncoding);

            index_file.UseCustomFormat = config.GetSetting(section_name, "UseCustomFormat" + suf,
                _defaultKfiIndexFile.UseCustomFormat);

            index_file.UseCustomName = config.GetSetting(section_name, "UseCustomName" + suf,
                _defaultKfiIndexFile.UseCustomName);

            index_file.XmlExcludeBlankFields = config.GetSetting(section_name, "XmlExcludeBlankFields" + suf,
                _defaultKfiIndexFile.XmlExcludeBlankFields);

            index_file.XmlFormat = config.GetSetting(section_name, "XmlFormat" + suf,
               _defaultKfiIndexFile.XmlFormat);

            // The per-file upgrade runs after every key is read, so it can overwrite values set
            // above.
            if (parent_meta.NeedsUpgrade)
            {
                result.CombineWith(UpgradeSettings(index_file, suf, section_name, parent_meta, config));
            }

            return result;
        }

        private static DeserialiseResult UpgradeSettings(KfiIndexFile index_file, String suffix, 
            String section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();

            // For builds below 3343, TextEncoding is read again with 0 as the fallback instead of
            // the default object's value, replacing what Deserialise just set; a stored value
            // gives the same result either way, so only a missing key changes the outcome.
            if (parent_meta.BuildVersion < 3343)
            {
                // note that previous releases used a zero base index here.
                index_file.TextEncoding = (IndexFileEncoding)config.GetSetting(section_name,
                    "TextEncoding" + suffix, 0);
            }

            return result;
        }

        public static RemoveObjectResult RemoveKfiIndexFile(Int32 index, String section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();
            // Removes the same 34 indexed keys that the single-item Serialise writes, for one
            // index only; keys of other indexes are left alone and nothing is renumbered.
            var suf = index.ToString();

            config.RemoveSetting(section_name, "CombinedOutput" + suf);
            config.RemoveSetting(section_name, "CsvApplyQuotes" + suf);
            config.RemoveSetting(section_name, "CsvDataFormat" + suf);
            config.RemoveSetting(section_name, "CsvFixedWidth" + suf);
            config.RemoveSetting(section_name, "CsvFooterFormat" + suf);
            config.RemoveSetting(section_name, "CsvGroupSeparator" + suf);
            config.RemoveSetting(section_name, "CsvHeaderFormat" + suf);
            config.RemoveSetting(section_name, "CsvLegacyRuntimeFixes" + suf);
            config.RemoveSetting(section_name, "CsvLineItemsFormat" + suf);
            config.RemoveSetting(section_name, "CsvLineItemsItem" + suf);
            config.RemoveSetting(section_name, "CsvLinkFooter" + suf);
            config.RemoveSetting(section_name, "CsvLinkHeader" + suf);
            config.RemoveSetting(section_name, "CsvLinkLineItems" + suf);
            config.RemoveSetting(section_name, "CsvOutputData" + suf);
            config.RemoveSetting(section_name, "CsvOutputFooter" + suf);
            config.RemoveSetting(section_name, "CsvOutputHeader" + suf);
            config.RemoveSetting(section_name, "CsvOutputLineItems" + suf);
            config.RemoveSetting(section_name, "CsvSeparator" + suf);
            config.RemoveSetting(section_name, "CsvShowColumns" + suf);
            config.RemoveSetting(section_name, "CsvUseHeaderAsUploadFieldNames" + suf);
            config.RemoveSetting(section_name, "CustomName" + suf);
            config.RemoveSetting(section_name, "Enabled" + suf);
            config.RemoveSetting(section_name, "FileExtension" + suf);
            config.RemoveSetting(section_name, "FileType" + suf);
            config.RemoveSetting(section_name, "IgnoreSubFolders" + suf);
            config.RemoveSetting(section_name, "Name" + suf);
            config.RemoveSetting(section_name, "Notes" + suf);
            config.RemoveSetting(section_name, "OutputFolder" + suf);
            config.RemoveSetting(section_name, "SaveBackup" + suf);
            config.RemoveSetting(section_name, "TextEncoding" + suf);
            config.RemoveSetting(section_name, "UseCustomFormat" + suf);
            config.RemoveSetting(section_name, "UseCustomName" + suf);
            config.RemoveSetting(section_name, "XmlExcludeBlankFields" + suf);
            config.RemoveSetting(section_name, "XmlFormat" + suf);

            return result;
        }

        public static SerialiseResult Serialise(List<KfiIndexFile> index_files, 
            String section_name, IConfigFile config)
        {
            var result = new SerialiseResult();

            // remove extra index files as when we load we make one per entry.
            var suf = INDEX_FILE_COUNT_KEY;
            // The count defaults to 1 here and in the list Deserialise, so a section without the
            // key is taken to hold one index file at suffix 0.
            var last_count = config.GetSetting(section_name, suf, 1);
            // A null list counts as zero, so every stored index below the old count is removed and
            // a count of 0 is written.
            var count = index_files?.Count ?? 0;
            // Indexes are removed from the top down: with last_count 3 and count 1, indexes 2 and
            // then 1 are removed, and index 0 is left for the write loop to overwrite.
            while (last_count > count)
            {
                last_count--;
                var indexfile_results = RemoveKfiIndexFile(last_count, section_name, config);
                // Only the removal's error messages are kept, not the whole removal result.
                result.ErrorMessages.AddRange(indexfile_results.ErrorMessages);
            }

            // The count is saved before the items are written, with 1 as the default to match the
            // load side.
            config.SaveChangedSetting(section_name, suf, 1, count);
            for (int i = 0; i < count; i++)
            {
                // Items are written at their list positions, so the stored order is the list
                // order.
                result.CombineWith(Serialise(index_files[i], i, section_name, config));
            }

            return result;
        }

        public static DeserialiseResult Deserialise(List<KfiIndexFile> index_files, String section_name,
           PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();

            var suf = INDEX_FILE_COUNT_KEY;
            // A missing count reads as 1, giving one index file loaded from suffix-0 keys, which
            // falls back to defaults when those keys are absent too.
            var count = config.GetSetting(section_name, suf, 1);
            // As with fields, new objects are appended and the loop covers the whole list, so the
            // caller passes an empty list.
            index_files.AddRange(Enumerable.Range(0, count).Select(i => new KfiIndexFile()));

            for (int i = 0; i < index_files.Count; i++)
            {
                // Each item's own build-dependent upgrade runs inside this call when the parent
                // metadata asks for one.
                result.CombineWith(Deserialise(index_files[i], i, section_name, parent_meta, config));
            }

            if (parent_meta.NeedsUpgrade)
            {
                // The list-level upgrade runs after the per-item loads and may append further
                // entries built from legacy keys.
                result.CombineWith(UpgradeSettings(index_files, section_name, parent_meta, config));
            }

            return result;
        }

        public static RemoveObjectResult RemoveAllKfiIndexFiles(String section_name, IConfigFile config)
        {
            var result = new RemoveObjectResult();

            var suf = INDEX_FILE_COUNT_KEY;
            // Here a missing count reads as 0, so nothing is removed unless the count key exists.
            var count = config.GetSetting(section_name, suf, 0);
            // Counts down from count-1 to 0, removing every indexed key set, and only then removes
            // the count key itself.
            while (count > 0)
            {
                count--;
                result.CombineWith(RemoveKfiIndexFile(count, section_name, config));
            }
            config.RemoveSetting(section_name, suf);

            return result;
        }

        /// <summary>
        ///     This function applies any upgrades to index files that may be required for any settings introduced
        ///     since the XplorerVX solution/project format file was initially released.
        ///     Each upgrade operation as below, is conditional on the initial build of version of XplorerVX.
        /// </summary>
        /// <remarks>
        ///     Internally trace logging is used to log the upgrade check as it is applied.
        /// </remarks>
        private static DeserialiseResult UpgradeSettings(List<KfiIndexFile> index_files,
            String section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            var result = new DeserialiseResult();
            // The trace message is written before any check, so it is logged even when nothing
            // changes. Migration runs only for builds below EARLIEST_KNOWN_BUILD whose section
            // lacks INDEX_FILE_COUNT_KEY, so a section that already has the count key is treated
            // as migrated.
            _log.Trace($"Checking if any KFI Index File setting upgrades need to be applied. " +
                $"Upgrading from {FormatBuildVersion(parent_meta.BuildVersion)} to " +
                $"{PrimaryMetaSettings.CurrentBuildVersion}");

            // the current build and all prior builds up to and not including the NXT 
            // release build used single index file array of settings : 
            // eg. index file 0 and/or 1. However, this had a fixed size of 2.
            // The NXT release build some time ago now, now used the current dynamic
            // approach so we don't need to rebuild/convert current builds. But,
            // we do need to convert any legacy build files that do not use the
            // dynamic array approach.
            if (parent_meta.BuildVersion < EARLIEST_KNOWN_BUILD &&
                    !config.SettingExists(section_name, INDEX_FILE_COUNT_KEY))
            {
                // • convert xplorerKFIFileFormat
                // • if OutputKFIAsXML is false, won’t have been set for existing files (will have created a .KFI and set NoOutputFile = 0), so those should be kfi.
                // • if OutputKFIAsXML is true, will have been set in existing files (and will have created a .KXI and set NoOutputFile = 0), so those should be kxi.
                var index_file = KfiIndexFile.Default();

                // convert the OutputAsXML or OutputAsCustomXMLFormat (pre October 2017 writer overrun version).
                if (config.GetSetting(section_name, "OutputKFIAsXML", false) ||
                    config.GetSetting(section_name, "OutputKFIAsCustomXMLFormat", false))
                {
                    // Either legacy XML flag makes the primary file XML, and with neither set it
                    // becomes CSV. Example: OutputKFIAsXML false and OutputKFIAsCustomXMLFormat
                    // true gives Xml.
                    index_file.FileType = IndexFileTypes.Xml;
                }
                else
                {
                    index_file.FileType = IndexFileTypes.Csv;
                }

                // if OutputKFIAsXML is false but OutputKFIAsCustomFormat is true, use custom format anyway 
                // as needed to create the default ‘.kfi’ output files.

                // NoOutputFile = false    -> Enabled = true
                // NoOutputFile = true     -> Enabled = false
                // OutputKFIAsCustomFormat = false -> UseCustomFormat = false
                // OutputKFIAsCustomFormat = true or OutputKFIAsCustomXMLFormat = true -> UseCustomFormat = true
                index_file.UseCustomFormat = config.GetSetting(section_name, "OutputKFIAsCustomFormat", false) ||
                    config.GetSetting(section_name, "OutputKFIAsCustomXMLFormat", false);
                // UseCustomFormat is true when either custom-format flag is set, so custom XML
                // also counts as custom; Enabled is the inverse of NoOutputFile, and a missing
                // NoOutputFile leaves the file enabled.
                index_file.Enabled = !config.GetSetting(section_name, "NoOutputFile", false);

                // convert ForceKFIOutputFileToTopLevel -> IgnoreSubFolders
                index_file.IgnoreSubFolders = config.GetSetting(section_name, "ForceKFIOutputFileToTopLevel", false);
                // convert CombineKFIOutput -> CombineOutput
                index_file.CombinedOutput = config.GetSetting(section_name, "CombineKFIOutput", false);
                // convert UseTextAsOutputFileName -> UseCustomName
                index_file.UseCustomName = config.GetSetting(section_name, "UseTextAsOutputFileName", false);
                // convert TextAsOutputFileName -> CustomName
                index_file.CustomName = config.GetSetting(section_name, "TextAsOutputFileName", "");
                // convert MakeBackupCopyOfIndexFiles -> SaveBackupIndexFiles
                index_file.SaveBackup = config.GetSetting(section_name, "MakeBackupCopyOfIndexFiles", false);

                // convert KFIOptionalOutputFolder -> OutputFolder
                index_file.OutputFolder = config.GetPathSetting(section_name, "KFIOptionalOutputFolder", "");

                // if using custom format we supported users setting their own extension,
                // otherwise we had to use the defaults.
                if (index_file.UseCustomFormat)
                {
                    // TrimStart drops every leading dot, so a stored '.csv' becomes 'csv' and the
                    // fallback '.txt' becomes 'txt'; the null-conditional operator keeps a null
                    // setting from throwing here.
                    index_file.FileExtension = config.GetSetting(section_name, "KFIOutputFileExtension", ".txt")
                        ?.TrimStart('.');
                }
                else if (index_file.FileType == IndexFileTypes.Xml)
                {
                    // Without custom format the extension is fixed by file type: 'xml' for XML,
                    // otherwise 'txt'.
                    index_file.FileExtension = "xml";
                }
                else
                {
                    index_file.FileExtension = "txt";
                }

                // UseQuotedFields0 -> CsvApplyQuotes
                // Note : We use the character encoding. Since the default behaviour of XchangeWindows VX and prior is to use 
                // the windows one, we set the csv runtime fixes setting true in this case.
                // Note : we do not bother with the other character encodings setting upgrade since the could not be used from XchangeWindows VX and prior.
                index_file.CsvApplyQuotes = config.GetSetting(section_name, "UseQuotedFields0", true);
                // Runtime fixes are turned on only for custom CSV; XML or non-custom CSV leaves
                // them off.
                index_file.CsvLegacyRuntimeFixes = (index_file.FileType == IndexFileTypes.Csv && index_file.UseCustomFormat);

                // CustomXmlOutput -> Xml
                index_file.XmlFormat = config.GetSetting(section_name, "CustomXmlOutput", new List<String>());
                // ExcludeBlankFieldsFromXML0 -> XmlExcludeBlankFields
                index_file.XmlExcludeBlankFields = config.GetSetting(section_name, "ExcludeBlankFieldsFromXML0", false);

                // UseKFIOutputIndexHeaderRecordFormat -> CsvOutputHeader
                index_file.CsvOutputHeader = config.GetSetting(section_name, "UseKFIOutputIndexHeaderRecordFormat", false);
                // UseKFIOutputIndexDataRecordFormat -> CsvOutputData
                index_file.CsvOutputData = config.GetSetting(section_name, "UseKFIOutputIndexDataRecordFormat", false);
                // UseKFIOutputIndexTrailerRecordFormat -> CsvOutputFooter
                index_file.CsvOutputFooter = config.GetSetting(section_name, "UseKFIOutputIndexTrailerRecordFormat", false);

                // UseCustomHeadingsAsUploadFieldNames -> CsvUseHeaderAsUploadFieldNames
                index_file.CsvUseHeaderAsUploadFieldNames = config.GetSetting(section_name, "UseCustomHeadingsAsUploadFieldNames", false);

                // • CsvShowColumns should be false to match old behaviour. i.e.if UseKFIOutputIndex... = true then CsvShowColumns should be false.
                // • CsvLinkHeader should be false for new records to use previous behaviour
                // Note that previously, header and footer con only exist when in custom format and/or writing xml.
                index_file.CsvShowColumns = !index_file.UseCustomFormat || (index_file.FileType == IndexFileTypes.Xml);
                // CsvShowColumns is false only for custom CSV: non-custom CSV gives true, custom
                // CSV gives false and any XML gives true. The header link follows it, and the
                // footer link is always off for migrated files.
                index_file.CsvLinkHeader = index_file.CsvShowColumns;
                index_file.CsvLinkFooter = false;

                // KFIOutputIndexHeaderRecordFormat -> CsvHeaderFormat
                if (index_file.CsvOutputHeader)
                {
                    // The header fallback depends on CsvOutputHeader: an enabled header with no
                    // stored format gets the sample text, while a disabled one gets an empty
                    // string.
                    index_file.CsvHeaderFormat = config.GetMultiLineSetting(
                        section_name, "KFIOutputIndexHeaderRecordFormat", "Your record header value goes here");
                }
                else
                {
                    index_file.CsvHeaderFormat = config.GetMultiLineSetting(
                        section_name, "KFIOutputIndexHeaderRecordFormat", "");
                }
                // KFIOutputIndexDataRecordFormat -> CsvDataFormat
                index_file.CsvDataFormat = config.GetSetting(
                        section_name, "KFIOutputIndexDataRecordFormat", "").Replace("\\013", System.Environment.NewLine);
                // KFIOutputIndexTrailerRecordFormat -> CsvFooterFormat
                if (index_file.CsvOutputFooter)
                {
                    // The data format above is read as a single-line setting, with each literal
                    // backslash-013 sequence replaced by Environment.NewLine; the footer, like the
                    // header, gets the sample total-records text only when CsvOutputFooter is on.
                    index_file.CsvFooterFormat = config.GetSetting(
                        section_name, "KFIOutputIndexTrailerRecordFormat", "Total Records = <<COUNT>>");
                }
                else
                {
                    index_file.CsvFooterFormat = config.GetSetting(
                        section_name, "KFIOutputIndexTrailerRecordFormat", "");
                }

                // UseFixedWidthFields0 || PadCustomOutputFieldsWithSpaces -> CsvFixedWidth
                if (config.SettingExists(section_name, "UseFixedWidthFields0") ||
                    !config.SettingExists(section_name, "PadCustomOutputFieldsWithSpaces"))
                {
                    // UseFixedWidthFields0 is used whenever it exists;
                    // PadCustomOutputFieldsWithSpaces is used only when it exists and
                    // UseFixedWidthFields0 does not. With neither key present the first branch
                    // runs and gives false.
                    index_file.CsvFixedWidth = config.GetSetting(section_name, "UseFixedWidthFields0", false);
                }
                else
                {
                    index_file.CsvFixedWidth = config.GetSetting(section_name, "PadCustomOutputFieldsWithSpaces", false);
                }

                // The primary entry is appended after any entries the list already holds, such as
                // those added by the list Deserialise.
                index_files.Add(index_file);

                // determine if secondary file exists. xchange windows VX & prior permitted primary : no ref
                // and secondary : : _2.<ext>, but the secondary was the same as the primary when not
                // using custom csv format and as such never bothered populating them with values.
                var have_index1 = config.SettingExists(section_name, "UseKFIOutputIndexHeaderRecordFormat1") ||
                    config.SettingExists(section_name, "UseKFIOutputIndexDataRecordFormat1") ||
                    config.SettingExists(section_name, "UseKFIOutputIndexTrailerRecordFormat1");

                // try again with the original text if we didn't succeed
                if (!have_index1)
                {
                    // If no suffix-1 output flag exists, any suffix-1 format key still counts as a
                    // secondary file.
                    have_index1 = config.SettingExists(section_name, "KFIOutputIndexHeaderRecordFormat1") ||
                        config.SettingExists(section_name, "KFIOutputIndexDataRecordFormat1") ||
                        config.SettingExists(section_name, "KFIOutputIndexTrailerRecordFormat1");
                }

                if (have_index1)
                {
                    // using same logic as previous switch to iterate over configured index outputs.
                    // and create a CSV _2 variant using the custom format settings from the _1.
                    // Note that CSV _2 variant had numerous bugs in at least 1 of the KFI Index file
                    // outputs as such we enable the feature whenever the CSV _2 variant requested user is asking 
                    // for CSV _2 variant custom format output.
                    var index_file1 = KfiIndexFile.Default();

                    // we are outputting a custom format csv file
                    index_file1.FileType = IndexFileTypes.Csv;
                    // The secondary is always custom-format CSV, whatever the primary's type.
                    index_file1.UseCustomFormat = true;

                    // use the file level primary settings (use the same as the index primary 
                    // which defaults to the original index setting lookup if not defined.)
                    index_file1.IgnoreSubFolders = index_file.IgnoreSubFolders;
                    // These file-level choices are copied from the primary built above, so the
                    // primary must be complete before this point.
                    index_file1.CombinedOutput = index_file.CombinedOutput;
                    index_file1.UseCustomName = index_file.UseCustomName;
                    index_file1.CustomName = index_file.CustomName;
                    index_file1.SaveBackup = index_file.SaveBackup;

                    // The secondary has its own output folder, read from the suffix-1 key with an
                    // empty fallback.
                    index_file1.OutputFolder = config.GetPathSetting(
                        section_name, "KFIOptionalOutputFolder1", "");

                    // The extension gets a '_2.' prefix after leading dots are trimmed, e.g. a
                    // stored '.csv' gives '_2.csv' and a missing key gives '_2.txt'.
                    index_file1.FileExtension = "_2." + config.GetSetting(
                        section_name, "KFIOutputFileExtension1", ".txt")?.TrimStart('.');

                    // we are always writing custom format as we don't support xml.
                    index_file1.XmlFormat = config.GetSetting(section_name, "CustomXmlOutput1", new List<String>());
                    // The XML settings are still taken from the suffix-1 keys even though the file
                    // type is CSV.
                    index_file1.XmlExcludeBlankFields = config.GetSetting(section_name, "ExcludeBlankFieldsFromXML1", false);

                    index_file1.CsvOutputHeader = config.GetSetting(section_name, "UseKFIOutputIndexHeaderRecordFormat1", false);
                    index_file1.CsvOutputData = config.GetSetting(section_name, "UseKFIOutputIndexDataRecordFormat1", false);
                    index_file1.CsvOutputFooter = config.GetSetting(section_name, "UseKFIOutputIndexTrailerRecordFormat1", false);
                    index_file1.CsvUseHeaderAsUploadFieldNames = config.GetSetting(section_name, "UseCustomHeadingsAsUploadFieldNames1", false);

                    // set the basic csv fields to false since legacy builds don't support them.
                    // Note : no bug if user were to upgrade build to latest after previous behaviour.
                    index_file1.CsvApplyQuotes = config.GetSetting(section_name, "UseQuotedFields1", true);
                    // CsvApplyQuotes comes from UseQuotedFields1 with true as fallback, while
                    // CsvLegacyRuntimeFixes is set from the primary's CsvApplyQuotes; column
                    // display and both links are off.
                    index_file1.CsvLegacyRuntimeFixes = index_file.CsvApplyQuotes;
                    index_file1.CsvShowColumns = false;
                    index_file1.CsvLinkHeader = false;
                    index_file1.CsvLinkFooter = false;

                    // disable the index for backwards compatibility but ensure re-enabled
                    // as per normal if the user later enables it.
                    index_file1.Enabled = index_file.FileType == IndexFileTypes.Csv &&
                    index_file.UseCustomFormat && index_file.Enabled &&
                    (index_file1.CsvOutputHeader || index_file1.CsvOutputData || index_file1.CsvOutputFooter);

                    // Enabled, set just above, needs an enabled custom-CSV primary and at least
                    // one suffix-1 part turned on; e.g. an enabled custom CSV primary with only
                    // the suffix-1 data flag set gives an enabled secondary, while an XML primary
                    // always disables it. The header fallback then follows the primary's rule.
                    if (index_file1.CsvOutputHeader)
                    {
                        index_file1.CsvHeaderFormat = config.GetMultiLineSetting(section_name,
                            "KFIOutputIndexHeaderRecordFormat1", "Your record header value goes here");
                    }
                    else
                    {
                        index_file1.CsvHeaderFormat = config.GetMultiLineSetting(
                            section_name, "KFIOutputIndexHeaderRecordFormat1", "");
                    }
                    // The data and footer formats follow the same rules as the primary, using the
                    // suffix-1 keys.
                    index_file1.CsvDataFormat = config.GetSetting(
                        section_name, "KFIOutputIndexDataRecordFormat1", "").Replace("\\013", System.Environment.NewLine);
                    if (index_file1.CsvOutputFooter)
                    {
                        index_file1.CsvFooterFormat = config.GetSetting(
                            section_name, "KFIOutputIndexTrailerRecordFormat1", "Total Records = <<COUNT>>");
                    }
                    else
                    {
                        index_file1.CsvFooterFormat = config.GetSetting(
                            section_name, "KFIOutputIndexTrailerRecordFormat1", "");
                    }

                    // Same fixed-width choice as the primary with UseFixedWidthFields1 in place of
                    // UseFixedWidthFields0; the padding key is shared by both files.
                    if (config.SettingExists(section_name, "UseFixedWidthFields1") ||
                        !config.SettingExists(section_name, "PadCustomOutputFieldsWithSpaces"))
                    {
                        index_file1.CsvFixedWidth = config.GetSetting(section_name, "UseFixedWidthFields1", false);
                    }
                    else
                    {
                        index_file1.CsvFixedWidth = config.GetSetting(section_name, "PadCustomOutputFieldsWithSpaces", false);
                    }

                    // Appended right after the primary, so the secondary always follows it in the
                    // list.
                    index_files.Add(index_file1);
                }

                // remove legacy index1 settings
                config.RemoveSetting(section_name, "CombineKFIOutput");
                // Every legacy key read above is removed, whether or not a secondary file was
                // found, and only after both entries are built since their values come from these
                // keys; nothing here writes the new indexed keys or the count key.
                config.RemoveSetting(section_name, "CustomXmlOutput");
                config.RemoveSetting(section_name, "CustomXmlOutput1");
                config.RemoveSetting(section_name, "ExcludeBlankFieldsFromXML0");
                config.RemoveSetting(section_name, "ExcludeBlankFieldsFromXML1");
                config.RemoveSetting(section_name, "ForceKFIOutputFileToTopLevel");
                config.RemoveSetting(section_name, "KFIOptionalOutputFolder");
                config.RemoveSetting(section_name, "KFIOptionalOutputFolder1");
                config.RemoveSetting(section_name, "KFIOutputFileExtension");
                config.RemoveSetting(section_name, "KFIOutputFileExtension1");
                config.RemoveSetting(section_name, "KFIOutputIndexDataRecordFormat");
                config.RemoveSetting(section_name, "KFIOutputIndexDataRecordFormat1");
                config.RemoveSetting(section_name, "KFIOutputIndexHeaderRecordFormat");
                config.RemoveSetting(section_name, "KFIOutputIndexHeaderRecordFormat1");
                config.RemoveSetting(section_name, "KFIOutputIndexTrailerRecordFormat");
                config.RemoveSetting(section_name, "KFIOutputIndexTrailerRecordFormat1");
                config.RemoveSetting(section_name, "MakeBackupCopyOfIndexFiles");
                config.RemoveSetting(section_name, "NoOutputFile");
                config.RemoveSetting(section_name, "OutputKFIAsCustomFormat");
                config.RemoveSetting(section_name, "OutputKFIAsCustomXMLFormat");
                config.RemoveSetting(section_name, "OutputKFIAsXML");
                config.RemoveSetting(section_name, "PadCustomOutputFieldsWithSpaces");
                config.RemoveSetting(section_name, "TextAsOutputFileName");
                config.RemoveSetting(section_name, "UseCustomHeadingsAsUploadFieldNames");
                config.RemoveSetting(section_name, "UseCustomHeadingsAsUploadFieldNames1");
                config.RemoveSetting(section_name, "UseFixedWidthFields0");
                config.RemoveSetting(section_name, "UseFixedWidthFields1");
                config.RemoveSetting(section_name, "UseKFIOutputIndexDataRecordFormat");
                config.RemoveSetting(section_name, "UseKFIOutputIndexDataRecordFormat1");
                config.RemoveSetting(section_name, "UseKFIOutputIndexHeaderRecordFormat");
                config.RemoveSetting(section_name, "UseKFIOutputIndexHeaderRecordFormat1");
                config.RemoveSetting(section_name, "UseKFIOutputIndexTrailerRecordFormat");
                config.RemoveSetting(section_name, "UseKFIOutputIndexTrailerRecordFormat1");
                config.RemoveSetting(section_name, "UseTextAsOutputFileName");
                config.RemoveSetting(section_name, "UseQuotedFields0");
                config.RemoveSetting(section_name, "UseQuotedFields1");
            }

            // No step adds messages to the result; the migration is reported only through the
            // trace log.
            return result;
        }
        #endregion
    }
}
