/*
 * Classifies a TWAIN scanner name into a model family once, at construction, by testing an ordered
 * list of case-insensitive regular expressions, and stores the result. Every boolean property is
 * derived from that one stored model. Some properties group several models, such as the Velneto i
 * family, both Fujitsu fi driver kinds and the supported Epson set. Two properties act as
 * behaviour flags: one says whether the legacy data source manager is needed, and the other says
 * whether the device online check is skipped. With the parameterless constructor the model is
 * Unknown, and every property then returns false.
 */
namespace GalmeVik.Scanning.Twain
{
    internal class TwainScannerOverrides
    {
        internal TwainScannerOverrides()
        {
            ScannerModel = TwainScannerModels.Unknown;
        }

        /// <summary>
        /// A name that matches no pattern gives Unknown. So does a name whose matching throws, for
        /// example a null name, on which Regex.IsMatch throws ArgumentNullException.
        /// </summary>
        internal TwainScannerOverrides(string scanner_name)
        {
            ScannerModel = ScannerNameToModel(scanner_name);
        }

        /// <summary>
        /// This property is set only in the constructors, so the model stays fixed for the object's
        /// life.
        /// </summary>
        public TwainScannerModels ScannerModel { get; }

        public bool IsBrotherAdsSeries
        {
            get { return ScannerModel == TwainScannerModels.BrotherAdsSeries; }
        }

        public bool IsBrotherPdsSeries
        {
            get { return ScannerModel == TwainScannerModels.BrotherPdsSeries; }
        }

        public bool IsHpScanJetSeries
        {
            get { return ScannerModel == TwainScannerModels.HpScanJetSeries; }
        }

        public bool IsVelnetoI600Series
        {
            get { return ScannerModel == TwainScannerModels.VelnetoI600Series; }
        }

        public bool IsRicohTypeSeries
        {
            get { return ScannerModel == TwainScannerModels.RicohTypeSeries; }
        }

        public bool IsRicohIsSeries
        {
            get { return ScannerModel == TwainScannerModels.RicohIsSeries; }
        }

        public bool IsVelnetoISeries
        {
            get {
                // This is true for the i200, i600 and catch-all results alike. ScannerNameToModel
                // hands out the narrower i200 and i600 values first, so the family check has to
                // include them again.
                return IsVelnetoI200Series ||
                       IsVelnetoI600Series ||
                       ScannerModel == TwainScannerModels.VelnetoISeries;
            }
        }

        public bool IsVelnetoI200Series
        {
            get { return ScannerModel == TwainScannerModels.VelnetoI200Series; }
        }

        public bool IsFujitsuFiSeries
        {
            get {
                // Both Fujitsu driver variants count here; IsFujitsuPaperStreamIpDriver tells them
                // apart.
                return
                    ScannerModel == TwainScannerModels.FujitsuFiSeriesLegacy ||
                    ScannerModel == TwainScannerModels.FujitsuFiSeriesPaperStreamIp;
            }
        }

        public bool IsFujitsuPaperStreamIpDriver
        {
            get { return ScannerModel == TwainScannerModels.FujitsuFiSeriesPaperStreamIp; }
        }

        public bool IsCanonDrSeries
        {
            get { return ScannerModel == TwainScannerModels.CanonDrSeries; }
        }

        public bool IsAvisionAvSeries
        {
            get { return ScannerModel == TwainScannerModels.AvisionAvSeries; }
        }

        public bool IsEpsonSupportedSeries
        {
            get {
                // Only these three Epson families are covered. Any other Epson name falls to
                // Unknown unless a later pattern happens to match it.
                return IsEpsonGt50Series ||
                    IsEpsonDs5500Series ||
                    IsEpsonDs50000Series;
            }
        }

        public bool IsEpsonGt50Series
        {
            get { return ScannerModel == TwainScannerModels.EpsonGt50Series; }
        }

        public bool IsEpsonDs5500Series
        {
            get { return ScannerModel == TwainScannerModels.EpsonDs5500Series; }
        }

        public bool IsEpsonDs50000Series
        {
            get { return ScannerModel == TwainScannerModels.EpsonDs50000Series; }
        }

        public bool IsPanasonicKvSeries
        {
            get { return ScannerModel == TwainScannerModels.PanasonicKvSeries; }
        }

