/*
 * Converts legacy DocuShare keys in an ini section into DocuShare plugin properties, for either a
 * job or an upload. Each upgrade runs only while the section still holds the old server URL key.
 * It copies connection values into PluginSettings.Properties through IniSerialiser.SetPluginKey,
 * and for jobs also the output and three custom-field values. It sets the global-connection flag
 * by comparing IniSerialiser.UserSettingsEdrms with the plugin name, then removes the old keys, so
 * a second call on the same section does nothing.
 */
using PriraTor.Models;
using PriraTor.Settings.Serialisers.Logging;
using System;

namespace PriraTor.Settings.Serialisers.IniSerialisers.LegacyUpgrades {
	class DocuShare {
		/// <summary>
		/// Stored as the job's IntegrationType or the upload's EdrmsTab, and compared with the
		/// user-settings EDRMS tab to decide the global connection flag.
		/// </summary>
		internal const string DOCUSHARE_PLUGIN_NAME = "DocuShare";

		//connection values
		internal const string CONNECTION_PARAM_ID_SERVER = "Server";
		internal const string CONNECTION_PARAM_ID_DOMAIN = "Domain";
		internal const string CONNECTION_PARAM_ID_USERNAME = "Username";
		internal const string CONNECTION_PARAM_ID_PASSWORD = "Password";
		internal const string CONNECTION_PARAM_ID_PROXY_ADDRESS = "ProxyAddress";
		//output values
		private const string OUTPUT_PARAM_ID_OBJECT_TYPE = "ObjectType";
		private const string OUTPUT_PARAM_ID_DEFAULT_COLLECTION = "DefaultCollection";
		private const string OUTPUT_PARAM_ID_AUTO_SAVE = "AutoSaveDocument";

		/// <summary>
		/// Plugin fields are numbered 1 to 3 while the legacy keys run 0 to 2, so legacy
		/// DocushareCustomName0 lands in CustomFieldName1.
		/// </summary>
		private const string OUTPUT_PARAM_ID_FIELD_NAME1 = "CustomFieldName1";
		private const string OUTPUT_PARAM_ID_FIELD_TYPE1 = "CustomFieldType1";
		private const string OUTPUT_PARAM_ID_FIELD_VALUE1 = "CustomFieldDefaultValues1";
		private const string OUTPUT_PARAM_ID_FIELD_MAXLENGTH1 = "CustomFieldMaxLength1";
		private const string OUTPUT_PARAM_ID_FIELD_MANDATORY1 = "CustomFieldMandatory1";

		private const string OUTPUT_PARAM_ID_FIELD_NAME2 = "CustomFieldName2";
		private const string OUTPUT_PARAM_ID_FIELD_TYPE2 = "CustomFieldType2";
		private const string OUTPUT_PARAM_ID_FIELD_VALUE2 = "CustomFieldDefaultValues2";
		private const string OUTPUT_PARAM_ID_FIELD_MAXLENGTH2 = "CustomFieldMaxLength2";
		private const string OUTPUT_PARAM_ID_FIELD_MANDATORY2 = "CustomFieldMandatory2";

		private const string OUTPUT_PARAM_ID_FIELD_NAME3 = "CustomFieldName3";
		private const string OUTPUT_PARAM_ID_FIELD_TYPE3 = "CustomFieldType3";
		private const string OUTPUT_PARAM_ID_FIELD_VALUE3 = "CustomFieldDefaultValues3";
		private const string OUTPUT_PARAM_ID_FIELD_MAXLENGTH3 = "CustomFieldMaxLength3";
		private const string OUTPUT_PARAM_ID_FIELD_MANDATORY3 = "CustomFieldMandatory3";

		//kfi form values retrieval values
		internal const string KFI_PARAM_ID_BROWSE_FOLDER = "BrowseFolder";
		internal const string KFI_PARAM_ID_CREATE_FOLDER = "CreateFolder";
		internal const string KFI_PARAM_ID_PREPEND_FILE = "PrependFile";
		internal const string KFI_PARAM_ID_APPEND_FILE = "AppendFile";
		internal const string KFI_PARAM_ID_REPLACE_FILE = "ReplaceFile";
		internal const string KFI_PARAM_ID_BROWSE_LOOKUP_FIELD = "BrowseLookupField";
		internal const string KFI_PARAM_ID_LOOKUP_FIELD = "LookupField";
		internal const string KFI_PARAM_ID_PARENT_FOLDER = "ParentFolder";
		internal const string KFI_PARAM_ID_SEARCH_RETURN_TYPE = "SearchReturnType";

