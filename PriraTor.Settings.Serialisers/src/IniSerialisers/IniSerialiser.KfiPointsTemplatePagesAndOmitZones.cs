namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    using PriraTor.Models;
    using PriraTor.Settings.Serialisers.Logging;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    /// <summary>
    /// Serialises a variety of objects into and out of ini files.
    /// </summary>
    public static partial class IniSerialiser
    {
        #region Deserialise overloads

        /// <summary>
        /// Deserialises a KfiPoint object.
        /// </summary>
        /// <param name="parent_meta">Provides context as to where deserialise has been called from.</param>
        /// <returns>Results of the deserialising the provided KfiPoint object.</returns>
        public static DeserialiseResult Deserialise(
            KfiPoint kfi_point,
            int index,
            string section_name,
            PrimaryMetaSettings parent_meta,
            IConfigFile config)
        {
            DeserialiseResult result = new DeserialiseResult();

            // change type to string because we only want it as a key, but don't need to preform math on it.
            string index_str = index.ToString();

            kfi_point.BarcodeMaskEndingColumn = config.GetSetting(section_name, "BarcodeMaskEndingColumn" + index_str, _defaultKfiPoint.BarcodeMaskEndingColumn);
            kfi_point.BarcodeMaskStartingColumn = config.GetSetting(section_name, "BarcodeMaskStartingColumn" + index_str, _defaultKfiPoint.BarcodeMaskStartingColumn);
            kfi_point.BarcodeMaximumLength = config.GetSetting(section_name, "BarcodeMaximumLength" + index_str, _defaultKfiPoint.BarcodeMaximumLength);
            kfi_point.BarcodeMinimumLength = config.GetSetting(section_name, "BarcodeMinimumLength" + index_str, _defaultKfiPoint.BarcodeMinimumLength);
            kfi_point.BarcodeModuloValue = config.GetSetting(section_name, "BarcodeModuloValue" + index_str, _defaultKfiPoint.BarcodeModuloValue);
            kfi_point.BarcodeModuloWeightingMask = config.GetSetting(section_name, "BarcodeModuloWeightingMask" + index_str, _defaultKfiPoint.BarcodeModuloWeightingMask);
            kfi_point.BarcodeScanDistance = config.GetSetting(section_name, "BarcodeScanDistance" + index_str, _defaultKfiPoint.BarcodeScanDistance);
            kfi_point.BarcodeStartsWith = config.GetSetting(section_name, "BarcodeStartsWith" + index_str, _defaultKfiPoint.BarcodeStartsWith);
            // Enum values are stored as their integer form and cast back on load. Reordering or
            // renumbering the enum members changes what existing files mean.
            kfi_point.BarcodeTypes = (BarcodeTypeFlags)config.GetSetting(section_name, "BarcodeTypes" + index_str, (long)_defaultKfiPoint.BarcodeTypes);
            kfi_point.ColourBlueEnd = config.GetSetting(section_name, "ColourBlueEnd" + index_str, _defaultKfiPoint.ColourBlueEnd);
            kfi_point.ColourBlueReplace = config.GetSetting(section_name, "ColourBlueReplace" + index_str, _defaultKfiPoint.ColourBlueReplace);
            kfi_point.ColourBlueStart = config.GetSetting(section_name, "ColourBlueStart" + index_str, _defaultKfiPoint.ColourBlueStart);
            kfi_point.ColourDropoutType = (ColourDropoutTypes)config.GetSetting(section_name, "ColourDropoutType" + index_str, (int)_defaultKfiPoint.ColourDropoutType);
            kfi_point.ColourGreenEnd = config.GetSetting(section_name, "ColourGreenEnd" + index_str, _defaultKfiPoint.ColourGreenEnd);
            kfi_point.ColourGreenReplace = config.GetSetting(section_name, "ColourGreenReplace" + index_str, _defaultKfiPoint.ColourGreenReplace);
            kfi_point.ColourGreenStart = config.GetSetting(section_name, "ColourGreenStart" + index_str, _defaultKfiPoint.ColourGreenStart);
            kfi_point.ColourRedEnd = config.GetSetting(section_name, "ColourRedEnd" + index_str, _defaultKfiPoint.ColourRedEnd);
            kfi_point.ColourRedReplace = config.GetSetting(section_name, "ColourRedReplace" + index_str, _defaultKfiPoint.ColourRedReplace);
            kfi_point.ColourRedStart = config.GetSetting(section_name, "ColourRedStart" + index_str, _defaultKfiPoint.ColourRedStart);
            kfi_point.Deskew = config.GetSetting(section_name, "Deskew" + index_str, _defaultKfiPoint.Deskew);
            kfi_point.Despeckle = config.GetSetting(section_name, "Despeckle" + index_str, _defaultKfiPoint.Despeckle);
            kfi_point.DespecklePixels = config.GetSetting(section_name, "DespecklePixels" + index_str, _defaultKfiPoint.DespecklePixels);
            kfi_point.EnableOdbcLookup = config.GetSetting(section_name, "EnableOdbcLookup" + index_str, _defaultKfiPoint.EnableOdbcLookup);
            kfi_point.EnhanceOcrLineDetection = config.GetSetting(section_name, "EnhanceOcrLineDetection" + index_str, _defaultKfiPoint.EnhanceOcrLineDetection);
            kfi_point.FoundText = config.GetSetting(section_name, "FoundText" + index_str, _defaultKfiPoint.FoundText);
            kfi_point.MatchPercentageRequired = config.GetSetting(section_name, "MatchPercentageRequired" + index_str, _defaultKfiPoint.MatchPercentageRequired);
            kfi_point.MinimumShapeConfidence = config.GetSetting(section_name, "MinimumShapeConfidence" + index_str, _defaultKfiPoint.MinimumShapeConfidence);
            kfi_point.Negate = config.GetSetting(section_name, "Negate" + index_str, _defaultKfiPoint.Negate);
            // The ini key name differs from the property name. Keep "OcrXpressLanguage" here, in
            // serialisation and in removal so existing files still load.
            kfi_point.OcrLanguage = config.GetSetting(section_name, "OcrXpressLanguage" + index_str, _defaultKfiPoint.OcrLanguage);
            // The key is spelled "Ocr_Performance", with an underscore, in the file. It must match
            // exactly in every place that reads, writes or removes it.
            kfi_point.OcrPerformance = (RecognitionPerformanceModes)config.GetSetting(section_name, "Ocr_Performance" + index_str, (int)_defaultKfiPoint.OcrPerformance);
            kfi_point.OdbcDSN = config.GetSetting(section_name, "OdbcDSN" + index_str, _defaultKfiPoint.OdbcDSN);
            // The password is read through the encrypted accessor, so it must also be written
            // through the matching encrypted call or it will not round-trip.
            kfi_point.OdbcPassword = config.GetEncryptedSetting(section_name, "OdbcPassword" + index_str, _defaultKfiPoint.OdbcPassword);
            // The SQL statement is read through the multi-line accessor, so line breaks survive
            // storage in a single ini value.
            kfi_point.OdbcSQLStatement = config.GetMultiLineSetting(section_name, "OdbcSQLStatement" + index_str, _defaultKfiPoint.OdbcSQLStatement);
            // The key is "OdbcUserid" with a lower-case "id", unlike the property name. The
            // removal code uses the same spelling.
            kfi_point.OdbcUserID = config.GetSetting(section_name, "OdbcUserid" + index_str, _defaultKfiPoint.OdbcUserID);
            kfi_point.OdbcViaLookup = config.GetSetting(section_name, "OdbcViaLookup" + index_str, _defaultKfiPoint.OdbcViaLookup);
            kfi_point.PointEnabled = config.GetSetting(section_name, "PointEnabled" + index_str, _defaultKfiPoint.PointEnabled);
            kfi_point.PosX = config.GetSetting(section_name, "PosX" + index_str, _defaultKfiPoint.PosX);
            kfi_point.PosY = config.GetSetting(section_name, "PosY" + index_str, _defaultKfiPoint.PosY);
            kfi_point.RecognitionType = (RecognitionTypes)config.GetSetting(section_name, "RecognitionType" + index_str, (int)_defaultKfiPoint.RecognitionType);
            // The rectangle is rebuilt from four separate edge keys rather than one value. For
            // example, Left 10, Top 20, Right 110 and Bottom 70 give a width of 100 and a height
            // of 50.
            kfi_point.Rectangle = Rectangle.FromLTRB(
                    config.GetSetting(section_name, "Left" + index_str, _defaultKfiPoint.Left),
                    config.GetSetting(section_name, "Top" + index_str, _defaultKfiPoint.Top),
                    config.GetSetting(section_name, "Right" + index_str, _defaultKfiPoint.Right),
                    config.GetSetting(section_name, "Bottom" + index_str, _defaultKfiPoint.Bottom)
                );
            kfi_point.RegisteredShapeHeight = config.GetSetting(section_name, "RegisteredShapeHeight" + index_str, _defaultKfiPoint.RegisteredShapeHeight);
            kfi_point.RegisteredShapeWidth = config.GetSetting(section_name, "RegisteredShapeWidth" + index_str, _defaultKfiPoint.RegisteredShapeWidth);
            kfi_point.RemoveLines = config.GetSetting(section_name, "RemoveLines" + index_str, _defaultKfiPoint.RemoveLines);
            kfi_point.RemoveLinesCharacterRepairSize = config.GetSetting(section_name, "RemoveLinesCharacterRepairSize" + index_str, _defaultKfiPoint.RemoveLinesCharacterRepairSize);
            kfi_point.RemoveLinesLongerThan = config.GetSetting(section_name, "RemoveLinesLongerThan" + index_str, _defaultKfiPoint.RemoveLinesLongerThan);
            kfi_point.RemoveLinesMinimumAspectRatio = config.GetSetting(section_name, "RemoveLinesMinimumAspectRatio" + index_str, _defaultKfiPoint.RemoveLinesMinimumAspectRatio);
            kfi_point.RemoveLinesThinnerThan = config.GetSetting(section_name, "RemoveLinesThinnerThan" + index_str, _defaultKfiPoint.RemoveLinesThinnerThan);
            kfi_point.ResizeHorizontally = config.GetSetting(section_name, "ResizeHorizontally" + index_str, _defaultKfiPoint.ResizeHorizontally);
            kfi_point.ResizeVertically = config.GetSetting(section_name, "ResizeVertically" + index_str, _defaultKfiPoint.ResizeVertically);
            kfi_point.Rotation = (PointRotationTypes)config.GetSetting(section_name, "Rotation" + index_str, (int)_defaultKfiPoint.Rotation);
            kfi_point.SearchAreaPercent = config.GetSetting(section_name, "SearchAreaPercent" + index_str, _defaultKfiPoint.SearchAreaPercent);
            kfi_point.SearchText = config.GetSetting(section_name, "SearchText" + index_str, _defaultKfiPoint.SearchText);
            kfi_point.SmoothObjects = config.GetSetting(section_name, "SmoothObjects" + index_str, _defaultKfiPoint.SmoothObjects);
            // The cast to IList<string> selects the list overload of GetSetting for the shape
            // array.
            kfi_point.TemplateShapeArray = config.GetSetting(section_name, "TemplateShapeArray" + index_str, _defaultKfiPoint.TemplateShapeArray);
            kfi_point.ThickenLines = config.GetSetting(section_name, "ThickenLines" + index_str, _defaultKfiPoint.ThickenLines);
            kfi_point.ThinLines = config.GetSetting(section_name, "ThinLines" + index_str, _defaultKfiPoint.ThinLines);
            kfi_point.UseBarcodeMask = config.GetSetting(section_name, "UseBarcodeMask" + index_str, _defaultKfiPoint.UseBarcodeMask);
            kfi_point.UseForRecognition = config.GetSetting(section_name, "UseForRecognition" + index_str, _defaultKfiPoint.UseForRecognition);
            kfi_point.UseSearchTextAsRegex = config.GetSetting(section_name, "UseSearchTextAsRegex" + index_str, _defaultKfiPoint.UseSearchTextAsRegex);
            // The key uses "Maximum" in full while the property uses "Max". Keep the key text
            // unchanged for existing files.
            kfi_point.ZoneRemoveLineMaxPixelGapWidth = config.GetSetting(section_name, "ZoneRemoveLineMaximumPixelGapWidth" + index_str, _defaultKfiPoint.ZoneRemoveLineMaxPixelGapWidth);

            // Process any settings that need upgrading.
            if (parent_meta.NeedsUpgrade)
            {
                // The upgrade runs after the normal reads, so any value it derives from legacy
                // keys overrides what was just read for the same property.
                result.CombineWith(UpgradeSettings(kfi_point, index, section_name, parent_meta, config));
            }

            return result;
        }

        /// <summary>
        /// Process upgrade handling for the KFI Point specific settings.
        /// </summary>
        /// <param name="kfi_point">The settings to update with the upgrade changes applied.</param>
        /// <param name="section_name">The ini section to look for the settings in.</param>
        /// <param name="index">The index that uniquely identifies this run of setting.</param>
        /// <param name="parent_meta">Meta settings for the caller.</param>
        /// <param name="config">The configfile accessor.</param>
        /// <returns>The result of deserialising kfi point settings during the upgrade process.</returns>
        static DeserialiseResult UpgradeSettings(
            KfiPoint kfi_point,
            int index,
            string section_name,
            PrimaryMetaSettings parent_meta,
            IConfigFile config)
        {
            DeserialiseResult result = new DeserialiseResult();

            // change type to string because we only want it as a key, but don't need to preform math on it.
            string index_str = index.ToString();

            // This logs the stored build and the current build so the direction of the upgrade can
            // be traced.
            _log.Trace($"Checking if any KFI Point setting upgrades need to be applied. " +
                $"Upgrading from {FormatBuildVersion(parent_meta.BuildVersion)} " +
                $"to {PrimaryMetaSettings.CurrentBuildVersion}");

            /* Note that kfi point provides nothing for meta settings, so theres no need to call deserialise(parent)*/

            // Legacy handling for older installations
            if (parent_meta.BuildVersion < EARLIEST_KNOWN_BUILD &&
                config.SettingExists(section_name, "BarcodeType" + index_str))
            {
                // This runs only when the stored build is older than EARLIEST_KNOWN_BUILD and the
                // old singular "BarcodeType" key exists. The "UNKNOWN" fallback only matters if
                // the read itself finds nothing.
                kfi_point.BarcodeTypes = BarcodeTypeFromName(
                    config.GetSetting(section_name, "BarcodeType" + index_str, "UNKNOWN")
                    );
                // The legacy key is removed once converted, so a later load does not convert it
                // again and override the "BarcodeTypes" value.
                config.RemoveSetting(section_name, "BarcodeType" + index_str);
            }

            return result;
        }

        #endregion Deserialise overloads

        #region RemoveKfiPoint overloads

        /// <summary>
        /// Removes Kfi Point objects from the ini file and returns any
        /// information gathered during the process as a RemoveObjectResult
        /// </summary>
        /// <param name="section_name">The section inside the ini file to remove them from.</param>
        /// <param name="config">Provides access to the config file.</param>
        /// <returns>A removal result object.</returns>
        public static RemoveObjectResult RemoveKfiPoint(int index, string section_name, IConfigFile config)
        {
            RemoveObjectResult result = new RemoveObjectResult();

            // The index is appended directly to each key name, so point 3 uses keys like "PosX3"
            // inside the shared section.
            string index_str = index.ToString();

            // Each key here must match a key used by deserialisation with the same index suffix.
            // Any key left out stays in the file after its point is gone.
            config.RemoveSetting(section_name, "BarcodeMaskEndingColumn" + index_str);
            config.RemoveSetting(section_name, "BarcodeMaskStartingColumn" + index_str);
            config.RemoveSetting(section_name, "BarcodeMaximumLength" + index_str);
            config.RemoveSetting(section_name, "BarcodeMinimumLength" + index_str);
            config.RemoveSetting(section_name, "BarcodeModuloValue" + index_str);
            config.RemoveSetting(section_name, "BarcodeModuloWeightingMask" + index_str);
            config.RemoveSetting(section_name, "BarcodeScanDistance" + index_str);
            config.RemoveSetting(section_name, "BarcodeStartsWith" + index_str);
            config.RemoveSetting(section_name, "BarcodeTypes" + index_str);
            config.RemoveSetting(section_name, "Bottom" + index_str);
            config.RemoveSetting(section_name, "ColourBlueEnd" + index_str);
            config.RemoveSetting(section_name, "ColourBlueReplace" + index_str);
            config.RemoveSetting(section_name, "ColourBlueStart" + index_str);
            config.RemoveSetting(section_name, "ColourDropoutType" + index_str);
            config.RemoveSetting(section_name, "ColourGreenEnd" + index_str);
            config.RemoveSetting(section_name, "ColourGreenReplace" + index_str);
            config.RemoveSetting(section_name, "ColourGreenStart" + index_str);
            config.RemoveSetting(section_name, "ColourRedEnd" + index_str);
            config.RemoveSetting(section_name, "ColourRedReplace" + index_str);
            config.RemoveSetting(section_name, "ColourRedStart" + index_str);
            config.RemoveSetting(section_name, "Deskew" + index_str);
            config.RemoveSetting(section_name, "Despeckle" + index_str);
            config.RemoveSetting(section_name, "DespecklePixels" + index_str);
            config.RemoveSetting(section_name, "EnableOdbcLookup" + index_str);
            config.RemoveSetting(section_name, "EnhanceOcrLineDetection" + index_str);
            config.RemoveSetting(section_name, "FoundText" + index_str);
            config.RemoveSetting(section_name, "Left" + index_str);
            config.RemoveSetting(section_name, "MatchPercentageRequired" + index_str);
            config.RemoveSetting(section_name, "MinimumShapeConfidence" + index_str);
            config.RemoveSetting(section_name, "Negate" + index_str);
            config.RemoveSetting(section_name, "OcrXpressLanguage" + index_str);
            config.RemoveSetting(section_name, "Ocr_Performance" + index_str);
            config.RemoveSetting(section_name, "OdbcDSN" + index_str);
            config.RemoveSetting(section_name, "OdbcPassword" + index_str);
            config.RemoveSetting(section_name, "OdbcSQLStatement" + index_str);
            config.RemoveSetting(section_name, "OdbcUserid" + index_str);
            config.RemoveSetting(section_name, "OdbcViaLookup" + index_str);
            config.RemoveSetting(section_name, "PointEnabled" + index_str);
            config.RemoveSetting(section_name, "PosX" + index_str);
            config.RemoveSetting(section_name, "PosY" + index_str);
            config.RemoveSetting(section_name, "RecognitionType" + index_str);
            config.RemoveSetting(section_name, "Rectangle" + index_str);
            config.RemoveSetting(section_name, "RegisteredShapeHeight" + index_str);
            config.RemoveSetting(section_name, "RegisteredShapeWidth" + index_str);
            config.RemoveSetting(section_name, "RemoveLines" + index_str);
            config.RemoveSetting(section_name, "RemoveLinesCharacterRepairSize" + index_str);
            config.RemoveSetting(section_name, "RemoveLinesLongerThan" + index_str);
            config.RemoveSetting(section_name, "RemoveLinesMinimumAspectRatio" + index_str);
            config.RemoveSetting(section_name, "RemoveLinesThinnerThan" + index_str);
            config.RemoveSetting(section_name, "ResizeHorizontally" + index_str);
            config.RemoveSetting(section_name, "ResizeVertically" + index_str);
            config.RemoveSetting(section_name, "Right" + index_str);
            config.RemoveSetting(section_name, "Rotation" + index_str);
            config.RemoveSetting(section_name, "SearchAreaPercent" + index_str);
            config.RemoveSetting(section_name, "SearchText" + index_str);
            config.RemoveSetting(section_name, "SmoothObjects" + index_str);
            config.RemoveSetting(section_name, "TemplateShapeArray" + index_str);
            config.RemoveSetting(section_name, "ThickenLines" + index_str);
            config.RemoveSetting(section_name, "ThinLines" + index_str);
            config.RemoveSetting(section_name, "Top" + index_str);
            config.RemoveSetting(section_name, "UseBarcodeMask" + index_str);
            config.RemoveSetting(section_name, "UseForRecognition" + index_str);
            config.RemoveSetting(section_name, "UseSearchTextAsRegex" + index_str);
            config.RemoveSetting(section_name, "ZoneRemoveLineMaximumPixelGapWidth" + index_str);

            return result;
        }

        #endregion RemoveKfiPoint overloads

        #region Serialise overloads

        /// <summary>
        /// Serialises a KfiPoint object.
        /// </summary>
        /// <param name="kfi_points">The kfiPoint objects to save into the ini file.</param>
        /// <param name="section_name">The section inside the ini file to serialise them into.</param>
        /// <param name="config">Provides access to the underlying config file object.</param>
        /// <returns>Results of the serialisation.</returns>
        public static SerialiseResult Serialise(
            List<KfiPoint> kfi_points,
            string section_name,
            IConfigFile config)
        {
            SerialiseResult result = new SerialiseResult();

            string kfiKey = KFI_POINT_COUNT_KEY;
            int oldCount = config.GetSetting(section_name, kfiKey, 0);
            // A null list counts as zero points, so every stored point is removed and the count
            // becomes 0.
            int newCount = kfi_points?.Count ?? 0;

            // Remove any old kfipoints
            while (oldCount > newCount)
            {
                // Decrement before removing because indices are zero-based. For example, with an
                // old count of 5 and a new count of 3, this removes indices 4 and then 3, leaving
                // 0 to 2 to be overwritten below.
                --oldCount;
                // Only error messages are carried over from the removal result. Removal must
                // finish before the new count is stored, so that stale keys above the new count
                // never outlive it.
                RemoveObjectResult remove_result = RemoveKfiPoint(oldCount, section_name, config);
                result.ErrorMessages.AddRange(remove_result.ErrorMessages);

            }

            // Store the count there are now
            config.SaveChangedSetting(section_name, kfiKey, 0, newCount);

            // Serialise all the points that remain.
            for (int i = 0; i < newCount; ++i)
            {
                // Points are written at positions 0 to newCount-1 after the count is stored. That
                // keeps the count key and the indexed keys in step with the list order.
                result.CombineWith(Serialise(kfi_points[i], i, section_name, config));
            }

            return result;
        }
        /// <summary>
        /// Deserialises a KfiPoint object.
        /// </summary>
        /// <param name="kfi_points">The KfiPoint objects to save deserialised objects into.</param>
        /// <param name="section_name">The section inside the ini file to deserialise them from</param>
        /// <param name="parent_meta">Provides context as to where deserialise has been called from.</param>
        /// <returns>Results of the deserialisation.</returns>
        public static DeserialiseResult Deserialise(
            List<KfiPoint> kfi_points,
            string section_name,
            PrimaryMetaSettings parent_meta,
            IConfigFile config)
        {
            DeserialiseResult result = new DeserialiseResult();


            string kfiKey = KFI_POINT_COUNT_KEY;
            // A missing count reads as 0, so a section with no points yields an empty addition to
            // the list.
            int point_count = config.GetSetting(section_name, kfiKey, 0);

            // ensure kfi_points has a retrievable object stored for each expected point.
            kfi_points.AddRange(
                Enumerable.Range(0, point_count)
                .Select(i => new KfiPoint()));


            // The loop covers every entry in the list, including any already present before the
            // call, and loads each from the keys at its position.
            for (int index = 0; index < kfi_points.Count; index++)
            {
                result.CombineWith(Deserialise(kfi_points[index], index, section_name, parent_meta, config));
            }

            return result;
        }

        #endregion Serialise overloads

        #region RemoveAllKfiPoints overloads

        /// <summary>
        /// Removes all Kfi Point objects from the ini file and returns any
        /// information gathered during the process as a RemoveObjectResult
        /// </summary>
        /// <param name="section_name">The section inside the ini file to remove them from.</param>
        /// <param name="config">Provides access to the config file.</param>
        /// <returns>A removal result object.</returns>
        public static RemoveObjectResult RemoveAllKfiPoints(string section_name, IConfigFile config)
        {
            RemoveObjectResult result = new RemoveObjectResult();

            string kfiKey = KFI_POINT_COUNT_KEY;

            // get how many there exists
            int oldCount = config.GetSetting(section_name, kfiKey, 0);

            // Remove any old kfipoints
            while (oldCount > 0)
            {
                --oldCount;
                // Points are removed from the highest index down to 0, using the stored count
                // rather than any list in memory.
                result.CombineWith(RemoveKfiPoint(oldCount, section_name, config));
            }

            // Remove the count
            config.RemoveSetting(section_name, kfiKey);

            return result;
        }

        #endregion RemoveAllKfiPoints overloads

        #region Serialise KfiTemplatePage

        /// <summary>
        /// Forms the section name from the given arguments.
        /// </summary>
        /// <param name="parent_section_name">The section name of the profile we belong to.</param>
        /// <param name="index">The index of our own profile</param>
        /// <returns>The section name for the page.</returns>
        static string KfiTemplatePageSectionName(string parent_section_name, int index) => $"{parent_section_name}_Page{index}";

        /// <summary>
        /// Serialises a KfiTemplatePage object into the ini file.
        /// </summary>
        /// <param name="template_page">The KfiTemplatePage objects to save into the ini file.</param>
        /// <param name="parent_section_name">The section inside the ini file to serialise them into, of our parent object.</param>
        /// <param name="config">Provides access to the underlying config file object.</param>
        /// <returns>Results of the serialisation.</returns>
        public static SerialiseResult Serialise(
            KfiTemplatePage template_page,
            int index,
            string parent_section_name,
            IConfigFile config)
        {
            SerialiseResult result = new SerialiseResult();

            // Forge the section for us
            string section_name = KfiTemplatePageSectionName(parent_section_name, index);

            // Crappy names keeping to ini file format.
            config.SaveChangedSetting(section_name, "HR", _defaultKfiTemplatePage.HorizontalResolution, template_page.HorizontalResolution);
            config.SaveChangedSetting(section_name, "LeftMargin", _defaultKfiTemplatePage.LeftMargin, template_page.LeftMargin);
            config.SaveChangedSetting(section_name, "MinimumFormRecognitionPoints", _defaultKfiTemplatePage.MinimumFormRecognitionPoints, template_page.MinimumFormRecognitionPoints);
            config.SaveChangedSetting(section_name, "MinimumPoints", _defaultKfiTemplatePage.MinimumPoints, template_page.MinimumPoints);
            config.SaveChangedSetting(section_name, "TemplateAlignmentType", (int)_defaultKfiTemplatePage.TemplateAlignmentType, (int)template_page.TemplateAlignmentType);
            config.SaveChangedSetting(section_name, "TopMargin", _defaultKfiTemplatePage.TopMargin, template_page.TopMargin);
            config.SaveChangedSetting(section_name, "UsePageMargins", _defaultKfiTemplatePage.UsePageMargins, template_page.UsePageMargins);
            config.SaveChangedSetting(section_name, "VR", _defaultKfiTemplatePage.VerticalResolution, template_page.VerticalResolution);

            // Omit zones and registration points are written into the page's own section. Their
            // keys are kept apart by the "OZ" prefix and by separate count keys.
            result.CombineWith(
                Serialise(template_page.OmitZones, section_name, config)
            );

            result.CombineWith(
                Serialise(template_page.RegistrationPoints, section_name, config)
            );

            return result;
        }
        /// <summary>
        /// Deserialises a KfiTemplatePage object.
        /// </summary>
        /// <param name="template_page">The KfiTemplatePage to save deserialised objects into.</param>
        /// <param name="index">The index of our own profile, used in forging the secion name</param>
        /// <param name="parent_section_name">The section name of the profile we belong to.</param>
        /// <param name="parent_meta">Provides context as to where deserialise has been called from.</param>
        /// <returns>Results of the deserialisation.</returns>
        public static DeserialiseResult Deserialise(
            KfiTemplatePage template_page,
            int index,
            string parent_section_name,
            PrimaryMetaSettings parent_meta,
            IConfigFile config)
        {
            DeserialiseResult result = new DeserialiseResult();

            // Forge the section for us
            string section_name = KfiTemplatePageSectionName(parent_section_name, index);

            // Resolutions are stored under the short keys "HR" and "VR". The serialiser writes the
            // same keys.
            template_page.HorizontalResolution = config.GetSetting(section_name, "HR", _defaultKfiTemplatePage.HorizontalResolution);
            template_page.LeftMargin = config.GetSetting(section_name, "LeftMargin", _defaultKfiTemplatePage.LeftMargin);
            template_page.MinimumFormRecognitionPoints = config.GetSetting(section_name, "MinimumFormRecognitionPoints", _defaultKfiTemplatePage.MinimumFormRecognitionPoints);
            template_page.MinimumPoints = config.GetSetting(section_name, "MinimumPoints", _defaultKfiTemplatePage.MinimumPoints);
            template_page.TemplateAlignmentType = (TemplateAlignmentTypes)config.GetSetting(section_name, "TemplateAlignmentType", (int)_defaultKfiTemplatePage.TemplateAlignmentType);
            template_page.TopMargin = config.GetSetting(section_name, "TopMargin", _defaultKfiTemplatePage.TopMargin);
            template_page.UsePageMargins = config.GetSetting(section_name, "UsePageMargins", _defaultKfiTemplatePage.UsePageMargins);
            template_page.VerticalResolution = config.GetSetting(section_name, "VR", _defaultKfiTemplatePage.VerticalResolution);

            // Deserialise child collections
            result.CombineWith(
                Deserialise(
                    template_page.OmitZones = new List<OmitZone>(),
                    section_name,
                    parent_meta,
                    config
                )
            );

            // A new list replaces whatever registration points the page held, so loaded points are
            // never mixed with existing ones. The same applies to the omit zones above.
            result.CombineWith(
                Deserialise(
                    template_page.RegistrationPoints = new List<KfiPoint>(),
                    section_name,
                    parent_meta,
                    config
                )
            );

            return result;
        }

        #endregion Serialise KfiTemplatePage

        #region RemoveKfiTemplatePage overloads

        /// <summary>
        /// Removes KfiTemplatePage objects from the ini file and returns any
        /// information gathered during the process as a RemoveObjectResult
        /// </summary>
        /// <param name="parent_section_name">The section name of our parent object.</param>
        /// <param name="index">The index of our own profile, used in forging the secion name</param>
        /// <param name="config">Provides access to the config file.</param>
        /// <returns>A removal result object.</returns>
        public static RemoveObjectResult RemoveKfiTemplatePage(
            int index,
            string parent_section_name,
            IConfigFile config)
        {
            RemoveObjectResult result = new RemoveObjectResult();

            // Forge the section for us
            string section_name = KfiTemplatePageSectionName(parent_section_name, index);

            // The whole page section is deleted, which also drops the omit zones and registration
            // points stored inside it.
            config.DeleteSection(section_name);

            return result;
        }

        #endregion RemoveKfiTemplatePage overloads

        #region Serialise all KfiTemplatePages

        /// <summary>
        /// Serialises multiple KfiTemplatePage objects into the ini file.
        /// </summary>
        /// <param name="template_pages">The KfiTemplatePage objects to save into the ini file.</param>
        /// <param name="section_name">The section inside the ini file to serialise them into.</param>
        /// <param name="config">Provides access to the underlying config file object.</param>
        /// <returns>Results of the serialisation.</returns>
        public static SerialiseResult Serialise(
            List<KfiTemplatePage> template_pages,
            string section_name,
            IConfigFile config)
        {
            SerialiseResult result = new SerialiseResult();

            string countKey = TEMPLATE_PAGE_COUNT_KEY;
            int oldCount = config.GetSetting(section_name, countKey, 0);
            int newCount = template_pages?.Count ?? 0;

            // Remove any old pages
            while (oldCount > newCount)
            {
                --oldCount;
                // Removing a page deletes its section, for example "Parent_Page4" when the old
                // count was 5.
                RemoveObjectResult remove_result = RemoveKfiTemplatePage(oldCount, section_name, config);
                result.ErrorMessages.AddRange(remove_result.ErrorMessages);
            }

            // Store the count there are now
            config.SaveChangedSetting(section_name, countKey, 0, newCount);

            // Serialise all the pages that remain.
            for (int i = 0; i < newCount; ++i)
            {
                // Each page's section name is built from the parent section and its position, so
                // page i is written to "{section_name}_Page{i}".
                result.CombineWith(Serialise(template_pages[i], i, section_name, config));
            }

            return result;
        }
        /// <summary>
        /// Deserialises a KfiTemplatePage object.
        /// </summary>
        /// <param name="template_pages">The KfiTemplatePage objects to save deserialised objects into.</param>
        /// <param name="section_name">The section inside the ini file to deserialise them from</param>
        /// <param name="parent_meta">Provides context as to where deserialise has been called from.</param>
        /// <returns>Results of the deserialisation.</returns>
        public static DeserialiseResult Deserialise(
            List<KfiTemplatePage> template_pages,
            string section_name,
            PrimaryMetaSettings parent_meta,
            IConfigFile config)
        {
            DeserialiseResult result = new DeserialiseResult();

            // Retrieve the count
            int oldCount = config.GetSetting(section_name, TEMPLATE_PAGE_COUNT_KEY, 0);

            // ensure template_pages is initialised into a saturated satet
            // by adding new objects onto it for each expected page.
            template_pages.AddRange(
                Enumerable.Range(0, oldCount)
                .Select(i => new KfiTemplatePage()));

            // Call deserialise on each to fully instantiate the settings.
            for (int i = 0; i < template_pages.Count; ++i)
            {
                // A page's position in the list decides which "_Page{i}" section it loads from.
                result.CombineWith(Deserialise(template_pages[i], i, section_name, parent_meta, config));
            }

            return result;
        }

        #endregion Serialise all KfiTemplatePages

        #region RemoveAllKfiTemplatePages overloads

        /// <summary>
        /// Removes all Kfi template page objects from the ini file and returns any
        /// information gathered during the process as a RemoveObjectResult
        /// </summary>
        /// <param name="section_name">The section inside the ini file to remove them from.</param>
        /// <param name="config">Provides access to the config file.</param>
        /// <returns>A removal result object.</returns>
        public static RemoveObjectResult RemoveAllKfiTemplatePages(
            string section_name,
            IConfigFile config)
        {
            RemoveObjectResult result = new RemoveObjectResult();

            string countKey = TEMPLATE_PAGE_COUNT_KEY;

            // get how many there exists
            int oldCount = config.GetSetting(section_name, countKey, 0);

            // Remove any old template pages
            while (oldCount > 0)
            {
                --oldCount;
                // Each page section is deleted from the highest index down, and then the count key
                // is removed.
                result.CombineWith(RemoveKfiTemplatePage(oldCount, section_name, config));
            }

            // Remove the count
            config.RemoveSetting(section_name, countKey);

            return result;
        }

        #endregion RemoveAllKfiTemplatePages overloads

        #region Serialise OmitZone

        /// <summary>
        /// Serialises a OmitZone into the ini file.
        /// </summary>
        /// <param name="omit_zone">The OmitZone objects to save into the ini file.</param>
        /// <param name="section_name">The section inside the ini file to serialise them into.</param>
        /// <param name="config">Provides access to the underlying config file object.</param>
        /// <returns>Results of the serialisation.</returns>
        public static SerialiseResult Serialise(
            OmitZone omit_zone,
            int index,
            string section_name,
            IConfigFile config)
        {
            SerialiseResult result = new SerialiseResult();

            // change type to string because we only want it as a key, but don't need to preform math on it.
            string index_str = index.ToString();

            // Only values that differ from the default OmitZone are written. Deserialisation falls
            // back to the same defaults, so an omitted key loads the same value.
            config.SaveChangedSetting(section_name, "OZBottom" + index_str, _defaultOmitZone.Bottom, omit_zone.Bottom);
            config.SaveChangedSetting(section_name, "OZEnabled" + index_str, _defaultOmitZone.Enabled, omit_zone.Enabled);
            config.SaveChangedSetting(section_name, "OZLeft" + index_str, _defaultOmitZone.Left, omit_zone.Left);
            config.SaveChangedSetting(section_name, "OZRight" + index_str, _defaultOmitZone.Right, omit_zone.Right);
            config.SaveChangedSetting(section_name, "OZTop" + index_str, _defaultOmitZone.Top, omit_zone.Top);

            return result;
        }
        /// <summary>
        /// Deserialises a OmitZone object.
        /// </summary>
        /// <param name="omit_zone">The OmitZone to save deserialised objects into.</param>
        /// <param name="section_name">The section inside the ini file to deserialise them from</param>
        /// <param name="parent_meta">Provides context as to where deserialise has been called from.</param>
        /// <returns>Results of the deserialisation.</returns>
        public static DeserialiseResult Deserialise(
            OmitZone omit_zone,
            int index,
            string section_name,
            PrimaryMetaSettings parent_meta,
            IConfigFile config)
        {
            DeserialiseResult result = new DeserialiseResult();

            // change type to string because we only want it as a key, but don't need to preform math on it.
            string index_str = index.ToString();

            omit_zone.Enabled = config.GetSetting(section_name, "OZEnabled" + index_str, _defaultOmitZone.Enabled);
            // The zone rectangle is rebuilt from the four "OZ" edge keys. For example, OZLeft 0,
            // OZTop 0, OZRight 50 and OZBottom 30 give a 50 by 30 area.
            omit_zone.Rectangle = Rectangle.FromLTRB(
                config.GetSetting(section_name, "OZLeft" + index_str, _defaultOmitZone.Left),
                config.GetSetting(section_name, "OZTop" + index_str, _defaultOmitZone.Top),
                config.GetSetting(section_name, "OZRight" + index_str, _defaultOmitZone.Right),
                config.GetSetting(section_name, "OZBottom" + index_str, _defaultOmitZone.Bottom)
                );


            return result;
        }

        #endregion Serialise OmitZone

        #region RemoveOmitZone overloads

        /// <summary>
        /// Removes OmitZone objects from the ini file and returns any
        /// information gathered during the process as a RemoveObjectResult
        /// </summary>
        /// <param name="section_name">The section inside the ini file to remove them from.</param>
        /// <param name="config">Provides access to the config file.</param>
        /// <returns>A removal result object.</returns>
        public static RemoveObjectResult RemoveOmitZone(
            int index,
            string section_name,
            IConfigFile config)
        {
            RemoveObjectResult result = new RemoveObjectResult();

            // change type to string because we only want it as a key, but don't need to preform math on it.
            string index_str = index.ToString();

            // These keys must match the five keys used by zone serialisation for the same index.
            config.RemoveSetting(section_name, "OZBottom" + index_str);
            config.RemoveSetting(section_name, "OZEnabled" + index_str);
            config.RemoveSetting(section_name, "OZLeft" + index_str);
            config.RemoveSetting(section_name, "OZRight" + index_str);
            config.RemoveSetting(section_name, "OZTop" + index_str);

            return result;
        }

        #endregion RemoveOmitZone overloads

        #region Serialise overloads

        /// <summary>
        /// Serialises multiple OmitZone objects into the ini file.
        /// </summary>
        /// <param name="omit_zones">The OmitZone objects to save into the ini file.</param>
        /// <param name="section_name">The section inside the ini file to serialise them into.</param>
        /// <param name="config">Provides access to the underlying config file object.</param>
        /// <returns>Results of the serialisation.</returns>
        public static SerialiseResult Serialise(
            List<OmitZone> omit_zones,
            string section_name,
            IConfigFile config)
        {
            SerialiseResult result = new SerialiseResult();

            string countKey = OMIT_ZONE_COUNT_KEY;
            int oldCount = config.GetSetting(section_name, countKey, 0);
            // A null list counts as zero zones, so every stored zone and its keys are removed.
            int newCount = omit_zones?.Count ?? 0;

            // Remove any old zones
            while (oldCount > newCount)
            {
                --oldCount;
                RemoveObjectResult remove_result = RemoveOmitZone(oldCount, section_name, config);
                result.ErrorMessages.AddRange(remove_result.ErrorMessages);

            }

            // Store the count there are now
            config.SaveChangedSetting(section_name, countKey, 0, newCount);

            // Serialise all the zones that remain.
            for (int i = 0; i < newCount; ++i)
            {
                // Zones are written at positions 0 to newCount-1 under keys such as "OZLeft0".
                result.CombineWith(Serialise(omit_zones[i], i, section_name, config));
            }

            return result;
        }
        /// <summary>
        /// Deserialises a OmitZone object.
        /// </summary>
        /// <param name="omit_zones">The OmitZone objects to save deserialised objects into.</param>
        /// <param name="section_name">The section inside the ini file to deserialise them from.</param>
        /// <param name="parent_meta">Provides context as to where deserialise has been called from.</param>
        /// <returns>Results of the deserialisation.</returns>
        public static DeserialiseResult Deserialise(
            List<OmitZone> omit_zones,
            string section_name,
            PrimaryMetaSettings parent_meta,
            IConfigFile config)
        {
            DeserialiseResult result = new DeserialiseResult();

            string countKey = OMIT_ZONE_COUNT_KEY;

            // Retrieve the count
            int oldCount = config.GetSetting(section_name, countKey, 0);

            // ensure omit_zones is initialised into a saturated satet
            // by adding new objects onto it for each expected zone.
            omit_zones.AddRange(
                Enumerable.Range(0, oldCount)
                .Select(i => new OmitZone()));

            // The loop covers every entry in the list, including any present before the call, and
            // uses each entry's position as the key suffix.
            for (int i = 0; i < omit_zones.Count; ++i)
            {
                result.CombineWith(Deserialise(omit_zones[i], i, section_name, parent_meta, config));
            }

            return result;
        }

        #endregion Serialise overloads

        #region RemoveAllOmitZones overloads

        /// <summary>
        /// Removes all Omit Zone objects from the ini file and returns any
        /// information gathered during the process as a RemoveObjectResult
        /// </summary>
        /// <param name="section_name">The section inside the ini file to remove them from.</param>
        /// <param name="config">Provides access to the config file.</param>
        /// <returns>A removal result object.</returns>
        public static RemoveObjectResult RemoveAllOmitZones(string section_name, IConfigFile config)
        {
            RemoveObjectResult result = new RemoveObjectResult();

            string countKey = OMIT_ZONE_COUNT_KEY;

            // get how many there exists
            int oldCount = config.GetSetting(section_name, countKey, 0);

            // Remove any omit zones
            while (oldCount > 0)
            {
                --oldCount;
                // Zones are removed from the highest index down to 0, and then the count key is
                // removed.
                result.CombineWith(RemoveOmitZone(oldCount, section_name, config));
            }

            // Remove the count
            config.RemoveSetting(section_name, countKey);

            return result;
        }

        #endregion RemoveAllOmitZones overloads

        #region Serialise individual OutputConnectorProfile

        /// <summary>
        /// Forms the setting prefix for a given profile
        /// </summary>
        /// <param name="parent_settings_prefix">The prefix of our parent profile, used to compose our prefix.</param>
        /// <param name="index">The index of this profile instance.</param>
        /// <returns>The composited string for use.</returns>
        static string OutputConnectorProfileSettingsPrefix(string parent_settings_prefix, int index) => $"OutputConnectors{parent_settings_prefix}.{index}.";

        /// <summary>
        /// Serialises a OutputConnectorProfile into the ini file.
        /// </summary>
        /// <param name="profile">The OutputConnectorProfile objects to save into the ini file.</param>
        /// <param name="section_name">The section inside the ini file to serialise them into.</param>
        /// <param name="config">Provides access to the underlying config file object.</param>
        /// <returns>Results of the serialisation.</returns>
        public static SerialiseResult Serialise(
            OutputConnectorProfile profile,
            int index,
            string section_name,
            string parent_setting_prefix,
            IConfigFile config)
        {
            SerialiseResult result = new SerialiseResult();

            // forge prefix from index
            string settings_prefix = OutputConnectorProfileSettingsPrefix(parent_setting_prefix, index);

            // All profile keys share one section and are kept apart by the prefix. With a parent
            // prefix of "X" and index 2, the name key is "OutputConnectorsX.2.Name".
            config.SaveChangedSetting(section_name, settings_prefix + "ConnectionSettingsLocation", (int)_defaultOutputConnectorProfile.ConnectionSettingsLocation, (int)profile.ConnectionSettingsLocation);
            config.SaveChangedSetting(section_name, settings_prefix + "ConnectorActionId", _defaultOutputConnectorProfile.ConnectorActionId, profile.ConnectorActionId);
            config.SaveChangedSetting(section_name, settings_prefix + "ConnectorId", _defaultOutputConnectorProfile.ConnectorId, profile.ConnectorId);
            config.SaveChangedSetting(section_name, settings_prefix + "Enabled", _defaultOutputConnectorProfile.Enabled, profile.Enabled);
            config.SaveChangedSetting(section_name, settings_prefix + "Name", _defaultOutputConnectorProfile.Name, profile.Name);

            // Connector settings are written under the same prefix as the profile, so a profile's
            // keys can be removed together by prefix.
            result.CombineWith(
                SerialiseConnectorSettings(profile.ConnectorSettings, settings_prefix, section_name, config)
                );

            return result;
        }
        /// <summary>
        /// Deserialises a OutputConnectorProfile object.
        /// </summary>
        /// <param name="profile">The OutputConnectorProfile to save deserialised objects into.</param>
        /// <param name="section_name">The section inside the ini file to deserialise them from</param>
        /// <param name="parent_meta">Provides context as to where deserialise has been called from.</param>
        /// <returns>Results of the deserialisation.</returns>
        public static DeserialiseResult Deserialise(
            OutputConnectorProfile profile,
            int index,
            string section_name,
            string parent_setting_prefix,
            PrimaryMetaSettings parent_meta,
            IConfigFile config)
        {
            DeserialiseResult result = new DeserialiseResult();

            // forge prefix from index
            string settings_prefix = OutputConnectorProfileSettingsPrefix(parent_setting_prefix, index);

            profile.ConnectionSettingsLocation = (ConnectionSettingsLocations)config.GetSetting(section_name, settings_prefix + "ConnectionSettingsLocation", (int)_defaultOutputConnectorProfile.ConnectionSettingsLocation);
            profile.ConnectorActionId = config.GetSetting(section_name, settings_prefix + "ConnectorActionId", _defaultOutputConnectorProfile.ConnectorActionId);
            profile.ConnectorId = config.GetSetting(section_name, settings_prefix + "ConnectorId", _defaultOutputConnectorProfile.ConnectorId);
            profile.Enabled = config.GetSetting(section_name, settings_prefix + "Enabled", _defaultOutputConnectorProfile.Enabled);
            profile.Name = config.GetSetting(section_name, settings_prefix + "Name", _defaultOutputConnectorProfile.Name);

            // A fresh ConnectorSettings is created before loading, so no values carry over from
            // the object's earlier settings.
            profile.ConnectorSettings = new ConnectorSettings();

            result.CombineWith(
                DeserialiseConnectorSettings(profile.ConnectorSettings, settings_prefix, section_name, parent_meta, config)
                );

            return result;
        }

        #endregion Serialise individual OutputConnectorProfile

        #region Remove individual OutputConnectorProfile

        /// <summary>
        /// Removes a OutputConnectorProfile from the ini file.
        /// </summary>
        /// <param name="index">The index of the profile to remove from the ini file.</param>
        /// <param name="section_name">The section inside the ini file to remove them from.</param>
        /// <param name="config">Provides access to the underlying config file object.</param>
        /// <returns>Results of the operation.</returns>
        static RemoveObjectResult RemoveOutputConnectorProfile(
            int index,
            string section_name,
            string parent_setting_prefix,
            IConfigFile config)
        {
            RemoveObjectResult result = new RemoveObjectResult();

            // forge prefix from index
            string settings_prefix = OutputConnectorProfileSettingsPrefix(parent_setting_prefix, index);

            config.RemoveSetting(section_name, settings_prefix + "ConnectionSettingsLocation");
            config.RemoveSetting(section_name, settings_prefix + "ConnectorActionId");
            config.RemoveSetting(section_name, settings_prefix + "ConnectorId");
            config.RemoveSetting(section_name, settings_prefix + "Enabled");
            config.RemoveSetting(section_name, settings_prefix + "Name");

            // Nested connector settings are removed with the same prefix used to write them.
            // Without this, they would stay in the file after the profile keys are gone.
            result.CombineWith(
                RemoveConnectorSettings(settings_prefix, section_name, config)
                );

            return result;
        }

        #endregion Remove individual OutputConnectorProfile
    }
}
