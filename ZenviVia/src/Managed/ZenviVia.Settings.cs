// Generated from the members that 023 calls; the types follow the interop declarations, else the settings models (028).
using System;
using System.Collections;

namespace ZenviVia
{
    public partial class Barcode_Class : SettingsObject
    {
        /// <summary>
        /// Like every plain property of these classes, stored under its own name as one key in the
        /// object's section; a key that fails to parse as int leaves the value unchanged.
        /// </summary>
        public int BarcodeBarsize { get; set; }
        public string BarcodeDescription { get; set; }
        public int BarcodeHeight { get; set; }
        public int BarcodeStyle { get; set; }
        public string BarcodeSuffix { get; set; }
        public int BarcodeTextFontSize { get; set; }
        public string BarcodeValue { get; set; }
        public int BarcodeValueGap { get; set; }
        public int Columns2D { get; set; }
        public int ErrorCorrection2D { get; set; }
        public string ModuloValue { get; set; }
        public string ModuloWeightingMask { get; set; }
        public int Rows2D { get; set; }
        public int Width2D { get; set; }
    }

    public partial class GridInputColumn_Class : SettingsObject
    {
        public string Description { get; set; }
        public string FormatRegex { get; set; }
        /// <summary>
        /// Enum values are stored as their integer value and read back with Enum.ToObject, so a
        /// stored number with no named member still loads.
        /// </summary>
        public PriraTor.Models.CellFormatTypes FormatType { get; set; }
        public string GridBottomPattern { get; set; }
        public string IgnoreRowPattern { get; set; }
        /// <summary>
        /// Collections find items through reflection on a property called Name, compared without
        /// regard to case.
        /// </summary>
        public string Name { get; set; }
        public int OutputColumnIndex { get; set; }
        /// <summary>
        /// Declared as Array, so any element type is written as text and comes back as a string[]
        /// after a load.
        /// </summary>
        public Array ReplaceRegexes { get; set; }
        public bool UseReplaceRegexes { get; set; }
        public string ValueValidationText { get; set; }
        public PriraTor.Models.ColumnValidationTypes ValueValidationType { get; set; }
        /// <summary>
        /// Also Array-typed; elements are formatted one by one, so the int 7 is stored as "7" and
        /// loads as the string "7".
        /// </summary>
        public Array WordLocations { get; set; }
    }

    public partial class GridInputDocs_Collection : SettingsCollection<GridInputDocument_Class>
    {
    }

    public partial class GridInputDocument_Class : SettingsObject
    {
        /// <summary>
        /// Get-only, so never stored; it counts the Columns collection.
        /// </summary>
        public int ColumnCount => Columns.Count;
        /// <summary>
        /// System.Array like ReplaceRegexes above; after a load it holds strings.
        /// </summary>
        public System.Array ColumnLocations { get; set; }
        public string Description { get; set; }
        public string GridBottomPattern { get; set; }
        public string IgnoreRowPattern { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Stored as an ordinary number; nothing in the storage code ties it to a position in
        /// GridOutputDocuments.
        /// </summary>
        public int OutputDocumentIndex { get; set; }
        public bool RememberColumns { get; set; }
    }

    public partial class GridOutputColumn_Class : SettingsObject
    {
        public bool AllowMapping { get; set; }
        public PriraTor.Models.CellValueSources AlternateSource { get; set; }
        public string AlternativeEdrms { get; set; }
        public string DefaultValue { get; set; }
        public string Description { get; set; }
        public string FormatRegex { get; set; }
        public PriraTor.Models.CellFormatTypes FormatType { get; set; }
        public bool Hide { get; set; }
        public string Name { get; set; }
        public string OdbcDSN { get; set; }
        /// <summary>
        /// Written to the store as the plain text given, like every other string property.
        /// </summary>
        public string OdbcPassword { get; set; }
        public string OdbcUser { get; set; }
        public bool ReadOnly { get; set; }
        public Array ReplaceRegexes { get; set; }
        public string SqlQuery { get; set; }
        public string StaticValue { get; set; }
        public string TotalValidationQuery { get; set; }
        public string TotalValidationText { get; set; }
        public PriraTor.Models.ColumnValidationTypes TotalValidationType { get; set; }
        public bool UseLookups { get; set; }
        public bool UseReplaceRegexes { get; set; }
        public string ValidationDSN { get; set; }
        public string ValidationPassword { get; set; }
        public string ValidationUser { get; set; }
        public string ValueValidationQuery { get; set; }
        public string ValueValidationText { get; set; }
        public PriraTor.Models.ColumnValidationTypes ValueValidationType { get; set; }
    }

