/*
 * Holds one user's preferences as auto-properties, with a few nested settings objects and lists,
 * covering scanning, OMR and OCR defaults, audit storage, logins, SMTP mail, window layout and
 * identifier counters. Default is the factory for a usable instance: it fills each nested object
 * from its own factory or constructor and seeds many scalars, while every member it omits keeps
 * its type's default. DeepClone starts from a member-wise copy and then swaps each reference-type
 * member for a copy, so it has to stay in step with the property list. The only shared state is
 * the static DEFAULT_RESET_DATE sentinel.
 */
using NodaTime;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models
{
    /// <summary>
    /// Per-user settings model. Default() gives a fully populated instance, and DeepClone() copies
    /// it so the copy can be edited without changing the source.
    /// </summary>
    public class UserSettings {
        /// <summary>
        /// Sentinel reset date for the per-day document identifier. Any real date compares later,
        /// so a counter that still holds this value counts as never having been reset.
        /// </summary>
        public static readonly Instant DEFAULT_RESET_DATE = NodaTime.Instant.FromUtc(1900, 1, 1, 0, 0, 0);

        /// <summary>
        /// Builds a fresh settings object with empty primary collections. They stay empty until
        /// SettingsValidator's HasDefault rules add a "_Default" entry, so callers that need a
        /// current job or kfi should run validation first.
        /// </summary>
        public static UserSettings Default() {
            // Object-initializer assignments run after the parameterless constructor, so any
            // member not listed keeps its type default. Strings such as AdminPassword, SmtpHost
            // and CurrentJobName are null, bools such as LDAPLogin are false, and ints such as
            // RecentFilesToShow and InactivityTimeout are 0. ConnectorSettings is built with its
            // constructor, while the other nested objects come from their Default factories.
            return new UserSettings {
                Meta = PrimaryMetaSettings.Default(),
                Jobs = new PrimaryCollection<Job>(),
                Kfis = new PrimaryCollection<Kfi>(),
                Uploads = new PrimaryCollection<Upload>(),
                Routes = new PrimaryCollection<Route>(),
                Reports = new PrimaryCollection<Report>(),
                Barcodes = new PrimaryCollection<Barcode>(),
                AnnotationTools = AnnotationTools.Default(),
                ConnectorSettings = new ConnectorSettings(),
                PluginSettings = Models.PluginSettings.Default(),
                JobButtons = Models.JobButtons.Default(),
                AuditDatabaseLocation = AuditDatabaseLocations.ApplicationDataDirectory,
                BarcodeFitToPreviewPane = true,
                BorderPixelCrop = 10,
                CreateInputJobFolders = true,
                CreateOutputJobFolders = true,
                DefaultGroupColumns = 1,
                DefaultGroupRows = 1,
                DefaultOmrBoxHeight = 40,
                DefaultOmrBoxHitValue = "1",
                DefaultOmrBoxWidth = 40,
                DefaultOmrFillMaximumPercentage = 100,
                DefaultOmrFillMinimumPercentage = 5,
                DefaultOmrFillQuestionablePercentage = 1,
                DocumentIdentifierForDayLastResetDate = DEFAULT_RESET_DATE,
                GridHorizontalSplitterPosition = -1,
                GridVerticalSplitterPosition = -1,
                IncrementingBatchSuffix = "000001",
                IncrementingDocumentIdentifier = "000001",
                IncrementingDocumentIdentifierForDay = "0001",
                IntegrationServices = IntegrationServices.Default(),
                KfiOutputSplitterDistance = -1,
                LanguageMaoriUseMacrons = true,
                LDAPBaseDN = "cn=users,dc=yourldapserver,dc=com",
                LDAPHost2Port = "yourldapserver.com:389",
                LDAPHostPort = "yourldapserver.com:389",
                MarkupFontSize = 24,
                Ocr1ConfidenceThreshold = 90,
                Ocr1Deskew = true,
                OtherAppPath = @"C:\windows\system32\osk.exe",
                PagesToScanDefault = 999,
                PluginAvailableInterfaces = new List<string>(),
                PluginFileDates = new List<string>(),
                PluginFileNames = new List<string>(),
                PromptToCreateKfiAndUpload = true,
                RecentFiles = new List<string>(),
                ResultsFormDataGridColumnWidths = new List<string>(),
                ResultsFormGroupGridColumnWidths = new List<string>(),
                ResultsFormRegoGridColumnWidths = new List<string>(),
                RoutingAbortAttachLog = true,
                ServerSettings = PriraTor.Models.ServerSettings.Default(),
                SettingsVersion = "3.0.0",
                ShowStartupHints = true,
                SmtpAuthMethod = EmailAuthMethods.Auto,
                SmtpMaxRetryAttempts = 3,
                SmtpPort = 25,
                SmtpTimeoutSeconds = 10,
                UploadColumnWidths = new List<int> { 0, 0, 0, 0, 65, 0, 65, 0 },
                UploadSplitterDistances = new List<int> { 0, 0 },
                UseBatchScanningInterface = true,
                UseScanProfiles = true,
            };
        }

        /// <summary>
        /// MemberwiseClone copies value-type and string members, and strings are immutable so
        /// sharing them is harmless. Every reference-type member is then replaced with its own
        /// copy, so editing the clone never changes the source. A null member stays null instead of
        /// throwing.
        /// </summary>
        public UserSettings DeepClone() {
            // Any new reference-type property added to this class must also get a copy line below.
            // Otherwise the clone and the source will share that object.
            var model = MemberwiseClone() as UserSettings;
            // Each nested settings type supplies its own DeepClone, so how deep the copy reaches
            // inside Meta and the objects below is decided by those methods, not here.
            model.Meta = Meta?.DeepClone();
            // Each PrimaryCollection is replaced with its own DeepClone. An Add on the clone's
            // collection, like the one SettingsValidator's HasDefault repair makes, does not reach
            // the source's collection.
            model.Jobs = Jobs?.DeepClone();
            model.Kfis = Kfis?.DeepClone();
            model.Uploads = Uploads?.DeepClone();
            model.Routes = Routes?.DeepClone();
            model.Reports = Reports?.DeepClone();
            model.Barcodes = Barcodes?.DeepClone();
            model.AnnotationTools = AnnotationTools?.DeepClone();
            // ConnectorSettings exposes Clone rather than DeepClone, so how deep this copy goes
            // depends on that method.
            model.ConnectorSettings = ConnectorSettings?.Clone();
            model.PluginSettings = PluginSettings?.DeepClone();
            // IntegrationServices and ServerSettings are declared among the alphabetical scalar
            // properties rather than with the other nested objects, so they are easy to miss when
            // this copy list is updated.
            model.IntegrationServices = IntegrationServices?.DeepClone();
            model.JobButtons = JobButtons?.DeepClone();
            // ToList makes a new list. The elements are strings or ints, so a shallow copy of them
            // is enough.
            model.PluginAvailableInterfaces = PluginAvailableInterfaces?.ToList();
            model.PluginFileDates = PluginFileDates?.ToList();
            model.PluginFileNames = PluginFileNames?.ToList();
            model.RecentFiles = RecentFiles?.ToList();
            model.ResultsFormDataGridColumnWidths = ResultsFormDataGridColumnWidths?.ToList();
            model.ResultsFormGroupGridColumnWidths = ResultsFormGroupGridColumnWidths?.ToList();
            model.ResultsFormRegoGridColumnWidths = ResultsFormRegoGridColumnWidths?.ToList();
            model.ServerSettings = ServerSettings?.DeepClone();
            // Default seeds eight column widths here and two splitter distances below. ToList
            // copies the int values, so resizing or editing the clone's list leaves the source's
            // list as it was.
            model.UploadColumnWidths = UploadColumnWidths?.ToList();
            model.UploadSplitterDistances = UploadSplitterDistances?.ToList();
            return model;
        }

        /// <summary>
        /// Filled from PrimaryMetaSettings.Default() by Default and copied by its own DeepClone.
        /// </summary>
        public PrimaryMetaSettings Meta { get; set; }

        /// <summary>
        /// Empty after Default. SettingsValidator's CurrentJobExists rule checks CurrentJobName
        /// against this collection after the Jobs validator has run.
        /// </summary>
        public PrimaryCollection<Job> Jobs { get; set; }
        public PrimaryCollection<Kfi> Kfis { get; set; }
        public PrimaryCollection<Upload> Uploads { get; set; }
        public PrimaryCollection<Route> Routes { get; set; }
        public PrimaryCollection<Report> Reports { get; set; }
        public PrimaryCollection<Barcode> Barcodes { get; set; }

        public AnnotationTools AnnotationTools { get; set; }
        /// <summary>
        /// Default builds this with new ConnectorSettings() rather than a Default factory, so its
        /// starting values come from that constructor.
        /// </summary>
        public ConnectorSettings ConnectorSettings { get; set; }
        public PluginSettings PluginSettings { get; set; }
        public JobButtons JobButtons { get; set; }
        public string AdminPassword { get; set; }
        public bool AllowNonBatchBcrSeparators { get; set; }
        public bool AllowNonBatchSeparators { get; set; }
        /// <summary>
        /// Default picks ApplicationDataDirectory. The audit directory and ODBC members below stay
        /// null or false until set.
        /// </summary>
        public AuditDatabaseLocations AuditDatabaseLocation { get; set; }
        public string AuditDirectory { get; set; }
        public string AuditOdbcDsn { get; set; }
        public string AuditOdbcPassword { get; set; }
        public string AuditOdbcUser { get; set; }
        public bool AuditOdbcUsingAccessDatabase { get; set; }
        public bool AuditUseOdbc { get; set; }
        public bool BarcodeFitToPreviewPane { get; set; }
        public BatchIdentifierSources BatchIdentifierSource { get; set; }
        public string BatchPrefix { get; set; }
        public int BorderPixelCrop { get; set; }
        public bool CloseInactiveSession { get; set; }
        public bool CreateInputJobFolders { get; set; }
        public bool CreateOutputJobFolders { get; set; }
        public string CurrentBarcodeName { get; set; }
        /// <summary>
        /// Null in a fresh instance. This and the other Current*Name strings name entries of the
        /// matching primary collections, and the Current*Exists rules in SettingsValidator test
        /// them.
        /// </summary>
        public string CurrentJobName { get; set; }
        public string CurrentKfiName { get; set; }
        public string CurrentReportName { get; set; }
        public string CurrentRoutingName { get; set; }
        public string CurrentUploadName { get; set; }
        public int DefaultGroupColumns { get; set; }
        public int DefaultGroupRows { get; set; }
        public int DefaultOmrBorderPercentage { get; set; }
        public int DefaultOmrBoxHeight { get; set; }
        public string DefaultOmrBoxHitValue { get; set; }
        public string DefaultOmrBoxMissValue { get; set; }
        public int DefaultOmrBoxWidth { get; set; }
        public bool DefaultOmrDetectExpectedGroupAnswer { get; set; }
        public string DefaultOmrExpectedGroupAnswer { get; set; }
        /// <summary>
        /// Default sets maximum 100, minimum 5 and questionable 1. Nothing in this class enforces
        /// any order between these three values.
        /// </summary>
        public decimal DefaultOmrFillMaximumPercentage { get; set; }
        public decimal DefaultOmrFillMinimumPercentage { get; set; }
        public decimal DefaultOmrFillQuestionablePercentage { get; set; }
        public string DefaultOmrNAValue { get; set; }
        public int DefaultOmrGroupDetectionMethod { get; set; }
        public string DefaultSaveFileType { get; set; }
        public string DefaultScanner { get; set; }
        public int DefineOmrGroupLayoutBy { get; set; }
        public bool DisplayBatchIdentifiersAtScanBatchStart { get; set; }
        public bool DisplayOtherAppOnStartup { get; set; }
        /// <summary>
        /// Starts at DEFAULT_RESET_DATE. Instant is a value type, so MemberwiseClone gives the
        /// clone its own copy without an extra line in DeepClone.
        /// </summary>
        public Instant DocumentIdentifierForDayLastResetDate { get; set; }
        public BatchIdentifierSources DocumentIdentifierSource { get; set; }
        public string EdrmsIntegrationType { get; set; }
        public bool FitToWindow { get; set; }
        /// <summary>
        /// Default stores -1 in both grid splitter positions and in KfiOutputSplitterDistance,
        /// where a plain new instance holds 0.
        /// </summary>
        public int GridHorizontalSplitterPosition { get; set; }
        public bool GridShowDetailsPanel { get; set; }
        public int GridVerticalSplitterPosition { get; set; }
        public bool HideSplashScreen { get; set; }
        public int InactivityTimeout { get; set; }
        /// <summary>
        /// Counters are kept as zero-padded strings. Default starts this one and
        /// IncrementingDocumentIdentifier at six characters, "000001", and
        /// IncrementingDocumentIdentifierForDay at four, "0001".
        /// </summary>
        public string IncrementingBatchSuffix { get; set; }
        public string IncrementingDocumentIdentifier { get; set; }
        public string IncrementingDocumentIdentifierForDay { get; set; }
        /// <summary>
        /// Filled from IntegrationServices.Default() by Default and copied in DeepClone with the
        /// other nested objects.
        /// </summary>
        public IntegrationServices IntegrationServices { get; set; }
        public int KfiOutputSplitterDistance { get; set; }
        public string KfiPassword { get; set; }
        public KioskModes KioskMode { get; set; }
        public bool LanguageMaoriUseMacrons { get; set; }
        public int LastBackupType { get; set; }
        public CombineFileOrders LastCombineFileOrder { get; set; }
        public int LastDiscoveryTab { get; set; }
        public string LastEditedLookup { get; set; }
        public string LastImportExportDirectory { get; set; }
        public int LastKfiTab { get; set; }
        public int LastRestoreType { get; set; }
        public string LastSampleTagImage { get; set; }
        public string LDAPBaseDN { get; set; }
        public string LDAPHost2Port { get; set; }
        public string LDAPHostPort { get; set; }
        public bool LDAPLogin { get; set; }
        public string LocalEmailAddresses { get; set; }
        public bool LocalLogin { get; set; }
        public string LocalLogins { get; set; }
        public string LocalPasswords { get; set; }
        public string LookupImportExportFolder { get; set; }
        public int MarkupFontSize { get; set; }
        public ModulePasswordState ModuleState { get; set; }
        public bool Ocr1AutoZone { get; set; }
        public int Ocr1ConfidenceThreshold { get; set; }
        public bool Ocr1Deskew { get; set; }
        public bool Ocr1Verify { get; set; }
        public string OtherAppPath { get; set; }
        public int PagesToScanDefault { get; set; }
        /// <summary>
        /// The three Plugin* lists start empty and are copied with ToList in DeepClone. Nothing in
        /// this class keeps them the same length.
        /// </summary>
        public List<string> PluginAvailableInterfaces { get; set; }
        public List<string> PluginFileDates { get; set; }
        public List<string> PluginFileNames { get; set; }
        public string PreviousDocumentIdentifierForDay { get; set; }
        public string ProblemImageFolder { get; set; }
        public bool PromptToCreateKfiAndUpload { get; set; }
        public List<string> RecentFiles { get; set; }
        /// <summary>
        /// Left at 0 by Default, even though RecentFiles starts as an empty list.
        /// </summary>
        public int RecentFilesToShow { get; set; }
        public string ReportingPassword { get; set; }
        public List<string> ResultsFormDataGridColumnWidths { get; set; }
        public List<string> ResultsFormGroupGridColumnWidths { get; set; }
        public List<string> ResultsFormRegoGridColumnWidths { get; set; }
        public bool RoutingAbortAttachLog { get; set; }
        public string RoutingAbortEmailAddress { get; set; }
        public bool RoutingEmailOnAbort { get; set; }
        public string RoutingPassword { get; set; }
        public string ScannerDoesNotSupportScanAhead { get; set; }
        public string ScannerDoesNotSupportTWAINMemoryTransferMode { get; set; }
        public string ScanPassword { get; set; }
        public int ServerBatchIdCounter { get; set; }
        public string ServerBatchIdCounterName { get; set; }
        /// <summary>
        /// Both server counters start at 0 and their names at null, because Default sets none of
        /// them.
        /// </summary>
        public int ServerDocIdCounter { get; set; }
        public string ServerDocIdCounterName { get; set; }
        public ServerSettings ServerSettings { get; set; }
        /// <summary>
        /// Default writes "3.0.0". An instance made with new UserSettings() instead has null here.
        /// </summary>
        public string SettingsVersion { get; set; }
        public bool ShowStartupHints { get; set; }
        /// <summary>
        /// Default sets Auto, with port 25, a 10 second timeout and 3 retry attempts.
        /// SmtpSecurityType is not set there and holds its enum's zero value.
        /// </summary>
        public EmailAuthMethods SmtpAuthMethod { get; set; }
        public string SmtpHost { get; set; }
        public string SmtpLogin { get; set; }
        public int SmtpMaxRetryAttempts { get; set; }
        public string SmtpPassword { get; set; }
        public int SmtpPort { get; set; }
        public string SmtpReplyAddress { get; set; }
        public bool SmtpReturnReceipt { get; set; }
        public EmailSecurityTypes SmtpSecurityType { get; set; }
        public string SmtpSendersName { get; set; }
        public int SmtpTimeoutSeconds { get; set; }
        public int TemplatePreviousLocationX { get; set; }
        public int TemplatePreviousLocationY { get; set; }
        public string TemplatePreviousName { get; set; }
        public string TemplatePreviousZoneType { get; set; }
        public double TemplatePreviousZoom { get; set; }
        /// <summary>
        /// Default gives eight entries, 0, 0, 0, 0, 65, 0, 65, 0, with 65 at positions four and six
        /// counting from zero.
        /// </summary>
        public List<int> UploadColumnWidths { get; set; }
        public string UploadPassword { get; set; }
        public List<int> UploadSplitterDistances { get; set; }
        public bool UseBatchScanningInterface { get; set; }
        public bool UseDefaultScanner { get; set; }
        public bool UseJobButtonInterface { get; set; }
        public bool UseLegacyHotKeys { get; set; }
        public string UserDefinedTIFSoftwareTag { get; set; }
        public bool UseScanProfiles { get; set; }
        public bool UseSmtpEmail { get; set; }
        public bool VisualAccessibilityMode { get; set; }
        public string WindowsLoginName { get; set; }
        /// <summary>
        /// An int, separate from the bool FitToWindow. Both stay at 0 and false in a fresh
        /// instance.
        /// </summary>
        public int ZoomToFit { get; set; }
    }
}
