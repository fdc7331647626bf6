/*
 * Moves FTP settings kept in older formats into the generic connector settings of a job or upload.
 * A job can hold two older shapes. The first is a set of flat FTP* keys in its section; these are
 * copied and then deleted from the config. The second is a bag of plugin properties, copied only
 * when the section has PluginPropertyNames but no Connector.KeyCount, after which the plugin
 * settings are reset to defaults. An upload only has the plugin shape, plus two upload-specific
 * keys, and any exception in either method is logged and swallowed.
 */
using System;
using PriraTor.Models;
using PriraTor.Settings.Serialisers.Logging;
using PriraTor.Settings.Serialisers;

namespace PriraTor.Settings.Serialisers.IniSerialisers.LegacyUpgrades
{
    /// <summary>
    /// Holds only static members; the constants are the property ids and value strings of the FTP
    /// plugin's property bag, read by name in the plugin-property paths.
    /// </summary>
    internal class Ftp
    {
        #region Type Name and Settings Constants
        /// <summary>
        /// Server address parameter id
        /// </summary>
        const string CONNECTION_PARAM_ID_SERVER = "server";

        /// <summary>
        /// Server port parameter id
        /// </summary>
        const string CONNECTION_PARAM_ID_PORT = "port";

        /// <summary>
        /// Username parameter id
        /// </summary>
        const string CONNECTION_PARAM_ID_USERNAME = "user";

        /// <summary>
        /// Password parameter id
        /// </summary>
        const string CONNECTION_PARAM_ID_PASSWORD = "pass";

        /// <summary>
        /// Security type parameter id
        /// </summary>
        const string CONNECTION_PARAM_ID_SECURITY = "security";

        /// <summary>
        /// Connection type parameter id
        /// </summary>
        const string CONNECTION_PARAM_ID_TYPE = "type";

        /// <summary>
        /// FTPConnection Timeout parameter id
        /// </summary>
        const string CONNECTION_PARAM_ID_TIMEOUT = "ConnectionTimeout";

        /// <summary>
        /// Output folder parameter id
        /// </summary>
        const string OUTPUT_PARAM_ID_FOLDER = "Folder";

        /// <summary>
        /// Plugin security type value
        /// </summary>
        const string SECURITY_TYPE_NONE = "None";

        /// <summary>
        /// Plugin security type value
        /// </summary>
        const string SECURITY_TYPE_EXPLICIT = "Explicit SSL/TLS";

        /// <summary>
        /// Plugin security type value
        /// </summary>
        const string SECURITY_TYPE_IMPLICIT = "Implicit SSL/TLS";

        /// <summary>
        /// Active connection type
        /// </summary>
        const string CONNECTION_TYPE_ACTIVE = "Active";

        /// <summary>
        /// Passive connection type
        /// </summary>
        const string CONNECTION_TYPE_PASSIVE = "Passive";
        #endregion