    public partial class GridOutputDocs_Collection : SettingsCollection<GridOutputDocument_Class>
    {
    }

    public partial class GridOutputDocument_Class : SettingsObject
    {
        public int ColumnCount => Columns.Count;
        public string Description { get; set; }
        public string Name { get; set; }
        public Array XmlOutputFormat { get; set; }
    }

    public partial class JobSettings_Class : SettingsObject
    {
        /// <summary>
        /// A bool is written as True or False and read with bool.Parse. Any other text, such as
        /// "1", fails and leaves the value unchanged.
        /// </summary>
        public bool DefaultTitleToFileName { get; set; }
        public bool ForceNewRecordInTRIM { get; set; }
        public int FtpImportConnectTimeout { get; set; }
        public FtpConnectionTypes FtpImportConnectionType { get; set; }
        public int FtpImportFileCountLimit { get; set; }
        public string FtpImportFolder { get; set; }
        public string FtpImportPassword { get; set; }
        /// <summary>
        /// An int here, while Route_Class keeps its import port as indexed text with default "21".
        /// </summary>
        public int FtpImportPort { get; set; }
        public FtpSecurityTypes FtpImportSecurityType { get; set; }
        public string FtpImportServer { get; set; }
        public string FtpImportUser { get; set; }
        public string ImapMailbox { get; set; }
        public string ImapMoveToMailbox { get; set; }
        public string ImapPassword { get; set; }
        public int ImapPort { get; set; }
        public EmailSecurityTypes ImapSecurityType { get; set; }
        public string ImapServer { get; set; }
        public string ImapSubfolder { get; set; }
        public string ImapUsername { get; set; }
        public bool OverwriteOcrText { get; set; }
        public string POP3Password { get; set; }
        public int POP3Port { get; set; }
        public EmailSecurityTypes POP3SecurityType { get; set; }
        public string POP3Server { get; set; }
        public string POP3User { get; set; }
        /// <summary>
        /// Because it is named Parent, ChildCollections skips it, so it is never saved as a
        /// collection. The initializer gives a standalone job its own empty collection. Once the
        /// job sits in a JobsSettings_Collection, Attach replaces it with that collection, whose
        /// Parent returns the owning UserSettings_Class.
        /// </summary>
        public JobsSettings_Collection Parent { get; set; } = new JobsSettings_Collection();
        public bool PluginUseGlobalConnection { get; set; }
        public string PreviousDocumentReference { get; set; }
        public string RecentTRIMRecordAction { get; set; }
        public bool RemoveCRLF { get; set; }
        public bool SelectFileToImportFromFtp { get; set; }
        public bool ShowTRIMReplaceRecordButton { get; set; }
        public string TRIM50DefaultContainer { get; set; }
        public string TRIM50DefaultTitle { get; set; }
        public string TRIMDatabaseName { get; set; }
        public string TRIMDefaultRecordType { get; set; }
        public string TRIMInField { get; set; }
        public string TRIMInheritSDFValues { get; set; }
        public string TRIMInheritUDFValues { get; set; }
        public bool TRIMMakeRecord { get; set; }
        public string TRIMNotesAttribute { get; set; }
        public string TRIMNotesFieldMessage { get; set; }
        public bool TRIMUseOcrFile { get; set; }
        public string TRIMUseValue { get; set; }
        public TrimSdkBitnesses TrimSdkBitness { get; set; }
        public string CurrentOutputDirectory { get; set; }
        public string Name { get; set; }
    }

    public partial class Job_Button_Class : SettingsObject
    {
        /// <summary>
        /// The global:: prefix resolves the enum from the root namespace; like other enums it is
        /// stored as its integer value.
        /// </summary>
        public global::ZenviVia.JobButtonType_Enum ButtonType { get; set; }
    }

    public partial class Job_Button_Collection : SettingsCollection<Job_Button_Class>
    {
    }

    public partial class JobsSettings_Collection : SettingsCollection<JobSettings_Class>
    {
    }

