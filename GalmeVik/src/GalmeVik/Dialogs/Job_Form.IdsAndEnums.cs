/*
 * Defines the fixed string identifiers, one delegate type and two enums for the Job_Form partial
 * class. The string constants are grouped into private nested static classes for import-file
 * settings, import-folder settings, navigation entries and general import properties. Everything
 * here is compile-time data with no state or behaviour of its own.
 */
using System;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    public partial class Job_Form : OIForm
    {
        /// <summary>
        /// Only the string values serve as identifiers, and they need not match the constant names:
        /// ImportFileProcessing holds "ImportFileSettings". Renaming a constant keeps the
        /// identifier, while editing a value changes it.
        /// </summary>
        private static class ImportFilePropertyIds
        {
            public const String ImportFileProcessing = "ImportFileSettings";
            public const String DeleteFileAfterImporting = "DeleteFileAfterImporting";
            public const String DeleteFileAfterProfiling = "DeleteFileAfterProfiling";
            public const String ImportFileEnhancementProfile = "ImportFileEnhancementProfile";
            /// <summary>
            /// Holds the same text as ImportNavigationIds.ImportFileFromEdrms, so the two constants
            /// compare equal as strings.
            /// </summary>
            public const String ImportFileFromEdrms = "ImportFileFromEdrms";
        }

        private static class ImportFolderPropertyIds
        {
            /// <summary>
            /// The value is "ImportFolderSettings", which differs from the constant's name.
            /// </summary>
            public const string ImportFolderProcessing = "ImportFolderSettings";

            public const string KeepPolling = "KeepPolling";
            public const string PollingInterval = "PollingInterval";
            public const string ImportFolderEnhancementProfile = "ImportFolderEnhancementProfile";
            public const string FolderSettings = "FolderSettings";
            public const string IncludeSubFolders = "IncludeSubFolders";
            public const string IncludeMultiLevelSubFolders = "IncludeMultiLevelSubFolders";
            public const string RemoveEmptySubFolders = "RemoveEmptySubFolders";
            public const string PromptForNextSubFolder = "PromptForNextSubFolder";
            public const string PromptForNextFile = "PromptForNextFile";

            public const string FileSortMode = "FileSortMode";
            public const string FolderSortMode = "FolderSortMode";
            public const string ImportFileCacheLimit = "ImportFileCacheLimit";

            public const string RunCommand = "RunCommand";
        }

        /// <summary>
        /// ImportSettings here has the same value as ImportPropertyIds.ImportSettings, so the two
        /// are equal strings.
        /// </summary>
        private static class ImportNavigationIds
        {
            public const string ImportSettings = "ImportSettings";
            public const string FileProcessing = "FileProcessing";
            public const string FolderProcessing = "FolderProcessing";
            public const string FileImportSources = "FileImportSources";
            public const string FolderImportSources = "FolderImportSources";
            public const string ImportFileFromEdrms = "ImportFileFromEdrms";
        }

        private static class ImportPropertyIds
        {
            public const string ImportSettings = "ImportSettings";
            public const string ImportFolder = "ImportFolder";
            public const string RenderProfiles = "RenderProfiles";
            public const string SearchAndRedactProfiles = "SearchAndRedactProfiles";
            public const string ImportFileTypes = "ImportFileTypes";
            public const string ExistingIndexFile = "ExistingIndexFile";
            public const string IndexFileType = "IndexFileType";
            public const string IndexFileDelimiter = "IndexFileDelimiter";
            public const string ImportZoneExceptions = "ImportZoneExceptions";
        }

        /// <summary>
        /// Matches any method that takes one bool and returns nothing.
        /// </summary>
        private delegate void EnableTabControlsDelegate(bool enable_controls);

        /// <summary>
        /// The members have no explicit values, so LoadSettings is 0 and EnableScanning is 1.
        /// </summary>
        private enum LoadScanTab_Enum
        {
            LoadSettings,
            EnableScanning
        }

        /// <summary>
        /// Contains a list of actions that can be performed on the job form
        /// </summary>
        internal enum Actions
        {
            /// <summary>
            /// As the first member, None is 0, which is also the default value of an unassigned
            /// Actions field.
            /// </summary>
            None,
            ImportFile,
            ImportFolder,
            Scan,
            Commit,
            Reload,
            LoadFolder,
            ShowCustomSettings
        }

    }
}
