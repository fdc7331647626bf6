/*
 * Derives per-job values from a Job's stored settings: workflow folder paths, the active scan and
 * enhancement profiles, the document detection method, subfolder import flags, KFI checks and
 * disabled-task flags. Several folder settings are kept in a compact stored form and expanded on
 * read. Barcode exception folders store a relative default that the getters join to the common
 * data folder and the setters turn back. Input and output folders store null for the default and
 * environment-variable tokens otherwise. Enhancement lookups route the name "(none)" to a profile
 * built on the fly, whose index -1 is what IsNoEnhancementProfile tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PriraTor.Environment.Windows;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.KFI;

namespace PriraTor.Settings.Models.Extensions
{
    public static class JobExtensions
    {
        /// <summary>
        /// Each workflow folder sits under a folder named after job.Name inside the application
        /// workflow folder; the three methods below add a fixed subfolder to it.
        /// </summary>
        public static string WorkflowFolder(this Job job, GalmeVik.Common.AppContext context)
        {
            return IO.PathUtil.Combine(AppFolderPaths.Workflow(context), job.Name);
        }

        public static string WorkflowOriginalFolder(this Job job, GalmeVik.Common.AppContext context)
        {
            return IO.PathUtil.Combine(AppFolderPaths.Workflow(context), job.Name, "Original");
        }

        public static string WorkflowErrorsFolder(this Job job, GalmeVik.Common.AppContext context)
        {
            return IO.PathUtil.Combine(AppFolderPaths.Workflow(context), job.Name, "Errors");
        }

        public static string WorkflowMetadataFolder(this Job job, GalmeVik.Common.AppContext context)
        {
            return IO.PathUtil.Combine(AppFolderPaths.Workflow(context), job.Name, "Metadata");
        }

        public static ScanProfile CurrentScanProfile(this Job job)
        {
            // An empty or null current name falls back to the first scan profile; a null
            // ScanProfiles list yields null either way.
            return string.IsNullOrEmpty(job.CurrentScanProfileName)
                ? job.ScanProfiles?.FirstOrDefault()
                : job.ScanProfiles?.ItemByName(job.CurrentScanProfileName);
        }

        public static EnhanceProfile EnhancementProfileOrNullByName(this Job job, string name)
        {
            // The name "(none)" is matched ignoring case before any list lookup and yields a new
            // profile on each call, so it is found even though no stored profile has that name.
            if (String.Equals(name, "(none)", StringComparison.CurrentCultureIgnoreCase))
                return job.NoEnhancementsProfile();

            // Otherwise the first stored profile whose name matches ignoring case is returned; a
            // null or empty name, a null list or no match all give null.
            if (!string.IsNullOrEmpty(name))
                return job.EnhancementProfiles
                    ?.FirstOrDefault(profile => String.Equals(profile.Name, name, StringComparison.CurrentCultureIgnoreCase));

            return null;
        }

        public static EnhanceProfile CurrentScanningEnhancementProfile(this Job job)
        {
            // Needs a current scan profile; its UseEnhancementProfile name goes through the same
            // lookup, so "(none)" or an empty value behave as described there.
            return job.EnhancementProfileOrNullByName(job.CurrentScanProfile().UseEnhancementProfile);
        }

        public static EnhanceProfile CurrentImportFileEnhancementProfile(this Job job)
        {
            return job.EnhancementProfileOrNullByName(job.ImportFileEnhancementProfile);
        }

        public static EnhanceProfile CurrentImportFolderEnhancementProfile(this Job job)
        {
            return job.EnhancementProfileOrNullByName(job.ImportFolderEnhancementProfile);
        }

        public static DocumentDetectionMethods DocumentDetectionMethod(this Job job)
        {
            // Without batch scanning there is no document splitting, whatever the page-count
            // settings say.
            if (!job.UseBatchScanning)
                return DocumentDetectionMethods.None;

            // Example: UseFixedPageCount true with FixedPageCount 3 gives FixedPageCount, and with
            // -1 gives EachPage. The -2 test ignores UseFixedPageCount, and any other combination,
            // such as UseFixedPageCount false with a count of 5, falls through to
            // UseSeparatorSheets.
            if (job.UseFixedPageCount && job.FixedPageCount > 0) return DocumentDetectionMethods.FixedPageCount;
            if (job.UseFixedPageCount && job.FixedPageCount == -1) return DocumentDetectionMethods.EachPage;
            if (job.FixedPageCount == -2) return DocumentDetectionMethods.UseSpecialSeparator;
            return DocumentDetectionMethods.UseSeparatorSheets;
        }

        public static bool UseBlackSeparator(this Job job)
        {
            // The threshold is inclusive: a value of exactly 6500 selects a black separator.
            return job.SeparatorPageWhitePercent <= 6500;
        }

        public static string FilesToSkip(this Job job)
        {
            MireTo.DebugMessage("JobExtensions.FilesToSkip: This should not exist - Find and fix the bug that loops on BAD files, etc", MessageSeverity.WarnSevere);
            return "*.bad";
        }

        public static EnhanceProfile NoEnhancementsProfile(this Job job)
        {
            // Starts from the default profile and overrides only the fields below; the name
            // matches the "(none)" key used by EnhancementProfileOrNullByName, and the index -1 is
            // what IsNoEnhancementProfile checks.
            var profile = EnhanceProfile.Default();

            profile.Name = "(none)";
            profile.Index = -1;
            profile.DeskewType = DeskewTypes.None;
            profile.Despeckle1 = false;
            profile.ResizeImageLockRatio = true;
            profile.RotateFirstPageCount = 0;

            return profile;
        }

        public static IEnumerable<string> RouteToNames(this PrimaryCollection<Job> jobs)
        {
            // The "_Default" job is left out of the route targets, compared ignoring case; the
            // filter runs lazily when the result is enumerated.
            return jobs.Names.Where(name => !string.Equals(name, "_Default", StringComparison.CurrentCultureIgnoreCase));
        }

        public static bool IncludeSubDirectories(this Job job)
        {
            // Any nonzero depth, including -1, turns on subfolder import; 0 means the chosen
            // folder only.
            return job.MaximumFolderImportDepth != 0;
        }

        public static bool IncludeMultiLevelSubDirectories(this Job job)
        {
            // Only -1 or a depth above 1 counts as more than one level: depth 1 gives true from
            // IncludeSubDirectories but false here, and so does any negative depth other than -1.
            return job.MaximumFolderImportDepth == -1 || job.MaximumFolderImportDepth > 1;
        }

        public static bool HasRecognitionKfi(this Job job, UserSettings user_settings)
        {
            var kfis = user_settings.Kfis;

            // Both checks must pass; a KFI name with no matching entry makes the null-conditional
            // result null, which the == true comparison turns into false.
            return KfiUtil.JobHasValidKfi(job) && kfis.ItemOrNullByName(job.KfiName)?.HasRecognitionPoints() == true;
        }

        public static IEnumerable<string> WithRecognitionKfis(this PrimaryCollection<Job> jobs, UserSettings user_settings)
        {
            // Yields the names of the jobs in user_settings.Jobs that pass HasRecognitionKfi.
            return user_settings.Jobs.Where(job => job.HasRecognitionKfi(user_settings)).Select(job => job.Name);
        }

        #region Barcode exception directory expanding default

        /// <summary>
        /// If the stored value equals the relative path from Job.Default(), it is returned joined
        /// to the common data folder; any other value is returned as stored.
        /// </summary>
        public static string GetBarcodeRouteExceptionsDirectoryExpandingDefault(this Job job, GalmeVik.Common.AppContext context)
        {
            return BarcodeExceptionsDirectoryOrExpandDefault(context, Job.Default().BarcodeRouteExceptionsDirectory, job.BarcodeRouteExceptionsDirectory);
        }

        public static void SetBarcodeRouteExceptionsDirectoryContractingDefault(this Job job, GalmeVik.Common.AppContext context, string value)
        {
            // Works as the inverse of the getter: storing the expanded default puts the short
            // relative path back, so a Get followed by a Set of the same string leaves the stored
            // value unchanged.
            job.BarcodeRouteExceptionsDirectory = BarcodeExceptionsDirectoryOrContractDefault(context, Job.Default().BarcodeRouteExceptionsDirectory, value);
        }

        public static string GetBarcode2RouteExceptionsDirectoryExpandingDefault(this Job job, GalmeVik.Common.AppContext context)
        {
            return BarcodeExceptionsDirectoryOrExpandDefault(context, Job.Default().Barcode2RouteExceptionsDirectory, job.Barcode2RouteExceptionsDirectory);
        }

        public static void SetBarcode2RouteExceptionsDirectoryContractingDefault(this Job job, GalmeVik.Common.AppContext context, string value)
        {
            job.Barcode2RouteExceptionsDirectory = BarcodeExceptionsDirectoryOrContractDefault(context, Job.Default().Barcode2RouteExceptionsDirectory, value);
        }

        public static string GetBatchHeaderBarcodeRouteExceptionsDirectoryExpandingDefault(this Job job, GalmeVik.Common.AppContext context)
        {
            return BarcodeExceptionsDirectoryOrExpandDefault(context, Job.Default().BatchHeaderBarcodeRouteExceptionsDirectory, job.BatchHeaderBarcodeRouteExceptionsDirectory);
        }

        public static void SetBatchHeaderBarcodeRouteExceptionsDirectoryContractingDefault(this Job job, GalmeVik.Common.AppContext context, string value)
        {
            job.BatchHeaderBarcodeRouteExceptionsDirectory = BarcodeExceptionsDirectoryOrContractDefault(context, Job.Default().BatchHeaderBarcodeRouteExceptionsDirectory, value);
        }

        #region Private Methods

        private static string BarcodeExceptionsDirectoryOrExpandDefault(GalmeVik.Common.AppContext context, string default_path, string value)
        {
            // string.Equals here is an ordinal, case-sensitive comparison, so a stored path that
            // differs from the default only in case is returned as it is.
            if (!default_path.Equals(value))
                return value;

            return GetDefaultBarcodeExceptionsDirectory(context, default_path);
        }

        private static string GetDefaultBarcodeExceptionsDirectory(GalmeVik.Common.AppContext context, string default_path)
        {
            // Turns the relative default into a full path for both the expand and contract
            // helpers, so both see the same string for the same inputs.
            return IO.PathUtil.Combine(context.CommonDataFolder, default_path);
        }

        private static string BarcodeExceptionsDirectoryOrContractDefault(GalmeVik.Common.AppContext context, string default_path, string value)
        {
            // The value is compared with the expanded default, so only an exact string match is
            // contracted; anything else is stored as given.
            if (!GetDefaultBarcodeExceptionsDirectory(context, default_path).Equals(value))
                return value;

            return default_path;
        }

        #endregion

        #endregion

        #region Input Path - Expanding default

        public static string GetDefInputDirectoryOrDefault(this Job job, GalmeVik.Common.AppContext context)
        {
            // A null, empty or whitespace setting means the default: the common data folder joined
            // with "Input", or with "Input\<<JOB>>" when per-job input folders are on; the <<JOB>>
            // token is not replaced here.
            if (String.IsNullOrWhiteSpace(job.DefInputDirectory)) // use default
                return IO.PathUtil.Combine(context.CommonDataFolder, GetDefaultDefInputDirectory(context));

            // A custom path is stored with environment-variable tokens, which are expanded on each
            // read.
            return System.Environment.ExpandEnvironmentVariables(job.DefInputDirectory);
        }

        public static void SetDefInputDirectoryOrEmptyIfDefault(this Job job, GalmeVik.Common.AppContext context, string value)
        {
            // Only a value equal to the relative default string is stored as null; any other value
            // is stored after UnExpandEnvironmentVariables, so it reads back through
            // ExpandEnvironmentVariables above.
            job.DefInputDirectory = GetDefaultDefInputDirectory(context) == value ? null : WindowsEnvironment.UnExpandEnvironmentVariables(value, true);
        }

        private static string GetDefaultDefInputDirectory(GalmeVik.Common.AppContext context)
        {
            // The default depends on a user-wide setting, so the same empty job setting can
            // resolve to a different folder after that setting changes.
            return context.Settings.UserSettings.CreateInputJobFolders ? "Input\\<<JOB>>" : "Input";
        }

        #endregion

        #region Output Path - Expanding default

        public static string GetDefOutputDirectoryOrDefault(this Job job, GalmeVik.Common.AppContext context)
        {
            // Follows the same scheme as the input folder: an empty setting means the common data
            // folder joined with "Output" or "Output\<<JOB>>", and otherwise environment variables
            // are expanded.
            if (string.IsNullOrWhiteSpace(job.DefOutputDirectory)) // use default
                return IO.PathUtil.Combine(context.CommonDataFolder, GetDefaultDefOutputDirectory(context));

            return System.Environment.ExpandEnvironmentVariables(job.DefOutputDirectory);
        }

        public static void SetDefOutputDirectoryOrEmptyIfDefault(this Job job, GalmeVik.Common.AppContext context, string value)
        {
            // Mirrors SetDefInputDirectoryOrEmptyIfDefault: the relative default string stores
            // null, and other values are stored with environment variables put back as tokens.
            job.DefOutputDirectory = GetDefaultDefOutputDirectory(context) == value ? null : WindowsEnvironment.UnExpandEnvironmentVariables(value, true);
        }

        private static string GetDefaultDefOutputDirectory(GalmeVik.Common.AppContext context)
        {
            return context.Settings.UserSettings.CreateOutputJobFolders ? "Output\\<<JOB>>" : "Output";
        }

        #endregion

        #region Task disable mask

        /// <summary>
        /// Atomic predicate to query task disable setting via flags test
        /// Compound flag operators not supported, only individual flags
        /// </summary>
        /// <param name="job">The job.</param>
        /// <returns></returns>
        public static bool DisableDelete(this Job job)
        {
            // Example: DisableFeatures of Delete|Print makes DisableDelete and DisablePrint true
            // and DisableSave false; other bits being set do not affect this test.
            return (job.DisableFeatures & DisableFeatures_Enum.Delete) == DisableFeatures_Enum.Delete;
        }

        /// <summary>
        /// Atomic predicate to query task disable setting via flags test
        /// Compound flag operators not supported, only individual flags
        /// </summary>
        /// <param name="job">The job.</param>
        /// <returns></returns>
        public static bool DisablePrint(this Job job)
        {
            return (job.DisableFeatures & DisableFeatures_Enum.Print) == DisableFeatures_Enum.Print;
        }

        /// <summary>
        /// Atomic predicate to query task disable setting via flags test
        /// Compound flag operators not supported, only individual flags
        /// </summary>
        /// <param name="job">The job.</param>
        /// <returns></returns>
        public static bool DisableSave(this Job job)
        {
            return (job.DisableFeatures & DisableFeatures_Enum.Save) == DisableFeatures_Enum.Save;
        }

        #endregion
    }
}