    public partial class KFI_Class : SettingsObject
    {
        public string EDRMSIntegrationType { get; set; }
        /// <summary>
        /// Items live in sections "&lt;KFI section&gt;\Fields\0", "\Fields\1", …, with the count
        /// under key Fields.Count in the KFI's own section.
        /// </summary>
        public KFI_Fields_Collection Fields { get; set; } = new KFI_Fields_Collection();
        /// <summary>
        /// The list that get_KFIOutputFieldDelimiter and the other index accessors in KFI_Class
        /// read; file i is stored in section "&lt;KFI section&gt;\IndexFiles\i".
        /// </summary>
        public KfiIndexFiles_Collection IndexFiles { get; set; } = new KfiIndexFiles_Collection();
        public string TRIMDatabaseName { get; set; }
        public KFI_TempPage_Collection TemplatePages { get; set; } = new KFI_TempPage_Collection();
        public TrimSdkBitnesses TrimSdkBitness { get; set; }
        public bool AutoRerouteExceptions { get; set; }
        public bool AutoRouteOnPointFailure { get; set; }
        public ExceptionReasonStates ExceptionReasonState { get; set; }
        /// <summary>
        /// Each reason is escaped before joining with '|', so a reason containing '|' is stored
        /// with \p in its place.
        /// </summary>
        public string[] ExceptionReasons { get; set; }
        public string[] JobsToRerouteDataExceptions { get; set; }
        public string[] JobsToRerouteRegoExceptions { get; set; }
        public int MaxRecentExceptionReasons { get; set; }
        public bool NoOutputFile { get; set; }
        public KFI_OMRGroup_Collection OMRGroups { get; set; } = new KFI_OMRGroup_Collection();
        public bool OutputKFIAsCustomFormat { get; set; }
        public bool OutputKFIAsCustomXMLFormat { get; set; }
        public bool OutputKFIAsXML { get; set; }
        public string[] RecentExceptionReasons { get; set; }
    }

    public partial class KFI_Field_Class : SettingsObject
    {
        public bool AutoMergeOrphans { get; set; }
        public int ColourBlueEnd { get; set; }
        public int ColourBlueReplace { get; set; }
        public int ColourBlueStart { get; set; }
        public int ColourGreenEnd { get; set; }
        public int ColourGreenReplace { get; set; }
        public int ColourGreenStart { get; set; }
        public int ColourRedEnd { get; set; }
        public int ColourRedReplace { get; set; }
        public int ColourRedStart { get; set; }
        public int CombRemovalHeight { get; set; }
        public int CombRemovalSpacing { get; set; }
        public int CombRemovalThickness { get; set; }
        public DiscoveryArea_Enum DiscoverySearchArea { get; set; }
        public bool EnableDotMatrix { get; set; }
        public bool EnableZoneDeskew { get; set; }
        public bool EnableZoneDespeckle { get; set; }
        public bool EnableZoneEnhancementThicker { get; set; }
        public bool EnableZoneEnhancementThinner { get; set; }
        public bool EnableZoneNegation { get; set; }
        public bool EnableZoneRemoveCombs { get; set; }
        public bool EnableZoneRemoveLines { get; set; }
        public bool EnableZoneSmoothing { get; set; }
        public string EnhancementThickerCustomValues { get; set; }
        public string EnhancementThinnerCustomValues { get; set; }
        public bool GridAutoProcess { get; set; }
        /// <summary>
        /// Decimal is stored with invariant culture, so 2.5 is written as "2.5" under any locale
        /// and parsed back the same way.
        /// </summary>
        public decimal GridBottomWhitespace { get; set; }
        /// <summary>
        /// A pattern such as "a|b" is stored as a\pb inside the joined list and unescaped on load.
        /// </summary>
        public string[] GridCurrencyReplaceRegexes { get; set; }
        public string[] GridDateReplaceRegexes { get; set; }
        public string[] GridDecimalReplaceRegexes { get; set; }
        public int GridDefaultPromptOutputMap { get; set; }
        public bool GridHighlightHighConfOcr { get; set; }
        public string GridInputDefaultName { get; set; }
        /// <summary>
        /// Nested collection: document i of field f sits in "&lt;KFI
        /// section&gt;\Fields\f\GridInputDocuments\i", with its count in the field's section.
        /// </summary>
        public GridInputDocs_Collection GridInputDocuments { get; set; } = new GridInputDocs_Collection();
        public string[] GridIntegerReplaceRegexes { get; set; }
        public int GridMaxPageCount { get; set; }
        public int GridMinPageCount { get; set; }
        public GridOutputDocs_Collection GridOutputDocuments { get; set; } = new GridOutputDocs_Collection();
        public bool GridShowNewMapPrompt { get; set; }
        /// <summary>
        /// Stored as a plain number; the field's section comes from its position in the collection,
        /// not from this value.
        /// </summary>
        public int Index { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// ChildCollections skips it because of its name. Attach sets it to the owning
        /// KFI_Fields_Collection, whose Parent is the KFI_Class, so field.Parent.Parent reaches the
        /// KFI.
        /// </summary>
        public KFI_Fields_Collection Parent { get; set; } = new KFI_Fields_Collection();
        public bool PopulateDiscoverySearchStringsUsingODBC { get; set; }
        public int RemoveHLinesMinLength { get; set; }
        public int RemoveVLinesMinLength { get; set; }
        public int ResizeZoneHorizontally { get; set; }
        public int ResizeZoneVertically { get; set; }
        public int RotateZoneBy { get; set; }
        public int TRIMBrowseButtonType { get; set; }
        public string TRIMLookupSetName { get; set; }
        public string TargetWordContentContains { get; set; }
        public bool TrimAllowMultiSelect { get; set; }
        public bool TrimLocationStatusActive { get; set; }
        public bool TrimLocationStatusExternal { get; set; }
        public bool TrimLocationStatusInactive { get; set; }
        public bool TrimLocationStatusInternal { get; set; }
        public string TrimObjectLookupQuery { get; set; }
        public string TrimQueryResultFormat { get; set; }
        public string TrimSavedSearchName { get; set; }
        public bool UseAsOmitZone { get; set; }
        public bool UseGridCurrencyCleanUp { get; set; }
        public bool UseGridDateCleanUp { get; set; }
        public bool UseGridDecimalCleanUp { get; set; }
        public bool UseGridIntegerCleanUp { get; set; }
        public bool UseZoneAsBcrZone { get; set; }
        public bool UseZoneAsImage { get; set; }
        public bool UseZoneAsOcrZone { get; set; }
        public int ZoneDespecklePixels { get; set; }
        public int ZoneHeight { get; set; }
        public int ZonePageNumber { get; set; }
        public int ZoneRemoveLineLteWidthPixels { get; set; }
        public int ZoneRemoveLineMaxPixelGapWidth { get; set; }
        public int ZoneShearAngle { get; set; }
        public int ZoneWidth { get; set; }
        /// <summary>
        /// The lower-case name is also the key name, so changing its spelling stops earlier saved
        /// values from loading.
        /// </summary>
        public bool locatewordsfrombottom { get; set; }
    }

