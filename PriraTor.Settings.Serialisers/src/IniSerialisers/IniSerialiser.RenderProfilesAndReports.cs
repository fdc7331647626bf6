/*
 * Stores render profiles and reports in an INI-style config through IConfigFile and reads them
 * back. Render profiles share one section: a count key plus one key per property, with the
 * profile's index on the end of the key (for example "Landscape0", "Landscape1"). The list-level
 * Serialise trims keys left over from a longer list, writes the count, then writes each profile.
 * The list-level Deserialise reads the count, adds that many new profiles, loads each one, runs
 * the old-build upgrade and then drops the old key. Each report has its own section named from the
 * report, with its meta handled before its fields, and defaults come from the shared
 * _defaultRenderProfile and _defaultReport.
 */
using NodaTime;
using System;
using System.Collections.Generic;
using System.Linq;

using PriraTor.Collections;
using PriraTor.Models;
using PriraTor.Primitives;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    /// <summary>
    /// Static class of ini file serialisation/deserialisation methods.
    /// </summary>
    public static partial class IniSerialiser
    {
        #region RenderProfile serialisation and deserialisation

        /// <summary>
        /// Writes one profile's 22 properties into the shared section under keys suffixed with the
        /// index. Each call passes the shared default next to the profile's value, so the config
        /// object has both to compare. No messages are ever added here, so the returned result is
        /// always the new empty one. The key names here must match those in the per-profile
        /// Deserialise and in RemoveRenderProfile. A property added to only one of the three would
        /// be written but never read back, or left behind when profiles are trimmed.
        /// </summary>
        public static SerialiseResult Serialise(RenderProfile render_profile, 
                                                int index, 
                                                string section_name, 
                                                IConfigFile config)
        {
            var output = new SerialiseResult();

            // The index goes on the end of every key, so index 2 writes "PaperSize2" and
            // "Landscape2", and profiles in the same section never collide.
            var indexAsString = index.ToString();

            config.SaveChangedSetting(section_name, "CustomPaperHeight" + indexAsString, _defaultRenderProfile.CustomPaperHeight, render_profile.CustomPaperHeight);
            config.SaveChangedSetting(section_name, "CustomPaperWidth" + indexAsString, _defaultRenderProfile.CustomPaperWidth, render_profile.CustomPaperWidth);
            config.SaveChangedSetting(section_name, "DocumentAttachmentFilter" + indexAsString, _defaultRenderProfile.DocumentAttachmentFilter, render_profile.DocumentAttachmentFilter);
            config.SaveChangedSetting(section_name, "DrawingLayoutName" + indexAsString, _defaultRenderProfile.DrawingLayoutName, render_profile.DrawingLayoutName);
            config.SaveChangedSetting(section_name, "FileNameFilter" + indexAsString, _defaultRenderProfile.FileNameFilter, render_profile.FileNameFilter);
            config.SaveChangedSetting(section_name, "ImageAttachmentFilter" + indexAsString, _defaultRenderProfile.ImageAttachmentFilter, render_profile.ImageAttachmentFilter);
            config.SaveChangedSetting(section_name, "ImageResolutionMax" + indexAsString, _defaultRenderProfile.ImageResolutionMax, render_profile.ImageResolutionMax);
            config.SaveChangedSetting(section_name, "ImageResolutionMin" + indexAsString, _defaultRenderProfile.ImageResolutionMin, render_profile.ImageResolutionMin);
            config.SaveChangedSetting(section_name, "ImportPdfColourConversion" + indexAsString, _defaultRenderProfile.ImportPdfColourConversion, render_profile.ImportPdfColourConversion);
            config.SaveChangedSetting(section_name, "IncludeAttachedDocuments" + indexAsString, _defaultRenderProfile.IncludeAttachedDocuments, render_profile.IncludeAttachedDocuments);
            config.SaveChangedSetting(section_name, "IncludeAttachedImages" + indexAsString, _defaultRenderProfile.IncludeAttachedImages, render_profile.IncludeAttachedImages);
            // The enum is stored as its integer value, and Deserialise casts that integer back to
            // IncludeBodyModes. Renumbering the enum members would therefore change how existing
            // files load.
            config.SaveChangedSetting(section_name, "IncludeEmailBody" + indexAsString, (int)_defaultRenderProfile.IncludeEmailBody, (int)render_profile.IncludeEmailBody);
            config.SaveChangedSetting(section_name, "IncludeEmailHeader" + indexAsString, _defaultRenderProfile.IncludeEmailHeader, render_profile.IncludeEmailHeader);
            config.SaveChangedSetting(section_name, "InsertSeparatorBetweenAttachments" + indexAsString, _defaultRenderProfile.InsertSeparatorBetweenAttachments, render_profile.InsertSeparatorBetweenAttachments);
            config.SaveChangedSetting(section_name, "Landscape" + indexAsString, _defaultRenderProfile.Landscape, render_profile.Landscape);
            config.SaveChangedSetting(section_name, "OutputFilePath" + indexAsString, _defaultRenderProfile.OutputFilePath, render_profile.OutputFilePath);
            config.SaveChangedSetting(section_name, "PaperSize" + indexAsString, _defaultRenderProfile.PaperSize, render_profile.PaperSize);
            config.SaveChangedSetting(section_name, "PdfImportResolutionMax" + indexAsString, _defaultRenderProfile.PdfImportResolutionMax, render_profile.PdfImportResolutionMax);
            config.SaveChangedSetting(section_name, "PdfImportResolutionMin" + indexAsString, _defaultRenderProfile.PdfImportResolutionMin, render_profile.PdfImportResolutionMin);
            config.SaveChangedSetting(section_name, "RenderType" + indexAsString, (int)_defaultRenderProfile.RenderType, (int)render_profile.RenderType);
            config.SaveChangedSetting(section_name, "Resolution" + indexAsString, _defaultRenderProfile.Resolution, render_profile.Resolution);
            // This key's prefix comes from the RUN_COMMAND_CONNECTOR_ID constant rather than a
            // literal, so changing that constant moves where RunCommand is stored for every
            // profile.
            config.SaveChangedSetting(section_name, RUN_COMMAND_CONNECTOR_ID + indexAsString, _defaultRenderProfile.RunCommand, render_profile.RunCommand);

            return output;
        }

        /// <summary>
        /// Fills an existing profile in place, one property at a time. Each read falls back to the
        /// matching _defaultRenderProfile value when the indexed key is missing. The upgrade runs
        /// only after all current keys are read, so any value it sets overrides what was just
        /// loaded.
        /// </summary>
        public static DeserialiseResult Deserialise(RenderProfile render_profile, 
                                                    int index, string section_name,
                                                    PrimaryMetaSettings parent_meta,
                                                    IConfigFile config)
        {
            var output = new DeserialiseResult();

            var indexAsString = index.ToString();

            render_profile.CustomPaperHeight = config.GetSetting(section_name, "CustomPaperHeight" + indexAsString, _defaultRenderProfile.CustomPaperHeight);
            render_profile.CustomPaperWidth = config.GetSetting(section_name, "CustomPaperWidth" + indexAsString, _defaultRenderProfile.CustomPaperWidth);
            render_profile.DocumentAttachmentFilter = config.GetSetting(section_name, "DocumentAttachmentFilter" + indexAsString, _defaultRenderProfile.DocumentAttachmentFilter);
            render_profile.DrawingLayoutName = config.GetSetting(section_name, "DrawingLayoutName" + indexAsString, _defaultRenderProfile.DrawingLayoutName);
            render_profile.FileNameFilter = config.GetSetting(section_name, "FileNameFilter" + indexAsString, _defaultRenderProfile.FileNameFilter);
            render_profile.ImageAttachmentFilter = config.GetSetting(section_name, "ImageAttachmentFilter" + indexAsString, _defaultRenderProfile.ImageAttachmentFilter);
            render_profile.ImageResolutionMax = config.GetSetting(section_name, "ImageResolutionMax" + indexAsString, _defaultRenderProfile.ImageResolutionMax);
            render_profile.ImageResolutionMin = config.GetSetting(section_name, "ImageResolutionMin" + indexAsString, _defaultRenderProfile.ImageResolutionMin);
            render_profile.ImportPdfColourConversion = config.GetSetting(section_name, "ImportPdfColourConversion" + indexAsString, _defaultRenderProfile.ImportPdfColourConversion);
            render_profile.IncludeAttachedDocuments = config.GetSetting(section_name, "IncludeAttachedDocuments" + indexAsString, _defaultRenderProfile.IncludeAttachedDocuments);
            render_profile.IncludeAttachedImages = config.GetSetting(section_name, "IncludeAttachedImages" + indexAsString, _defaultRenderProfile.IncludeAttachedImages);
            // The stored integer is cast straight to IncludeBodyModes with no range check, so a
            // number outside the enum still gives an enum value, just not a named one.
            render_profile.IncludeEmailBody = (IncludeBodyModes)config.GetSetting(section_name, "IncludeEmailBody" + indexAsString, (int)_defaultRenderProfile.IncludeEmailBody); ;
            render_profile.IncludeEmailHeader = config.GetSetting(section_name, "IncludeEmailHeader" + indexAsString, _defaultRenderProfile.IncludeEmailHeader);
            render_profile.InsertSeparatorBetweenAttachments = config.GetSetting(section_name, "InsertSeparatorBetweenAttachments" + indexAsString, _defaultRenderProfile.InsertSeparatorBetweenAttachments);
            render_profile.Landscape = config.GetSetting(section_name, "Landscape" + indexAsString, _defaultRenderProfile.Landscape);
            render_profile.OutputFilePath = config.GetSetting(section_name, "OutputFilePath" + indexAsString, _defaultRenderProfile.OutputFilePath);
            render_profile.PaperSize = config.GetSetting(section_name, "PaperSize" + indexAsString, _defaultRenderProfile.PaperSize);
            render_profile.PdfImportResolutionMax = config.GetSetting(section_name, "PdfImportResolutionMax" + indexAsString, _defaultRenderProfile.PdfImportResolutionMax);
            render_profile.PdfImportResolutionMin = config.GetSetting(section_name, "PdfImportResolutionMin" + indexAsString, _defaultRenderProfile.PdfImportResolutionMin);
            // As with IncludeEmailBody, the integer is cast back without checking, and it must
            // line up with the (int) cast used when writing.
            render_profile.RenderType = (RenderTypes)config.GetSetting(section_name, "RenderType" + indexAsString, (int)_defaultRenderProfile.RenderType);
            render_profile.Resolution = config.GetSetting(section_name, "Resolution" + indexAsString, _defaultRenderProfile.Resolution);
            render_profile.RunCommand = config.GetSetting(section_name, RUN_COMMAND_CONNECTOR_ID + indexAsString, _defaultRenderProfile.RunCommand);

            // The parent's meta, not the profile, decides whether to upgrade, so every profile in
            // the list is upgraded together or not at all.
            if (parent_meta.NeedsUpgrade)
                output.CombineWith(UpgradeSettings(render_profile, index, section_name, parent_meta, config));

            return output;
        }

        private static DeserialiseResult UpgradeSettings(RenderProfile render_profile, 
                                                         int index,
                                                         string section_name,
                                                         PrimaryMetaSettings parent_meta,
                                                         IConfigFile config)
        {
            // No messages are added, so callers always receive an empty result from this step.
            var output = new DeserialiseResult();

            // Only builds older than EARLIEST_KNOWN_BUILD are upgraded here. The old key is
            // un-indexed, so every profile in the section reads the same value; it is removed by
            // the list Deserialise once every profile has been loaded.
            if (parent_meta.BuildVersion < EARLIEST_KNOWN_BUILD && config.SettingExists(section_name, "EmailFieldsToRender"))
            {
                // A stored value above zero turns the email header on, and zero or below turns it
                // off. The fallback only applies if the key cannot be read, because SettingExists
                // has just been checked. This overwrites the IncludeEmailHeader value loaded a
                // moment earlier in Deserialise.
                render_profile.IncludeEmailHeader = (config.GetSetting(section_name, "EmailFieldsToRender", 63) > 0);
            }

            return output;
        }

        /// <summary>
        /// Removes every key one profile at the given index would use, and leaves the count key and
        /// the other profiles' keys alone. Callers adjust the count themselves.
        /// </summary>
        private static RemoveObjectResult RemoveRenderProfile(int index, 
                                                              string section_name, 
                                                              IConfigFile config)
        {
            var output = new RemoveObjectResult();

            var indexAsString = index.ToString();

            config.RemoveSetting(section_name, "CustomPaperHeight" + indexAsString);
            config.RemoveSetting(section_name, "CustomPaperWidth" + indexAsString);
            config.RemoveSetting(section_name, "DocumentAttachmentFilter" + indexAsString);
            config.RemoveSetting(section_name, "DrawingLayoutName" + indexAsString);
            config.RemoveSetting(section_name, "FileNameFilter" + indexAsString);
            config.RemoveSetting(section_name, "ImageAttachmentFilter" + indexAsString);
            config.RemoveSetting(section_name, "ImageResolutionMax" + indexAsString);
            config.RemoveSetting(section_name, "ImageResolutionMin" + indexAsString);
            config.RemoveSetting(section_name, "ImportPdfColourConversion" + indexAsString);
            config.RemoveSetting(section_name, "IncludeAttachedDocuments" + indexAsString);
            config.RemoveSetting(section_name, "IncludeAttachedImages" + indexAsString);
            config.RemoveSetting(section_name, "IncludeEmailBody" + indexAsString);
            config.RemoveSetting(section_name, "IncludeEmailHeader" + indexAsString);
            config.RemoveSetting(section_name, "InsertSeparatorBetweenAttachments" + indexAsString);
            config.RemoveSetting(section_name, "Landscape" + indexAsString);
            config.RemoveSetting(section_name, "OutputFilePath" + indexAsString);
            config.RemoveSetting(section_name, "PaperSize" + indexAsString);
            config.RemoveSetting(section_name, "PdfImportResolutionMax" + indexAsString);
            config.RemoveSetting(section_name, "PdfImportResolutionMin" + indexAsString);
            config.RemoveSetting(section_name, "RenderType" + indexAsString);
            config.RemoveSetting(section_name, "Resolution" + indexAsString);
            config.RemoveSetting(section_name, RUN_COMMAND_CONNECTOR_ID + indexAsString);

            return output;
        }

        #endregion 

        #region Reports serialisation

        /// <summary>
        /// Writes the whole list as profiles 0 to Count-1 in the section derived from the parent
        /// section name.
        /// </summary>
        public static SerialiseResult Serialise(List<RenderProfile> render_profiles,
                                                string parent_section_name,
                                                IConfigFile config)
        {
            var output = new SerialiseResult();

            // The profiles' section name comes from the parent's name, so each parent gets its own
            // group of profiles.
            var section_name = RenderProfileSectionName(parent_section_name);

            // Check for having more render profiles than there should be 
            var oldCount = config.GetSetting(section_name, RENDER_PROFILE_COUNT_KEY, 0);
            // The stored count must be read before the new count is written, because once it is
            // overwritten the number of leftover profiles can no longer be known. For example, a
            // stored count of 5 and a list of 3 removes the keys for indices 3 and 4.
            if (oldCount > render_profiles.Count)
            {
                var removeOldProfilesResult = RemoveTrailingRenderProfiles(render_profiles.Count, oldCount, section_name, config);
                // Only the error messages are copied over, not a full merge of the removal result.
                output.ErrorMessages.AddRange(removeOldProfilesResult.ErrorMessages);
            }

            // Store the count of render profiles 
            config.SaveChangedSetting(section_name, RENDER_PROFILE_COUNT_KEY, 0, render_profiles.Count);

            // Store each property
            for (var i = 0; i < render_profiles.Count; i++)
            {
                // Indices follow list order, so reordering the list renumbers the keys and changes
                // which profile loads at which position.
                output.CombineWith(Serialise(render_profiles[i], i, section_name, config));
            }

            return output;
        }

        /// <summary>
        /// Adds the stored number of profiles to the given list and loads them by index. Starting
        /// with an empty list and a stored count of 3 gives new profiles 0, 1 and 2. The loop
        /// covers the whole list, so any entries already in it take the first indices.
        /// </summary>
        public static DeserialiseResult Deserialise(List<RenderProfile> render_profiles,
                                                    string parent_section_name,
                                                    PrimaryMetaSettings parent_meta,
                                                    IConfigFile config)
        {
            var output = new DeserialiseResult();

            // Get the count of render profiles to load 
            var section_name = RenderProfileSectionName(parent_section_name);
            // A missing count key gives 0, so no profiles are added and none are loaded.
            var render_profile_count = config.GetSetting(section_name, RENDER_PROFILE_COUNT_KEY, 0);

            // Make sure we have enough empty render profiles, then load each in turn
            render_profiles.AddRange(Enumerable.Range(0, render_profile_count).Select(i => new RenderProfile()));
            for (int i = 0; i < render_profiles.Count; i++)
                output.CombineWith(Deserialise(render_profiles[i], i, section_name, parent_meta, config));

            // The old un-indexed key is removed after every profile has read it, so it is not
            // converted again on the next load.
            if (parent_meta.NeedsUpgrade && parent_meta.BuildVersion < EARLIEST_KNOWN_BUILD && config.SettingExists(section_name, "EmailFieldsToRender"))
                config.RemoveSetting(section_name, "EmailFieldsToRender");

            return output;
        }

        /// <summary>
        /// Removes the keys for indices new_count up to old_count-1. The guard returns at once when
        /// nothing is to be removed, for example when new_count is 3 and old_count is 3 or less.
        /// </summary>
        private static RemoveObjectResult RemoveTrailingRenderProfiles(int new_count, 
                                                                       int old_count, 
                                                                       string section_name, 
                                                                       IConfigFile config)
        {
            var output = new RemoveObjectResult();

            if (old_count - new_count < 1)
                return output;

            for (var i = new_count; i < old_count; i++)
            {
                // Every removal result is merged, so any messages from each index end up in the
                // one result.
                output.CombineWith(RemoveRenderProfile(i, section_name, config));
            }

            return output;
        }

        /// <summary>
        /// Deletes the whole render profile section for the parent, count key included, so a later
        /// Deserialise finds a count of 0.
        /// </summary>
        private static RemoveObjectResult RemoveRenderProfileSection(string parent_section_name, 
                                                                     IConfigFile config)
        {
            var output = new RemoveObjectResult();

            var section_name = RenderProfileSectionName(parent_section_name);
            config.DeleteSection(section_name);

            return output;
        }

        /// <summary>
        /// Returns the first profile with the given RenderType. If the list has duplicates, only
        /// that first one is returned. If none matches, a default profile with that type is added
        /// to the end of the list and returned, so the call can change the list. The returned
        /// object is the list's own entry, so edits to it are kept.
        /// </summary>
        private static RenderProfile RenderProfileByTypeAddMissing(this List<RenderProfile> render_profiles, 
                                                                   RenderTypes render_type)
        {
            var output = render_profiles.FirstOrDefault(rp => rp.RenderType == render_type);

            if (output == null)
            {
                output = RenderProfile.Default();
                output.RenderType = render_type;
                render_profiles.Add(output);
            }

            return output;
        }

        /// <summary>
        /// The report name is used as it stands, so "Daily" maps to section "Reports_Daily". Two
        /// names that differ in any way get separate sections.
        /// </summary>
        private static string ReportSectionName(string report_name) => 
            $"Reports_{report_name}";

        /// <summary>
        /// Writes one report into its own section. The name is not stored as a key, because it only
        /// shows up in the section name, and Deserialise gets it back through its name argument.
        /// </summary>
        public static SerialiseResult Serialise(Report report, IConfigFile config)
        {
            var output = new SerialiseResult();

            var section_name = ReportSectionName(report.Name);

            // Serialise meta first
            output.CombineWith(Serialise(report.Meta, section_name, config));

            config.SaveChangedSetting(section_name, "SelectedDetailColumns", _defaultReport.DetailColumns, report.DetailColumns);
            config.SaveChangedSetting(section_name, "DocumentName", _defaultReport.DocumentName, report.DocumentName);
            config.SaveChangedSetting(section_name, "SelectedFormat", (int)_defaultReport.FileFormat, (int)report.FileFormat);
            config.SaveChangedSetting(section_name, "SelectedDetails", _defaultReport.IncludeDetails, report.IncludeDetails);
            config.SaveChangedSetting(section_name, "isForJob", _defaultReport.isForJob, report.isForJob);
            config.SaveChangedSetting(section_name, "SelectedJobOrRouteName", _defaultReport.JobOrRouteName, report.JobOrRouteName);
            config.SaveChangedSetting(section_name, "JobOrRouteUid", _defaultReport.JobOrRouteUid, report.JobOrRouteUid);
            config.SaveChangedSetting(section_name, "SelectedOperator", _defaultReport.OperatorName, report.OperatorName);
            // The output folder goes through the path-specific save call rather than the general
            // one, and Deserialise reads it with the matching GetPathSetting.
            config.SaveChangedPathSetting(section_name, "SelectedFolder", _defaultReport.OutputFolder, report.OutputFolder);
            config.SaveChangedSetting(section_name, "SelectedOutputType", (int)_defaultReport.OutputTarget, (int)report.OutputTarget);
            // Format, output target and report type are stored as integers and cast back to their
            // enums when read.
            config.SaveChangedSetting(section_name, "SelectedType", (int)_defaultReport.ReportType, (int)report.ReportType);
            config.SaveChangedSetting(section_name, "SelectedWorkstation", _defaultReport.WorkstationName, report.WorkstationName);

            return output;
        }

        /// <summary>
        /// Rebuilds a report from the section for the given name. Any fields the section does not
        /// contain take the _defaultReport values.
        /// </summary>
        public static DeserialiseResult Deserialise(Report report, string name, IConfigFile config)
        {
            var output = new DeserialiseResult();

            report.Name = name;
            var section_name = ReportSectionName(name);
            // The meta object is replaced with a new one rather than reused, so nothing from an
            // earlier load carries over before the stored meta is read.
            report.Meta = new PrimaryMetaSettings();

            // Deserialise meta first
            output.CombineWith(Deserialise(report.Meta, section_name, config));

            report.DetailColumns = config.GetSetting(section_name, "SelectedDetailColumns", _defaultReport.DetailColumns);
            report.DocumentName = config.GetSetting(section_name, "DocumentName", _defaultReport.DocumentName);
            report.FileFormat = (ReportFileFormats)config.GetSetting(section_name, "SelectedFormat", (int)_defaultReport.FileFormat);
            report.IncludeDetails = config.GetSetting(section_name, "SelectedDetails", _defaultReport.IncludeDetails);
            report.isForJob = config.GetSetting(section_name, "isForJob", _defaultReport.isForJob);
            report.JobOrRouteName = config.GetSetting(section_name, "SelectedJobOrRouteName", _defaultReport.JobOrRouteName);
            report.JobOrRouteUid = config.GetSetting(section_name, "JobOrRouteUid", _defaultReport.JobOrRouteUid);
            report.OperatorName = config.GetSetting(section_name, "SelectedOperator", _defaultReport.OperatorName);
            report.OutputFolder = config.GetPathSetting(section_name, "SelectedFolder", _defaultReport.OutputFolder);
            report.OutputTarget = (ReportOutputTargets)config.GetSetting(section_name, 
                                                                         "SelectedOutputType",
                                                                         (int)_defaultReport.OutputTarget);
            report.ReportType = (ReportTypes)config.GetSetting(section_name, "SelectedType", (int)_defaultReport.ReportType);
                report.WorkstationName = config.GetSetting(section_name, "SelectedWorkstation", _defaultReport.WorkstationName);

            // The meta upgrade runs after every report field has been read. The report fields
            // themselves are not changed here.
            if (report.Meta.NeedsUpgrade)
                report.Meta.Upgrade();

            return output;
        }


        /// <summary>
        /// Deletes the report's whole section, meta included, so a later Deserialise with the same
        /// name gets only defaults.
        /// </summary>
        private static RemoveObjectResult RemoveReport(string report_name,  IConfigFile config)
        {
            var output = new RemoveObjectResult();

            var section_name = ReportSectionName(report_name);

            // Delete the section entirely
            config.DeleteSection(section_name);

            return output;
        }

        #endregion 

        #region Routes serialisation

        /// <summary>
        /// Builds the route section name by putting "Routing_" in front of the name as given, so
        /// "North" becomes "Routing_North".
        /// </summary>
        private static string RouteSectionName(string route_name) =>
            $"Routing_{route_name}";

        #endregion  
    }
}
