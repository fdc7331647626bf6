/*
 * Builds a UserSettings object from an INI-style config. Each sub-object and collection on it is
 * replaced with a freshly constructed instance and filled by an overloaded Deserialise call, and
 * every such call's DeserialiseResult is merged into one result. Meta is read first, from the
 * "Settings" section, because the job button, connector, plugin and annotation tool readers are
 * handed user_settings.Meta. Each scalar property is then read one key at a time, with the
 * matching field of the shared _defaultUserSettings passed as the default, through a plain,
 * encrypted, path or date getter chosen per property. Only after every value is loaded does the
 * method check Meta.NeedsUpgrade and run UpgradeSettings, so the upgrade sees the fully populated
 * object.
 */
using PriraTor.Models;
using PriraTor.Settings.NodaTime;
using System;
using System.Collections.Generic;
using System.Linq;
using static PriraTor.Models.KioskModes;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
	public static partial class IniSerialiser
	{
		#region Deserialise
		/// <summary>
		/// Fills user_settings in place and returns the merged outcome of every nested read. Any
		/// existing Meta, collections and sub-objects on the passed instance are discarded, because
		/// each is overwritten with a new object before being read. Scalar properties are all
		/// reassigned too, so no value from the incoming instance survives. The config must stay
		/// usable until the method returns, because the upgrade step at the end reads from it
		/// again.
		/// </summary>
		public static DeserialiseResult Deserialise(UserSettings user_settings, IConfigFile config)
		{
			// Single accumulator: each nested Deserialise call returns its own result, and
			// CombineWith folds it in here. The plain GetSetting reads further down add nothing to
			// it.
			var result = new DeserialiseResult();

			// Most top-level keys, the Meta block and the job list live in this section. Kfi,
			// upload, route, report and barcode data use their own section constants instead.
			const string section_name = "Settings";
			// Meta must exist and be populated before any call below that takes
			// user_settings.Meta, and before the NeedsUpgrade check at the end; moving this lower
			// would hand those readers a stale or null Meta.
			user_settings.Meta = new PrimaryMetaSettings();
			result.CombineWith(Deserialise(user_settings.Meta, section_name, config));

			// The assignment inside the argument runs first, so the new empty collection is stored
			// on user_settings and is the same instance the overload then fills. Jobs read their
			// name list from the main "Settings" section, unlike the other collections.
			result.CombineWith(Deserialise(user_settings.Jobs = new PrimaryCollection<Job>(), section_name, JOB_NAMES_SETTING_KEY, config));
			// Each remaining collection follows the same pattern: a fresh PrimaryCollection, its
			// own section constant, and a key constant for the list of names to read.
			result.CombineWith(Deserialise(user_settings.Kfis = new PrimaryCollection<Kfi>(), KFI_SETTINGS_SECTION_NAME, KFI_NAMES_SETTING_KEY, config));
			result.CombineWith(Deserialise(user_settings.Uploads = new PrimaryCollection<Upload>(), UPLOAD_SETTINGS_SECTION_NAME, UPLOAD_NAMES_SETTING_KEY, config));
			result.CombineWith(Deserialise(user_settings.Routes = new PrimaryCollection<Route>(), ROUTE_SETTINGS_SECTION_NAME, ROUTE_NAMES_SETTING_KEY, config));
			result.CombineWith(Deserialise(user_settings.Reports = new PrimaryCollection<Report>(), REPORT_SETTINGS_SECTION_NAME, REPORT_NAMES_SETTING_KEY, config));
			result.CombineWith(Deserialise(user_settings.Barcodes = new PrimaryCollection<Barcode>(), BARCODE_SETTINGS_SECTION_NAME, BARCODE_NAMES_SETTING_KEY, config));

			// JobButtons, and the connector, plugin and annotation readers below, receive Meta, so
			// they depend on it having been read at the top.
			result.CombineWith(Deserialise(user_settings.JobButtons = new JobButtons(), user_settings.Meta, config));
			// Connector settings go through a separately named method rather than the Deserialise
			// overloads, and receive an empty string and the main section name along with Meta.
			result.CombineWith(DeserialiseConnectorSettings(user_settings.ConnectorSettings = new ConnectorSettings(), "", section_name, user_settings.Meta, config));
			// IntegrationServices and ServerSettings are read from the config alone, with no
			// section name or Meta passed in.
			result.CombineWith(Deserialise(user_settings.IntegrationServices = new IntegrationServices(), config));
			result.CombineWith(Deserialise(user_settings.PluginSettings = new PluginSettings(), "", section_name, user_settings.Meta, config));
			result.CombineWith(Deserialise(user_settings.ServerSettings = new ServerSettings(), config));
			result.CombineWith(Deserialise(user_settings.AnnotationTools = new AnnotationTools(), user_settings.Meta, config));
			// Secret values such as passwords, the local email address list and login passwords go
			// through GetEncryptedSetting rather than GetSetting. A maintainer adding a secret key
			// should use the same getter, so it is read in the same form it is stored.
			user_settings.AdminPassword = config.GetEncryptedSetting(section_name, "AdminPassword", _defaultUserSettings.AdminPassword);
			user_settings.AllowNonBatchBcrSeparators = config.GetSetting(section_name, "AllowNonBatchBcrSeparators", _defaultUserSettings.AllowNonBatchBcrSeparators);
			user_settings.AllowNonBatchSeparators = config.GetSetting(section_name, "AllowNonBatchSeparators", _defaultUserSettings.AllowNonBatchSeparators);
			// Enum properties are read as int, with the default cast to int, then cast back to the
			// enum type. The cast does not compare the number with the enum's named members, so
			// whatever integer is stored becomes the property value. The same pattern is used for
			// BatchIdentifierSource, DocumentIdentifierSource, KioskMode, LastCombineFileOrder,
			// ModuleState, SmtpAuthMethod and SmtpSecurityType.
			user_settings.AuditDatabaseLocation = (AuditDatabaseLocations)config.GetSetting(section_name, "AuditDatabaseLocation", (int)_defaultUserSettings.AuditDatabaseLocation);
			// Directory and file locations use GetPathSetting; other values such as
			// AuditDirectory's siblings LastImportExportDirectory, LookupImportExportFolder,
			// OtherAppPath and ProblemImageFolder follow the same rule.
			user_settings.AuditDirectory = config.GetPathSetting(section_name, "AuditDirectory", _defaultUserSettings.AuditDirectory);
			// Several stored key names contain spaces, as here, while the property names do not.
			// The string is the key that is actually looked up, so renaming the property must
			// leave the string unchanged.
			user_settings.AuditOdbcDsn = config.GetSetting(section_name, "Audit Odbc DSN", _defaultUserSettings.AuditOdbcDsn);
			user_settings.AuditOdbcPassword = config.GetEncryptedSetting(section_name, "Audit Odbc Password", _defaultUserSettings.AuditOdbcPassword);
			user_settings.AuditOdbcUser = config.GetSetting(section_name, "Audit Odbc User", _defaultUserSettings.AuditOdbcUser);
			user_settings.AuditOdbcUsingAccessDatabase = config.GetSetting(section_name, "Audit Odbc UsingAccessDatabase", _defaultUserSettings.AuditOdbcUsingAccessDatabase);
			user_settings.AuditUseOdbc = config.GetSetting(section_name, "Audit Use Odbc", _defaultUserSettings.AuditUseOdbc);
			user_settings.BarcodeFitToPreviewPane = config.GetSetting(section_name, "BarcodeFitToPreviewPane", _defaultUserSettings.BarcodeFitToPreviewPane);
			user_settings.BatchIdentifierSource = (BatchIdentifierSources)config.GetSetting(section_name, "BatchIdentifierSource", (int)_defaultUserSettings.BatchIdentifierSource);
			user_settings.BatchPrefix = config.GetSetting(section_name, "BatchPrefix", _defaultUserSettings.BatchPrefix);
			user_settings.BorderPixelCrop = config.GetSetting(section_name, "BorderPixelCrop", _defaultUserSettings.BorderPixelCrop);
			user_settings.CloseInactiveSession = config.GetSetting(section_name, "CloseInactiveSession", _defaultUserSettings.CloseInactiveSession);
			user_settings.CreateInputJobFolders = config.GetSetting(section_name, "CreateInputJobFolders", _defaultUserSettings.CreateInputJobFolders);
			user_settings.CreateOutputJobFolders = config.GetSetting(section_name, "CreateOutputJobFolders", _defaultUserSettings.CreateOutputJobFolders);
			// The stored key names for the current selections differ from the property names:
			// "LastBarcodeName" feeds CurrentBarcodeName and "LastSettingName" feeds
			// CurrentJobName. Changing either string would read a different key.
			user_settings.CurrentBarcodeName = config.GetSetting(section_name, "LastBarcodeName", _defaultUserSettings.CurrentBarcodeName);
			user_settings.CurrentJobName = config.GetSetting(section_name, "LastSettingName", _defaultUserSettings.CurrentJobName);
			// The current Kfi, routing and upload names are read from their own sections, not from
			// "Settings", while the current barcode, job and report names come from "Settings".
			user_settings.CurrentKfiName = config.GetSetting(KFI_SETTINGS_SECTION_NAME, "LastKfiName", _defaultUserSettings.CurrentKfiName);
			user_settings.CurrentReportName = config.GetSetting(section_name, "LastReportName", _defaultUserSettings.CurrentReportName);
			user_settings.CurrentRoutingName = config.GetSetting(ROUTE_SETTINGS_SECTION_NAME, "LastRoutingName", _defaultUserSettings.CurrentRoutingName);
			user_settings.CurrentUploadName = config.GetSetting(UPLOAD_SETTINGS_SECTION_NAME, "LastUploadName", _defaultUserSettings.CurrentUploadName);
			user_settings.DefaultGroupColumns = config.GetSetting(section_name, "DefaultGroupColumns", _defaultUserSettings.DefaultGroupColumns);
			user_settings.DefaultGroupRows = config.GetSetting(section_name, "DefaultGroupRows", _defaultUserSettings.DefaultGroupRows);
			// The OMR defaults use keys with a "DefaultOmr_" prefix and an underscore that the
			// property names lack; DefaultOmrNAValue is read from "DefaultOmr_BoxNAValue".
			user_settings.DefaultOmrBorderPercentage = config.GetSetting(section_name, "DefaultOmr_BorderPercentage", _defaultUserSettings.DefaultOmrBorderPercentage);
			user_settings.DefaultOmrBoxHeight = config.GetSetting(section_name, "DefaultOmr_BoxHeight", _defaultUserSettings.DefaultOmrBoxHeight);
			user_settings.DefaultOmrBoxHitValue = config.GetSetting(section_name, "DefaultOmr_BoxHitValue", _defaultUserSettings.DefaultOmrBoxHitValue);
			user_settings.DefaultOmrBoxMissValue = config.GetSetting(section_name, "DefaultOmr_BoxMissValue", _defaultUserSettings.DefaultOmrBoxMissValue);
			user_settings.DefaultOmrBoxWidth = config.GetSetting(section_name, "DefaultOmr_BoxWidth", _defaultUserSettings.DefaultOmrBoxWidth);
			user_settings.DefaultOmrDetectExpectedGroupAnswer = config.GetSetting(section_name, "DefaultOmr_DetectExpectedGroupAnswer", _defaultUserSettings.DefaultOmrDetectExpectedGroupAnswer);
			user_settings.DefaultOmrExpectedGroupAnswer = config.GetSetting(section_name, "DefaultOmr_ExpectedGroupAnswer", _defaultUserSettings.DefaultOmrExpectedGroupAnswer);
			user_settings.DefaultOmrFillMaximumPercentage = config.GetSetting(section_name, "DefaultOmr_FillMaximumPercentage", _defaultUserSettings.DefaultOmrFillMaximumPercentage);
			user_settings.DefaultOmrFillMinimumPercentage = config.GetSetting(section_name, "DefaultOmr_FillMinimumPercentage", _defaultUserSettings.DefaultOmrFillMinimumPercentage);
			user_settings.DefaultOmrFillQuestionablePercentage = config.GetSetting(section_name, "DefaultOmr_FillQuestionablePercentage", _defaultUserSettings.DefaultOmrFillQuestionablePercentage);
			user_settings.DefaultOmrNAValue = config.GetSetting(section_name, "DefaultOmr_BoxNAValue", _defaultUserSettings.DefaultOmrNAValue);
			// Unlike the other OMR keys just above, this key has no underscore after "DefaultOmr".
			user_settings.DefaultOmrGroupDetectionMethod = config.GetSetting(section_name, "DefaultOmrGroupDetectionMethod", _defaultUserSettings.DefaultOmrGroupDetectionMethod);
			user_settings.DefaultSaveFileType = config.GetSetting(section_name, "DefaultSaveFileType", _defaultUserSettings.DefaultSaveFileType);
			user_settings.DefaultScanner = config.GetSetting(section_name, "DefaultScanner", _defaultUserSettings.DefaultScanner);
			user_settings.DefineOmrGroupLayoutBy = config.GetSetting(section_name, "DefineOmrGroupLayoutBy", _defaultUserSettings.DefineOmrGroupLayoutBy);
			user_settings.DisplayBatchIdentifiersAtScanBatchStart = config.GetSetting(section_name, "DisplayBatchIdentifiersAtScanBatchStart", _defaultUserSettings.DisplayBatchIdentifiersAtScanBatchStart);
			user_settings.DisplayOtherAppOnStartup = config.GetSetting(section_name, "DisplayOtherAppOnStartup", _defaultUserSettings.DisplayOtherAppOnStartup);
			// The only date-typed value in this method, so it uses GetDateSetting rather than
			// GetSetting.
			user_settings.DocumentIdentifierForDayLastResetDate = config.GetDateSetting(section_name, "DocumentIdentifierForDayLastResetDate", _defaultUserSettings.DocumentIdentifierForDayLastResetDate);
			user_settings.DocumentIdentifierSource = (BatchIdentifierSources)config.GetSetting(section_name, "DocumentIdentifierSource", (int)_defaultUserSettings.DocumentIdentifierSource);
			user_settings.EdrmsIntegrationType = config.GetSetting(section_name, "EdrmsIntegrationType", _defaultUserSettings.EdrmsIntegrationType);
			user_settings.FitToWindow = config.GetSetting(section_name, "FitToWindow", _defaultUserSettings.FitToWindow);
			user_settings.GridHorizontalSplitterPosition = config.GetSetting(section_name, "GridHorizontalSplitterPosition", _defaultUserSettings.GridHorizontalSplitterPosition);
			user_settings.GridShowDetailsPanel = config.GetSetting(section_name, "GridShowDetailsPanel", _defaultUserSettings.GridShowDetailsPanel);
			user_settings.GridVerticalSplitterPosition = config.GetSetting(section_name, "GridVerticalSplitterPosition", _defaultUserSettings.GridVerticalSplitterPosition);
			user_settings.HideSplashScreen = config.GetSetting(section_name, "Hide Splash Screen", _defaultUserSettings.HideSplashScreen);
			user_settings.InactivityTimeout = config.GetSetting(section_name, "InactivityTimeout", _defaultUserSettings.InactivityTimeout);
			user_settings.IncrementingBatchSuffix = config.GetSetting(section_name, "IncrementingBatchSuffix", _defaultUserSettings.IncrementingBatchSuffix);
			user_settings.IncrementingDocumentIdentifier = config.GetSetting(section_name, "IncrementingDocumentIdentifier", _defaultUserSettings.IncrementingDocumentIdentifier);
			user_settings.IncrementingDocumentIdentifierForDay = config.GetSetting(section_name, "IncrementingDocumentIdentifierForDay", _defaultUserSettings.IncrementingDocumentIdentifierForDay);
			user_settings.KfiOutputSplitterDistance = config.GetSetting(section_name, "KfiOutputSplitterDistance", _defaultUserSettings.KfiOutputSplitterDistance);
			// Module passwords are stored under module-named keys: KfiPassword under "KfiModule",
			// and likewise ReportingPassword, RoutingPassword, ScanPassword and UploadPassword
			// under their own "...Module" keys.
			user_settings.KfiPassword = config.GetEncryptedSetting(section_name, "KfiModule", _defaultUserSettings.KfiPassword);
			user_settings.KioskMode = (KioskModes)config.GetSetting(section_name, "KioskMode", (int)_defaultUserSettings.KioskMode);
			user_settings.LanguageMaoriUseMacrons = config.GetSetting(section_name, "LanguageMaoriUseMacrons", _defaultUserSettings.LanguageMaoriUseMacrons);
			user_settings.LastBackupType = config.GetSetting(section_name, "LastBackupType", _defaultUserSettings.LastBackupType);
			user_settings.LastCombineFileOrder = (CombineFileOrders)config.GetSetting(section_name, "LastCombineFileOrder", (int)_defaultUserSettings.LastCombineFileOrder);
			user_settings.LastDiscoveryTab = config.GetSetting(section_name, "LastDiscoveryTab", _defaultUserSettings.LastDiscoveryTab);
			user_settings.LastEditedLookup = config.GetSetting(section_name, "LastEditedLookup", _defaultUserSettings.LastEditedLookup);
			user_settings.LastImportExportDirectory = config.GetPathSetting(section_name, "LastImportExportDirectory", _defaultUserSettings.LastImportExportDirectory);
			user_settings.LastKfiTab = config.GetSetting(section_name, "LastKfiTab", _defaultUserSettings.LastKfiTab);
			user_settings.LastRestoreType = config.GetSetting(section_name, "LastRestoreType", _defaultUserSettings.LastRestoreType);
			user_settings.LastSampleTagImage = config.GetPathSetting(section_name, "LastSampleTagImage", _defaultUserSettings.LastSampleTagImage);
			user_settings.LDAPBaseDN = config.GetSetting(section_name, "LDAPBaseDN", _defaultUserSettings.LDAPBaseDN);
			// These two LDAP keys are written in lower case, unlike the property names.
			user_settings.LDAPHost2Port = config.GetSetting(section_name, "ldaphost2port", _defaultUserSettings.LDAPHost2Port);
			user_settings.LDAPHostPort = config.GetSetting(section_name, "ldaphostport", _defaultUserSettings.LDAPHostPort);
			user_settings.LDAPLogin = config.GetSetting(section_name, "LDAPLogin", _defaultUserSettings.LDAPLogin);
			user_settings.LocalEmailAddresses = config.GetEncryptedSetting(section_name, "LocalEmailAddresses", _defaultUserSettings.LocalEmailAddresses);
			user_settings.LocalLogin = config.GetSetting(section_name, "LocalLogin", _defaultUserSettings.LocalLogin);
			user_settings.LocalLogins = config.GetSetting(section_name, "LocalLogins", _defaultUserSettings.LocalLogins);
			user_settings.LocalPasswords = config.GetEncryptedSetting(section_name, "LocalPasswords", _defaultUserSettings.LocalPasswords);
			user_settings.LookupImportExportFolder = config.GetPathSetting(section_name, "LookupImportExportFolder", _defaultUserSettings.LookupImportExportFolder);
			user_settings.MarkupFontSize = config.GetSetting(section_name, "MarkupFontSize", _defaultUserSettings.MarkupFontSize);
			user_settings.ModuleState = (ModulePasswordState)config.GetSetting(section_name, "ModuleState", (int)_defaultUserSettings.ModuleState);
			user_settings.Ocr1AutoZone = config.GetSetting(section_name, "Ocr1_AutoZone", _defaultUserSettings.Ocr1AutoZone);
			user_settings.Ocr1ConfidenceThreshold = config.GetSetting(section_name, "Ocr1_ConfidenceThreshold", _defaultUserSettings.Ocr1ConfidenceThreshold);
			user_settings.Ocr1Deskew = config.GetSetting(section_name, "Ocr1_Deskew", _defaultUserSettings.Ocr1Deskew);
			user_settings.Ocr1Verify = config.GetSetting(section_name, "Ocr1_Verify", _defaultUserSettings.Ocr1Verify);
			user_settings.OtherAppPath = config.GetPathSetting(section_name, "OtherAppPath", _defaultUserSettings.OtherAppPath);
			// PagesToScanDefault is read from "DefaultPagesToScan", with the words in a different
			// order from the property.
			user_settings.PagesToScanDefault = config.GetSetting(section_name, "DefaultPagesToScan", _defaultUserSettings.PagesToScanDefault);
			user_settings.PluginAvailableInterfaces = config.GetSetting(section_name, "PluginAvailableInterfaces", _defaultUserSettings.PluginAvailableInterfaces);
			user_settings.PluginFileDates = config.GetSetting(section_name, "PluginFileDates", _defaultUserSettings.PluginFileDates);
			user_settings.PluginFileNames = config.GetSetting(section_name, "PluginFileNames", _defaultUserSettings.PluginFileNames);
			user_settings.PreviousDocumentIdentifierForDay = config.GetSetting(section_name, "PreviousDocumentIdentifierForDay", _defaultUserSettings.PreviousDocumentIdentifierForDay);
			user_settings.ProblemImageFolder = config.GetPathSetting(section_name, "ProblemImageFolder", _defaultUserSettings.ProblemImageFolder);
			// The key keeps "UPLOAD" in capitals, which differs from the property name's casing.
			user_settings.PromptToCreateKfiAndUpload = config.GetSetting(section_name, "PromptToCreateKfiAndUPLOAD", _defaultUserSettings.PromptToCreateKfiAndUpload);
			user_settings.RecentFiles = config.GetSetting(section_name, "RecentFiles", _defaultUserSettings.RecentFiles);
			user_settings.RecentFilesToShow = config.GetSetting(section_name, "RecentFilesToShow", _defaultUserSettings.RecentFilesToShow);
			user_settings.ReportingPassword = config.GetEncryptedSetting(section_name, "ReportingModule", _defaultUserSettings.ReportingPassword);
			user_settings.ResultsFormDataGridColumnWidths = config.GetSetting(section_name, "ResultsFormDataGridColumnWidths", _defaultUserSettings.ResultsFormDataGridColumnWidths);
			user_settings.ResultsFormGroupGridColumnWidths = config.GetSetting(section_name, "ResultsFormGroupGridColumnWidths", _defaultUserSettings.ResultsFormGroupGridColumnWidths);
			user_settings.ResultsFormRegoGridColumnWidths = config.GetSetting(section_name, "ResultsFormRegoGridColumnWidths", _defaultUserSettings.ResultsFormRegoGridColumnWidths);
			user_settings.RoutingAbortAttachLog = config.GetSetting(section_name, "RoutingAbortAttachLog", _defaultUserSettings.RoutingAbortAttachLog);
			user_settings.RoutingAbortEmailAddress = config.GetSetting(section_name, "RoutingAbortEmailAddress", _defaultUserSettings.RoutingAbortEmailAddress);
			user_settings.RoutingEmailOnAbort = config.GetSetting(section_name, "RoutingEmailOnAbort", _defaultUserSettings.RoutingEmailOnAbort);
			user_settings.RoutingPassword = config.GetEncryptedSetting(section_name, "RoutingModule", _defaultUserSettings.RoutingPassword);
			user_settings.ScannerDoesNotSupportScanAhead = config.GetSetting(section_name, "ScannerDoesNotSupportScanAhead", _defaultUserSettings.ScannerDoesNotSupportScanAhead);
			user_settings.ScannerDoesNotSupportTWAINMemoryTransferMode = config.GetSetting(section_name, "ScannerDoesNotSupportTWAINMemoryTransferMode", _defaultUserSettings.ScannerDoesNotSupportTWAINMemoryTransferMode);
			user_settings.ScanPassword = config.GetEncryptedSetting(section_name, "ScanModule", _defaultUserSettings.ScanPassword);
			user_settings.ServerBatchIdCounter = config.GetSetting(section_name, "ServerBatchIDCounter", _defaultUserSettings.ServerBatchIdCounter);
			user_settings.ServerBatchIdCounterName = config.GetSetting(section_name, "ServerBatchIDCounterName", _defaultUserSettings.ServerBatchIdCounterName);
			user_settings.ServerDocIdCounter = config.GetSetting(section_name, "ServerDocIDCounter", _defaultUserSettings.ServerDocIdCounter);
			user_settings.ServerDocIdCounterName = config.GetSetting(section_name, "ServerDocIDCounterName", _defaultUserSettings.ServerDocIdCounterName);
			// SettingsVersion is read like any other setting here. The upgrade decision below is
			// made from Meta.NeedsUpgrade, not from this value.
			user_settings.SettingsVersion = config.GetSetting(section_name, "SettingsVersion", _defaultUserSettings.SettingsVersion);
			user_settings.ShowStartupHints = config.GetSetting(section_name, "ShowStartupHints", _defaultUserSettings.ShowStartupHints);
			user_settings.SmtpAuthMethod = (EmailAuthMethods)config.GetSetting(section_name, "SmtpAuthMethod", (int)_defaultUserSettings.SmtpAuthMethod);
			user_settings.SmtpHost = config.GetSetting(section_name, "SMTPHost", _defaultUserSettings.SmtpHost);
			user_settings.SmtpLogin = config.GetSetting(section_name, "SMTPLogin", _defaultUserSettings.SmtpLogin);
			user_settings.SmtpMaxRetryAttempts = config.GetSetting(section_name, "SmtpMaxRetryAttempts", _defaultUserSettings.SmtpMaxRetryAttempts);
			user_settings.SmtpPassword = config.GetEncryptedSetting(section_name, "SMTPPassword", _defaultUserSettings.SmtpPassword);
			user_settings.SmtpPort = config.GetSetting(section_name, "SmtpPort", _defaultUserSettings.SmtpPort);
			user_settings.SmtpReplyAddress = config.GetSetting(section_name, "SMTPReplyAddress", _defaultUserSettings.SmtpReplyAddress);
			user_settings.SmtpReturnReceipt = config.GetSetting(section_name, "SMTPReturnReceipt", _defaultUserSettings.SmtpReturnReceipt);
			user_settings.SmtpSecurityType = (EmailSecurityTypes)config.GetSetting(section_name, "SmtpSecurityType", (int)_defaultUserSettings.SmtpSecurityType);
			user_settings.SmtpSendersName = config.GetSetting(section_name, "SMTPSendersName", _defaultUserSettings.SmtpSendersName);
			user_settings.SmtpTimeoutSeconds = config.GetSetting(section_name, "SmtpTimeoutSeconds", _defaultUserSettings.SmtpTimeoutSeconds);
			user_settings.TemplatePreviousLocationX = config.GetSetting(section_name, "TemplatePreviousLocationX", _defaultUserSettings.TemplatePreviousLocationX);
			user_settings.TemplatePreviousLocationY = config.GetSetting(section_name, "TemplatePreviousLocationY", _defaultUserSettings.TemplatePreviousLocationY);
			user_settings.TemplatePreviousName = config.GetSetting(section_name, "TemplatePreviousName", _defaultUserSettings.TemplatePreviousName);
			user_settings.TemplatePreviousZoneType = config.GetSetting(section_name, "TemplatePreviousZoneType", _defaultUserSettings.TemplatePreviousZoneType);
			user_settings.TemplatePreviousZoom = config.GetSetting(section_name, "TemplatePreviousZoom", _defaultUserSettings.TemplatePreviousZoom);
			// The number of column widths comes from the default list's Count, not from the
			// config, so keys are probed from index 0 to Count - 1. With three defaults it reads
			// "UploadColumnWidth0", "UploadColumnWidth1" and "UploadColumnWidth2", each falling
			// back to the default at the same index, and any higher index in the file is not read.
			// ToList gives user_settings a new list rather than the default one.
			user_settings.UploadColumnWidths = Enumerable.Range(0, _defaultUserSettings.UploadColumnWidths.Count).Select(i => config.GetSetting(section_name, $"UploadColumnWidth{i}", _defaultUserSettings.UploadColumnWidths[i])).ToList();
			user_settings.UploadPassword = config.GetEncryptedSetting(section_name, "UploadModule", _defaultUserSettings.UploadPassword);
			// Same indexed pattern as the column widths, but the key stem is plural,
			// "UploadSplitterDistances", so index 1 reads "UploadSplitterDistances1". The count
			// again comes from the default list.
			user_settings.UploadSplitterDistances = Enumerable.Range(0, _defaultUserSettings.UploadSplitterDistances.Count).Select(i => config.GetSetting(section_name, $"UploadSplitterDistances{i}", _defaultUserSettings.UploadSplitterDistances[i])).ToList();
			user_settings.UseBatchScanningInterface = config.GetSetting(section_name, "Use Batch Scanning Interface", _defaultUserSettings.UseBatchScanningInterface);
			user_settings.UseDefaultScanner = config.GetSetting(section_name, "UseDefaultScanner", _defaultUserSettings.UseDefaultScanner);
			user_settings.UseJobButtonInterface = config.GetSetting(section_name, "UseJobButtonInterface", _defaultUserSettings.UseJobButtonInterface);
			user_settings.UseLegacyHotKeys = config.GetSetting(section_name, "UseLegacyHotKeys", _defaultUserSettings.UseLegacyHotKeys);
			// The key begins with a lower-case "user", unlike the property name.
			user_settings.UserDefinedTIFSoftwareTag = config.GetSetting(section_name, "userDefinedTIFSoftwareTag", _defaultUserSettings.UserDefinedTIFSoftwareTag);
			user_settings.UseScanProfiles = config.GetSetting(section_name, "UseScanProfiles", _defaultUserSettings.UseScanProfiles);
			user_settings.UseSmtpEmail = config.GetSetting(section_name, "UseSMTPEmail", _defaultUserSettings.UseSmtpEmail);
			user_settings.VisualAccessibilityMode = config.GetSetting(section_name, "VisualAccessibilityMode", _defaultUserSettings.VisualAccessibilityMode);
			user_settings.WindowsLoginName = config.GetSetting(section_name, "WindowsLoginName", _defaultUserSettings.WindowsLoginName);
			user_settings.ZoomToFit = config.GetSetting(section_name, "ZoomToFit", _defaultUserSettings.ZoomToFit);

			// Checked only after every property has been read, so UpgradeSettings operates on a
			// fully loaded UserSettings.
			if (user_settings.Meta.NeedsUpgrade)
			{
				// The upgrade also reads from the config and the main section, and its outcome is
				// merged into the same result as the initial reads.
				result.CombineWith(UpgradeSettings(user_settings, section_name, config));
				// Meta.Upgrade runs after UpgradeSettings has finished, so the upgrade step still
				// sees the Meta state that triggered it.
				user_settings.Meta.Upgrade();
			}

			// The returned result holds the combined outcomes of every nested Deserialise call and
			// any upgrade. The settings themselves are returned through the mutated user_settings
			// argument.
			return result;
		}
		#endregion
	}
}