    public partial class KFI_Fields_Collection : SettingsCollection<KFI_Field_Class>
    {
    }

    public partial class KFI_OMRGroup_Class : SettingsObject
    {
    }

    public partial class KFI_OMRGroup_Collection : SettingsCollection<KFI_OMRGroup_Class>
    {
    }

    public partial class KFI_Point_Class : SettingsObject
    {
    }

    public partial class KFI_Point_Collection : SettingsCollection<KFI_Point_Class>
    {
    }

    public partial class KFI_TempPage_Collection : SettingsCollection<KFI_TemplatePage_Class>
    {
    }

    public partial class KFI_TemplatePage_Class : SettingsObject
    {
        public int HorizontalResolution { get; set; }
        public int LeftMargin { get; set; }
        /// <summary>
        /// Omit zones of page p are stored under "&lt;KFI section&gt;\TemplatePages\p\OmitZones\i".
        /// </summary>
        public OmitZone_Collection OmitZones { get; set; } = new OmitZone_Collection();
        public TemplateAlignmentTypes TemplateAlignmentType { get; set; }
        public int TopMargin { get; set; }
        public bool UsePageMargins { get; set; }
        public bool UseRegistrationPoints { get; set; }
        public int VerticalResolution { get; set; }
        /// <summary>
        /// Starts as an empty array, which is stored as empty text and read back as an empty array;
        /// numbers are joined with '|', so {3, 7} becomes "3|7".
        /// </summary>
        public int[] Zones { get; set; } = new int[0];
        /// <summary>
        /// The lower-case property name is used as it stands for the key points.Count and the
        /// section segment points.
        /// </summary>
        public KFI_Point_Collection points { get; set; } = new KFI_Point_Collection();
    }