		/// <summary>
		/// Any exception is logged and swallowed, and the method returns normally. Values copied
		/// before the failure stay on the job, and legacy keys not yet reached stay in the file.
		/// </summary>
		internal static void UpgradeDocuShareJobSettings(Job job, string section_name, IConfigFile config) {   //May 2016
			try {
				if( config.SettingExists(section_name, "DocuShareServerUrl") ) {
					_log.Trace("Converting Job DocuShare settings to DocuShare plugin");
					job.IntegrationType = DOCUSHARE_PLUGIN_NAME;
					//fields that will be found in one of two sections
					string domain = config.GetSetting(section_name, "DocuShareDomain", "");
					string userid = config.GetSetting(section_name, "DocuShareUser", "");
					if( String.IsNullOrEmpty(domain) && (userid?.Contains(@"\") ?? false) ) {   //use the domain value in User, if domain is empty
						var userid_split = userid.Split(new [] { '\\' }, 2);
						domain = userid_split[0];
						userid = userid_split[1];
					}
					//connnection panel items . Setting (Old in KFI, but new in OutputConn)
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, CONNECTION_PARAM_ID_SERVER, "", config.GetSetting(section_name, "DocuShareServerUrl", ""));     //Server
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, CONNECTION_PARAM_ID_DOMAIN, "", domain);                                                      //Domain
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, CONNECTION_PARAM_ID_USERNAME, "", userid);                                                    //UserName
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, CONNECTION_PARAM_ID_PASSWORD, "", config.GetSetting(section_name, "DocuSharePassword", ""));  //Password - no need to decode anymore
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, CONNECTION_PARAM_ID_PROXY_ADDRESS, "", config.GetSetting(section_name, "DocuShareProxyAddress", "")); //Proxy
					var edrms_tab = IniSerialiser.UserSettingsEdrms(config);
					// Assigned both ways: true when the user-settings EDRMS tab names DocuShare,
					// ignoring case under the current culture, and otherwise false.
					job.PluginUseGlobalConnection = String.Equals(edrms_tab, DOCUSHARE_PLUGIN_NAME, StringComparison.CurrentCultureIgnoreCase);

