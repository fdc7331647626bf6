/*
 * Writes a whole UserSettings object into an IConfigFile, section by section and key by key, and
 * returns a SerialiseResult. Nested parts go first through other Serialise overloads of this
 * partial class, and each outcome is merged into one result. These are meta, the Job, Kfi, Upload,
 * Route, Report and Barcode collections, and the connector, job button, integration, plugin,
 * server and annotation settings. After that, every plain setting is handed to a
 * config.SaveChanged* helper along with its counterpart from the class-level _defaultUserSettings.
 * The two indexed lists, upload column widths and upload splitter distances, are first padded from
 * the defaults and then written as one numbered key per element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Settings.NodaTime;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        /// <summary>
        /// Entry point for a full save. Every part is written straight into config. The returned
        /// result carries only what the nested serialisers report, because the return values of the
        /// config.SaveChanged* calls further down are never combined into it.
        /// </summary>
        public static SerialiseResult Serialise(UserSettings user_settings, IConfigFile config)
        {
            // Starts empty. Each nested serialiser's result is merged into it with CombineWith, in
            // the order the calls appear below.
            var result = new SerialiseResult();

            // The shared section for the meta block, the connector and plugin settings and most
            // plain keys below. The KFI, routing and upload name keys are the exceptions; they use
            // their own section constants instead.
            var section_name = "Settings";

            // Meta is written to the shared section before any of the named collections.
            result.CombineWith(Serialise(user_settings.Meta, section_name, config));

            // Jobs are given the literal "Settings" rather than section_name. The two match here,
            // but editing section_name alone would leave jobs in the old section. Each generic
            // call takes the collection, a section and a names key constant.
            result.CombineWith(Serialise<Job>(user_settings.Jobs, "Settings", JOB_NAMES_SETTING_KEY, config));
            // Kfi, Upload, Route, Report and Barcode each get their own section constant and names
            // key constant. Only Job above shares the main section.
            result.CombineWith(Serialise<Kfi>(user_settings.Kfis, KFI_SETTINGS_SECTION_NAME, KFI_NAMES_SETTING_KEY, config));
            result.CombineWith(Serialise<Upload>(user_settings.Uploads, UPLOAD_SETTINGS_SECTION_NAME, UPLOAD_NAMES_SETTING_KEY, config));
            result.CombineWith(Serialise<Route>(user_settings.Routes, ROUTE_SETTINGS_SECTION_NAME, ROUTE_NAMES_SETTING_KEY, config));
            result.CombineWith(Serialise<Report>(user_settings.Reports, REPORT_SETTINGS_SECTION_NAME, REPORT_NAMES_SETTING_KEY, config));
            result.CombineWith(Serialise<Barcode>(user_settings.Barcodes, BARCODE_SETTINGS_SECTION_NAME, BARCODE_NAMES_SETTING_KEY, config));

            // Connector and plugin settings are called with an empty string as their second
            // argument and the shared section name as their third. The other nested calls pass
            // only the object and config.
            result.CombineWith(SerialiseConnectorSettings(user_settings.ConnectorSettings, "", section_name, config));
            result.CombineWith(Serialise(user_settings.JobButtons, config));
            result.CombineWith(Serialise(user_settings.IntegrationServices, config));
            result.CombineWith(Serialise(user_settings.PluginSettings, "", section_name, config));
            result.CombineWith(Serialise(user_settings.ServerSettings, config));
            // AnnotationTools is the last nested part; all the direct key writes come after it.
            result.CombineWith(Serialise(user_settings.AnnotationTools, config));

            #region Standard key/value pairs

            // Each call below passes the section, the exact key string, the value from
            // _defaultUserSettings and the user's value, in that order. Key strings must stay
            // exactly as written, spaces and casing included, because the stored file is keyed by
            // them. Some differ from the property name, as in "LastSettingName" or "KfiModule".
            // The list runs roughly in property-name order.
            config.SaveChangedEncryptedSetting(section_name, "AdminPassword", _defaultUserSettings.AdminPassword,user_settings.AdminPassword);
            config.SaveChangedSetting(section_name, "AllowNonBatchBcrSeparators", _defaultUserSettings.AllowNonBatchBcrSeparators,user_settings.AllowNonBatchBcrSeparators);
            config.SaveChangedSetting(section_name, "AllowNonBatchSeparators", _defaultUserSettings.AllowNonBatchSeparators,user_settings.AllowNonBatchSeparators);
            // Enum-valued settings are cast to int on both sides, so the file holds the underlying
            // number. A member with value 2 is written as 2 whatever its name, so changing the
            // numeric values of such an enum changes what existing stored numbers mean.
            config.SaveChangedSetting(section_name, "AuditDatabaseLocation", (int) _defaultUserSettings.AuditDatabaseLocation,(int) user_settings.AuditDatabaseLocation);
            // Directory and file locations go through SaveChangedPathSetting rather than the plain
            // helper. The same applies to LastImportExportDirectory, LastSampleTagImage,
            // LookupImportExportFolder, OtherAppPath and ProblemImageFolder.
            config.SaveChangedPathSetting(section_name, "AuditDirectory", _defaultUserSettings.AuditDirectory,user_settings.AuditDirectory);
            config.SaveChangedSetting(section_name, "Audit Odbc DSN", _defaultUserSettings.AuditOdbcDsn,user_settings.AuditOdbcDsn);
            // The audit ODBC password goes through the encrypted helper, while the DSN, user and
            // flags around it use the plain one.
            config.SaveChangedEncryptedSetting(section_name, "Audit Odbc Password", _defaultUserSettings.AuditOdbcPassword,user_settings.AuditOdbcPassword);
            config.SaveChangedSetting(section_name, "Audit Odbc User", _defaultUserSettings.AuditOdbcUser,user_settings.AuditOdbcUser);
            config.SaveChangedSetting(section_name, "Audit Odbc UsingAccessDatabase", _defaultUserSettings.AuditOdbcUsingAccessDatabase,user_settings.AuditOdbcUsingAccessDatabase);
            config.SaveChangedSetting(section_name, "Audit Use Odbc", _defaultUserSettings.AuditUseOdbc,user_settings.AuditUseOdbc);
            config.SaveChangedSetting(section_name, "BarcodeFitToPreviewPane", _defaultUserSettings.BarcodeFitToPreviewPane,user_settings.BarcodeFitToPreviewPane);
            config.SaveChangedSetting(section_name, "BatchIdentifierSource", (int) _defaultUserSettings.BatchIdentifierSource,(int) user_settings.BatchIdentifierSource);
            config.SaveChangedSetting(section_name, "BatchPrefix", _defaultUserSettings.BatchPrefix,user_settings.BatchPrefix);
            config.SaveChangedSetting(section_name, "BorderPixelCrop", _defaultUserSettings.BorderPixelCrop,user_settings.BorderPixelCrop);
            config.SaveChangedSetting(section_name, "CloseInactiveSession", _defaultUserSettings.CloseInactiveSession,user_settings.CloseInactiveSession);
            config.SaveChangedSetting(section_name, "CreateInputJobFolders", _defaultUserSettings.CreateInputJobFolders,user_settings.CreateInputJobFolders);
            config.SaveChangedSetting(section_name, "CreateOutputJobFolders", _defaultUserSettings.CreateOutputJobFolders,user_settings.CreateOutputJobFolders);
            // The Current*Name properties are stored under Last*Name keys, and CurrentJobName goes
            // under "LastSettingName". Barcode, job and report names stay in the main section. The
            // KFI, routing and upload names are written to their own sections.
            config.SaveChangedSetting(section_name, "LastBarcodeName", _defaultUserSettings.CurrentBarcodeName,user_settings.CurrentBarcodeName);
            config.SaveChangedSetting(section_name, "LastSettingName", _defaultUserSettings.CurrentJobName,user_settings.CurrentJobName);
            // Written to the KFI section, not section_name, so the key sits beside the KFI
            // collection written earlier through the same constant.
            config.SaveChangedSetting(KFI_SETTINGS_SECTION_NAME, "LastKfiName", _defaultUserSettings.CurrentKfiName,user_settings.CurrentKfiName);
            config.SaveChangedSetting(section_name, "LastReportName", _defaultUserSettings.CurrentReportName,user_settings.CurrentReportName);
            // Routing uses ROUTE_SETTINGS_SECTION_NAME, the section the Route collection was
            // written to above.
            config.SaveChangedSetting(ROUTE_SETTINGS_SECTION_NAME, "LastRoutingName", _defaultUserSettings.CurrentRoutingName,user_settings.CurrentRoutingName);
            // Upload uses UPLOAD_SETTINGS_SECTION_NAME, the section the Upload collection was
            // written to above.
            config.SaveChangedSetting(UPLOAD_SETTINGS_SECTION_NAME, "LastUploadName", _defaultUserSettings.CurrentUploadName,user_settings.CurrentUploadName);
            config.SaveChangedSetting(section_name, "DefaultGroupColumns", _defaultUserSettings.DefaultGroupColumns,user_settings.DefaultGroupColumns);
            config.SaveChangedSetting(section_name, "DefaultGroupRows", _defaultUserSettings.DefaultGroupRows,user_settings.DefaultGroupRows);
            // Most OMR keys carry a "DefaultOmr_" prefix with an underscore.
            // DefaultOmrGroupDetectionMethod has none, and DefaultOmrNAValue is stored as
            // "DefaultOmr_BoxNAValue".
            config.SaveChangedSetting(section_name, "DefaultOmr_BorderPercentage", _defaultUserSettings.DefaultOmrBorderPercentage,user_settings.DefaultOmrBorderPercentage);
            config.SaveChangedSetting(section_name, "DefaultOmr_BoxHeight", _defaultUserSettings.DefaultOmrBoxHeight,user_settings.DefaultOmrBoxHeight);
            config.SaveChangedSetting(section_name, "DefaultOmr_BoxHitValue", _defaultUserSettings.DefaultOmrBoxHitValue,user_settings.DefaultOmrBoxHitValue);
            config.SaveChangedSetting(section_name, "DefaultOmr_BoxMissValue", _defaultUserSettings.DefaultOmrBoxMissValue,user_settings.DefaultOmrBoxMissValue);
            config.SaveChangedSetting(section_name, "DefaultOmr_BoxWidth", _defaultUserSettings.DefaultOmrBoxWidth,user_settings.DefaultOmrBoxWidth);
            config.SaveChangedSetting(section_name, "DefaultOmr_DetectExpectedGroupAnswer", _defaultUserSettings.DefaultOmrDetectExpectedGroupAnswer,user_settings.DefaultOmrDetectExpectedGroupAnswer);
            config.SaveChangedSetting(section_name, "DefaultOmr_ExpectedGroupAnswer", _defaultUserSettings.DefaultOmrExpectedGroupAnswer,user_settings.DefaultOmrExpectedGroupAnswer);
            config.SaveChangedSetting(section_name, "DefaultOmr_FillMaximumPercentage", _defaultUserSettings.DefaultOmrFillMaximumPercentage,user_settings.DefaultOmrFillMaximumPercentage);
            config.SaveChangedSetting(section_name, "DefaultOmr_FillMinimumPercentage", _defaultUserSettings.DefaultOmrFillMinimumPercentage,user_settings.DefaultOmrFillMinimumPercentage);
            config.SaveChangedSetting(section_name, "DefaultOmr_FillQuestionablePercentage", _defaultUserSettings.DefaultOmrFillQuestionablePercentage,user_settings.DefaultOmrFillQuestionablePercentage);
            config.SaveChangedSetting(section_name, "DefaultOmr_BoxNAValue", _defaultUserSettings.DefaultOmrNAValue,user_settings.DefaultOmrNAValue);
            config.SaveChangedSetting(section_name, "DefaultOmrGroupDetectionMethod", _defaultUserSettings.DefaultOmrGroupDetectionMethod,user_settings.DefaultOmrGroupDetectionMethod);
            config.SaveChangedSetting(section_name, "DefaultSaveFileType", _defaultUserSettings.DefaultSaveFileType,user_settings.DefaultSaveFileType);
            config.SaveChangedSetting(section_name, "DefaultScanner", _defaultUserSettings.DefaultScanner,user_settings.DefaultScanner);
            config.SaveChangedSetting(section_name, "DefineOmrGroupLayoutBy", _defaultUserSettings.DefineOmrGroupLayoutBy,user_settings.DefineOmrGroupLayoutBy);
            config.SaveChangedSetting(section_name, "DisplayBatchIdentifiersAtScanBatchStart", _defaultUserSettings.DisplayBatchIdentifiersAtScanBatchStart,user_settings.DisplayBatchIdentifiersAtScanBatchStart);
            config.SaveChangedSetting(section_name, "DisplayOtherAppOnStartup", _defaultUserSettings.DisplayOtherAppOnStartup,user_settings.DisplayOtherAppOnStartup);
            // The only value in this method written through SaveChangedDateSetting.
            config.SaveChangedDateSetting(section_name, "DocumentIdentifierForDayLastResetDate", _defaultUserSettings.DocumentIdentifierForDayLastResetDate,user_settings.DocumentIdentifierForDayLastResetDate);
            config.SaveChangedSetting(section_name, "DocumentIdentifierSource", (int) _defaultUserSettings.DocumentIdentifierSource,(int) user_settings.DocumentIdentifierSource);
            config.SaveChangedSetting(section_name, "EdrmsIntegrationType", _defaultUserSettings.EdrmsIntegrationType,user_settings.EdrmsIntegrationType);
            config.SaveChangedSetting(section_name, "FitToWindow", _defaultUserSettings.FitToWindow,user_settings.FitToWindow);
            config.SaveChangedSetting(section_name, "GridHorizontalSplitterPosition", _defaultUserSettings.GridHorizontalSplitterPosition,user_settings.GridHorizontalSplitterPosition);
            config.SaveChangedSetting(section_name, "GridShowDetailsPanel", _defaultUserSettings.GridShowDetailsPanel,user_settings.GridShowDetailsPanel);
            config.SaveChangedSetting(section_name, "GridVerticalSplitterPosition", _defaultUserSettings.GridVerticalSplitterPosition,user_settings.GridVerticalSplitterPosition);
            // This key keeps its spaces ("Hide Splash Screen"), unlike the property name.
            config.SaveChangedSetting(section_name, "Hide Splash Screen", _defaultUserSettings.HideSplashScreen,user_settings.HideSplashScreen);
            config.SaveChangedSetting(section_name, "InactivityTimeout", _defaultUserSettings.InactivityTimeout,user_settings.InactivityTimeout);
            config.SaveChangedSetting(section_name, "IncrementingBatchSuffix", _defaultUserSettings.IncrementingBatchSuffix,user_settings.IncrementingBatchSuffix);
            config.SaveChangedSetting(section_name, "IncrementingDocumentIdentifier", _defaultUserSettings.IncrementingDocumentIdentifier,user_settings.IncrementingDocumentIdentifier);
            config.SaveChangedSetting(section_name, "IncrementingDocumentIdentifierForDay", _defaultUserSettings.IncrementingDocumentIdentifierForDay,user_settings.IncrementingDocumentIdentifierForDay);
            config.SaveChangedSetting(section_name, "KfiOutputSplitterDistance", _defaultUserSettings.KfiOutputSplitterDistance,user_settings.KfiOutputSplitterDistance);
            // KfiPassword is stored encrypted under the key "KfiModule". ReportingModule,
            // RoutingModule, ScanModule and UploadModule follow the same pattern for their
            // passwords.
            config.SaveChangedEncryptedSetting(section_name, "KfiModule", _defaultUserSettings.KfiPassword,user_settings.KfiPassword);
            config.SaveChangedSetting(section_name, "KioskMode", (int) _defaultUserSettings.KioskMode,(int) user_settings.KioskMode);
            config.SaveChangedSetting(section_name, "LanguageMaoriUseMacrons", _defaultUserSettings.LanguageMaoriUseMacrons,user_settings.LanguageMaoriUseMacrons);
            config.SaveChangedSetting(section_name, "LastBackupType", _defaultUserSettings.LastBackupType,user_settings.LastBackupType);
            config.SaveChangedSetting(section_name, "LastCombineFileOrder", (int)_defaultUserSettings.LastCombineFileOrder,(int) user_settings.LastCombineFileOrder);
            config.SaveChangedSetting(section_name, "LastDiscoveryTab", _defaultUserSettings.LastDiscoveryTab,user_settings.LastDiscoveryTab);
            config.SaveChangedSetting(section_name, "LastEditedLookup", _defaultUserSettings.LastEditedLookup,user_settings.LastEditedLookup);
            config.SaveChangedPathSetting(section_name, "LastImportExportDirectory", _defaultUserSettings.LastImportExportDirectory,user_settings.LastImportExportDirectory);
            config.SaveChangedSetting(section_name, "LastKfiTab", _defaultUserSettings.LastKfiTab,user_settings.LastKfiTab);
            config.SaveChangedSetting(section_name, "LastRestoreType", _defaultUserSettings.LastRestoreType,user_settings.LastRestoreType);
            config.SaveChangedPathSetting(section_name, "LastSampleTagImage", _defaultUserSettings.LastSampleTagImage,user_settings.LastSampleTagImage);
            config.SaveChangedSetting(section_name, "LDAPBaseDN", _defaultUserSettings.LDAPBaseDN,user_settings.LDAPBaseDN);
            // Both LDAP port keys are entirely lower case, unlike the LDAP keys around them.
            config.SaveChangedSetting(section_name, "ldaphost2port", _defaultUserSettings.LDAPHost2Port,user_settings.LDAPHost2Port);
            config.SaveChangedSetting(section_name, "ldaphostport", _defaultUserSettings.LDAPHostPort,user_settings.LDAPHostPort);
            config.SaveChangedSetting(section_name, "LDAPLogin", _defaultUserSettings.LDAPLogin,user_settings.LDAPLogin);
            // LocalEmailAddresses and LocalPasswords are written encrypted, while LocalLogin and
            // LocalLogins beside them use the plain helper.
            config.SaveChangedEncryptedSetting(section_name, "LocalEmailAddresses", _defaultUserSettings.LocalEmailAddresses,user_settings.LocalEmailAddresses);
            config.SaveChangedSetting(section_name, "LocalLogin", _defaultUserSettings.LocalLogin,user_settings.LocalLogin);
            config.SaveChangedSetting(section_name, "LocalLogins", _defaultUserSettings.LocalLogins,user_settings.LocalLogins);
            config.SaveChangedEncryptedSetting(section_name, "LocalPasswords", _defaultUserSettings.LocalPasswords,user_settings.LocalPasswords);
            config.SaveChangedPathSetting(section_name, "LookupImportExportFolder", _defaultUserSettings.LookupImportExportFolder,user_settings.LookupImportExportFolder);
            config.SaveChangedSetting(section_name, "MarkupFontSize", _defaultUserSettings.MarkupFontSize,user_settings.MarkupFontSize);
            config.SaveChangedSetting(section_name, "ModuleState", (int) _defaultUserSettings.ModuleState,(int) user_settings.ModuleState);
            config.SaveChangedSetting(section_name, "Ocr1_AutoZone", _defaultUserSettings.Ocr1AutoZone,user_settings.Ocr1AutoZone);
            config.SaveChangedSetting(section_name, "Ocr1_ConfidenceThreshold", _defaultUserSettings.Ocr1ConfidenceThreshold,user_settings.Ocr1ConfidenceThreshold);
            config.SaveChangedSetting(section_name, "Ocr1_Deskew", _defaultUserSettings.Ocr1Deskew,user_settings.Ocr1Deskew);
            config.SaveChangedSetting(section_name, "Ocr1_Verify", _defaultUserSettings.Ocr1Verify,user_settings.Ocr1Verify);
            config.SaveChangedPathSetting(section_name, "OtherAppPath", _defaultUserSettings.OtherAppPath,user_settings.OtherAppPath);
            // PagesToScanDefault is stored under "DefaultPagesToScan", with the words in a
            // different order from the property.
            config.SaveChangedSetting(section_name, "DefaultPagesToScan", _defaultUserSettings.PagesToScanDefault,user_settings.PagesToScanDefault);
            config.SaveChangedSetting(section_name, "PluginAvailableInterfaces", _defaultUserSettings.PluginAvailableInterfaces,user_settings.PluginAvailableInterfaces);
            config.SaveChangedSetting(section_name, "PluginFileDates", _defaultUserSettings.PluginFileDates,user_settings.PluginFileDates);
            config.SaveChangedSetting(section_name, "PluginFileNames", _defaultUserSettings.PluginFileNames,user_settings.PluginFileNames);
            config.SaveChangedSetting(section_name, "PreviousDocumentIdentifierForDay", _defaultUserSettings.PreviousDocumentIdentifierForDay,user_settings.PreviousDocumentIdentifierForDay);
            config.SaveChangedPathSetting(section_name, "ProblemImageFolder", _defaultUserSettings.ProblemImageFolder,user_settings.ProblemImageFolder);
            // The key spells UPLOAD in capitals, unlike the property name.
            config.SaveChangedSetting(section_name, "PromptToCreateKfiAndUPLOAD", _defaultUserSettings.PromptToCreateKfiAndUpload,user_settings.PromptToCreateKfiAndUpload);
            // RecentFiles and RecentFilesToShow are each written with a single call. The upload
            // lists below differ: they get one numbered key per element.
            config.SaveChangedSetting(section_name, "RecentFiles", _defaultUserSettings.RecentFiles,user_settings.RecentFiles);
            config.SaveChangedSetting(section_name, "RecentFilesToShow", _defaultUserSettings.RecentFilesToShow,user_settings.RecentFilesToShow);
            config.SaveChangedEncryptedSetting(section_name, "ReportingModule", _defaultUserSettings.ReportingPassword,user_settings.ReportingPassword);
            config.SaveChangedSetting(section_name, "ResultsFormDataGridColumnWidths", _defaultUserSettings.ResultsFormDataGridColumnWidths,user_settings.ResultsFormDataGridColumnWidths);
            config.SaveChangedSetting(section_name, "ResultsFormGroupGridColumnWidths", _defaultUserSettings.ResultsFormGroupGridColumnWidths,user_settings.ResultsFormGroupGridColumnWidths);
            config.SaveChangedSetting(section_name, "ResultsFormRegoGridColumnWidths", _defaultUserSettings.ResultsFormRegoGridColumnWidths,user_settings.ResultsFormRegoGridColumnWidths);
            config.SaveChangedSetting(section_name, "RoutingAbortAttachLog", _defaultUserSettings.RoutingAbortAttachLog,user_settings.RoutingAbortAttachLog);
            config.SaveChangedSetting(section_name, "RoutingAbortEmailAddress", _defaultUserSettings.RoutingAbortEmailAddress,user_settings.RoutingAbortEmailAddress);
            config.SaveChangedSetting(section_name, "RoutingEmailOnAbort", _defaultUserSettings.RoutingEmailOnAbort,user_settings.RoutingEmailOnAbort);
            config.SaveChangedEncryptedSetting(section_name, "RoutingModule", _defaultUserSettings.RoutingPassword,user_settings.RoutingPassword);
            config.SaveChangedSetting(section_name, "ScannerDoesNotSupportScanAhead", _defaultUserSettings.ScannerDoesNotSupportScanAhead,user_settings.ScannerDoesNotSupportScanAhead);
            config.SaveChangedSetting(section_name, "ScannerDoesNotSupportTWAINMemoryTransferMode", _defaultUserSettings.ScannerDoesNotSupportTWAINMemoryTransferMode,user_settings.ScannerDoesNotSupportTWAINMemoryTransferMode);
            config.SaveChangedEncryptedSetting(section_name, "ScanModule", _defaultUserSettings.ScanPassword,user_settings.ScanPassword);
            config.SaveChangedSetting(section_name, "ServerBatchIDCounter", _defaultUserSettings.ServerBatchIdCounter,user_settings.ServerBatchIdCounter);
            config.SaveChangedSetting(section_name, "ServerBatchIDCounterName", _defaultUserSettings.ServerBatchIdCounterName,user_settings.ServerBatchIdCounterName);
            config.SaveChangedSetting(section_name, "ServerDocIDCounter", _defaultUserSettings.ServerDocIdCounter,user_settings.ServerDocIdCounter);
            config.SaveChangedSetting(section_name, "ServerDocIDCounterName", _defaultUserSettings.ServerDocIdCounterName,user_settings.ServerDocIdCounterName);
            // SettingsVersion is saved like any other value, paired with its default; this method
            // does not set it.
            config.SaveChangedSetting(section_name, "SettingsVersion", _defaultUserSettings.SettingsVersion,user_settings.SettingsVersion);
            config.SaveChangedSetting(section_name, "ShowStartupHints", _defaultUserSettings.ShowStartupHints,user_settings.ShowStartupHints);
            // SmtpAuthMethod and SmtpSecurityType are enums stored as ints. SMTPPassword is the
            // only encrypted SMTP key.
            config.SaveChangedSetting(section_name, "SmtpAuthMethod", (int) _defaultUserSettings.SmtpAuthMethod,(int) user_settings.SmtpAuthMethod);
            config.SaveChangedSetting(section_name, "SMTPHost", _defaultUserSettings.SmtpHost,user_settings.SmtpHost);
            config.SaveChangedSetting(section_name, "SMTPLogin", _defaultUserSettings.SmtpLogin,user_settings.SmtpLogin);
            config.SaveChangedSetting(section_name, "SmtpMaxRetryAttempts", _defaultUserSettings.SmtpMaxRetryAttempts,user_settings.SmtpMaxRetryAttempts);
            config.SaveChangedEncryptedSetting(section_name, "SMTPPassword", _defaultUserSettings.SmtpPassword,user_settings.SmtpPassword);
            config.SaveChangedSetting(section_name, "SmtpPort", _defaultUserSettings.SmtpPort,user_settings.SmtpPort);
            config.SaveChangedSetting(section_name, "SMTPReplyAddress", _defaultUserSettings.SmtpReplyAddress,user_settings.SmtpReplyAddress);
            config.SaveChangedSetting(section_name, "SMTPReturnReceipt", _defaultUserSettings.SmtpReturnReceipt,user_settings.SmtpReturnReceipt);
            config.SaveChangedSetting(section_name, "SmtpSecurityType", (int) _defaultUserSettings.SmtpSecurityType,(int) user_settings.SmtpSecurityType);
            config.SaveChangedSetting(section_name, "SMTPSendersName", _defaultUserSettings.SmtpSendersName,user_settings.SmtpSendersName);
            config.SaveChangedSetting(section_name, "SmtpTimeoutSeconds", _defaultUserSettings.SmtpTimeoutSeconds,user_settings.SmtpTimeoutSeconds);
            config.SaveChangedSetting(section_name, "TemplatePreviousLocationX", _defaultUserSettings.TemplatePreviousLocationX,user_settings.TemplatePreviousLocationX);
            config.SaveChangedSetting(section_name, "TemplatePreviousLocationY", _defaultUserSettings.TemplatePreviousLocationY,user_settings.TemplatePreviousLocationY);
            config.SaveChangedSetting(section_name, "TemplatePreviousName", _defaultUserSettings.TemplatePreviousName,user_settings.TemplatePreviousName);
            config.SaveChangedSetting(section_name, "TemplatePreviousZoneType", _defaultUserSettings.TemplatePreviousZoneType,user_settings.TemplatePreviousZoneType);
            config.SaveChangedSetting(section_name, "TemplatePreviousZoom", _defaultUserSettings.TemplatePreviousZoom,user_settings.TemplatePreviousZoom);

            // When the user has no list, this falls back to the default list object itself. The
            // padding below is then skipped because the counts are equal, and every key pairs a
            // default element with itself. Otherwise this is the user's own collection, not a
            // copy.
            var uploadColumnWidths = user_settings.UploadColumnWidths ?? _defaultUserSettings.UploadColumnWidths;

            // Pads a short list with the default tail. Example: defaults hold 5 widths and the
            // user has 3. Skip(3) yields default elements 3 and 4, and the list grows to 5. Keys
            // UploadColumnWidth0 to UploadColumnWidth4 are written. A list at least as long as the
            // defaults is left as it is.
            if (uploadColumnWidths.Count < _defaultUserSettings.UploadColumnWidths.Count)
            {
                // The elements are appended to the collection read from user_settings, so after
                // this call the caller's settings object holds the padded list too.
                uploadColumnWidths.AddRange(_defaultUserSettings.UploadColumnWidths.Skip(uploadColumnWidths.Count));
            }

            // Keys are numbered from 0, giving UploadColumnWidth0, UploadColumnWidth1 and so on.
            // Each index is read from _defaultUserSettings.UploadColumnWidths with ElementAtOrDefault,
            // so indexes past the default count compare against the element type's default value.
            Enumerable.Range(0,uploadColumnWidths.Count).ToList().ForEach(i => config.SaveChangedSetting(section_name,string.Format("UploadColumnWidth{0}",i),_defaultUserSettings.UploadColumnWidths.ElementAtOrDefault(i),uploadColumnWidths[i]));
            // Placed between the two list blocks. Like the other module passwords, it goes through
            // the encrypted helper.
            config.SaveChangedEncryptedSetting(section_name, "UploadModule", _defaultUserSettings.UploadPassword,user_settings.UploadPassword);

            // Same fallback as for the column widths: a null user list means the default list is
            // walked directly and no padding happens.
            var uploadSplitterDistances = user_settings.UploadSplitterDistances ?? _defaultUserSettings.UploadSplitterDistances;

            // Example: with 2 default distances and an empty, non-null user list, Skip(0) copies
            // both defaults in. That gives keys UploadSplitterDistances0 and
            // UploadSplitterDistances1.
            if (uploadSplitterDistances.Count < _defaultUserSettings.UploadSplitterDistances.Count)
            {
                // As with the widths, this appends to the user's own collection rather than to a
                // copy.
                uploadSplitterDistances.AddRange(_defaultUserSettings.UploadSplitterDistances.Skip(uploadSplitterDistances.Count));
            }

            // The keys are UploadSplitterDistances0, UploadSplitterDistances1 and so on. This key
            // name uses the plural, unlike UploadColumnWidth{0}, and readers have to match each
            // form exactly. Indexes past the default count compare against the element type's default value.
            Enumerable.Range(0, uploadSplitterDistances.Count).ToList().ForEach(i => config.SaveChangedSetting(section_name, string.Format("UploadSplitterDistances{0}", i), _defaultUserSettings.UploadSplitterDistances.ElementAtOrDefault(i), uploadSplitterDistances[i]));
            // "Use Batch Scanning Interface" keeps its spaces and must be kept word for word.
            config.SaveChangedSetting(section_name, "Use Batch Scanning Interface", _defaultUserSettings.UseBatchScanningInterface,user_settings.UseBatchScanningInterface);
            config.SaveChangedSetting(section_name, "UseDefaultScanner", _defaultUserSettings.UseDefaultScanner,user_settings.UseDefaultScanner);
            config.SaveChangedSetting(section_name, "UseJobButtonInterface", _defaultUserSettings.UseJobButtonInterface,user_settings.UseJobButtonInterface);
            config.SaveChangedSetting(section_name, "UseLegacyHotKeys", _defaultUserSettings.UseLegacyHotKeys,user_settings.UseLegacyHotKeys);
            // This key starts with a lower-case letter, unlike the keys around it.
            config.SaveChangedSetting(section_name, "userDefinedTIFSoftwareTag", _defaultUserSettings.UserDefinedTIFSoftwareTag,user_settings.UserDefinedTIFSoftwareTag);
            config.SaveChangedSetting(section_name, "UseScanProfiles", _defaultUserSettings.UseScanProfiles,user_settings.UseScanProfiles);
            config.SaveChangedSetting(section_name, "UseSMTPEmail", _defaultUserSettings.UseSmtpEmail,user_settings.UseSmtpEmail);
            config.SaveChangedSetting(section_name, "VisualAccessibilityMode", _defaultUserSettings.VisualAccessibilityMode,user_settings.VisualAccessibilityMode);
            config.SaveChangedSetting(section_name, "WindowsLoginName", _defaultUserSettings.WindowsLoginName,user_settings.WindowsLoginName);
            config.SaveChangedSetting(section_name, "ZoomToFit", _defaultUserSettings.ZoomToFit,user_settings.ZoomToFit);

            #endregion

            // Holds only the merged outcomes of the nested serialisers from the top of the method;
            // the plain key writes add nothing to it.
            return result;
        }
    }
}
