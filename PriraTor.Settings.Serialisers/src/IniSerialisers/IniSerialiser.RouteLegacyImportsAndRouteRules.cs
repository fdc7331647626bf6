/*
 * Moves legacy route keys of an INI-style config into newer models, and reads and writes route
 * rules. Each legacy routine takes a route and its section name. It copies any old PDF resolution,
 * colour conversion, FTP, POP3, IMAP or run command keys into render profiles or import connector
 * profiles on the route. It then removes the old keys whether or not anything was copied, and
 * returns true. The POP3 and IMAP upgrades read shared email keys that only
 * RemoveLegacyRouteEmailImportSettings deletes, so that cleanup has to come after both. Rule
 * sections are named from the parent section plus the rule name, and Serialise and Deserialise
 * walk the same keys against the shared _defaultRouteRule.
 */
using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;
using PriraTor.Settings.Serialisers.Logging;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
	public static partial class IniSerialiser
	{
		#region Private Functions

		/// <summary>
		/// Reads the old PDF resolution and colour conversion keys, applies them to the route's PDF
		/// render profile and the resolutions to its image render profile, then deletes the four
		/// old keys. The exists flags record which keys were present, so only those values
		/// overwrite profile fields; a profile field whose legacy key is absent keeps its current
		/// value.
		/// </summary>
		static bool CopyLegacySettingsToRenderProfiles(Route route, string section_name, IConfigFile config)
		{
			var min_resolution_exists = false;
			var min_resolution = 0;
			var max_resolution_exists = false;
			var max_resolution = 0;

			//check for pdf import resolution
			if (config.SettingExists(section_name, "PdfImportResolution"))
			{
				// The single PdfImportResolution key seeds both bounds, and the Min and Max keys
				// checked after it override whichever bound they name. For example
				// PdfImportResolution=300 with PdfImportResolutionMin=150 gives min 150 and max
				// 300.
				min_resolution = config.GetSetting(section_name, "PdfImportResolution", 0);
				min_resolution_exists = true;
				max_resolution = config.GetSetting(section_name, "PdfImportResolution", 0);
				max_resolution_exists = true;
			}

			if (config.SettingExists(section_name, "PdfImportResolutionMin"))
			{
				min_resolution = config.GetSetting(section_name, "PdfImportResolutionMin", 0);
				min_resolution_exists = true;
			}

			if (config.SettingExists(section_name, "PdfImportResolutionMax"))
			{
				max_resolution = config.GetSetting(section_name, "PdfImportResolutionMax", 600);
				max_resolution_exists = true;
			}

			var colour_conversion = "";
			var colour_conversion_exists = false;

			if (config.SettingExists(section_name, "ImportPdfColourConversion"))
			{
				// The colour conversion is only read when its key exists, so the flag below
				// separates a stored value from the empty starting value.
				colour_conversion = config.GetSetting(section_name, "ImportPdfColourConversion", "Auto Detect");
				colour_conversion_exists = true;
			}


			if (min_resolution_exists || max_resolution_exists || colour_conversion_exists)
			{
				//copy resolution and colour conversion settings to a pdf render profile
				_log.Trace("Copying legacy route settings into pdf render profile");
				// The PDF profile is fetched only when at least one of the three values was found,
				// so a route with none of these keys gets no profile change.
				var pdf_profile = route.InputRenderProfiles.RenderProfileByTypeAddMissing(RenderTypes.Pdf);
				if (min_resolution_exists)
				{
					pdf_profile.PdfImportResolutionMin = min_resolution;
				}

				if (max_resolution_exists)
				{
					pdf_profile.PdfImportResolutionMax = max_resolution;
				}

				if (colour_conversion_exists)
				{
					pdf_profile.ImportPdfColourConversion = colour_conversion;
				}
			}

			// Colour conversion applies only to the PDF profile, so the image profile is touched
			// only when a resolution bound was found, and it receives the same min and max as
			// ImageResolutionMin and ImageResolutionMax.
			if (min_resolution_exists || max_resolution_exists)
			{
				//copy imported images resolution settings to an image render profile
				_log.Trace("Copying legacy route settings into image render profile");
				var image_profiles = route.InputRenderProfiles.RenderProfileByTypeAddMissing(RenderTypes.Image);
				if (min_resolution_exists)
				{
					image_profiles.ImageResolutionMin = min_resolution;
				}

				if (max_resolution_exists)
				{
					image_profiles.ImageResolutionMax = max_resolution;
				}
			}

			// The old keys are removed even when none existed, so a second run over the same
			// section finds nothing to copy and leaves the profiles unchanged.
			config.RemoveSetting(section_name, "PdfImportResolution");
			config.RemoveSetting(section_name, "PdfImportResolutionMin");
			config.RemoveSetting(section_name, "PdfImportResolutionMax");
			config.RemoveSetting(section_name, "ImportPdfColourConversion");

			return true;
		}

		/// <summary>
		/// Builds one FTP import connector profile from the index-0 legacy keys when
		/// FtpImportServer0 is non-empty and adds it to the route's ImportFolderConnectorProfiles.
		/// The FTP keys for indices 0 to 3 and two unindexed keys are then removed. This happens
		/// even when no server was set and nothing was added.
		/// </summary>
		static bool UpgradeLegacyFtpImportSettings(Route route, string section_name, IConfigFile config)
		{
			//convert ftp import settings to an import connector profile

			//we only have 1 import profile so we don't bother looping though the import profiles; it's always ProfileNumber0
			if (string.IsNullOrEmpty(config.GetSetting(section_name, "FtpImportServer0", "")) == false)
			{
				//copy ftp import settings to a connector profile

				var profile = ImportConnectorProfile.Default();
				_log.Trace("Copying legacy FTP import settings to an import connector profile");
				// Each call adds at most one FTP profile, always under this fixed name.
				profile.Name = "FTP Import #1";
				profile.ConnectorId = FTP_CONNECTOR_ID;
				profile.ConnectionSettingsLocation = ConnectionSettingsLocations.CustomSettings;
				// The profile is enabled if either the per-profile FtpImportEnabled0 flag or the
				// route-wide ImportFtpFiles flag is true; both count as false when absent.
				profile.Enabled = config.GetSetting(section_name, "FtpImportEnabled0", false) || config.GetSetting(section_name, "ImportFtpFiles", false);

				{
					var server = config.GetSetting(section_name, $"FtpImportServer0", "");
					// In each SetConnectorKey call the fourth argument repeats the fallback used
					// when reading the legacy key. The braces only scope each local, so every
					// block can reuse short names.
					profile.ConnectorSettings.SetConnectorKey(FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Server", "", server);
				}

				{
					// Port, timeout and file count are read and written as strings, so the legacy
					// text is carried across without numeric parsing; absent keys become "21",
					// "30" and "0".
					var port = config.GetSetting(section_name, $"FtpImportPort0", "21");
					profile.ConnectorSettings.SetConnectorKey(FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, OBJECTIVE_CONNECTION_PARAM_ID_PORT, "21", port);
				}

				{
					var user = config.GetSetting(section_name, $"FtpImportUser0", "");
					profile.ConnectorSettings.SetConnectorKey(FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", user);
				}

				{
					var password = config.GetSetting(section_name, $"FtpImportPassword0", "");
					profile.ConnectorSettings.SetConnectorKey(FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Password", "", password);
				}
				
				{
					// The legacy file stores the connection type as an integer; it is cast to the
					// enum and written to the connector as a name, with Passive when the key is
					// missing.
					var connection_type = (FtpConnectionTypes)config.GetSetting(section_name, $"FtpImportConnectionType0", (int)FtpConnectionTypes.Passive);
					profile.ConnectorSettings.SetConnectorKey(FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "ConnectionType", "Passive", connection_type.FtpConnectionTypeToName());
				}

				{
					var timeout = config.GetSetting(section_name, $"FtpImportConnectTimeout0", "30");
					profile.ConnectorSettings.SetConnectorKey(FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "ConnectTimeout", "30", timeout);
				}

				{
					// Security type follows the same integer-to-enum-to-name path, falling back to
					// None.
					var security_type = (FtpSecurityTypes)config.GetSetting(section_name, $"FtpImportSecurityType0", (int)FtpSecurityTypes.None);
					profile.ConnectorSettings.SetConnectorKey(FTP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "SecurityType", "None", security_type.FtpSecurityTypeToName());
				}

				{
					var import_folder = config.GetSetting(section_name, $"FtpImportFolder0", "");
					profile.ConnectorSettings.SetConnectorKey(FTP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "ImportFolder", "", import_folder);
				}

				{
					// FtpImportFileCountLimit has no index suffix, so it is read directly here and
					// removed outside the loop below.
					var downloads = config.GetSetting(section_name, $"FtpImportFileCountLimit", "0");
					profile.ConnectorSettings.SetConnectorKey(FTP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "FileCountLimit", "0", downloads);
				}
				
				route.ImportFolderConnectorProfiles.Add(profile);
			}

			//remove legacy settings
			_log.Trace("Removing legacy FTP import settings");
			// Indices 0 to 3 are cleared although only index 0 was copied, so any leftover keys
			// for indices 1 to 3 are dropped without migration.
			for (var i = 0; i < 4; i++)
			{
				config.RemoveSetting(section_name, $"FtpImportEnabled{i}");
				config.RemoveSetting(section_name, $"FtpImportServer{i}");
				config.RemoveSetting(section_name, $"FtpImportPort{i}");
				config.RemoveSetting(section_name, $"FtpImportUser{i}");
				config.RemoveSetting(section_name, $"FtpImportPassword{i}");
				config.RemoveSetting(section_name, $"FtpImportConnectionType{i}");
				config.RemoveSetting(section_name, $"FtpImportConnectTimeout{i}");
				config.RemoveSetting(section_name, $"FtpImportSecurityType{i}");
				config.RemoveSetting(section_name, $"FtpImportFolder{i}");
			}
			config.RemoveSetting(section_name, "ImportFtpFiles");
			config.RemoveSetting(section_name, "FtpImportFileCountLimit");
			return true;
		}

		/// <summary>
		/// Builds one POP3 connector profile from the profile-1 keys when POP3Server1 is non-empty,
		/// then removes the POP3 connection keys for profiles 1 and 2. Content keys it reads, such
		/// as EmailDownloadCountLimit1, DownloadAttachmentsFilter and EmailDocumentBaseName, stay
		/// in place here, where the IMAP upgrade can still read them. They are removed by
		/// RemoveLegacyRouteEmailImportSettings.
		/// </summary>
		static bool UpgradeLegacyPop3ImportSettings(Route route, string section_name, IConfigFile config)
		{
			//convert pop3 import settings to an import connector profile

			if (string.IsNullOrEmpty(config.GetSetting(section_name, "POP3Server1", "")) == false)
			{
				//copy pop3 import settings to a connector profile

				var profile = ImportConnectorProfile.Default();
				_log.Trace("Copying legacy POP3 import settings to an import connector profile");
				profile.Name = "POP3 Import #1";
				profile.ConnectorId = POP3_CONNECTOR_ID;
				profile.ConnectionSettingsLocation = ConnectionSettingsLocations.CustomSettings;
				// Enabled comes only from DownloadEmails1; an absent key means disabled.
				profile.Enabled = config.GetSetting(section_name, "DownloadEmails1", false);

				{
					var server = config.GetSetting(section_name, $"POP3Server1", "");
					profile.ConnectorSettings.SetConnectorKey(POP3_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Server", "", server);
				}

				{
					var port = config.GetSetting(section_name, $"POP3Port1", "110");
					profile.ConnectorSettings.SetConnectorKey(POP3_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, OBJECTIVE_CONNECTION_PARAM_ID_PORT, "110", port);
				}

				{
					var user = config.GetSetting(section_name, $"POP3Username1", "");
					profile.ConnectorSettings.SetConnectorKey(POP3_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", user);
				}

				{
					var password = config.GetSetting(section_name, $"POP3Password1", "");
					profile.ConnectorSettings.SetConnectorKey(POP3_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Password", "", password);
				}

				{
					// The integer security type is cast to the enum and stored by name, falling
					// back to None.
					var security_type = (EmailSecurityTypes)config.GetSetting(section_name, $"POP3SecurityType1", (int)EmailSecurityTypes.None);
					profile.ConnectorSettings.SetConnectorKey(POP3_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "SecurityType", "None", security_type.EmailSecurityTypeToName());
				}

				{
					var downloads = config.GetSetting(section_name, $"EmailDownloadCountLimit1", "0");
					profile.ConnectorSettings.SetConnectorKey(POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "DownloadCountLimit", "0", downloads);
				}

				{
					var download_attachments = config.GetSetting(section_name, $"DownloadAttachmentsFilter", 0);	//keep same value as old setting was shared
					// The legacy filter is an integer: 0 maps to "Import Types Only" and any other
					// value, for example 1, maps to "All".
					profile.ConnectorSettings.SetConnectorKey(POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "DownloadAttachmentsFilter", "Import Types Only", download_attachments == 0 ? "Import Types Only" : "All");
				}

				{
					var create_eml_file = config.GetSetting(section_name, $"GenerateEmlFileFromEmail1", false);
					// Boolean options are written as the lowercase strings "true" and "false",
					// matching the string fallback passed alongside.
					profile.ConnectorSettings.SetConnectorKey(POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "CreateEmlFileFromEmail", "false", create_eml_file ? "true" : "false");
				}

				{
					var create_email_index = config.GetSetting(section_name, $"CreateEmailIndexFile1", false);
					profile.ConnectorSettings.SetConnectorKey(POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "CreateEmailIndexFile", "false", create_email_index ? "true" : "false");
				}

				{
					var convert_html_body_to_xml = config.GetSetting(section_name, $"ConvertHtmlBodyToXml1", false);
					profile.ConnectorSettings.SetConnectorKey(POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "ConvertHtmlBodyToXml", "false", convert_html_body_to_xml ? "true" : "false");
				}

				{
					var html_tags_to_remove = config.GetSetting(section_name, $"EmailHtmlTagsToRemove", "");
					profile.ConnectorSettings.SetConnectorKey(POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "HtmlTagsToRemove", "", html_tags_to_remove);
				}

				{
					var document_base_name = config.GetSetting(section_name, $"EmailDocumentBaseName", "");
					profile.ConnectorSettings.SetConnectorKey(POP3_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "EmailDocumentBaseName", "", document_base_name);
				}

				route.ImportFolderConnectorProfiles.Add(profile);
			}

			//remove legacy settings
			_log.Trace("Removing legacy POP3 import settings");
			// Profile 2 keys are removed without being copied, so only the first POP3 account is
			// carried into a connector profile. The unnumbered POP3SecurityType key is removed
			// too.
			config.RemoveSetting(section_name, "DownloadEmails1");
			config.RemoveSetting(section_name, "POP3Server1");
			config.RemoveSetting(section_name, "POP3Port1");
			config.RemoveSetting(section_name, "POP3Username1");
			config.RemoveSetting(section_name, "POP3Password1");
			config.RemoveSetting(section_name, "DownloadEmails2");
			config.RemoveSetting(section_name, "POP3Server2");
			config.RemoveSetting(section_name, "POP3Port2");
			config.RemoveSetting(section_name, "POP3Username2");
			config.RemoveSetting(section_name, "POP3Password2");
			config.RemoveSetting(section_name, "POP3SecurityType");
			config.RemoveSetting(section_name, "POP3SecurityType1");
			config.RemoveSetting(section_name, "POP3SecurityType2");
			return true;
		}

		/// <summary>
		/// First folds two older IMAP options into newer keys in the same section. It then builds
		/// an IMAP connector profile from those keys when ImapServer is non-empty. Finally it
		/// removes the IMAP-specific keys, leaving the shared email content keys for
		/// RemoveLegacyRouteEmailImportSettings.
		/// </summary>
		static bool UpgradeLegacyImapImportSettings(Route route, string section_name, IConfigFile config)
		{
			//remove legacy imap subfolder setting; email subfolders can now be specified just like a directory path in the mailbox setting
			if (config.SettingExists(section_name, "ImapSubfolder"))
			{
				var subfolder = config.GetSetting(section_name, "ImapSubfolder", "");
				var mailbox = config.GetSetting(section_name, "ImapMailbox", "Inbox");
				// The subfolder is appended to the mailbox with a slash: ImapMailbox Inbox with
				// ImapSubfolder Invoices becomes Inbox/Invoices, and an empty subfolder leaves the
				// mailbox unchanged. This has to happen before ImapMailbox is read into the
				// profile below.
				config.SaveChangedSetting(section_name, "ImapMailbox",  "Inbox", mailbox + (!string.IsNullOrEmpty(subfolder) ? "/" + subfolder : ""));
			}

			//remove legacy get filename from email setting
			if (config.SettingExists(section_name, "GetFilenameFromEmailRecipientAddress") && config.GetSetting(section_name, "GetFilenameFromEmailRecipientAddress", false))
			{
				// A true GetFilenameFromEmailRecipientAddress becomes the <<Email:ToAddress>> base
				// name, replacing any stored EmailDocumentBaseName. It is written before the
				// profile copies EmailDocumentBaseName below.
				config.SaveChangedSetting(section_name, "EmailDocumentBaseName",  "", "<<Email:ToAddress>>");
			}

			//convert imap import settings to an import connector profile

			if (config.GetSetting(section_name, "ImapServer", "") != "")
			{
				//copy imap import settings to a connector profile

				var profile = ImportConnectorProfile.Default();
				_log.Trace("Copying legacy IMAP import settings to an import connector profile");
				profile.Name = "IMAP Import #1";
				profile.ConnectorId = IMAP_CONNECTOR_ID;
				profile.ConnectionSettingsLocation = ConnectionSettingsLocations.CustomSettings;
				// Enabled follows ImportFromImap, defaulting to false.
				profile.Enabled = config.GetSetting(section_name, "ImportFromImap", false);

				{
					var server = config.GetSetting(section_name, $"ImapServer", "");
					profile.ConnectorSettings.SetConnectorKey(IMAP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Server", "", server);
				}

				{
					var port = config.GetSetting(section_name, $"ImapPort", "143");
					profile.ConnectorSettings.SetConnectorKey(IMAP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, OBJECTIVE_CONNECTION_PARAM_ID_PORT, "143", port);
				}

				{
					var user = config.GetSetting(section_name, $"ImapUsername", "");
					profile.ConnectorSettings.SetConnectorKey(IMAP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, WORKSITE_CONNECTION_PARAM_ID_USERNAME, "", user);
				}

				{
					var password = config.GetSetting(section_name, $"ImapPassword", "");
					profile.ConnectorSettings.SetConnectorKey(IMAP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "Password", "", password);
				}

				{
					var security_type = (EmailSecurityTypes)config.GetSetting(section_name, $"ImapSecurityType", (int)EmailSecurityTypes.None);
					profile.ConnectorSettings.SetConnectorKey(IMAP_CONNECTOR_ID, CONNECTION_SETTINGS_CATEGORY, "SecurityType", "None", security_type.EmailSecurityTypeToName());
				}

				{
					var mailbox = config.GetSetting(section_name, $"ImapMailbox", "Inbox");
					profile.ConnectorSettings.SetConnectorKey(IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "Mailbox", "Inbox", mailbox);
				}

				{
					var move_to_folder = config.GetSetting(section_name, $"ImapMoveToMailbox", "Deleted Items");	//compatibility with older defaults!
					profile.ConnectorSettings.SetConnectorKey(IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "MoveToMailbox", "Deleted Items", move_to_folder);	
				}

				{
					// The same profile-1 content keys as the POP3 upgrade are read here, so both
					// connector profiles receive the same download limit, attachment filter, EML,
					// index, HTML and base name settings.
					var downloads = config.GetSetting(section_name, $"EmailDownloadCountLimit1", "0");
					profile.ConnectorSettings.SetConnectorKey(IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "DownloadCountLimit", "0", downloads);
				}

				{
					var download_attachments = config.GetSetting(section_name, $"DownloadAttachmentsFilter", 0);	//keep same value as old setting was shared
					profile.ConnectorSettings.SetConnectorKey(IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "DownloadAttachmentsFilter", "Import Types Only", download_attachments == 0 ? "Import Types Only" : "All");
				}

				{
					var create_eml_file = config.GetSetting(section_name, $"GenerateEmlFileFromEmail1", false);
					profile.ConnectorSettings.SetConnectorKey(IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "CreateEmlFileFromEmail", "false", create_eml_file ? "true" : "false");
				}

				{
					var create_email_index = config.GetSetting(section_name, $"CreateEmailIndexFile1", false);
					profile.ConnectorSettings.SetConnectorKey(IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "CreateEmailIndexFile", "false", create_email_index ? "true" : "false");
				}

				{
					var convert_html_body_to_xml = config.GetSetting(section_name, $"ConvertHtmlBodyToXml1", false);
					profile.ConnectorSettings.SetConnectorKey(IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "ConvertHtmlBodyToXml", "false", convert_html_body_to_xml ? "true" : "false");
				}

				{
					var html_tags_to_remove = config.GetSetting(section_name, $"EmailHtmlTagsToRemove", "");
					profile.ConnectorSettings.SetConnectorKey(IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "HtmlTagsToRemove", "", html_tags_to_remove);
				}

				{
					var document_base_name = config.GetSetting(section_name, $"EmailDocumentBaseName", "");
					profile.ConnectorSettings.SetConnectorKey(IMAP_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, "EmailDocumentBaseName", "", document_base_name);
				}

				route.ImportFolderConnectorProfiles.Add(profile);
			}

			//remove legacy settings
			_log.Trace("Removing legacy IMAP import settings");
			// Only IMAP keys are removed; the shared email keys read above remain until
			// RemoveLegacyRouteEmailImportSettings runs.
			config.RemoveSetting(section_name, "ImportFromImap");
			config.RemoveSetting(section_name, "ImapServer");
			config.RemoveSetting(section_name, "ImapPort");
			config.RemoveSetting(section_name, "ImapUsername");
			config.RemoveSetting(section_name, "ImapPassword");
			config.RemoveSetting(section_name, "ImapSecurityType");
			config.RemoveSetting(section_name, "ImapMailbox");
			config.RemoveSetting(section_name, "ImapMoveToMailbox");
			config.RemoveSetting(section_name, "ImapSubfolder");
			config.RemoveSetting(section_name, "GetFilenameFromEmailRecipientAddress");
			return true;
		}

		/// <summary>
		/// Deletes the email content keys that both email upgrades read: the numbered ones for
		/// profiles 1 and 2 and the unnumbered shared ones. It copies nothing, so running it before
		/// those upgrades would leave them reading their fallback values.
		/// </summary>
		private static bool RemoveLegacyRouteEmailImportSettings(string section_name, IConfigFile config)
		{
			//remove profile 1 settings
			_log.Trace("Removing legacy email import settings");
			config.RemoveSetting(section_name, "EmailDownloadCountLimit1");
			config.RemoveSetting(section_name, "GenerateEmlFileFromEmail1");
			config.RemoveSetting(section_name, "CreateEmailIndexFile1");
			config.RemoveSetting(section_name, "ConvertHtmlBodyToXml1");

			//remove profile 2 settings
			config.RemoveSetting(section_name, "EmailDownloadCountLimit2");
			config.RemoveSetting(section_name, "GenerateEmlFileFromEmail2");
			config.RemoveSetting(section_name, "CreateEmailIndexFile2");
			config.RemoveSetting(section_name, "ConvertHtmlBodyToXml2");

			//These setting were shared by two profiles, but are only used by the first one now
			config.RemoveSetting(section_name, "DownloadAttachmentsFilter");
			config.RemoveSetting(section_name, "EmailHtmlTagsToRemove");
			config.RemoveSetting(section_name, "EmailDocumentBaseName");
			return true;
		}
		
		/// <summary>
		/// Creates a Run Command connector profile when ImportFolderRunCommand is non-empty,
		/// storing the command under a key named by RUN_COMMAND_CONNECTOR_ID itself. It then
		/// removes the legacy key.
		/// </summary>
		static bool UpgradeLegacyRunCommandImportSettings(Route route, string section_name, IConfigFile config)
		{
			//convert run command import settings to an import connector profile

			if (string.IsNullOrEmpty(config.GetSetting(section_name, "ImportFolderRunCommand", "")) == false)
			{
				//copy run command import settings to a connector profile

				var profile = ImportConnectorProfile.Default();
				_log.Trace("Copying legacy Run Command import settings to an import folder connector profile");
				profile.Name = "Run Command";
				profile.ConnectorId = RUN_COMMAND_CONNECTOR_ID;
				profile.ConnectionSettingsLocation = ConnectionSettingsLocations.CustomSettings;
				// There is no legacy enabled flag for this import, so a non-empty command alone
				// makes the profile enabled.
				profile.Enabled = true;

				{
					var run_command = config.GetSetting(section_name, "ImportFolderRunCommand", "");
					profile.ConnectorSettings.SetConnectorKey(RUN_COMMAND_CONNECTOR_ID, IMPORT_DOCUMENTS_SETTINGS_CATEGORY, RUN_COMMAND_CONNECTOR_ID, "", run_command);
				}

				route.ImportFolderConnectorProfiles.Add(profile);
			}

			//remove legacy settings
			_log.Trace("Removing legacy Run Command import settings");
			config.RemoveSetting(section_name, "ImportFolderRunCommand");
			return true;
		}
		#endregion
		#region Route Serialisation

		/// <summary>
		/// Removes a route's rule sections and then the route's own section. Rule sections are
		/// separate sections whose names begin with the route section name, so deleting only the
		/// route section would leave them behind. The result is returned as constructed.
		/// </summary>
		public static RemoveObjectResult RemoveRoute(string route_name, IConfigFile config)
		{
			var ret = new RemoveObjectResult();

			var section_name = RouteSectionName(route_name);
			
			RemoveAllRuleSections(section_name, config);

			config.DeleteSection(section_name);

			return ret;
		}
		#endregion
		#region RouteRule Serialisation

		/// <summary>
		/// Joins parent section and rule name with an underscore: parent Scan and rule Invoices
		/// give Scan_Invoices. Renaming a rule therefore changes which section holds it.
		/// </summary>
		static string RouteRuleSectionName(string rule_name, string parent_section_name) => parent_section_name + "_" + rule_name;

		/// <summary>
		/// Writes each rule property to the rule's section under a fixed key, paired with the
		/// matching _defaultRouteRule value. Redact word searches and output connector profiles are
		/// written as nested items of this section, and their results are merged into ret. Keys and
		/// defaults must stay identical to those in Deserialise.
		/// </summary>
		public static SerialiseResult Serialise(RouteRule rule, string parent_section_name, IConfigFile config)
		{
			var ret = new SerialiseResult();
			var section_name = RouteRuleSectionName(rule.Name, parent_section_name);

			config.SaveChangedSetting(section_name, "BaseFileName", _defaultRouteRule.BaseFileName, rule.BaseFileName);
			config.SaveChangedSetting(section_name, "DisableRule", _defaultRouteRule.DisableRule, rule.DisableRule);
			config.SaveChangedSetting(section_name, "EmailSubject", _defaultRouteRule.EmailSubject, rule.EmailSubject);
			// Some keys differ from property names: EmailToAddress is stored as TargetEmail and
			// EmailTextBody as TargetEmailMessage.
			config.SaveChangedSetting(section_name, "TargetEmail", _defaultRouteRule.EmailToAddress, rule.EmailToAddress);
			config.SaveChangedSetting(section_name, "TargetEmailMessage", _defaultRouteRule.EmailTextBody, rule.EmailTextBody);
			config.SaveChangedSetting(section_name, "ExcludeKeyWords", _defaultRouteRule.ExcludeKeyWords, rule.ExcludeKeyWords);
			config.SaveChangedSetting(section_name, "ExcludeMinMatch", _defaultRouteRule.ExcludeMinMatch, rule.ExcludeMinMatch);
			// Enum properties are stored as integers, so renumbering those enums would change how
			// existing files are read.
			config.SaveChangedSetting(section_name, "ExistingFileAction", (int)_defaultRouteRule.ExistingFileAction, (int)rule.ExistingFileAction);
			config.SaveChangedSetting(section_name, "FastOpenPdf", _defaultRouteRule.FastOpenPdf, rule.FastOpenPdf);
			config.SaveChangedSetting(section_name, "IncludeImageAsEmailAttachment", _defaultRouteRule.IncludeImageAsEmailAttachment, rule.IncludeImageAsEmailAttachment);
			config.SaveChangedSetting(section_name, "IncludeKeyWords", _defaultRouteRule.IncludeKeyWords, rule.IncludeKeyWords);
			config.SaveChangedSetting(section_name, "IncludeMinMatch", _defaultRouteRule.IncludeMinMatch, rule.IncludeMinMatch);
			config.SaveChangedSetting(section_name, "OcrEndPage", _defaultRouteRule.OcrEndPage, rule.OcrEndPage);
			config.SaveChangedSetting(section_name, "OcrPageSizeLessThan", _defaultRouteRule.OcrPageSizeLessThan, rule.OcrPageSizeLessThan);
			config.SaveChangedSetting(section_name, "OcrStartPage", _defaultRouteRule.OcrStartPage, rule.OcrStartPage);
			config.SaveChangedSetting(section_name, "OutputCopyOfDocument", _defaultRouteRule.OutputCopyOfDocument, rule.OutputCopyOfDocument);
			config.SaveChangedSetting(section_name, "OutputCopyOfWorkingTif", _defaultRouteRule.OutputCopyOfWorkingTif, rule.OutputCopyOfWorkingTif);
			config.SaveChangedSetting(section_name, "OutputFileType", (int)_defaultRouteRule.OutputFileType, (int)rule.OutputFileType);
			config.SaveChangedSetting(section_name, "OutputImportedIndexFile", _defaultRouteRule.OutputImportedIndexFile, rule.OutputImportedIndexFile);
			config.SaveChangedSetting(section_name, "OutputIncludeSubfolders", _defaultRouteRule.OutputIncludeSubfolders, rule.OutputIncludeSubfolders);
			// OutputOption is stored as two separate keys for indices 0 and 1; no other entries
			// are written.
			config.SaveChangedSetting(section_name, "OutputOption_0", _defaultRouteRule.OutputOption[0], rule.OutputOption[0]);
			config.SaveChangedSetting(section_name, "OutputOption_1", _defaultRouteRule.OutputOption[1], rule.OutputOption[1]);
			config.SaveChangedSetting(section_name, "OutputOriginalDocument", _defaultRouteRule.OutputOriginalDocument, rule.OutputOriginalDocument);
			config.SaveChangedSetting(section_name, "OutputOriginalDocumentOnly", _defaultRouteRule.OutputOriginalDocumentOnly, rule.OutputOriginalDocumentOnly);
			// Folder settings go through SaveChangedPathSetting, paired with GetPathSetting when
			// read.
			config.SaveChangedPathSetting(section_name, "OutputOriginalFolder", _defaultRouteRule.OutputOriginalFolder, rule.OutputOriginalFolder);
			// The nested collection gets this rule's section name as its parent, which ties its
			// keys to this rule.
			ret.CombineWith(Serialise(rule.OutputRedactWordSearches, section_name, config));
			config.SaveChangedSetting(section_name, "PassThruPdfDocumentMetadata", _defaultRouteRule.PassThruPdfDocumentMetadata, rule.PassThruPdfDocumentMetadata);
			config.SaveChangedSetting(section_name, "PassThruPdfPages", _defaultRouteRule.PassThruPdfPages, rule.PassThruPdfPages);
			config.SaveChangedSetting(section_name, "PdfSpecificationVersion", (int)_defaultRouteRule.PdfSpecificationVersion, (int)rule.PdfSpecificationVersion);
			config.SaveChangedSetting(section_name, "RecreateImportSubDirectories", _defaultRouteRule.RecreateImportSubDirectories, rule.RecreateImportSubDirectories);
			config.SaveChangedSetting(section_name, "RetainOriginalFilename", _defaultRouteRule.RetainOriginalFilename, rule.RetainOriginalFilename);
			config.SaveChangedPathSetting(section_name, "TargetPath", _defaultRouteRule.TargetPath, rule.TargetPath);
			config.SaveChangedSetting(section_name, "UsePdfA", _defaultRouteRule.UsePdfA, rule.UsePdfA);
			config.SaveChangedSetting(section_name, "UseTextSearchablePdf", _defaultRouteRule.UseTextSearchablePdf, rule.UseTextSearchablePdf);
			ret.CombineWith(Serialise(rule.OutputConnectorProfiles, section_name, "", config));

			return ret;
		}

		/// <summary>
		/// Fills an existing RouteRule from its section, using _defaultRouteRule values for missing
		/// keys. The nested collections are replaced with new lists filled by their own Deserialise
		/// overloads. UpgradeSettings runs last, and only when the parent meta asks for it.
		/// </summary>
		public static DeserialiseResult Deserialise(RouteRule rule, string rule_name, string parent_section_name, PrimaryMetaSettings parent_meta, IConfigFile config)
		{
			var ret = new DeserialiseResult();
			var section_name = RouteRuleSectionName(rule_name, parent_section_name);

			// The name comes from the argument rather than the file, since the section name itself
			// is derived from it.
			rule.Name = rule_name;
			rule.BaseFileName = config.GetSetting(section_name, "BaseFileName", _defaultRouteRule.BaseFileName);
			rule.DisableRule = config.GetSetting(section_name, "DisableRule", _defaultRouteRule.DisableRule);
			rule.EmailSubject = config.GetSetting(section_name, "EmailSubject", _defaultRouteRule.EmailSubject);
			rule.EmailToAddress = config.GetSetting(section_name, "TargetEmail", _defaultRouteRule.EmailToAddress);
			rule.EmailTextBody = config.GetSetting(section_name, "TargetEmailMessage", _defaultRouteRule.EmailTextBody);
			rule.ExcludeKeyWords = config.GetSetting(section_name, "ExcludeKeyWords", _defaultRouteRule.ExcludeKeyWords);
			rule.ExcludeMinMatch = config.GetSetting(section_name, "ExcludeMinMatch", _defaultRouteRule.ExcludeMinMatch);
			// Integer values are cast straight to the enum types, mirroring the integer casts in
			// Serialise.
			rule.ExistingFileAction = (NamingConflictActions)config.GetSetting(section_name, "ExistingFileAction", (int)_defaultRouteRule.ExistingFileAction);
			rule.FastOpenPdf = config.GetSetting(section_name, "FastOpenPdf", _defaultRouteRule.FastOpenPdf);
			rule.IncludeImageAsEmailAttachment = config.GetSetting(section_name, "IncludeImageAsEmailAttachment", _defaultRouteRule.IncludeImageAsEmailAttachment);
			rule.IncludeKeyWords = config.GetSetting(section_name, "IncludeKeyWords", _defaultRouteRule.IncludeKeyWords);
			rule.IncludeMinMatch = config.GetSetting(section_name, "IncludeMinMatch", _defaultRouteRule.IncludeMinMatch);
			rule.OcrEndPage = config.GetSetting(section_name, "OcrEndPage", _defaultRouteRule.OcrEndPage);
			rule.OcrPageSizeLessThan = config.GetSetting(section_name, "OcrPageSizeLessThan", _defaultRouteRule.OcrPageSizeLessThan);
			rule.OcrStartPage = config.GetSetting(section_name, "OcrStartPage", _defaultRouteRule.OcrStartPage);
			rule.OutputCopyOfDocument = config.GetSetting(section_name, "OutputCopyOfDocument", _defaultRouteRule.OutputCopyOfDocument);
			rule.OutputCopyOfWorkingTif = config.GetSetting(section_name, "OutputCopyOfWorkingTif", _defaultRouteRule.OutputCopyOfWorkingTif);
			rule.OutputFileType = (OutputFileTypes)config.GetSetting(section_name, "OutputFileType", (int)_defaultRouteRule.OutputFileType);
			rule.OutputImportedIndexFile = config.GetSetting(section_name, "OutputImportedIndexFile", _defaultRouteRule.OutputImportedIndexFile);
			rule.OutputIncludeSubfolders = config.GetSetting(section_name, "OutputIncludeSubfolders", _defaultRouteRule.OutputIncludeSubfolders);
			// OutputOption is rebuilt as a new two-element array rather than updated in place.
			rule.OutputOption = new bool[] { config.GetSetting(section_name, "OutputOption_0", _defaultRouteRule.OutputOption[0]), config.GetSetting(section_name, "OutputOption_1", _defaultRouteRule.OutputOption[1]) };
			rule.OutputOriginalDocument = config.GetSetting(section_name, "OutputOriginalDocument", _defaultRouteRule.OutputOriginalDocument);
			rule.OutputOriginalDocumentOnly = config.GetSetting(section_name, "OutputOriginalDocumentOnly", _defaultRouteRule.OutputOriginalDocumentOnly);
			rule.OutputOriginalFolder = config.GetPathSetting(section_name, "OutputOriginalFolder", _defaultRouteRule.OutputOriginalFolder);
			// A new list is assigned before filling, so the rule ends up holding only the redact
			// searches found in this section, not ones it held before.
			ret.CombineWith(Deserialise(rule.OutputRedactWordSearches = new List<RedactWordSearch>(), section_name, parent_meta, config));
			rule.PassThruPdfDocumentMetadata = config.GetSetting(section_name, "PassThruPdfDocumentMetadata", _defaultRouteRule.PassThruPdfDocumentMetadata);
			rule.PassThruPdfPages = config.GetSetting(section_name, "PassThruPdfPages", _defaultRouteRule.PassThruPdfPages);
			rule.PdfSpecificationVersion = (PdfSpecVersions)config.GetSetting(section_name, "PdfSpecificationVersion", (int)_defaultRouteRule.PdfSpecificationVersion);
			rule.RecreateImportSubDirectories = config.GetSetting(section_name, "RecreateImportSubDirectories", _defaultRouteRule.RecreateImportSubDirectories);
			rule.RetainOriginalFilename = config.GetSetting(section_name, "RetainOriginalFilename", _defaultRouteRule.RetainOriginalFilename);
			rule.TargetPath = config.GetPathSetting(section_name, "TargetPath", _defaultRouteRule.TargetPath);
			rule.UsePdfA = config.GetSetting(section_name, "UsePdfA", _defaultRouteRule.UsePdfA);
			rule.UseTextSearchablePdf = config.GetSetting(section_name, "UseTextSearchablePdf", _defaultRouteRule.UseTextSearchablePdf);
			// Output connector profiles are likewise replaced with a fresh list and read from this
			// rule's section.
			ret.CombineWith(Deserialise(rule.OutputConnectorProfiles = new List<OutputConnectorProfile>(), section_name, "", parent_meta, config));

			//check if route probably in need of upgrade
			if (parent_meta.NeedsUpgrade)
			{
				// The upgrade runs after every property and nested list has been read, so it works
				// on the values just loaded from this section.
				ret.CombineWith(UpgradeSettings(rule, section_name, parent_meta, config));
			}

			return ret;
		}

		#endregion
	}
}