					//Panel items
					//Output items - (Old in KFI, New in OutputConn)
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_OBJECT_TYPE, "", config.GetSetting(section_name, "DocuShareObjectType", ""));					//object type
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_DEFAULT_COLLECTION, "", config.GetSetting(section_name, "DefaultDocuShareCollection", ""));	//default collection browser
					// Legacy boolean flags become CheckBox:Checked or CheckBox:Unchecked; a
					// missing key reads as false and so becomes unchecked.
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_AUTO_SAVE, "", config.GetSetting(section_name, "DocuShareAutoSave", false) ? "CheckBox:Checked" : "CheckBox:Unchecked");		//Auto save Checkbox

					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_FIELD_NAME1, "", config.GetSetting(section_name, "DocushareCustomName0", ""));									//Field Custom 0
					// A missing type defaults to String and a missing max length to "0", so all
					// three custom-field slots are written even when never configured.
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_FIELD_TYPE1, "", config.GetSetting(section_name, "DocushareCustomType0", "String"));
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_FIELD_VALUE1, "", config.GetSetting(section_name, "DocushareCustomDefaults0", ""));
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_FIELD_MAXLENGTH1, "", config.GetSetting(section_name, "DocushareCustomLength0","0"));
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_FIELD_MANDATORY1, "", config.GetSetting(section_name, "MandatoryDocushareCustomField0",false) ? "CheckBox:Checked" : "CheckBox:Unchecked");

					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_FIELD_NAME2, "", config.GetSetting(section_name, "DocushareCustomName1", ""));									//Field Custom 1
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_FIELD_TYPE2, "", config.GetSetting(section_name, "DocushareCustomType1", "String"));
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_FIELD_VALUE2, "", config.GetSetting(section_name, "DocushareCustomDefaults1", ""));
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_FIELD_MAXLENGTH2, "", config.GetSetting(section_name, "DocushareCustomLength1", "0"));
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_FIELD_MANDATORY2, "", config.GetSetting(section_name, "MandatoryDocushareCustomField1", false) ? "CheckBox:Checked" : "CheckBox:Unchecked");

					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_FIELD_NAME3, "", config.GetSetting(section_name, "DocushareCustomName2", ""));									//Field Custom 2
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_FIELD_TYPE3, "", config.GetSetting(section_name, "DocushareCustomType2", "String"));
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_FIELD_VALUE3, "", config.GetSetting(section_name, "DocushareCustomDefaults2", ""));
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_FIELD_MAXLENGTH3, "", config.GetSetting(section_name, "DocushareCustomLength2", "0"));
					IniSerialiser.SetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_FIELD_MANDATORY3, "", config.GetSetting(section_name, "MandatoryDocushareCustomField2", false) ? "CheckBox:Checked" : "CheckBox:Unchecked");

					//remove items from ini file
					config.RemoveSetting(section_name, "DocuShareDomain");
					config.RemoveSetting(section_name, "DocuShareUser");
					config.RemoveSetting(section_name, "DocuShareServerUrl");
					config.RemoveSetting(section_name, "DocuSharePassword");
					config.RemoveSetting(section_name, "DocuShareProxyAddress");

					config.RemoveSetting(section_name, "DocuShareObjectType");
					config.RemoveSetting(section_name, "DefaultDocuShareCollection");
					config.RemoveSetting(section_name, "DocuShareAutoSave");

					config.RemoveSetting(section_name, "DocushareCustomName0");
					config.RemoveSetting(section_name, "DocushareCustomType0");
					config.RemoveSetting(section_name, "DocushareCustomDefaults0");
					config.RemoveSetting(section_name, "DocushareCustomLength0");
					config.RemoveSetting(section_name, "MandatoryDocushareCustomField0");

					config.RemoveSetting(section_name, "DocushareCustomName1");
					config.RemoveSetting(section_name, "DocushareCustomType1");
					config.RemoveSetting(section_name, "DocushareCustomDefaults1");
					config.RemoveSetting(section_name, "DocushareCustomLength1");
					config.RemoveSetting(section_name, "MandatoryDocushareCustomField1");

					config.RemoveSetting(section_name, "DocushareCustomName2");
					config.RemoveSetting(section_name, "DocushareCustomType2");
					config.RemoveSetting(section_name, "DocushareCustomDefaults2");
					config.RemoveSetting(section_name, "DocushareCustomLength2");
					config.RemoveSetting(section_name, "MandatoryDocushareCustomField2");
				}
			} catch( Exception e ) {
				_log.ErrorException(e.Message, e );
			}
		}

		/// <summary>
		/// The trigger key is DocuShareServerURL and the user comes from DocuShareUserId, both
		/// spelt differently from the job keys. Only connection values are copied, and the plugin
		/// name goes to EdrmsTab. There is no try block here, so exceptions reach the caller.
		/// </summary>
		internal static void UpgradeDocuShareUploadSettings(Upload upload, string section_name, IConfigFile config) {
			if( config.SettingExists(section_name, "DocuShareServerURL") ) {
				_log.Trace("Converting Upload DocuShare settings to DocuShare plugin");
				upload.EdrmsTab = DOCUSHARE_PLUGIN_NAME;
				//fields that will be found in one of two sections
				string domain = config.GetSetting(section_name, "DocuShareDomain", "");
				string userid = config.GetSetting(section_name, "DocuShareUserId", "");
				if( string.IsNullOrWhiteSpace(domain) && (userid?.Contains(@"\") ?? false) ) {   //use the domain value in User, if domain is empty
					var userid_split = userid.Split(new [] { '\\' }, 2);
					domain = userid_split[0];
					userid = userid_split[1];
				}

				IniSerialiser.SetPluginKey(upload.PluginSettings.Properties, CONNECTION_PARAM_ID_SERVER, "", config.GetSetting(section_name, "DocuShareServerURL", ""));	//Server
				IniSerialiser.SetPluginKey(upload.PluginSettings.Properties, CONNECTION_PARAM_ID_DOMAIN, "", domain);													//Domain
				IniSerialiser.SetPluginKey(upload.PluginSettings.Properties, CONNECTION_PARAM_ID_USERNAME, "", userid);													//UserName
				IniSerialiser.SetPluginKey(upload.PluginSettings.Properties, CONNECTION_PARAM_ID_PASSWORD, "", config.GetSetting(section_name, "DocuSharePassword", ""));	//Password - no need for decode anymore
				IniSerialiser.SetPluginKey(upload.PluginSettings.Properties, CONNECTION_PARAM_ID_PROXY_ADDRESS, "", config.GetSetting(section_name, "DocuShareProxyAddress", "")); //Proxy
				var edrms_tab = IniSerialiser.UserSettingsEdrms(config);
				// Compared ignoring case under the invariant culture, and only ever set to true;
				// for any other tab the existing PluginUseGlobalConnection value stays.
				if( string.Equals(edrms_tab, DOCUSHARE_PLUGIN_NAME, StringComparison.InvariantCultureIgnoreCase) ) {
					upload.PluginUseGlobalConnection = true;
				}

				// The old keys go only after all five values are copied; removing
				// DocuShareServerURL stops the block from running again on this section.
				config.RemoveSetting(section_name, "DocuShareDomain");
				config.RemoveSetting(section_name, "DocuShareUserId");
				config.RemoveSetting(section_name, "DocuShareServerURL");
				config.RemoveSetting(section_name, "DocuSharePassword");
				config.RemoveSetting(section_name, "DocuShareProxyAddress");
			}

		}
		/// <summary>
		/// Logger used by both upgrade methods for their trace and error messages.
		/// </summary>
		private static readonly ILog _log = LogProvider.GetCurrentClassLogger();
	}
}