    public partial class KfiIndexFile_Class : SettingsObject
    {
        public bool CombinedOutput { get; set; }
        public bool CsvApplyQuotes { get; set; }
        public string CsvDataFormat { get; set; }
        public bool CsvFixedWidth { get; set; }
        public string CsvFooterFormat { get; set; }
        /// <summary>
        /// Read through KFI_Class.GroupSeparator, which collects it from every index file in order.
        /// </summary>
        public string CsvGroupSeparator { get; set; }
        public string CsvHeaderFormat { get; set; }
        public bool CsvLegacyRuntimeFixes { get; set; }
        public bool CsvLinkFooter { get; set; }
        public bool CsvLinkHeader { get; set; }
        public bool CsvOutputData { get; set; }
        public bool CsvOutputFooter { get; set; }
        public bool CsvOutputHeader { get; set; }
        /// <summary>
        /// Returned by KFI_Class.get_KFIOutputFieldDelimiter for this file's index.
        /// </summary>
        public string CsvSeparator { get; set; }
        public bool CsvShowColumns { get; set; }
        public bool CsvUseHeaderAsUploadFieldNames { get; set; }
        public string CustomName { get; set; }
        public bool Enabled { get; set; }
        public string FileExtension { get; set; }
        public IndexFileTypes FileType { get; set; }
        public bool IgnoreSubFolders { get; set; }
        /// <summary>
        /// A stored number only; the accessors in KFI_Class pick index files by list position, not
        /// by this value.
        /// </summary>
        public int Index { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public string OutputFolder { get; set; }
        public bool SaveBackup { get; set; }
        public bool UseCustomFormat { get; set; }
        public bool UseCustomName { get; set; }
        public bool XmlExcludeBlankFields { get; set; }
        /// <summary>
        /// KFI_Class.set_CustomXmlOutput fills it from an Array, converting each element with
        /// ToString.
        /// </summary>
        public string[] XmlFormat { get; set; }
    }

    public partial class KfiIndexFiles_Collection : SettingsCollection<KfiIndexFile_Class>
    {
    }

    public partial class OmitZone_Class : SettingsObject
    {
        public int Bottom { get; set; }
        /// <summary>
        /// Computed from Top and Bottom and never stored: Top 10 and Bottom 40 give 30.
        /// </summary>
        public int Height => Bottom - Top;
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
    }

    public partial class OmitZone_Collection : SettingsCollection<OmitZone_Class>
    {
    }

    public partial class PriraTorSettings_Class : SettingsObject
    {
        /// <summary>
        /// Stored in the "PriraTor" section that the constructor assigns. UserSettings is not a
        /// stored type, so the Load and Save overrides handle it instead.
        /// </summary>
        public string ApplicationName { get; set; }
        public string ApplicationPath { get; set; }
        /// <summary>
        /// As an object reference it is not stored, and CopyTo leaves the target's value untouched.
        /// </summary>
        public JobSettings_Class CurrentJob { get; set; }
        public KFI_Class CurrentKFI { get; set; }
        public Upload_Class CurrentUpload { get; set; }
        public string InitialServiceRoute { get; set; }
    }

    public partial class RouteRule_Class : SettingsObject
    {
        public int FtpConnectTimeout { get; set; }
        public FtpConnectionTypes FtpConnectionType { get; set; }
        public string FtpPassword { get; set; }
        /// <summary>
        /// A string here, unlike the int ports elsewhere, so any text loads without a parse
        /// failure.
        /// </summary>
        public string FtpPort { get; set; }
        public FtpSecurityTypes FtpSecurityType { get; set; }
        public string FtpServer { get; set; }
        public string FtpUser { get; set; }
    }

    public partial class Route_Class : SettingsObject
    {
        public string CascadedRouteName { get; set; }
        /// <summary>
        /// Route_Class keeps these as plain keys, while its FTP import server, port and credentials
        /// live in the indexed settings.
        /// </summary>
        public int FtpImportFileCountLimit { get; set; }
        public string ImapMailbox { get; set; }
        public string ImapMoveToMailbox { get; set; }
        public string ImapPassword { get; set; }
        public int ImapPort { get; set; }
        public EmailSecurityTypes ImapSecurityType { get; set; }
        public string ImapServer { get; set; }
        public string ImapSubfolder { get; set; }
        public string ImapUsername { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Only the POP3 security type is a plain property; server, port and credentials are
        /// indexed settings of Route_Class.
        /// </summary>
        public EmailSecurityTypes POP3SecurityType { get; set; }
    }

    public partial class Routing_Collection : SettingsCollection<Route_Class>
    {
    }

    public partial class Upload_Class : SettingsObject
    {
        public string TRIMDatabaseName { get; set; }
        public TrimSdkBitnesses TrimSdkBitness { get; set; }
        public string SourceFolder { get; set; }
    }

    public partial class UserSettings_Class : SettingsObject
    {
        public string ApplicationDataPath { get; set; }
        /// <summary>
        /// Jobs and Routes are stored under "PriraTor\UserSettings\Jobs\i" and
        /// "PriraTor\UserSettings\Routes\i" once PriraTorSettings_Class has given UserSettings that
        /// section.
        /// </summary>
        public JobsSettings_Collection Jobs { get; set; } = new JobsSettings_Collection();
        public Routing_Collection Routes { get; set; } = new Routing_Collection();
        public string TRIMDatabaseName { get; set; }
        public TrimSdkBitnesses TrimSdkBitness { get; set; }
    }

}