        public bool IsXeroxDocuMateSeries
        {
            get { return ScannerModel == TwainScannerModels.XeroxDocuMate; }
        }

        public bool RequiresLegacyDataSourceManager
        {
            get {
                // Of the Velneto models, only the i600 needs the legacy manager; other i models
                // such as the i200 do not.
                return IsBrotherAdsSeries ||
                       IsHpScanJetSeries ||
                       IsVelnetoI600Series ||
                       IsRicohIsSeries ||
                       IsRicohTypeSeries;
            }
        }

        public bool SkipDeviceOnlineCheck
        {
            get {
                return IsHpScanJetSeries;
            }
        }

        /// <summary>
        /// Returns the model of the first pattern that matches, in source order, so a name that
        /// fits several patterns gets the earliest one. Most patterns are unanchored and match
        /// anywhere in the name. For example, "Alaris Scanner: i600" matches the i600 pattern
        /// through "$", while "Alaris Scanner: i6000" fails both the i600 and i200 patterns and
        /// lands on the VelnetoISeries catch-all.
        /// </summary>
        private static TwainScannerModels ScannerNameToModel(string scanner_name)
        {
            // Any exception thrown while matching is passed to Common.MireTo.DebugError and
            // becomes Unknown instead of propagating to the constructor's caller.
            try {
                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, "Brother ADS", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.BrotherAdsSeries;

                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, "Brother PDS", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.BrotherPdsSeries;

                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, "HP ScanJet", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.HpScanJetSeries;

                // Order matters: the exact i600 and i200 patterns must run before the bare
                // "Scanner: i" pattern, which would otherwise claim every Velneto or Alaris i model.
                // "( |$)" stops "i600" from also matching "i6000" or similar longer model numbers.
                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, @"(Velneto|Alaris) Scanner: i600( |$)", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.VelnetoI600Series;

                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, @"(Velneto|Alaris) Scanner: i200( |$)", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.VelnetoI200Series;

                // Catch-all for the remaining Velneto or Alaris i models. Note that IsVelnetoISeries
                // is also true for the i200 and i600 results, so callers asking about the whole
                // family still see those two.
                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, "(Velneto|Alaris) Scanner: i", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.VelnetoISeries;

                // This pattern is anchored with "^". The name must begin with an optional "Wide ",
                // then "Type", an optional "C" and three to five digits. For example, "TypeC123"
                // matches but "Scanner Type123" does not.
                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, @"^(Wide )?TypeC?[0-9]{3,5}", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.RicohTypeSeries;

                // The match is unanchored and case-insensitive, so "is450d" anywhere in the name
                // matches, and "450D?" also accepts a plain "450".
                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, @"IS(200e|300e|330DC|450D?|760D?)", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.RicohIsSeries;

                // The two Fujitsu kinds are told apart only by prefix: "Fujitsu fi-" versus
                // "PaperStream IP fi-". A name containing both gets Legacy, because that test runs
                // first.
                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, @"Fujitsu fi\-", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.FujitsuFiSeriesLegacy;

                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, @"PaperStream IP fi\-", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.FujitsuFiSeriesPaperStreamIp;

                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, @"CANON DR-", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.CanonDrSeries;

                // There is no trailing anchor, so the listed model numbers may be followed by
                // further characters.
                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, @"AV(220|280|320|3850)", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.AvisionAvSeries;

                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, @"EPSON GT-S(50|55|80|85)", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.EpsonGt50Series;

                // The slashes are literal. The name must contain the whole "DS-5500/6500/7500"
                // text, not just one of the numbers.
                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, @"EPSON DS-5500/6500/7500", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.EpsonDs5500Series;

                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, @"EPSON DS-50000/60000/70000", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.EpsonDs50000Series;

                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, @"Panasonic KV-", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.PanasonicKvSeries;

                if (System.Text.RegularExpressions.Regex.IsMatch(scanner_name, @"Xerox DocuMate", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    return TwainScannerModels.XeroxDocuMate;
            } catch (System.Exception ex) {
                Common.MireTo.DebugError(ex);
            }

            // This is reached when no pattern matched or when an exception was caught above.
            return TwainScannerModels.Unknown;
        }
    }
}