        /// <summary>
        /// Both blocks can run in one call; the second tests the config file for its keys, not the
        /// connector keys the first block has just set, so it may write the same connector keys
        /// again from the plugin properties.
        /// </summary>
        internal static void UpgradeFtpJobSettings(Job job, string section_name, IConfigFile config)
        {
            // Keys already written before an exception stay written, since nothing here rolls them
            // back.
            try
            {
                // convert existing output profile connector settings from legacy fields
                if (config.SettingExists(section_name, "FTPServer"))
                {
                    _log.Trace("Converting legacy FTP output settings to connector settings");
                    // The fifth argument repeats the fallback passed to GetSetting, so a missing
                    // legacy key and the connector default agree.
                    IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "Connection", "Server", "",
                        config.GetSetting(section_name, "FTPServer", ""));
                    IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "Connection", "Port", "21",
                        config.GetSetting(section_name, "FTPPort", "21"));
                    IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "Connection", "Username", "",
                        config.GetSetting(section_name, "FTPUser", ""));
                    IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "Connection", "Password", "",
                        config.GetSetting(section_name, "FTPPassword", ""));
                    // The stored integer is cast straight to the enum, so a number matching no
                    // member still casts and falls through GetConnectionTypeName's default branch
                    // to Passive.
                    IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "Connection", "ConnectionType", CONNECTION_TYPE_PASSIVE,
                        GetConnectionTypeName((FtpConnectionTypes)config.GetSetting(section_name, "FTPConnectionType", (int)FtpConnectionTypes.PASSIVE)));
                    IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "Connection", "ConnectTimeout", "30",
                        config.GetSetting(section_name, "FTPConnectTimeout", "30"));
                    // The flat keys hold the security type as a number, while the plugin path
                    // stores names; mapping through GetSecurityTypeName makes both paths write the
                    // same string values.
                    IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "Connection", "SecurityType", SECURITY_TYPE_NONE,
                        GetSecurityTypeName((FtpSecurityTypes)config.GetSetting(section_name, "FTPSecurityType", (int)FtpSecurityTypes.NONE)));

                    // The folder goes into the OutputDocument group rather than Connection, and
                    // its legacy key is spelled FtpFolder, unlike the other FTP* keys.
                    IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "OutputDocument", "TargetFolder", "", config.GetSetting(section_name, "FtpFolder", ""));

                    // Deletion starts only after every value has been copied, so an exception
                    // while copying leaves the legacy keys in the config to be read again on a
                    // later load.
                    config.RemoveSetting(section_name, "FTPServer");
                    config.RemoveSetting(section_name, "FTPPort");
                    config.RemoveSetting(section_name, "FTPUser");
                    config.RemoveSetting(section_name, "FTPPassword");
                    config.RemoveSetting(section_name, "FTPConnectionType");
                    config.RemoveSetting(section_name, "FTPConnectTimeout");
                    config.RemoveSetting(section_name, "FTPSecurityType");
                    config.RemoveSetting(section_name, "FtpFolder");
                }

                // convert existing output profile connector settings from legacy FTP plugin properties
                if (config.SettingExists(section_name, "Connector.KeyCount") == false
                    && config.SettingExists(section_name, "PluginPropertyNames"))
                {
                    // Plugin property values are already strings, so they are copied as stored
                    // with no enum mapping; missing ids fall back to the same defaults as the
                    // flat-key path.
                    _log.Trace("Copying FTP plugin settings to connector settings");
                    IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "Connection", "Server", "",
                        IniSerialiser.GetPluginKey(job.PluginSettings.Properties, CONNECTION_PARAM_ID_SERVER, ""));
                    IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "Connection", "Port", "21",
                        IniSerialiser.GetPluginKey(job.PluginSettings.Properties, CONNECTION_PARAM_ID_PORT, "21"));
                    IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "Connection", "Username", "",
                        IniSerialiser.GetPluginKey(job.PluginSettings.Properties, CONNECTION_PARAM_ID_USERNAME, ""));
                    IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "Connection", "Password", "",
                        IniSerialiser.GetPluginKey(job.PluginSettings.Properties, CONNECTION_PARAM_ID_PASSWORD, ""));
                    IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "Connection", "ConnectionType", CONNECTION_TYPE_PASSIVE,
                        IniSerialiser.GetPluginKey(job.PluginSettings.Properties, CONNECTION_PARAM_ID_TYPE, CONNECTION_TYPE_PASSIVE));
                    IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "Connection", "ConnectTimeout", "30",
                        IniSerialiser.GetPluginKey(job.PluginSettings.Properties, CONNECTION_PARAM_ID_TIMEOUT, "30"));
                    IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "Connection", "SecurityType", SECURITY_TYPE_NONE,
                        IniSerialiser.GetPluginKey(job.PluginSettings.Properties, CONNECTION_PARAM_ID_SECURITY, SECURITY_TYPE_NONE));

                    IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "OutputDocument", "TargetFolder", "",
                        IniSerialiser.GetPluginKey(job.PluginSettings.Properties, OUTPUT_PARAM_ID_FOLDER, ""));

                    _log.Trace("Removing FTP plugin settings");
                    // The reset comes after all keys are copied, so an exception above leaves the
                    // plugin properties on the job untouched.
                    job.PluginSettings = PluginSettings.Default();
                }
            }
            catch (Exception e)
            {
                // Only the message and exception are logged; the caller gets no signal that
                // conversion failed, and the settings may be left half converted.
                _log.ErrorException(e.Message, e);
            }
        }

        /// <summary>
        /// Same plugin-property conversion as the job's second block, but uploads have no flat FTP*
        /// keys to read, and two UploadDocument keys are added.
        /// </summary>
        internal static void UpgradeFtpUploadSettings(Upload upload, string section_name, IConfigFile config)
        {
            try
            {
                // convert existing upload profile connector settings from legacy FTP plugin properties
                if (config.SettingExists(section_name, "Connector.KeyCount") == false
                    && config.SettingExists(section_name, "PluginPropertyNames"))
                {
                    _log.Trace("Copying FTP plugin settings to connector settings");
                    IniSerialiser.SetConnectorKey(upload.ConnectorSettings, "FTP", "Connection", "Server", "",
                        IniSerialiser.GetPluginKey(upload.PluginSettings.Properties, CONNECTION_PARAM_ID_SERVER, ""));
                    IniSerialiser.SetConnectorKey(upload.ConnectorSettings, "FTP", "Connection", "Port", "21",
                        IniSerialiser.GetPluginKey(upload.PluginSettings.Properties, CONNECTION_PARAM_ID_PORT, "21"));
                    IniSerialiser.SetConnectorKey(upload.ConnectorSettings, "FTP", "Connection", "Username", "",
                        IniSerialiser.GetPluginKey(upload.PluginSettings.Properties, CONNECTION_PARAM_ID_USERNAME, ""));
                    IniSerialiser.SetConnectorKey(upload.ConnectorSettings, "FTP", "Connection", "Password", "",
                        IniSerialiser.GetPluginKey(upload.PluginSettings.Properties, CONNECTION_PARAM_ID_PASSWORD, ""));
                    IniSerialiser.SetConnectorKey(upload.ConnectorSettings, "FTP", "Connection", "ConnectionType", CONNECTION_TYPE_PASSIVE,
                        IniSerialiser.GetPluginKey(upload.PluginSettings.Properties, CONNECTION_PARAM_ID_TYPE, CONNECTION_TYPE_PASSIVE));
                    IniSerialiser.SetConnectorKey(upload.ConnectorSettings, "FTP", "Connection", "ConnectTimeout", "30",
                        IniSerialiser.GetPluginKey(upload.PluginSettings.Properties, CONNECTION_PARAM_ID_TIMEOUT, "30"));
                    IniSerialiser.SetConnectorKey(upload.ConnectorSettings, "FTP", "Connection", "SecurityType", SECURITY_TYPE_NONE,
                        IniSerialiser.GetPluginKey(upload.PluginSettings.Properties, CONNECTION_PARAM_ID_SECURITY, SECURITY_TYPE_NONE));

                    // The store choice is copied verbatim; when the property is absent both the
                    // read and the connector default are "Document and Index File".
                    IniSerialiser.SetConnectorKey(upload.ConnectorSettings, "FTP", "UploadDocument", "store", "Document and Index File",
                        IniSerialiser.GetPluginKey(upload.PluginSettings.Properties, "store", "Document and Index File"));
                    // The checkbox value is turned into a boolean string: only "CheckBox:Checked"
                    // gives "true"; anything else, including a missing property that defaults to
                    // "CheckBox:Unchecked", gives "false".
                    IniSerialiser.SetConnectorKey(upload.ConnectorSettings, "FTP", "UploadDocument", "UseTemporaryExtension", "false",
                        IniSerialiser.GetPluginKey(upload.PluginSettings.Properties, "UseTemporaryExtension", "CheckBox:Unchecked") == "CheckBox:Checked" ? "true" : "false");

                    _log.Trace("Removing FTP plugin settings");
                    upload.PluginSettings = PluginSettings.Default();
                }
            }
            catch (Exception e)
            {
                _log.ErrorException(e.Message, e);
            }
        }

        /// <summary>
        /// NONE shares its branch with default, so any value outside the three named members maps
        /// to "None".
        /// </summary>
        private static string GetSecurityTypeName(FtpSecurityTypes security_type)
        {
            switch (security_type)
            {
                case FtpSecurityTypes.NONE:
                default:
                    return SECURITY_TYPE_NONE;
                case FtpSecurityTypes.EXPLICIT:
                    return SECURITY_TYPE_EXPLICIT;
                case FtpSecurityTypes.IMPLICIT:
                    return SECURITY_TYPE_IMPLICIT;
            }
        }

        /// <summary>
        /// PASSIVE shares its branch with default, so only ACTIVE yields "Active"; every other
        /// value, known or not, yields "Passive".
        /// </summary>
        private static string GetConnectionTypeName(FtpConnectionTypes connection_type)
        {
            switch (connection_type)
            {
                case FtpConnectionTypes.ACTIVE:
                    return CONNECTION_TYPE_ACTIVE;
                case FtpConnectionTypes.PASSIVE:
                default:
                    return CONNECTION_TYPE_PASSIVE;
            }
        }

        /// <summary>
        /// One logger named after the current class, shared by all the static methods.
        /// </summary>
        private static readonly ILog _log = LogProvider.GetCurrentClassLogger();
    }
}
