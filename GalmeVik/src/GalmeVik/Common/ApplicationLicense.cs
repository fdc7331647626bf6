/*
 * Wraps one loaded PriraTor license for COM and .NET callers. ApplyLicenseLoadResult replaces the
 * license object, file path and validity flags in one step. The other members are computed from
 * that license on each read, so they change as soon as a new result is applied. Name properties
 * turn the type and level enums into display text, and the Is and LicensedFor flags test one field
 * or a combination. The Output region builds upper-case lists of the enabled options for display.
 */
using GalmeVik.Common;
using PriraTor.Licensing.Core;
using PriraTor.Licensing.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.Common
{
    /// <summary>
    /// Exposes the details of the loaded license
    /// </summary>
    [System.Runtime.InteropServices.Guid("2BDD99AE-E407-4F40-ADE8-922C5A1BD7BF")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ApplicationLicense : ApplicationLicenseInterface
    {
        /// <summary>
        /// Starts as a default license, so the pass-through members can be read before any load
        /// result is applied; it is replaced only through ApplyLicenseLoadResult.
        /// </summary>
        public PriraTorLicense License { get; private set; } = new PriraTorLicense();


        /// <summary>
        /// Returns the Full Path to the License file that was loaded.
        /// </summary>
        public string FilePath { get; private set; }

        /// <summary>
        /// Indicates if this is a valid License file.
        /// </summary>
        public bool IsValid { get; private set; }

        /// <summary>
        /// Indicates if this licence is valid for the Application.  Some non PriraTor
        /// licenses can be seen as Valid, but will not be valid for this application
        /// </summary>
        public bool IsValidName { get; private set; }


        /// <summary>
        /// Copied from the load result along with IsValid and IsValidName; this type does no
        /// validation of its own.
        /// </summary>
        public bool IsValidSyntax { get; private set; }

        /// <summary>
        /// A result whose License is null still leaves a default license in place, so the
        /// pass-through properties read from an object instead of failing on null; FilePath and the
        /// flags are taken as given, including null or false.
        /// </summary>
        public void ApplyLicenseLoadResult(LoadLicenseResult license_result)
        {
            License = license_result.License ?? new PriraTorLicense();

            FilePath = license_result.FilePath;

            IsValid = license_result.IsValid;
            IsValidName = license_result.IsValidName;

            IsValidSyntax = license_result.IsValidSyntax;
        }



        /// <summary>
        /// The raw name from the license file.
        /// </summary>
        public string LicensedName => License.LicensedName;

        public LicenseTypes LicenseType => License.LicenseType;

        public LicenseLevels LicenseLevel => License.LicenseLevel;

        /// <summary>
        /// Whether the license expires comes from Options, while ExpiryDate reads the separate
        /// Expires value, so check this flag before relying on the date.
        /// </summary>
        public bool Expires => License.Options.Expires;

        public DateTime ExpiryDate => License.Expires.DateTime;

        public int ExeInstances => License.LicensedInstances;

        public int ConcurrentLimit => License.ConcurrentLimit;

        public int ScanAdminUsers => License.ScanAdminUsers;


        /// <summary>
        /// Display text for LicenseType; any enum value outside the five named cases shows as
        /// "Invalid Type".
        /// </summary>
        public string LicenseTypeName
        {
            get
            {
                switch (LicenseType)
                {
                    case LicenseTypes.Evaluation:
                        return "Evaluation";
                    case LicenseTypes.Reseller:
                        return "Reseller";
                    case LicenseTypes.WorkStation:
                        return "WorkStation";
                    case LicenseTypes.Enterprise:
                        return "Enterprise";
                    case LicenseTypes.Concurrent:
                        return "Concurrent";
                    default:
                        return "Invalid Type";
                }
            }
        }

        public string LicenseLevelName
        {
            get
            {
                switch (LicenseLevel)
                {
                    case LicenseLevels.Lite: return "Lite";
                    case LicenseLevels.Professional: return "Professional";
                    case LicenseLevels.BarcodePrinting: return "Barcode Printing";
                    default: return "Invalid Level";
                }
            }
        }

        /// <summary>
        /// Short form of the level for compact display, e.g. Professional gives "PRO"; anything
        /// outside the three known levels reads "UNLICENSED" rather than the "Invalid Level" used
        /// by LicenseLevelName.
        /// </summary>
        public string LicenseLevelShortName
        {
            get
            {
                switch (LicenseLevel)
                {
                    case LicenseLevels.Lite: return "LITE";
                    case LicenseLevels.Professional: return "PRO";
                    case LicenseLevels.BarcodePrinting: return "BARCODE PRINT";
                    default: return "UNLICENSED";
                }
            }
        }

        /// <summary>
        /// Evaluated by the license's DaysRemaining method on every read; nothing is cached here.
        /// </summary>
        public int DaysRemaining => License.DaysRemaining();


        /// <summary>
        /// True for both date-based and page-based quotas, and ThroughputQuotaPageMode narrows this
        /// to pages: a Dates quota gives true here and false on the next line.
        /// </summary>
        public bool ThroughputQuotaMode => License.Throughput.QuotaType == ThroughputQuotaTypes.Dates || License.Throughput.QuotaType == ThroughputQuotaTypes.Pages;
        public bool ThroughputQuotaPageMode => License.Throughput.QuotaType == ThroughputQuotaTypes.Pages;
        public int ThroughputQuota => License.Throughput.Quota;

        public bool IsEvaluation => License.LicenseType == LicenseTypes.Evaluation;

        /// <summary>
        /// Counts Reseller licenses as an evaluation kind alongside Evaluation itself.
        /// </summary>
        public bool IsAnyEvaluationType => IsEvaluation || License.LicenseType == LicenseTypes.Reseller;

        public bool IsBarcodePrinting => License.LicenseLevel == LicenseLevels.BarcodePrinting;

        public bool IsLite => License.LicenseLevel == LicenseLevels.Lite;

        public bool IsLiteEvaluation => IsLite && IsEvaluation;

        public bool IsPro => License.LicenseLevel == LicenseLevels.Professional;

        public bool IsProEvaluation => IsPro && IsEvaluation;

        public bool IsConcurrent => License.LicenseType == LicenseTypes.Concurrent;

        #region "Main Module"

        public bool LicensedForAdvancedOcr => License.Main.AdvancedOcr;

        public bool LicensedForAudit => License.Main.Audit;

        public bool LicensedForBarcodePrinting => License.Main.BarcodePrinting;

        public bool LicensedForBcr => License.Main.Bcr;

        public bool LicensedForBulkImport => License.Main.BulkImport;

        public bool LicensedForComplianceSearch => License.Main.ComplianceSearch;

        public bool LicensedForCostRecovery => License.Main.CostRecovery;

        public bool LicensedForEdrms => License.Main.Edrms;

        public bool LicensedForEmailCapture => License.Main.EmailCapture;

        public bool LicensedForKfi => License.Main.Kfi;

        public bool LicensedForMfd => License.Main.Mfd;

        public bool LicensedForOfficeCapture => License.Main.OfficeCapture;

        public bool LicensedForPublishing => License.Main.Publishing;

        public bool LicensedForRouting => License.Main.Routing;

        public bool LicensedForUpload => License.Main.Upload;

        public bool LicensedForTwain => License.Main.Twain;

        public bool LicensedForIsis => License.Main.Isis;

        /// <summary>
        /// Scanning needs either driver flag; e.g. Twain false and Isis true still gives true.
        /// </summary>
        public bool LicensedForScanning => (LicensedForTwain || LicensedForIsis);

        #endregion

        #region "MFD Module"

        public int MfdCount => License.Mfd.MfdCount;

        #endregion


        /// <summary>
        /// True only when Routing is set and every other Main flag in this chain is clear; e.g.
        /// Routing plus Audit gives false. A Main flag left out of this chain has no effect on the
        /// result.
        /// </summary>
        public bool LicensedOnlyForRouting => License.Main.Routing && !License.Main.AdvancedOcr && !License.Main.Audit && !License.Main.BarcodePrinting && !License.Main.Bcr && !License.Main.BulkImport && !License.Main.ComplianceSearch && !License.Main.CostRecovery && !License.Main.Edrms && !License.Main.EmailCapture && !License.Main.Isis && !License.Main.Kfi && !License.Main.Mfd && !License.Main.OfficeCapture && !License.Main.Publishing && !License.Main.Twain && !License.Main.Upload;

        #region "KFI Module"

        /// <summary>
        /// Each KFI flag reads the Enabled state of one keyed entry in the module's Licenses
        /// collection.
        /// </summary>
        public bool LicensedForDiscoverKfi => License.Kfi.Licenses[KfiModuleLicenses.Discover].Enabled;

        public bool LicensedForFormsRecognition => License.Kfi.Licenses[KfiModuleLicenses.FormRecognition].Enabled;

        public bool LicensedForGrids => License.Kfi.Licenses[KfiModuleLicenses.GridsTables].Enabled;

        public bool LicensedForIcrKfi => License.Kfi.Licenses[KfiModuleLicenses.Icr].Enabled;

        public bool LicensedForIndexOnly => License.Kfi.Licenses[KfiModuleLicenses.IndexOnlyTiff].Enabled;

        public bool LicensedForLineMarkRecognition => License.Kfi.Licenses[KfiModuleLicenses.LineMarkRecognition].Enabled;

        public bool LicensedForMicr => License.Kfi.Licenses[KfiModuleLicenses.Micr].Enabled;

        public bool LicensedForOcrKfi => License.Kfi.Licenses[KfiModuleLicenses.Ocr].Enabled;

        public bool LicensedForOmr => License.Kfi.Licenses[KfiModuleLicenses.Omr].Enabled;

        #endregion

        #region "Routing Module"

        public bool LicensedForBcrRouting => License.Routing.Licenses[RoutingModuleLicenses.Bcr].Enabled;

        public bool LicensedForFaxRouting => License.Routing.Licenses[RoutingModuleLicenses.Fax].Enabled;

        public bool LicensedForFolderRouting => License.Routing.Licenses[RoutingModuleLicenses.Folder].Enabled;

        /// <summary>
        /// Unlike the other routing flags, this one comes from the numeric limit and not from an
        /// entry in Licenses; a limit of 0 means not licensed.
        /// </summary>
        public bool LicensedForInboundRouting => License.Routing.InboundLimit > 0;

        public bool LicensedForOutboundRouting => License.Routing.Licenses[RoutingModuleLicenses.Outbound].Enabled;

        public bool LicensedForIntegrationServices => License.Routing.Licenses[RoutingModuleLicenses.IntegrationServices].Enabled;

        public bool LicensedForKfiRouting => License.Routing.Licenses[RoutingModuleLicenses.Kfi].Enabled;

        public bool LicensedForOcrRouting => License.Routing.Licenses[RoutingModuleLicenses.Ocr].Enabled;

        public bool LicensedForUploadRouting => License.Routing.Licenses[RoutingModuleLicenses.Upload].Enabled;

        public int InboundRoutingLimit => License.Routing.InboundLimit;

        #endregion

        #region "Upload Module"

        public bool LicensedForOdbcUpload => License.Upload.Licenses[UploadModuleLicenses.Odbc].Enabled;

        #endregion

        #region "Output"

        /// <summary>
        /// Upper-cased names of the enabled EDRMS options, in the order Values enumerates them;
        /// ToList builds a new list on each read.
        /// </summary>
        public IEnumerable<string> EdrmsLicenseDetails => License.Edrms.Licenses.Values.Where(option => option.Enabled).Select(option => option.Name.ToUpperInvariant()).ToList();

        public IEnumerable<string> KfiLicenseDetails => License.Kfi.Licenses.Values.Where(option => option.Enabled).Select(option => option.Name.ToUpperInvariant()).ToList();

        /// <summary>
        /// Starts with an "INBOUND = n" line when the limit is positive, e.g. limit 3 gives
        /// "INBOUND = 3", then adds the upper-cased names of the enabled routing options; a new
        /// list is built on every read.
        /// </summary>
        public IEnumerable<string> RoutingLicenseDetails
        {
            get
            {
                var items = new List<string>();

                if (InboundRoutingLimit > 0) { items.Add($"INBOUND = {InboundRoutingLimit}"); }

                items.AddRange(License.Routing.Licenses.Values.Where(option => option.Enabled).Select(option => option.Name.ToUpperInvariant()));

                return items;
            }
        }

        public IEnumerable<string> UploadLicenseDetails => License.Upload.Licenses.Values.Where(option => option.Enabled).Select(option => option.Name.ToUpperInvariant()).ToList();

        /// <summary>
        /// Labels follow the fixed order of the checks below, not the order of the properties
        /// above; routing comes first, as "SERVER (ROUTING)".
        /// </summary>
        public IEnumerable<string> MainLicenseDetails
        {
            get
            {
                var items = new List<string>();

                if (LicensedForRouting) items.Add("SERVER (ROUTING)");
                if (LicensedForAudit) items.Add("AUDIT");
                if (LicensedForBarcodePrinting) items.Add("BARCODE PRINTING");
                if (LicensedForBcr) items.Add("BCR");
                if (LicensedForCostRecovery) items.Add("COST RECOVERY");
                if (LicensedForEdrms) items.Add("EDRMS");
                if (LicensedForEmailCapture) items.Add("EMAIL CAPTURE");
                if (LicensedForIsis) items.Add("ISIS");
                if (LicensedForTwain) items.Add("TWAIN");
                if (LicensedForKfi) items.Add("KFI");
                if (LicensedForMfd) items.Add("MFD");
                if (LicensedForAdvancedOcr) items.Add("OCR(ADVANCED)");
                if (LicensedForOfficeCapture) items.Add("OFFICE CAPTURE");
                if (LicensedForComplianceSearch) items.Add("COMPLIANCE SEARCH");
                if (LicensedForBulkImport) items.Add("BULK IMPORT");
                if (LicensedForPublishing) items.Add("PUBLISHING");
                if (LicensedForUpload) items.Add("UPLOAD");
                // Instance and concurrency lines never both appear: a non-concurrent license shows
                // INSTANCES when its count is positive, and a concurrent one ignores ExeInstances.
                if (ExeInstances > 0 && !IsConcurrent) items.Add($"INSTANCES = {ExeInstances}");
                
                // Scan admin users appear only with a positive concurrent limit; e.g. limit 5 with
                // 2 admin users adds "CONCURRENT = 5" then "SCAN ADMIN USERS = 2", and limit 0
                // adds neither line.
                if (ConcurrentLimit > 0 && IsConcurrent)
                {
                    items.Add($"CONCURRENT = {ConcurrentLimit}");
                    items.Add($"SCAN ADMIN USERS = {ScanAdminUsers}");
                }

                return items;
            }
        }


        #endregion

    }
}
