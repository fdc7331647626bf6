/*
 * Copies the settings of each index file between the stored KFI settings objects and a flat,
 * editable IndexFileProperties record, in both directions. ExtractAllFromSettings builds one
 * record per stored index file, in list order. ApplyAllToSettings first resizes the stored list to
 * the number of records, trimming from the end or appending new entries. It then writes each
 * record onto the stored entry at the same position. Records and stored entries are paired by
 * their position in the sequence, not by the Index property.
 */
using PriraTor.Primitives.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVik.Common;
using GalmeVik.Extensions;
using ZenviVia;

namespace GalmeVik.Dialogs
{
    internal partial class IndexFileProperties
    {
        /// <summary>
        /// Filled from the stored file on extraction; when applying, a record's place in the
        /// sequence decides which stored entry it overwrites.
        /// </summary>
        public int Index { get; set; }
        public string Name { get; set; }
        public IndexFileTypes FileType { get; set; }

        public bool UseCustomFormat { get; set; }
        /// <summary>
        /// Maps to the stored FileExtension property in both directions.
        /// </summary>
        public string FileExtentsion { get; set; }
        public bool Enabled { get; set; }
        public string Notes { get; set; }
        public bool CombinedOutput { get; set; }
        public bool UseCustomName { get; set; }
        public string CustomName { get; set; }
        public bool IgnoreSubFolders { get; set; }
        public bool SaveBackup { get; set; }
        public string OutputFolder { get; set; }

        #region flat_file

        /// <summary>
        /// The Csv properties below are copied one to one with the stored properties of the same
        /// names.
        /// </summary>
        public bool CsvFixedWidth { get; set; }

        public bool CsvOutputHeader { get; set; }
        public bool CsvOutputData { get; set; }
        public bool CsvOutputFooter { get; set; }

        public string CsvHeaderFormat { get; set; }
        public string CsvDataFormat { get; set; }
        public string CsvFooterFormat { get; set; }
        public string CsvSeparator { get; set; }
        public string CsvGroupSeparator { get; set; }
        public bool CsvApplyQuotes { get; set; }
        public bool CsvLegacyRuntimeFixes { get; set; }
        public bool CsvUseHeaderAsUploadFieldNames { get; set; }
        public bool CsvLinkHeader { get; set; }
        public bool CsvLinkFooter { get; set; }
        public bool CsvShowColumns { get; set; }

        #endregion

        #region xml

        /// <summary>
        /// Extraction casts the stored value to string[]; apply assigns the array back as it is.
        /// </summary>
        public string[] XmlFormat { get; set; }
        public bool XmlExcludeBlankFields { get; set; }

        #endregion

        /// <summary>
        /// Only Name passes through NonNull; every other string is copied exactly as stored and may
        /// be null.
        /// </summary>
        public static IndexFileProperties ExtractFromSettings(KfiIndexFile_Class index_file)
        {
            return new IndexFileProperties
            {
                Index = index_file.Index,
                Name = index_file.Name.NonNull(),
                FileType = index_file.FileType,
                UseCustomFormat = index_file.UseCustomFormat,
                FileExtentsion = index_file.FileExtension,
                Enabled = index_file.Enabled,
                Notes = index_file.Notes,
                CombinedOutput = index_file.CombinedOutput,
                UseCustomName = index_file.UseCustomName,
                CustomName = index_file.CustomName,
                IgnoreSubFolders = index_file.IgnoreSubFolders,
                SaveBackup = index_file.SaveBackup,
                OutputFolder = index_file.OutputFolder,
                CsvFixedWidth = index_file.CsvFixedWidth,
                CsvOutputHeader = index_file.CsvOutputHeader,
                CsvOutputData = index_file.CsvOutputData,
                CsvOutputFooter = index_file.CsvOutputFooter,
                CsvHeaderFormat = index_file.CsvHeaderFormat,
                CsvDataFormat = index_file.CsvDataFormat,
                CsvFooterFormat = index_file.CsvFooterFormat,
                CsvSeparator = index_file.CsvSeparator,
                CsvGroupSeparator = index_file.CsvGroupSeparator,
                CsvApplyQuotes = index_file.CsvApplyQuotes,
                CsvLegacyRuntimeFixes = index_file.CsvLegacyRuntimeFixes,
                CsvUseHeaderAsUploadFieldNames = index_file.CsvUseHeaderAsUploadFieldNames,
                CsvLinkHeader = index_file.CsvLinkHeader,
                CsvLinkFooter = index_file.CsvLinkFooter,
                CsvShowColumns = index_file.CsvShowColumns,
                XmlFormat = (string[])index_file.XmlFormat,
                XmlExcludeBlankFields = index_file.XmlExcludeBlankFields
            };
        }

