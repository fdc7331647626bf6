/*
 * Carries the inputs and switches for a placeholder replacement pass: processing time, source and
 * target paths, counts, the job or route, and escaping and field options. It is built for a job, a
 * route or the context alone, and copied with Clone or CloneForOdbc when one pass needs different
 * options.
 */
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.ProcessingInfo;
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("90E26B32-4FA4-465A-8F0F-C872F5E5DAF4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ReplacePlaceholderSettings : ReplacePlaceholderSettingsInterface
    {
        /// <summary>
        /// Defaults to the time the instance is created, not the time replacement runs.
        /// </summary>
        public DateTime ProcessedDateTime { get; set; } = DateTime.Now;

        public string SourceFilename { get; set; } = "";

        /// <summary>
        /// -1 marks counts and page numbers that have not been set.
        /// </summary>
        public int PagesProcessed { get; set; } = -1;
        public int OutputPageCount { get; set; } = -1;
        public int PageNumber { get; set; } = -1;

        public string SourcePath { get; set; } = "";

        public string TargetDocumentPath { get; set; } = "";

        public string TargetRootFolder { get; set; } = "";

        public int RecordCount { get; set; } = -1;

        public bool ReplaceLongNames { get; set; } = true;

        public bool AutoSetMissingJob { get; set; } = true;

        internal ReplacePlaceholderSettings(AppContext context, Job job, Kfi kfi = null)
        {
            Context = context;
            Job = job;
            Kfi = kfi;
        }

        internal ReplacePlaceholderSettings(AppContext context, Route route, Kfi kfi = null)
        {
            Context = context;
            Route = route;
            Kfi = kfi;
        }

        internal ReplacePlaceholderSettings(AppContext context)
        {
            Context = context;
        }

        /// <inheritdoc />
        /// <summary>
        /// Returns a cloned ReplacePlaceholderSetting instance.
        /// </summary>
        public ReplacePlaceholderSettings Clone()
        {
            // MemberwiseClone is shallow: the copy shares Job, Kfi, Route, Context,
            // OutputDocumentInfo and the IndexFilePaths array with the original.
            return (ReplacePlaceholderSettings)MemberwiseClone();
        }

        internal ReplacePlaceholderSettings CloneForOdbc()
        {
            var settings = (ReplacePlaceholderSettings)MemberwiseClone();
            // The ODBC copy differs from the original only in escaping single quotes.
            settings.EscapeSingleQuotes = true;
            return settings;
        }

        public Job Job { get; set; }

        public Kfi Kfi { get; set; }

        public Route Route { get; set; }

        public bool EscapeSingleQuotes { get; set; }

        /// <summary>
        /// If true any keyword values will have any double quotes escaped.
        /// </summary>
        public bool EscapeDoubleQuotes { get; set; } = false;

        public OutputDocument OutputDocumentInfo { get; set; }

        public bool UseFieldOutputValues { get; set; } = false;

        public bool UseFixedWidthFields { get; set; } = false;

        public bool TreatFieldsAsNumeric { get; set; } = false;

        public bool UseEmptyFieldValues { get; set; } = false;

        public bool SuppressCalculationErrors { get; set; } = false;

        public bool FailCalculationsMissingValues { get; set; } = false;

        public bool CalculationFailed { get; set; } = false;

        public string[] IndexFilePaths { get; set; } = null;

        public string UploadIndexFilePath { get; set; }

        public AppContext Context { get; private set; }

        public string TargetDocumentRelativePath
        {
            get
            {
                // If either path is empty, the target path is returned as given, possibly empty.
                if (string.IsNullOrEmpty(TargetRootFolder) || string.IsNullOrEmpty(TargetDocumentPath))
                    return TargetDocumentPath;
                // A document directly in the root, e.g. "C:\Out\a.pdf" under root "C:\Out", gives
                // just "a.pdf"; the directory comparison ignores case.
                if (System.IO.Path.GetDirectoryName(TargetDocumentPath).Equals(TargetRootFolder, StringComparison.CurrentCultureIgnoreCase))
                    return System.IO.Path.GetFileName(TargetDocumentPath);
                var relative_path = FileSystemUtil.GetRelativePath(TargetDocumentPath, TargetRootFolder);
                // A relative path starting with ".\" loses only its dot, so ".\sub\a.pdf" becomes
                // "\sub\a.pdf" with the leading backslash kept.
                if (relative_path.StartsWith(@".\"))
                    return relative_path.Substring(1);
                return relative_path;
            }
        }
    }
}
