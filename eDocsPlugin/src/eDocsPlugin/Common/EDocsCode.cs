/*
 * Holds constants for eDocs return codes, field types and profile property names. It also has
 * helpers that substitute %TOKEN% placeholders in text, test whether a connection's EDocs object
 * is connected and read the routing mode setting. Placeholder substitution uses the caller's user
 * id and file name, the current clock and two PluginJob settings read through PluginSettings.
 * Those two tokens therefore need the settings store to be initialised.
 */
using System;
using Plugin = eDocsPlugin.Plugin;
using PriraTor.Plugins.Common;

namespace eDocsPlugin.Common
{
    internal static class EDocsCode
    {
        internal const int ERROR_CODE_SUCCESS = 0;

        /// <summary>
        /// These return codes are separate from ERROR_CODE_SUCCESS: here success is 1 and 0 means
        /// cancel, so a 0 must be read against the right set.
        /// </summary>
        internal const int RETURN_CODE_SUCCESS = 1;
        internal const int RETURN_CODE_CANCEL = 0;
        internal const int RETURN_CODE_ERROR = -1;
        internal const int RETURN_CODE_ABORT = 2;

        internal const string ACROBAT_FORMAT_NAME = "ACROBAT";
        internal const string EXTENSION_PDF = ".PDF";
        internal const string FIELD_TYPE_STRING = "String";
        internal const string FIELD_TYPE_BOOLEAN = "Boolean";
        internal const string FIELD_TYPE_CURRENCY = "Currency";
        internal const string FIELD_TYPE_DATE = "Date";
        internal const string FIELD_TYPE_DECIMAL = "Decimal";
        internal const string FIELD_TYPE_INTEGER = "Integer";
        internal const string FIELD_TYPE_TEXT = "Text";
        internal const string PROPERTY_DOCNAME = "DOCNAME";
        internal const string PROPERTY_DOCNAME_2 = "$DOCNAME";
        internal const string PROPERTY_APP_ID = "APP_ID";
        internal const string PROPERTY_ITEM_TYPE = "ITEM_TYPE";
        internal const string PROPERTY_AUTHOR_ID = "AUTHOR_ID";
        internal const string PROPERTY_TYPE_ID = "TYPE_ID";
        internal const string PROPERTY_TYPIST_ID = "TYPIST_ID";
        internal const string PROPERTY_STORAGE = "STORAGE";
        internal const string PROPERTY_PROFILE_FORM = "PROFILE_FORM";
        internal const string PROPERTY_DEFAULT_RIGHTS = "$DEFAULT_RIGHTS";
        internal const string PROPERTY_SERVICE_DEFAULT_RIGHTS = "DEFAULT_RIGHTS";
        internal const string PROPERTY_VERSION_COMMENT = "VERSION_COMMENT";
        internal const string PROPERTY_VERSION_TYPE = "VERSION_TYPE";
        internal const string PROPERTY_PARENT = "PARENT";
        internal const string PROPERTY_PARENT_VERSION = "PARENT_VERSION";
        internal const string PROPERTY_VERSION_ID = "%VERSION_ID";
        internal const string PROPERTY_TARGET_LIBRARY = "%TARGET_LIBRARY";
        internal const string PROPERTY_CONTENT = "%CONTENT";
        internal const string PROPERTY_DOCUMENT_NUMBER = "%DOCUMENT_NUMBER";
        internal const string PROPERTY_STATUS = "%STATUS";
        internal const string PROPERTY_DOCNUMBER = "DOCNUMBER";
        internal const string PROPERTY_FOLDER_ITEM_LIBRARY_NAME = "%FOLDERITEM_LIBRARY_NAME";
        internal const string PROPERTY_OBJECT_IDENTIFIER = "%OBJECT_IDENTIFIER";
        internal const string PROPERTY_VALUE_UNLOCK = "%UNLOCK";
        internal const string PROPERTY_VALUE_DEFAULT_PROFILE = "DEF_PROF";
        internal const string FOLDER_TYPE = "FOLDER";
        internal const string DOCUMENT_TYPE = "D";
        internal const string PERSON_TYPE_ID = "P";
        internal const string GROUP_TYPE_ID = "G";
        internal const int TRUSTEE_GROUP_FLAG = 1;
        internal const int TRUSTEE_PERSON_FLAG = 2;

