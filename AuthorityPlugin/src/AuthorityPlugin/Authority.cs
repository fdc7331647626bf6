/*
 * Wraps an AuthorityAPI object behind IAuthority and turns its calls into bool results, with error
 * text or log entries in place of exceptions. Initialise must run first, because it creates the
 * _authority instance that every other member reads. Before that, the properties throw a
 * NullReferenceException, while the methods catch it and return false. ShowModuleXml takes the XML
 * string returned by the API and passes it to FindNodeInXmlResult twice over: once to pull a
 * single field, and once per bracketed placeholder to fill a description template. Every value
 * taken from the XML has its line breaks flattened by ReplaceNewLineCharacters.
 */
using System;
using PriraTor.Plugins.Common;
using AuthorityInterfaces;
using AuthDRIX;
using System.Xml;
using System.Text.RegularExpressions;

namespace AuthorityPlugin
{
    class Authority : IAuthority
    {
        /// <summary>
        /// Assigned only by Initialise; a second call replaces the existing instance with a new
        /// one.
        /// </summary>
        private AuthorityAPI _authority;

        public string UserName { get { return _authority.UserName; } }
        public string ServerName { get { return _authority.DBServerName; } }
        public bool Connected { get { return _authority.IsActive(); } }

        /// <summary>
        /// Returns false and logs when the AuthorityAPI constructor throws; error_message then
        /// holds the exception text, and otherwise it is empty.
        /// </summary>
        public bool Initialise(out string error_message)
        {
            bool result_ok = false;
            error_message = "";

            try
            {
                _authority = new AuthorityAPI();
                result_ok = true;
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                PluginLogger.LogException(ex);
                result_ok = false;
            }

            return result_ok;
        }

        /// <summary>
        /// Unlike Initialise, this method does not log a failure; the exception message is handed
        /// back only through error_message.
        /// </summary>
        public bool GetModuleData(string lookup_query, string data_field, out string data_value, out string error_message)
        {
            bool result_ok = false;
            error_message = "";
            data_value = "";

            try
            {
                // The strings are passed by ref through object-typed locals, so anything the API
                // writes back to them never reaches the caller's strings.
                Object query = (Object)lookup_query;
                Object field = (Object)data_field;
                data_value = _authority.GetModuleData(ref query, ref field);

                result_ok = true;
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                result_ok = false;
            }

            return result_ok;
        }

        /// <summary>
        /// description starts out as the raw format, so any early failure returns the template
        /// unchanged.
        /// </summary>
        public bool ShowModuleXml(string prog_alias, string data_field, string description_format, out string data_value, out string description)
        {
            bool result_ok = false;
            data_value = "";
            description = description_format;

            try
            {
                string xml_string = "";

                // After the call only the returned string is parsed; xml_string is never read.
                string result = _authority.ShowModuleXML(ref prog_alias, ref xml_string);

                int int_result;

                // Any reply that parses as an integer counts as a cancelled or failed dialog. For
                // example, "-1" returns false and skips placeholder filling.
                if (int.TryParse(result, out int_result)) //was able to parse to an int (i.e. IDCANCEL or -1)
                {
                    PluginLogger.LogWarnNormal("User canceled dialog, or the dialog failed to display. Result=" + result.ToString());
                    result_ok = false;
                }
                else
                {
                    PluginLogger.LogInfoDetail(result.ToString());

                    XmlNode node = FindNodeInXmlResult(result.ToString(), data_field);
                    if (node != null)
                    {
                        data_value = ReplaceNewLineCharacters(node.InnerText, " ");
                        PluginLogger.LogInfoNormal("Found data field: " + data_field + " = " + data_value);
                        result_ok = true;
                    }
                    else
                    {
                        PluginLogger.LogWarnNormal("Unable to locate data field: " + data_field);
                        PluginLogger.LogInfoNormal("XML content =" + result.ToString());
                        result_ok = false;
                    }

                    // Placeholders are bracketed runs of letters, digits or underscores, such as
                    // "[REF_1]". Filling runs even when data_field was not found, so the
                    // description can be complete while the method still returns false.
                    MatchCollection matches = Regex.Matches(description_format, @"\[[A-Z0-9_]+\]", RegexOptions.IgnoreCase);
                    description = description_format;
                    if (matches != null && matches.Count > 0)
                    {
                        XmlNode current_node;
                        string current_data_value;

                        foreach (Match m in matches)
                        {
                            current_node = FindNodeInXmlResult(result.ToString(), m.Value.Trim(new char[] { '[', ']' }));
                            if (current_node != null)
                            {
                                PluginLogger.LogInfoDetail("Found placeholder " + m.Value + " node");

                                current_data_value = ReplaceNewLineCharacters(current_node.InnerText, " ");
                                // Replace swaps every occurrence of the placeholder, so a repeated
                                // placeholder is already gone by the time its later matches come
                                // round.
                                description = description.Replace(m.Value, current_data_value);
                            }
                            else
                            {
                                PluginLogger.LogWarnNormal("Unable to find placeholder " + m.Value + " node");

                                // A placeholder with no matching node is deleted; "Ref: [X]"
                                // becomes "Ref: ".
                                description = description.Replace(m.Value, "");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // XML that will not parse, or that has no root element, ends up here. By then the
                // description may be partly filled.
                PluginLogger.LogException(ex);
                result_ok = false;
            }

            return result_ok;
        }

        /// <summary>
        /// Parses the whole string on each call and checks only the direct children of the
        /// top-level element named "root". Names are compared case-insensitively under the current
        /// culture, and the first match wins. If the document has no "root" element, root_node is
        /// null and the loop throws.
        /// </summary>
        private XmlNode FindNodeInXmlResult(string xml_result, string local_name)
        {
            XmlDocument xml_document = new XmlDocument();
            // With no resolver, no external DTDs or entities are fetched while the document loads.
            xml_document.XmlResolver = null;
            xml_document.LoadXml(xml_result.ToString());

            XmlNode root_node = xml_document["root"];
            foreach (XmlNode node in root_node.ChildNodes)
            {
                if (String.Compare(node.LocalName, local_name, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    return node;
                }
            }

            return null;
        }

        internal static string ReplaceNewLineCharacters(string input_string, string replace_with)
        {
            if (!String.IsNullOrEmpty(input_string))
            {
                // CRLF pairs are replaced first so each run of pairs becomes one replace_with; with a
                // space, "a\r\n\r\nb" becomes "a b".
                input_string = System.Text.RegularExpressions.Regex.Replace(input_string, @"(\r\n)+", replace_with.Replace("$", "$$"));
                // Any lone CR or LF runs left after the first pass collapse as well. Because the
                // passes are separate, "a\r\n\nb" becomes "a  b" with two spaces. Doubling "$"
                // keeps replace_with literal in the regex substitution, and null or empty input
                // comes back unchanged.
                input_string = System.Text.RegularExpressions.Regex.Replace(input_string, @"(\r|\n)+", replace_with.Replace("$", "$$"));
            }

            return input_string;
        }
    }
}
