/*
 * Converts legacy job keys in one INI section into the newer job models and then deletes the keys
 * it has used. FTP, POP3, IMAP and Run Command import keys each become an ImportConnectorProfile,
 * which is appended to job.ImportFolderConnectorProfiles. PDF resolution and colour keys are
 * written into the PDF and image render profiles. The IE* enhancement keys fill a profile named
 * "Default", and the scan profiles and import fields point to it. Each method catches any
 * exception, logs it and returns false, and otherwise returns true. Shared email keys are read by
 * both the POP3 and IMAP upgrades, so RemoveLegacyEmailImportSettings has to run after both.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using NodaTime;
using NodaTime.Text;
using PriraTor.Settings.Serialisers.Logging;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    /// <summary>
    /// A C# class to manage loading/saving job settings from/to INI files
    /// </summary>
    public static partial class IniSerialiser
    {
        #region Methods

        #region Legacy settings upgrading

        #region FTP import methods

        /// <summary>
        /// If legacy FTP import settings are present in the config file, copy them to an import folder connector profile.
        /// </summary>
        /// <param name="job"></param>
        /// <param name="section_name"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        private static bool UpgradeLegacyFtpImportSettings(Models.Job job, string section_name, IConfigFile config)
        {
            // Any exception below is logged and turned into a false return. Changes made before
            // the throw stay: a profile may already have been added while some legacy keys are
            // still in the section.
            try
            {
                // An FTP profile is built only when the server key has a non-empty value. When the
                // key is missing or empty, no profile is created, but the removal block below
                // still runs, so the FTP keys are dropped either way.
                if (!string.IsNullOrEmpty(config.GetSetting(section_name, "FtpImportServer0", "")))
                {
                    // Starts from the model's default profile, so only the fields set below differ
                    // from a new profile.
                    Models.ImportConnectorProfile profile = Models.ImportConnectorProfile.Default();
                    _log.Trace("Copying legacy FTP import settings to an import connector profile");

                    // The name is fixed. A second call adds no duplicate, because a successful run
                    // has already removed FtpImportServer0.
                    profile.Name = "FTP Import #1";
                    profile.ConnectorId = FTP_CONNECTOR_ID;
                    profile.ConnectionSettingsLocation = Models.ConnectionSettingsLocations.This;
                    // The legacy ImportFtpFiles flag becomes the profile's Enabled state and
                    // defaults to false. An FTP server that was configured but switched off is
                    // therefore migrated as a disabled profile.
                    profile.Enabled = config.GetSetting(section_name, "ImportFtpFiles", false);

                    // In each SetConnectorKey call, the fifth argument matches the fallback used
                    // when reading the legacy key. For example, the port is "21" in both places,
                    // so a missing legacy key produces the same text as the connector default.
                    SetConnectorKey(profile.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Server", "", config.GetSetting(section_name, "FtpImportServer0", ""));
                    // The FTP port is read as a string with the default "21". The POP3 and IMAP
                    // ports below are read as ints and converted with ToString.
                    SetConnectorKey(profile.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, OBJECTIVE_CONNECTION_PARAM_ID_PORT, "21", config.GetSetting(section_name, "FtpImportPort", "21"));
                    SetConnectorKey(profile.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", config.GetSetting(section_name, "FtpImportLogin0", ""));
                    SetConnectorKey(profile.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Password", "", config.GetSetting(section_name, "FtpImportPassword0", ""));
                    // The stored int defaults to 1 and is cast to FtpConnectionTypes.
                    // FtpConnectionTypeToName then turns it into the name saved in the connector
                    // settings.
                    SetConnectorKey(profile.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "ConnectionType", "Passive", FtpConnectionTypeToName((Models.FtpConnectionTypes)config.GetSetting(section_name, "FtpImportConnectionType", 1)));
                    SetConnectorKey(profile.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "ConnectTimeout", "30", config.GetSetting(section_name, "FtpImportConnectTimeout", 30).ToString());
                    SetConnectorKey(profile.ConnectorSettings, FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "SecurityType", "None", FtpSecurityTypeToName((Models.FtpSecurityTypes)config.GetSetting(section_name, "FtpImportSecurityType", 0)));
                    SetConnectorKey(profile.ConnectorSettings, FTP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "ImportFolder", "", config.GetSetting(section_name, "FtpImportFolder", ""));
                    SetConnectorKey(profile.ConnectorSettings, FTP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "FileCountLimit", "0", config.GetSetting(section_name, "FtpImportFileCountLimit", 0).ToString());
                    // Boolean flags go through a ternary that produces lowercase "true"/"false",
                    // matching the given defaults. bool.ToString would produce "True"/"False"
                    // instead.
                    SetConnectorKey(profile.ConnectorSettings, FTP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "SelectFileToImport", "false", (config.GetSetting(section_name, "SelectFileToImportFromFtp", false)) ? "true" : "false");

                    // The profile is appended, not merged, so it sits after any connector profiles
                    // the job already has.
                    job.ImportFolderConnectorProfiles.Add(profile);
                }

                // The eleven keys read above are removed here. If this method runs before the job
                // section is saved, they no longer appear in the file.
                _log.Trace("Removing legacy FTP import settings");
                config.RemoveSetting(section_name, "ImportFtpFiles");
                config.RemoveSetting(section_name, "FtpImportServer0");
                config.RemoveSetting(section_name, "FtpImportPort");
                config.RemoveSetting(section_name, "FtpImportLogin0");
                config.RemoveSetting(section_name, "FtpImportPassword0");
                config.RemoveSetting(section_name, "FtpImportConnectionType");
                config.RemoveSetting(section_name, "FtpImportConnectTimeout");
                config.RemoveSetting(section_name, "FtpImportSecurityType");
                config.RemoveSetting(section_name, "FtpImportFolder");
                config.RemoveSetting(section_name, "FtpImportFileCountLimit");
                config.RemoveSetting(section_name, "SelectFileToImportFromFtp");

                return true;
            }
            catch (Exception ex)
            {
                // Only the message and the exception go to the log, and the caller sees just the
                // false return.
                _log.ErrorException(ex.Message, ex);
                return false;
            }
        }

        #endregion


        #region Email import methods

        /// <summary>
        /// If legacy POP3 import settings are present in the config file, copy them to an import folder connector profile.
        /// </summary>
        /// <param name="job"></param>
        /// <param name="section_name"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        private static bool UpgradeLegacyPop3ImportSettings(Models.Job job, string section_name, IConfigFile config)
        {
            // Follows the FTP upgrade's pattern: build a profile only when a server is set, then
            // always delete the POP3 connection keys.
            try
            {
                // The profile exists only when POP3Server is non-empty. Keys such as
                // DownloadEmails are still removed when it is empty.
                if (!string.IsNullOrEmpty(config.GetSetting(section_name, "POP3Server", "")))
                {
                    Models.ImportConnectorProfile profile = Models.ImportConnectorProfile.Default();
                    _log.Trace("Copying legacy POP3 import settings to an import connector profile");

                    profile.Name = "POP3 Import #1";
                    profile.ConnectorId = POP3_CONNECTOR_ID;
                    profile.ConnectionSettingsLocation = Models.ConnectionSettingsLocations.This;
                    // DownloadEmails, default false, decides whether the migrated POP3 profile
                    // starts enabled.
                    profile.Enabled = config.GetSetting(section_name, "DownloadEmails", false);

                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Server", "", config.GetSetting(section_name, "POP3Server", ""));
                    // The port is read as an int with the default 110 and written as text. A
                    // stored 995, for example, becomes "995".
                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, OBJECTIVE_CONNECTION_PARAM_ID_PORT, "110", config.GetSetting(section_name, "POP3Port", 110).ToString());
                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", config.GetSetting(section_name, "POP3User", ""));
                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Password", "", config.GetSetting(section_name, "POP3Password", ""));
                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "SecurityType", "None", EmailSecurityTypeToName((Models.EmailSecurityTypes)config.GetSetting(section_name, "POP3SecurityType", 0)));
                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "DownloadCountLimit", "0", config.GetSetting(section_name, "EmailDownloadCountLimit", 0).ToString());
                    // The legacy int maps to two names only: 0, or a missing key, gives "Import
                    // Types Only", and any other value such as 1 or 2 gives "All".
                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "DownloadAttachmentsFilter", "Import Types Only", (config.GetSetting(section_name, "DownloadAttachmentsFilter", 0) == 0) ? "Import Types Only" : "All");
                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "CreateEmlFileFromEmail", "false", (config.GetSetting(section_name, "GenerateEmlFileFromEmail", false)) ? "true" : "false");
                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "CreateEmailIndexFile", "false", (config.GetSetting(section_name, "CreateEmailIndexFile", false)) ? "true" : "false");
                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "ConvertHtmlBodyToXml", "false", (config.GetSetting(section_name, "ConvertHtmlBodyToXml", false)) ? "true" : "false");
                    // Each key from here to the end of the block is one of the shared email keys
                    // that the IMAP upgrade also reads. This method does not delete them.
                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "HtmlTagsToRemove", "", config.GetSetting(section_name, "EmailHtmlTagsToRemove", ""));
                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "EmailDocumentBaseName", "", config.GetSetting(section_name, "EmailDocumentBaseName", ""));
                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "SelectEmailsToImport", "false", (config.GetSetting(section_name, "SelectEmailsToDownload", false)) ? "true" : "false");
                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "SelectEmailsSplitterDistance", "-1", config.GetSetting(section_name, "SelectEmailsSplitterDistance", -1).ToString());
                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "SelectEmailsSortColumn", "-1", config.GetSetting(section_name, "SelectEmailsSortColumn", -1).ToString());
                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "SelectEmailsSortAscending", "true", (config.GetSetting(section_name, "SelectEmailsSortAscending", true)) ? "true" : "false");
                    SetConnectorKey(profile.ConnectorSettings, POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "SelectEmailsColumnWidths", "", config.GetSetting(section_name, "SelectEmailsColumnWidths", ""));

                    // Added after any FTP profile the caller created earlier, so list order
                    // follows call order.
                    job.ImportFolderConnectorProfiles.Add(profile);
                }

                // Only the six POP3-specific keys are removed. Keys like EmailDownloadCountLimit
                // and CreateEmailIndexFile stay for the IMAP upgrade, and
                // RemoveLegacyEmailImportSettings deletes them later.
                _log.Trace("Removing legacy POP3 import settings");
                config.RemoveSetting(section_name, "DownloadEmails");
                config.RemoveSetting(section_name, "POP3Server");
                config.RemoveSetting(section_name, "POP3Port");
                config.RemoveSetting(section_name, "POP3User");
                config.RemoveSetting(section_name, "POP3Password");
                config.RemoveSetting(section_name, "POP3SecurityType");

                return true;
            }
            catch (Exception ex)
            {
                _log.ErrorException(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// If legacy IMAP import settings are present in the config file, copy them to an import folder connector profile.
        /// <para>IMAP imports in previous releases also used legcy settings taken from POP3/Email equivalent screen controls.</para>
        /// <para>Non-IMAP email settings need to be migrated with <see cref="UpgradeLegacyPop3ImportSettings"/>.</para>
        /// </summary>
        /// <param name="job"></param>
        /// <param name="section_name"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        private static bool UpgradeLegacyImapImportSettings(Models.Job job, string section_name, IConfigFile config)
        {
            try
            {
                // Before building the profile, the separate subfolder key is folded into
                // ImapMailbox in the config. The Mailbox connector key below then reads the
                // combined path.
                if (config.SettingExists(section_name, "ImapSubfolder"))
                {
                    string imap_subfolder = config.GetSetting(section_name, "ImapSubfolder", "");
                    string imap_mailbox = config.GetSetting(section_name, "ImapMailbox", "Inbox");

                    // Appends "/subfolder" only when the subfolder is non-empty. For example,
                    // ImapMailbox "Inbox" with ImapSubfolder "Archive" gives "Inbox/Archive". With
                    // an empty subfolder the value stays "Inbox". A missing ImapMailbox counts as
                    // "Inbox".
                    config.SaveChangedSetting(section_name, "ImapMailbox", "Inbox", imap_mailbox + (((string.IsNullOrEmpty(imap_subfolder)) ? "" : "/" + imap_subfolder)));
                }

                // This legacy flag is converted into an EmailDocumentBaseName template in the
                // config. The template is then picked up by the EmailDocumentBaseName read below,
                // and by any later POP3 read of that key made before the shared keys are removed.
                if (config.SettingExists(section_name, "UseSubjectAsAttachmentFilenamePrefix"))
                {
                    bool use_subject_as_attachment_filename_prefix = config.GetSetting(section_name, "UseSubjectAsAttachmentFilenamePrefix", false);
                    bool create_email_index_file = config.GetSetting(section_name, "CreateEmailIndexFile", false);

                    // The template is written only when the prefix flag is true and
                    // CreateEmailIndexFile is false. In every other combination
                    // EmailDocumentBaseName keeps its current value.
                    if (use_subject_as_attachment_filename_prefix && !create_email_index_file)
                    {
                        config.SaveChangedSetting(section_name, "EmailDocumentBaseName", "", "<<S3(YYYYMMDD)>><<S4(HHMMSS)>> - <<Email:ToAddress>> - <<Attachment:Base>>");
                    }
                }

                // As with POP3, the profile exists only when ImapServer is non-empty. The mailbox
                // and base-name rewrites above happen whether or not a server is set.
                if (!string.IsNullOrEmpty(config.GetSetting(section_name, "ImapServer", "")))
                {
                    Models.ImportConnectorProfile profile = Models.ImportConnectorProfile.Default();
                    _log.Trace("Copying legacy IMAP import settings to an import connector profile");

                    profile.Name = "IMAP Import #1";
                    profile.ConnectorId = IMAP_CONNECTOR_ID;
                    profile.ConnectionSettingsLocation = Models.ConnectionSettingsLocations.This;
                    // ImportFromImap, default false, controls whether the IMAP profile starts
                    // enabled.
                    profile.Enabled = config.GetSetting(section_name, "ImportFromImap", false);

                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Server", "", config.GetSetting(section_name, "ImapServer", ""));
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, OBJECTIVE_CONNECTION_PARAM_ID_PORT, "143", config.GetSetting(section_name, "ImapPort", 143).ToString());
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", config.GetSetting(section_name, "ImapUsername", ""));
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Password", "", config.GetSetting(section_name, "ImapPassword", ""));
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "SecurityType", "None", EmailSecurityTypeToName((Models.EmailSecurityTypes)config.GetSetting(section_name, "ImapSecurityType", 0)));
                    // Reads ImapMailbox after the rewrite near the top of this method, so the
                    // connector gets the mailbox/subfolder path.
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "Mailbox", "Inbox", config.GetSetting(section_name, "ImapMailbox", "Inbox"));
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "MoveToMailbox", "Deleted Items", config.GetSetting(section_name, "ImapMoveToMailbox", "Deleted Items"));
                    // From this line to the end of the block the IMAP profile reads the same
                    // shared email keys and applies the same mappings as the POP3 profile. Both
                    // profiles therefore carry identical document settings.
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "DownloadCountLimit", "0", config.GetSetting(section_name, "EmailDownloadCountLimit", 0).ToString());
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "DownloadAttachmentsFilter", "Import Types Only", (config.GetSetting(section_name, "DownloadAttachmentsFilter", 0) == 0) ? "Import Types Only" : "All");
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "CreateEmlFileFromEmail", "false", (config.GetSetting(section_name, "GenerateEmlFileFromEmail", false)) ? "true" : "false");
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "CreateEmailIndexFile", "false", (config.GetSetting(section_name, "CreateEmailIndexFile", false)) ? "true" : "false");
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "ConvertHtmlBodyToXml", "false", (config.GetSetting(section_name, "ConvertHtmlBodyToXml", false)) ? "true" : "false");
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "HtmlTagsToRemove", "", config.GetSetting(section_name, "EmailHtmlTagsToRemove", ""));
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "EmailDocumentBaseName", "", config.GetSetting(section_name, "EmailDocumentBaseName", ""));
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "SelectEmailsToImport", "false", (config.GetSetting(section_name, "SelectEmailsToDownload", false)) ? "true" : "false");
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "SelectEmailsSplitterDistance", "-1", config.GetSetting(section_name, "SelectEmailsSplitterDistance", -1).ToString());
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "SelectEmailsSortColumn", "-1", config.GetSetting(section_name, "SelectEmailsSortColumn", -1).ToString());
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "SelectEmailsSortAscending", "true", (config.GetSetting(section_name, "SelectEmailsSortAscending", true)) ? "true" : "false");
                    SetConnectorKey(profile.ConnectorSettings, IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "SelectEmailsColumnWidths", "", config.GetSetting(section_name, "SelectEmailsColumnWidths", ""));

                    job.ImportFolderConnectorProfiles.Add(profile);
                }

                // Removes the IMAP-specific keys, including the two folded in above (ImapSubfolder
                // and UseSubjectAsAttachmentFilenamePrefix). The shared email keys are left in
                // place.
                _log.Trace("Removing legacy IMAP import settings");
                config.RemoveSetting(section_name, "ImportFromImap");
                config.RemoveSetting(section_name, "ImapServer");
                config.RemoveSetting(section_name, "ImapPort");
                config.RemoveSetting(section_name, "ImapUsername");
                config.RemoveSetting(section_name, "ImapPassword");
                config.RemoveSetting(section_name, "ImapSecurityType");
                config.RemoveSetting(section_name, "ImapMailbox");
                config.RemoveSetting(section_name, "ImapMoveToMailbox");
                config.RemoveSetting(section_name, "ImapSubfolder");
                config.RemoveSetting(section_name, "UseSubjectAsAttachmentFilenamePrefix");

                return true;
            }
            catch (Exception ex)
            {
                _log.ErrorException(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Remove legacy email import settings. These do not migrate anywhere automatically, but are not used with connector profiles, and should be removed.
        /// </summary>
        /// <param name="section_name"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        private static bool RemoveLegacyEmailImportSettings(string section_name, IConfigFile config)
        {
            // Deletes the shared email keys that both the POP3 and IMAP upgrades read. Running
            // this before either upgrade would make that upgrade fall back to its defaults.
            try
            {
                // Removing a key that is not present is part of the normal path here, since a
                // section may never have had email import set up.
                _log.Trace("Removing legacy email import settings");
                config.RemoveSetting(section_name, "EmailDownloadCountLimit");
                config.RemoveSetting(section_name, "DownloadAttachmentsFilter");
                config.RemoveSetting(section_name, "GenerateEmlFileFromEmail");
                config.RemoveSetting(section_name, "CreateEmailIndexFile");
                config.RemoveSetting(section_name, "ConvertHtmlBodyToXml");
                config.RemoveSetting(section_name, "EmailHtmlTagsToRemove");
                config.RemoveSetting(section_name, "EmailDocumentBaseName");
                config.RemoveSetting(section_name, "SelectEmailsToDownload");
                config.RemoveSetting(section_name, "SelectEmailsSplitterDistance");
                config.RemoveSetting(section_name, "SelectEmailsSortColumn");
                config.RemoveSetting(section_name, "SelectEmailsSortAscending");
                config.RemoveSetting(section_name, "SelectEmailsColumnWidths");

                return true;
            }
            catch (Exception ex)
            {
                _log.ErrorException(ex.Message, ex);
                return false;
            }
        }

        #endregion


        #region Run Command import methods

        /// <summary>
        /// If legacy Run Command import settings are present in the config file, copy them to an import folder connector profile.
        /// </summary>
        /// <param name="job"></param>
        /// <param name="section_name"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        private static bool UpgradeLegacyRunCommandImportSettings(Models.Job job, string section_name, IConfigFile config)
        {
            try
            {
                // A non-empty command string is the only trigger for creating this profile.
                if (!string.IsNullOrEmpty(config.GetSetting(section_name, "ImportFolderRunCommand", "")))
                {
                    Models.ImportConnectorProfile profile = Models.ImportConnectorProfile.Default();
                    _log.Trace("Copying legacy Run Command import settings to an import folder connector profile");

                    profile.Name = "Run Command";
                    profile.ConnectorId = RUN_COMMAND_CONNECTOR_ID;
                    profile.ConnectionSettingsLocation = Models.ConnectionSettingsLocations.This;
                    // Unlike the other connectors, there is no legacy enable flag to read, so a
                    // migrated command is always enabled.
                    profile.Enabled = true;

                    // RUN_COMMAND_CONNECTOR_ID is used both as the connector id and as the key
                    // name that holds the command text.
                    SetConnectorKey(profile.ConnectorSettings, RUN_COMMAND_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, RUN_COMMAND_CONNECTOR_ID, "", config.GetSetting(section_name, "ImportFolderRunCommand", ""));
                    // The stored state defaults to 5. Exactly 5 maps to "Show" and any other
                    // value, such as 0, maps to "Hide".
                    SetConnectorKey(profile.ConnectorSettings, RUN_COMMAND_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "ApplicationState", "Show", (config.GetSetting(section_name, "ImportFolderRunCommandApplicationState", 5) == 5) ? "Show" : "Hide");

                    job.ImportFolderConnectorProfiles.Add(profile);
                }

                // Both Run Command keys are removed, whether or not a profile was created.
                _log.Trace("Removing legacy Run Command import settings");
                config.RemoveSetting(section_name, "ImportFolderRunCommand");
                config.RemoveSetting(section_name, "ImportFolderRunCommandApplicationState");

                return true;
            }
            catch (Exception ex)
            {
                _log.ErrorException(ex.Message, ex);
                return false;
            }
        }

        #endregion


        #region PDF/Image import settings methods

        /// <summary>
        /// If legacy PDF/Image import settings are present in the config file, copy them to a PDF render profile.
        /// </summary>
        /// <param name="job"></param>
        /// <param name="section_name"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        private static bool CopyLegacySettingsToRenderProfiles(Models.Job job, string section_name, IConfigFile config)
        {
            try
            {
                // Each value has its own is_set flag, so a profile field is changed only when a
                // matching legacy key existed. A missing key leaves the existing profile value
                // untouched rather than writing 0.
                int pdf_min_res = 0;
                int pdf_max_res = 0;
                bool pdf_min_res_is_set = false;
                bool pdf_max_res_is_set = false;

                // The single legacy resolution fills both the minimum and the maximum. The
                // separate Min/Max keys checked next override it one at a time.
                if (config.SettingExists(section_name, "PdfImportResolution"))
                {
                    pdf_min_res = config.GetSetting(section_name, "PdfImportResolution", 0);
                    pdf_min_res_is_set = true;

                    pdf_max_res = config.GetSetting(section_name, "PdfImportResolution", 0);
                    pdf_max_res_is_set = true;
                }

                // Worked case: PdfImportResolution=300 and PdfImportResolutionMin=150 give min 150
                // and max 300. With PdfImportResolutionMax=600 as well, max becomes 600.
                if (config.SettingExists(section_name, "PdfImportResolutionMin"))
                {
                    pdf_min_res = config.GetSetting(section_name, "PdfImportResolutionMin", 0);
                    pdf_min_res_is_set = true;
                }

                if (config.SettingExists(section_name, "PdfImportResolutionMax"))
                {
                    pdf_max_res = config.GetSetting(section_name, "PdfImportResolutionMax", 600);
                    pdf_max_res_is_set = true;
                }

                string pdf_colour_conversion = null;
                bool pdf_colour_conversion_is_set = false;

                // The colour conversion setting is captured as a string and later applied only to
                // the PDF render profile, not the image one.
                if (config.SettingExists(section_name, "ImportPdfColourConversion"))
                {
                    pdf_colour_conversion = config.GetSetting(section_name, "ImportPdfColourConversion", "Auto Detect");
                    pdf_colour_conversion_is_set = true;
                }

                // RenderProfileByTypeAddMissing is called only when at least one PDF value was
                // found, so a section with none of these keys leaves job.InputRenderProfiles as it
                // was.
                if (pdf_min_res_is_set || pdf_max_res_is_set || pdf_colour_conversion_is_set)
                {
                    _log.Trace("Copying legacy job settings into pdf render profile");

                    // Gets the PDF render profile for the job through
                    // RenderProfileByTypeAddMissing. The fields below are then set on the returned
                    // object.
                    Models.RenderProfile pdf_render_profile = RenderProfileByTypeAddMissing(job.InputRenderProfiles, Models.RenderTypes.Pdf);

                    if (pdf_min_res_is_set)
                    {
                        pdf_render_profile.PdfImportResolutionMin = pdf_min_res;
                    }
                    if (pdf_max_res_is_set)
                    {
                        pdf_render_profile.PdfImportResolutionMax = pdf_max_res;
                    }
                    if (pdf_colour_conversion_is_set)
                    {
                        pdf_render_profile.ImportPdfColourConversion = pdf_colour_conversion;
                    }
                }

                // The image render profile gets the same resolution range. Colour conversion alone
                // does not touch it.
                if (pdf_min_res_is_set || pdf_max_res_is_set)
                {
                    _log.Trace("Copying legacy job settings into image render profile");

                    Models.RenderProfile img_render_profile = RenderProfileByTypeAddMissing(job.InputRenderProfiles, Models.RenderTypes.Image);
                    if (pdf_min_res_is_set)
                    {
                        img_render_profile.ImageResolutionMin = pdf_min_res;
                    }
                    if (pdf_max_res_is_set)
                    {
                        img_render_profile.ImageResolutionMax = pdf_max_res;
                    }
                }

                // The legacy keys are left in the config here. RemoveLegacyPdfImportSettings
                // deletes them, so it should run after this method.
                return true;
            }
            catch (Exception ex)
            {
                _log.ErrorException(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Remove legacy PDF/Image import settings. Most do not migrate automatically, but the colour conversion setting does so it should be remove here.
        /// </summary>
        /// <param name="section_name"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        private static bool RemoveLegacyPdfImportSettings(string section_name, IConfigFile config)
        {
            try
            {
                // Deletes all four keys read by CopyLegacySettingsToRenderProfiles, both the
                // single resolution and the Min/Max pair.
                _log.Trace("Removing legacy job pdf import settings");
                config.RemoveSetting(section_name, "PdfImportResolution");
                config.RemoveSetting(section_name, "PdfImportResolutionMin");
                config.RemoveSetting(section_name, "PdfImportResolutionMax");
                config.RemoveSetting(section_name, "ImportPdfColourConversion");

                return true;
            }
            catch (Exception ex)
            {
                _log.ErrorException(ex.Message, ex);
                return false;
            }
        }

        #endregion


        #region Enhance Image settings methods

        /// <summary>
        /// If legacy 1.0.x image enhancement settings are present in the config file, copy them to a the "Default" enhancement profile.
        /// </summary>
        /// <param name="job"></param>
        /// <param name="profile"></param>
        /// <param name="section_name"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        private static bool CopySettingsToDefaultEnhancementProfile(Models.Job job, Models.EnhanceProfile profile, string section_name, IConfigFile config)
        {
            try
            {
                // Copies the IE* and related keys into the supplied profile and then points the
                // job's scan profiles and import fields at it by name. No legacy keys are removed
                // in this method.
                _log.Trace("Copying legacy job settings into Default enhancement profile");

                // "Default" is the same string assigned to UseEnhancementProfile and the import
                // enhancement fields below. Those references only resolve if the name stays in
                // step.
                profile.Name = "Default";

                // Integer keys are cast straight to their enums, so the stored number must match
                // an enum member.
                profile.RotatePagesAdvanced = (Models.EnhancePagesRanges)config.GetSetting(section_name, "IERotatePagesAdvanced", 0);
                profile.RotateFirstPageCount = config.GetSetting(section_name, "IERotateFirstPageCount", 1);

                profile.CropBorder = config.GetSetting(section_name, "IECropBorder", false);
                profile.CropBorderPixels = config.GetSetting(section_name, "IECropBorderPixels", 0);

                profile.EraseBorder = config.GetSetting(section_name, "IEEraseBorder", false);
                profile.EraseBorderPixels = config.GetSetting(section_name, "IEEraseBorderPixels", 0);

                // Deskew is on by default. When enabled, the type is Fax only if IEDeskewType
                // equals "Fax", compared case-insensitively under the current culture, so "fax"
                // also matches. Any other text gives Normal. When disabled, the type is None.
                if (config.GetSetting(section_name, "IEDeskew", true))
                {
                    bool is_fax = string.Equals(config.GetSetting(section_name, "IEDeskewType", "Normal"), "Fax", StringComparison.CurrentCultureIgnoreCase);
                    profile.DeskewType = (is_fax) ? Models.DeskewTypes.Fax : Models.DeskewTypes.Normal;
                }
                else
                {
                    profile.DeskewType = Models.DeskewTypes.None;
                }

                profile.Despeckle1 = config.GetSetting(section_name, "IEDespeckle1", true);
                profile.Despeckle3 = config.GetSetting(section_name, "IEDespeckle3", false);

                profile.DeleteBlankPages = config.GetSetting(section_name, "IEDeleteBlankPages", false);

                profile.Mirror = config.GetSetting(section_name, "IEMirror", false);
                profile.Negate = config.GetSetting(section_name, "IENegate", false);
                profile.AutoNegate = config.GetSetting(section_name, "IEAutoNegate", false);
                // This threshold is read and kept as a string, default "60", unlike the numeric
                // settings around it.
                profile.AutoNegateBlackThresholdPercentage = config.GetSetting(section_name, "IEAutoNegateBlackThresholdPercentage", "60");

                profile.Resize = config.GetSetting(section_name, "IEResize", false);
                // The raw ResizeFactor text, empty when missing, is handed to
                // TransformResizeFactorSetting, which writes into the profile.
                TransformResizeFactorSetting(config.GetSetting(section_name, "ResizeFactor", ""), profile);

                profile.RemoveExtraSeparators = config.GetSetting(section_name, "RemoveExtraSeparators", false);
                // The legacy key name is spelled "AutoBinariseThreshhold" and has to be read with
                // that spelling. The value defaults to 33000.
                profile.AutoBinariseThreshold = config.GetSetting(section_name, "AutoBinariseThreshhold", 33000);

                // The blank-page percentages are read as decimals, with defaults 99.9, 97 and 97.
                profile.BlankPageWhitePercent = config.GetSetting(section_name, "PctWhiteBP", 99.9m);
                profile.BlankPageHorizontalAreaPercent = config.GetSetting(section_name, "BlankPageHorizontalAreaPercent", 97m);
                profile.BlankPageVerticalAreaPercent = config.GetSetting(section_name, "BlankPageVerticalAreaPercent", 97m);
                profile.BinariseImage = (Models.BinariseOption)config.GetSetting(section_name, "Binarise", 0);
                profile.ImproveBlankColouredPageDeletion = config.GetSetting(section_name, "ImproveBlankColouredPageDeletion", false);

                profile.AdjustBrightness = config.GetSetting(section_name, "IEAdjustBrightness", 0);
                profile.PageOrder = (Models.PageOrderTypes)config.GetSetting(section_name, "PageOrder", 0);
                // A split is configured only for a positive SplitPercentage. Zero or a negative
                // value leaves SplitImage and both split lists as they were.
                if (config.GetSetting(section_name, "SplitPercentage", 0) > 0)
                {
                    // The single legacy percentage becomes a one-element list. For example,
                    // SplitPercentage=50 gives [50].
                    List<decimal> split_percentages = new List<decimal> { config.GetSetting(section_name, "SplitPercentage", 0) };
                    profile.SplitImage = true;
                    // SplitHorizontal defaults to true. A percentage with no direction key
                    // therefore goes into RowSplits, and only an explicit false puts it into
                    // ColumnSplits.
                    if (config.GetSetting(section_name, "SplitHorizontal", true))
                    {
                        profile.RowSplits = split_percentages;
                    }
                    else
                    {
                        profile.ColumnSplits = split_percentages;
                    }
                }

                // An explicit RotationMethod key takes priority. Otherwise the first true flag in
                // the order Right90, 180, Left90, Auto, AutoBCR wins. For example, with
                // IERotate180 and IERotateLeft90 both true the result is Rotate180. With no true
                // flag it is None.
                if (config.SettingExists(section_name, "RotationMethod"))
                {
                    profile.RotationMethod = (Models.RotationMethods)config.GetSetting(section_name, "RotationMethod", 0);
                }
                else if (config.GetSetting(section_name, "IERotateRight90", false))
                {
                    profile.RotationMethod = Models.RotationMethods.Right90;
                }
                else if (config.GetSetting(section_name, "IERotate180", false))
                {
                    profile.RotationMethod = Models.RotationMethods.Rotate180;
                }
                else if (config.GetSetting(section_name, "IERotateLeft90", false))
                {
                    profile.RotationMethod = Models.RotationMethods.Left90;
                }
                else if (config.GetSetting(section_name, "IERotateAuto", false))
                {
                    profile.RotationMethod = Models.RotationMethods.AutoOsd;
                }
                else if (config.GetSetting(section_name, "IERotateAutoBCR", false))
                {
                    profile.RotationMethod = Models.RotationMethods.AutoBcr;
                }
                else
                {
                    profile.RotationMethod = Models.RotationMethods.None;
                }

                // Bit flags, defaulting to 7 when the key is absent. Each flag is tested on its
                // own below and decides whether one target uses "Default" or "(none)".
                Models.EnhancementEnabled_Type enhance_image_enabled = (Models.EnhancementEnabled_Type)config.GetSetting(section_name, "ImageEnhancementEnabled", 7);

                // Every scan profile already in the job receives the same choice, decided by the
                // NormalScan bit.
                foreach (PriraTor.Models.ScanProfile scanProfile in job.ScanProfiles)
                {
                    if ((enhance_image_enabled & Models.EnhancementEnabled_Type.NormalScan) == Models.EnhancementEnabled_Type.NormalScan)
                    {
                        scanProfile.UseEnhancementProfile = "Default";
                    }
                    else
                    {
                        scanProfile.UseEnhancementProfile = "(none)";
                    }
                }

                // The LegacyImport bit controls ImportFileEnhancementProfile.
                if ((enhance_image_enabled & Models.EnhancementEnabled_Type.LegacyImport) == Models.EnhancementEnabled_Type.LegacyImport)
                {
                    job.ImportFileEnhancementProfile = "Default";
                }
                else
                {
                    job.ImportFileEnhancementProfile = "(none)";
                }

                // The FolderImport bit controls ImportFolderEnhancementProfile. For example, a
                // value with only NormalScan set leaves both import fields at "(none)".
                if ((enhance_image_enabled & Models.EnhancementEnabled_Type.FolderImport) == Models.EnhancementEnabled_Type.FolderImport)
                {
                    job.ImportFolderEnhancementProfile = "Default";
                }
                else
                {
                    job.ImportFolderEnhancementProfile = "(none)";
                }

                // Reaching here means every field above was assigned. The IE* keys remain in the
                // section.
                return true;
            }
            catch (Exception ex)
            {
                _log.ErrorException(ex.Message, ex);
                return false;
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