        /// <summary>
        /// Null or empty text is returned as given, and text without '%' comes back unchanged;
        /// otherwise each known token is replaced at every occurrence. Any exception is logged and
        /// yields an empty string rather than the input, e.g. an unassigned settings store when
        /// %BARCODE% or %IMPORT_DIRNAME% is present.
        /// </summary>
        internal static string ReplaceEdocsPlaceholders(Plugin.Connection connection, string text, string current_userid = "", string filename_noext = "")
        {
            try
            {
                var return_string = text;
                if (!string.IsNullOrEmpty(text))
                {
                    if (text.Contains("%"))
                    {
                        PluginLogger.LogInfoNormal("Found '%' in text: {0}", text);
                        PluginLogger.LogInfoDetail("Looking for eDocs specific placeholders.");

                        // Tokens are tested against the original text, so a token that only
                        // appears through an earlier substitution is not replaced. For example,
                        // "%AUTHOR_ID%-%FILENAME%" with user id "abc" and file name "scan01" gives
                        // "abc-scan01".
                        if (text.Contains("%AUTHOR_ID%")) return_string = return_string.Replace("%AUTHOR_ID%", current_userid);
                        
                        // The date is written as four-digit year, month, then day, taken from the
                        // local clock at the moment of the call.
                        if (text.Contains("%DATE%")) return_string = return_string.Replace("%DATE%", DateTime.Now.ToString("yyyy/MM/dd"));
                        
                        // "HH" is the 24-hour clock and '/' separates the
                        // parts, so 14:05:09 gives "14/05/09".
                        if (text.Contains("%TIME%")) return_string = return_string.Replace("%TIME%", DateTime.Now.ToString("HH/mm/ss"));
                        
                        if (text.Contains("%FILENAME%")) return_string = return_string.Replace("%FILENAME%", filename_noext);
                        
                        if (text.Contains("%BARCODE%"))
                        {
                            PluginLogger.LogInfoNormal("Attempting to replace %BARCODE% placeholder with Job BarcodeDoc1Value1 setting value.");
                            // An empty string is the default passed to the store when
                            // BarcodeDoc1Value1 is not set.
                            return_string = return_string.Replace("%BARCODE%", PluginSettings.GetStringSetting(SettingStores.PluginJob, "BarcodeDoc1Value1", ""));
                        }
                        if (text.Contains("%IMPORT_DIRNAME%"))
                        {
                            PluginLogger.LogInfoNormal("Attempting to replace %IMPORT_DIRNAME% placeholder with Job ImportDirectory setting value.");
                            return_string = return_string.Replace("%IMPORT_DIRNAME%", PluginSettings.GetStringSetting(SettingStores.PluginJob, "ImportDirectory", ""));
                        }
                    }
                    else
                    {
                        PluginLogger.LogInfoDetail("No '%' found in text. Not looking for eDocs specific placeholders.");
                    }
                }
                return return_string;
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                return "";
            }
        }

        internal static bool IsConnected(Plugin.Connection connection)
        {
            // EDocs is checked for null first, so a connection without an EDocs object reads as
            // not connected instead of throwing.
            return connection.EDocs != null && connection.EDocs.IsConnected;
        }

        internal static bool RoutingMode()
        {
            // Compares the stored string with "False" (false.ToString()) by exact, case-sensitive
            // equality. Only that spelling, which is also the default passed here, means off;
            // "false" or "0" would read as on.
            return PluginSettings.GetStringSetting(SettingStores.SystemGlobal, "RoutingMode", false.ToString()) != false.ToString();
        }
    }
}
