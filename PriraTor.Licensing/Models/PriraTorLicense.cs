using System;

namespace PriraTor.Licensing.Models
{
    /// <summary>
    /// The main product features a licence turns on; all off in a new licence.
    /// </summary>
    public class MainLicenses
    {
        public bool AdvancedOcr { get; set; }
        public bool Audit { get; set; }
        public bool BarcodePrinting { get; set; }
        public bool Bcr { get; set; }
        public bool BulkImport { get; set; }
        public bool ComplianceSearch { get; set; }
        public bool CostRecovery { get; set; }
        public bool Edrms { get; set; }
        public bool EmailCapture { get; set; }
        public bool Isis { get; set; }
        public bool Kfi { get; set; }
        public bool Mfd { get; set; }
        public bool OfficeCapture { get; set; }
        public bool Publishing { get; set; }
        public bool Routing { get; set; }
        public bool Twain { get; set; }
        public bool Upload { get; set; }
    }

    public enum ThroughputQuotaTypes
    {
        None,
        Dates,
        Pages
    }

    /// <summary>
    /// A throughput quota: none, a number of pages, or a period of dates.
    /// </summary>
    public class ThroughputLicense
    {
        public ThroughputQuotaTypes QuotaType { get; set; }
        public int Quota { get; set; }
    }

    /// <summary>
    /// The number of multi-function devices the licence covers.
    /// </summary>
    public class MfdLicense
    {
        public int MfdCount { get; set; }
    }

    public class LicenseOptions
    {
        public bool Expires { get; set; }
    }

    /// <summary>
    /// A product licence. A new instance licenses nothing: every feature and module is off.
    /// </summary>
    public class PriraTorLicense
    {
        public string LicensedName { get; set; }
        public LicenseTypes LicenseType { get; set; }
        public LicenseLevels LicenseLevel { get; set; }

        public DateTimeOffset Created { get; set; }
        public DateTimeOffset Expires { get; set; }

        public int ScanAdminUsers { get; set; }
        public int ViewProfileUsers { get; set; }
        public int LicensedInstances { get; set; }

        public LicenseOptions Options { get; } = new LicenseOptions();
        public MainLicenses Main { get; } = new MainLicenses();

        public ModuleLicenses<EdrmsModuleLicenses> Edrms { get; } = new ModuleLicenses<EdrmsModuleLicenses>();
        public ModuleLicenses<UploadModuleLicenses> Upload { get; } = new ModuleLicenses<UploadModuleLicenses>();
        public ModuleLicenses<BulkImportModuleLicenses> BulkImport { get; } = new ModuleLicenses<BulkImportModuleLicenses>();
        public ModuleLicenses<KfiModuleLicenses> Kfi { get; } = new ModuleLicenses<KfiModuleLicenses>();
        public RoutingLicenses Routing { get; } = new RoutingLicenses();

        /// <summary>
        /// The number of clients a concurrent licence serves at once.
        /// </summary>
        public int ConcurrentLimit { get; set; }

        public ThroughputLicense Throughput { get; } = new ThroughputLicense();
        public MfdLicense Mfd { get; } = new MfdLicense();

        /// <summary>
        /// Whole days from today to the expiry date; negative once it has passed.
        /// </summary>
        public int DaysRemaining()
        {
            return (Expires.Date - DateTime.Today).Days;
        }
    }
}
