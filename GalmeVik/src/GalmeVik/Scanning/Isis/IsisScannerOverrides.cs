using System.Text.RegularExpressions;
using GalmeVik.Common;

namespace GalmeVik.Scanning.Isis
{
    /// <summary>
    /// Per-model workarounds for ISIS drivers, chosen from the driver name (as TwainScannerOverrides
    /// does for TWAIN sources).
    /// </summary>
    internal class IsisScannerOverrides
    {
        private IsisScannerOverrides(IsisScannerModels scanner_model)
        {
            ScannerModel = scanner_model;
        }

        /// <summary>
        /// The overrides before a scanner is chosen: model Unknown, every flag false.
        /// </summary>
        internal static IsisScannerOverrides Default
        {
            get { return new IsisScannerOverrides(IsisScannerModels.Unknown); }
        }

        internal static IsisScannerOverrides FromDriverName(string driver_name)
        {
            return new IsisScannerOverrides(DriverNameToModel(driver_name));
        }

        public IsisScannerModels ScannerModel { get; }

        public bool IsCanonDrSeries { get { return ScannerModel == IsisScannerModels.CanonDrSeries; } }

        public bool IsFujitsuFiSeries { get { return ScannerModel == IsisScannerModels.FujitsuFiSeries; } }

        public bool IsHpScanJetSeries { get { return ScannerModel == IsisScannerModels.HpScanJetSeries; } }

        public bool IsVelnetoISeries { get { return ScannerModel == IsisScannerModels.VelnetoISeries; } }

        public bool IsColortracSeries
        {
            get { return ScannerModel == IsisScannerModels.ColortracCiSeries || ScannerModel == IsisScannerModels.ColortracGxSeries; }
        }

        /// <summary>
        /// The wide-format drivers that only take the scanning speed when it is set before the
        /// resolution.
        /// </summary>
        public bool RequiresScanSpeedFix { get { return IsColortracSeries; } }

        /// <summary>
        /// Drivers that keep separate colour brightness and contrast tags, applied only once the
        /// brightness mode is manual.
        /// </summary>
        public bool UsesColourBrightnessAndContrast { get { return IsVelnetoISeries; } }

        private static IsisScannerModels DriverNameToModel(string driver_name)
        {
            try {
                if (string.IsNullOrEmpty(driver_name))
                    return IsisScannerModels.Unknown;
                if (Regex.IsMatch(driver_name, @"Canon DR-", RegexOptions.IgnoreCase))
                    return IsisScannerModels.CanonDrSeries;
                if (Regex.IsMatch(driver_name, @"Colortrac.*\bCi", RegexOptions.IgnoreCase))
                    return IsisScannerModels.ColortracCiSeries;
                if (Regex.IsMatch(driver_name, @"Colortrac.*\bGx", RegexOptions.IgnoreCase))
                    return IsisScannerModels.ColortracGxSeries;
                if (Regex.IsMatch(driver_name, @"Fujitsu fi-", RegexOptions.IgnoreCase))
                    return IsisScannerModels.FujitsuFiSeries;
                if (Regex.IsMatch(driver_name, @"HP ScanJet", RegexOptions.IgnoreCase))
                    return IsisScannerModels.HpScanJetSeries;
                if (Regex.IsMatch(driver_name, @"(Velneto|Alaris).*\bi[0-9]", RegexOptions.IgnoreCase))
                    return IsisScannerModels.VelnetoISeries;
            } catch (System.Exception ex) {
                MireTo.DebugError(ex);
            }
            return IsisScannerModels.Unknown;
        }
    }
}