        /// <summary>
        /// Writes the properties back to a stored index file; Index stays as stored.
        /// </summary>
        private static void ApplyToSettings(IndexFileProperties properties, KfiIndexFile_Class index_file)
        {
            index_file.Name = properties.Name;
            index_file.FileType = properties.FileType;
            index_file.UseCustomFormat = properties.UseCustomFormat;
            index_file.FileExtension = properties.FileExtentsion;
            index_file.Enabled = properties.Enabled;
            index_file.Notes = properties.Notes;
            index_file.CombinedOutput = properties.CombinedOutput;
            index_file.UseCustomName = properties.UseCustomName;
            index_file.CustomName = properties.CustomName;
            index_file.IgnoreSubFolders = properties.IgnoreSubFolders;
            index_file.SaveBackup = properties.SaveBackup;
            index_file.OutputFolder = properties.OutputFolder;
            index_file.CsvFixedWidth = properties.CsvFixedWidth;
            index_file.CsvOutputHeader = properties.CsvOutputHeader;
            index_file.CsvOutputData = properties.CsvOutputData;
            index_file.CsvOutputFooter = properties.CsvOutputFooter;
            index_file.CsvHeaderFormat = properties.CsvHeaderFormat;
            index_file.CsvDataFormat = properties.CsvDataFormat;
            index_file.CsvFooterFormat = properties.CsvFooterFormat;
            index_file.CsvSeparator = properties.CsvSeparator;
            index_file.CsvGroupSeparator = properties.CsvGroupSeparator;
            index_file.CsvApplyQuotes = properties.CsvApplyQuotes;
            index_file.CsvLegacyRuntimeFixes = properties.CsvLegacyRuntimeFixes;
            index_file.CsvUseHeaderAsUploadFieldNames = properties.CsvUseHeaderAsUploadFieldNames;
            index_file.CsvLinkHeader = properties.CsvLinkHeader;
            index_file.CsvLinkFooter = properties.CsvLinkFooter;
            index_file.CsvShowColumns = properties.CsvShowColumns;
            index_file.XmlFormat = properties.XmlFormat;
            index_file.XmlExcludeBlankFields = properties.XmlExcludeBlankFields;
        }

        public static IEnumerable<IndexFileProperties> ExtractAllFromSettings(KFI_Class kfi)
        {
            // Range captures the stored count when the call is made, so three stored files give
            // positions 0, 1, 2. Select is deferred, so records are built only when the sequence
            // is enumerated. Each enumeration reads the settings as they are at that moment and
            // yields new objects.
            return Enumerable.Range(0, kfi.IndexFiles.Count).Select(i => ExtractFromSettings(kfi.IndexFiles[i]));
        }

        /// <summary>
        /// Returns true when every step completes and false when any step throws. Changes made
        /// before the exception stay in the stored settings.
        /// </summary>
        public static bool ApplyAllToSettings(IEnumerable<IndexFileProperties> files_properties, KFI_Class kfi)
        {
            try
            {
                // Count() is evaluated again on every iteration. With 5 stored entries and 3
                // records, this deletes the entries at positions 4 and then 3. Trimming from the
                // end keeps the surviving entries at their positions.
                while (kfi.IndexFiles.Count > files_properties.Count())
                    kfi.IndexFiles.Delete(kfi.IndexFiles.Count - 1);

                // With 2 stored entries and 4 records, AddNew runs twice. The new entries receive
                // their values in the loop below.
                while (kfi.IndexFiles.Count < files_properties.Count())
                    kfi.IndexFiles.AddNew();

                // ElementAt(i) takes the record at position i, and that record is written onto the
                // stored entry at the same position.
                for (int i = 0; i < files_properties.Count(); i++)
                {
                    IndexFileProperties current = files_properties.ElementAt(i);
                    KfiIndexFile_Class kfi_index_file = kfi.IndexFiles[i];
                    ApplyToSettings(current, kfi_index_file);
                }

                return true;
            }
            catch (Exception e)
            {
                // The exception is passed to MireTo.DebugError and not rethrown, so callers see
                // only the false result.
                MireTo.DebugError(e);
            }

            // Reached only after an exception has been caught.
            return false;
        }
    }
}
