/*
 * Static helpers shared by the SharePoint proxy code. They hold field data-type names and server
 * version numbers, encode and decode column names as XML names, and look up values in parameter
 * and upload-field arrays. They also check URLs and document names and build network credentials
 * from ConnectionOptions. Building credentials also installs the given logger as the shared
 * PluginLogger sink, so later PluginLogger calls anywhere go to it.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using PriraTor.Interfaces;
using System.Net;
using PriraTor.Plugins.Common;

namespace SharePoint.Interfaces
{
    public static class SPHelper
    {
        public const string TEXT_TYPE = "Text";
        public const string MULTILINE_TYPE = "Multi-line Text";
        public const string NUMBER_TYPE = "Number";
        public const string CURRENCY_TYPE = "Currency";
        public const string DATE_TYPE = "Date";
        public const string DATETIME_TYPE = "Date & Time";
        public const string BOOLEAN_TYPE = "Yes/No";
        public const string CHOICE_TYPE = "Choice";
        public const string MULTICHOICE_TYPE = "MultiChoice";
        public const string LOOKUP_TYPE = "Lookup";
        public const string MULTILOOKUP_TYPE = "LookupMulti";
        public const string TAXONOMY_TYPE = "TaxonomyFieldType";
        public const string TAXONOMYMULTI_TYPE = "TaxonomyFieldTypeMulti";

        public const int SHAREPOINT_VERSION_2007 = 12;
        public const int SHAREPOINT_VERSION_2010 = 14;
        public const int SHAREPOINT_VERSION_UNKNOWN = 0;
        public const int SHAREPOINT_VERSION_NONE = -1;

        /// <summary>
        /// Returns a new array on each call, so callers may change it without affecting others.
        /// </summary>
        public static string[] AllDataTypes
        {
            get
            {
                return new[] { TEXT_TYPE, MULTILINE_TYPE, NUMBER_TYPE, CURRENCY_TYPE, DATE_TYPE, DATETIME_TYPE,
                        BOOLEAN_TYPE, CHOICE_TYPE, MULTICHOICE_TYPE, LOOKUP_TYPE, MULTILOOKUP_TYPE, TAXONOMY_TYPE, TAXONOMYMULTI_TYPE };
            }
        }

        /// <summary>
        /// Convert an XmlEncoded string back to a standard C# string
        /// </summary>       
        public static string DecodeColumnName(string column_name) { return XmlConvert.DecodeName(column_name); }

        /// <summary>
        /// Convert a standard C# string into an XmlEncoded string
        /// </summary>       
        public static string EncodeColumnName(string column_name) { return XmlConvert.EncodeName(column_name); }

        /// <summary>
        /// The first exact, case-sensitive ID match wins. When nothing matches, the out value is a
        /// freshly constructed UserConfigurableParameter and the result is false.
        /// </summary>
        public static bool FindParamByName(this UserConfigurableParameter[] parameters, string parameter_id, out UserConfigurableParameter returned_parameter)
        {
            foreach (var p in parameters)
            {
                if (p.ID == parameter_id)
                {
                    returned_parameter = p;
                    return true;
                }
            }
            returned_parameter = new UserConfigurableParameter();
            return false;
        }

        /// <summary>
        /// Same pattern for upload fields matched by exact name; GetUploadFieldValue, by contrast,
        /// ignores case.
        /// </summary>
        public static bool FindFieldByName(UploadTargetField[] fields, string field_name, out UploadTargetField returned_field)
        {
            foreach (var f in fields)
            {
                if (f.FieldName == field_name)
                {
                    returned_field = f;
                    return true;
                }
            }
            returned_field = new UploadTargetField();
            return false;
        }

        public static string FileRefFromURL(string document_url)
        {
            Uri u = new Uri(document_url);
            return u.LocalPath.TrimStart('/');
        }

        public static string UrlJoin(string part1, string part2)
        {
            part1 = Regex.Replace(part1, "/*$", "");
            part2 = Regex.Replace(part2, "^/*", "");
            return string.Format("{0}/{1}", part1, part2);
        }

        public static bool IsValidHostName(string hostname)
        {
            // The name must start with a letter or digit, followed only by letters, digits,
            // hyphens and dots. A port, a path or an empty string fails.
            return (Regex.IsMatch(hostname, "^[a-z0-9][-a-z0-9.]*$", RegexOptions.IgnoreCase));
        }

        public static bool IsValidUrl(string input)
        {
            return (Regex.IsMatch(input, "^https?://", RegexOptions.IgnoreCase));
        }

        public static bool IsDocumentNameValid(string document_name)
        {
            // Rejects a name containing any of # % & * : < > ? / { | } ~.
            if (Regex.IsMatch(document_name, "[#%&*:<>?\\/{|}~]+"))
                return false;
            // Also rejects a leading or trailing dot and any run of two or more dots. So "a..b"
            // and ".x" fail, while "report.docx" passes.
            if (Regex.IsMatch(document_name, "^\\.|\\.$"))
                return false;
            if (Regex.IsMatch(document_name, "\\.{2,}"))
                return false;
            return true;
        }

        public static bool IsUrlEqual(string url1, string url2)
        {
            url1 = url1.TrimEnd('/');
            url2 = url2.TrimEnd('/');
            return (string.Equals(url1, url2, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Picks credentials from which fields are empty. All three empty uses the default network
        /// credentials. A user and password without a domain build a plain credential, and all
        /// three build a domain credential. Any other mix, such as a user name with no password,
        /// returns null.
        /// </summary>
        public static NetworkCredential CreateNetworkCredential(ConnectionOptions connection_options, ILogging debug_log)
        {
            NetworkCredential credentials = null; ;

            // The given logger becomes the shared PluginLogger sink for all later logging, not
            // just for these messages.
            PluginLogger.Instance = debug_log;
            if (connection_options.UserName + connection_options.Password + connection_options.Domain == "")
            {
                PluginLogger.LogInfoDetail("Using default credentials");
                credentials = CredentialCache.DefaultNetworkCredentials;
            }

            if (connection_options.UserName != "" && connection_options.Password != "" && connection_options.Domain == "")
            {
                PluginLogger.LogInfoDetail("Creating credentials from username & password");
                credentials = new NetworkCredential(connection_options.UserName, connection_options.Password);
            }

            if (connection_options.UserName != "" && connection_options.Password != "" && connection_options.Domain != "")
            {
                PluginLogger.LogInfoDetail("Creating credentials from username, password & domain");
                credentials = new NetworkCredential(connection_options.UserName, connection_options.Password, connection_options.Domain);
            }
            return (credentials);
        }

        /// <summary>SharePoint_Library's (089) form of the call: the credentials, logging to the current PluginLogger.</summary>
        public static NetworkCredential CreateNetworkCredential(ConnectionOptions connection_options)
        {
            // Passing the current sink means the first overload reassigns it to itself, so logging
            // stays as it was.
            return CreateNetworkCredential(connection_options, PluginLogger.Instance);
        }

        public static string GetUploadFieldValue(UploadTargetField[] upload_fields, string field_name)
        {
            foreach (var f in upload_fields)
            {
                // Matches the field name ignoring case. An empty string comes back both for a
                // missing field and for a field whose value is empty.
                if (string.Compare(f.FieldName, field_name, true) == 0)
                    return f.Value;
            }
            return "";
        }

        public static string GetParameterValueById(UserConfigurableParameter[] parameters, string parameter_id)
        {
            foreach (var param in parameters)
            {
                // Matches the ID case-sensitively and returns an empty string when no parameter
                // matches.
                if (param.ID == parameter_id)
                    return param.Value;
            }
            return "";
        }
    }
}
