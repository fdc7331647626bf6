/*
 * Fills the {...} tokens in a query string of TrimId/value pairs with data taken from a delimited
 * info string. ReplacePathwayPlaceholders turns the info string into an XDocument through
 * PathwayDelimitedValueToXml and splits the query with GetPlaceholderPairs. SetLocationType then
 * picks person or company handling and may rewrite the pairs. Each kept pair has every token in
 * its value replaced with the text or id found by GetLocationNode, and PlaceholderPairsToString
 * rejoins the pairs. A token that names no element is replaced with an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace CalneTix.Plugin
{
    internal class QueryHelper
    {
        #region Constants
        /// <summary>
        /// ESC_DELIMITER separates the entries of the info string. The number of ITEM_DELIMITER
        /// characters inside a value tells PathwayDelimitedValueToXml how deep a keyword item's
        /// fields go.
        /// </summary>
        private const string ESC_DELIMITER = "\x1B";
        private const string ITEM_DELIMITER = "\x15";
        /// <summary>
        /// SetLocationType compares whole pair values against this constant, so only a value that
        /// is exactly "{NTYPE}" triggers person/company selection.
        /// </summary>
        private const string NAR_TYPE_PLACEHOLDER_FULL = "{NTYPE}";
        /// <summary>
        /// Has no braces because it is compared against XML element names, not against token text.
        /// </summary>
        private const string NAR_COMPANY_NAME_PLACEHOLDER = "COMPNAME";
        private const string NAR_SURNAME_PLACEHOLDER_FULL = "{SURNAME}";
        private const string NAR_DELIMITER = "||";
        #endregion

        #region Data Members
        private readonly Connection _connection;

        #endregion

        #region Construction

        internal QueryHelper(Connection connection)
        {
            _connection = connection;
        }
        #endregion

        /// <summary>
        /// With a COMPNAME element holding "ABC" and target "Type||{NTYPE}||Name
        /// [Person]||{SURNAME}||Name [Company]||{COMPNAME}", the company path is taken. The person
        /// pair is dropped, " [Company]" is stripped, and the result is "Type||Company||Name||ABC".
        /// Pairs whose id carries the opposite tag never reach the output.
        /// </summary>
        internal string ReplacePathwayPlaceholders(string target_string, string info_string)
        {
            var info_xml = PathwayDelimitedValueToXml(info_string);

            var placeholder_pairs = GetPlaceholderPairs(target_string);
            List<PlaceholderPair> updated_pairs = new List<PlaceholderPair>();

            XElement location_node = null;
            bool is_company = false;

            _connection.PluginLogger.LogInfoNormal("Replacing placholders on query string: {0}", target_string);
            // Must run before the loop because it can replace placeholder_pairs with pairs parsed
            // from the rewritten string and set is_company. Without a {NTYPE} value, is_company
            // stays false and person handling applies.
            SetLocationType(target_string, info_xml, ref placeholder_pairs, ref is_company);

            foreach (var placeholder_pair in placeholder_pairs)
            {
                string trim_id = placeholder_pair.TrimId;
                string field_value = placeholder_pair.Value;

                if (is_company)
                {
                    trim_id = trim_id.Replace(" [Company]", "");

                    if (!trim_id.Contains("[Person]"))
                    {
                        // Tokens are read from the original value but applied one after another to
                        // field_value, so each replacement builds on the last. Braces are kept so
                        // that Replace matches the exact token text.
                        var placeholders = GetPlaceholderNames(placeholder_pair.Value, false);
                        foreach (string placeholder in placeholders)
                        {
                            location_node = GetLocationNode(info_xml, placeholder);
                            field_value = SetLocationFieldValue(location_node, field_value, placeholder);
                        }

                        updated_pairs.Add(CreatePlaceholderPair(trim_id, field_value));
                    }
                }
                else
                {
                    trim_id = trim_id.Replace(" [Person]", "");

                    if (!trim_id.Contains("[Company]"))
                    {
                        var placeholders = GetPlaceholderNames(placeholder_pair.Value, false);
                        foreach (string placeholder in placeholders)
                        {
                            location_node = GetLocationNode(info_xml, placeholder);
                            field_value = SetLocationFieldValue(location_node, field_value, placeholder);
                        }

                        updated_pairs.Add(CreatePlaceholderPair(trim_id, field_value));
                    }
                }

                
            }

            return PlaceholderPairsToString(updated_pairs);
        }

        private PlaceholderPair CreatePlaceholderPair(string trim_id, string field_value)
        {
            return new PlaceholderPair() { TrimId = trim_id, Value = field_value };
        }

        /// <summary>
        /// A token such as "{TAG}" yields the first element named TAG at any depth. A three-part
        /// token such as "{KW/ID/FIELD}" first picks KW elements whose id attribute equals ID, then
        /// takes the first descendant named FIELD. Element names are matched case-sensitively.
        /// </summary>
        private XElement GetLocationNode(XDocument info_xml, string placeholder_name)
        {
            string[] placeholder_values = RemovePlaceholderBrackets(placeholder_name).Split('/');
            XElement location_node = null;
            string target_placeholder = placeholder_values[0];
            if (placeholder_values.Length <= 1)
            {
                location_node = info_xml.Descendants()
                            .Where(n => n.Name == target_placeholder).FirstOrDefault();
            }
            else if (placeholder_values.Length > 1)
            {
                location_node = info_xml.Descendants()
                            .Where(n => n.Name == target_placeholder
                            && n.Attributes("id").Count() > 0
                            && n.Attributes("id").FirstOrDefault().Value == placeholder_values[1])
                            .ToArray()
                            .Descendants()
                            .Where(n => n.Name == placeholder_values[2])
                            .FirstOrDefault();
            }

            return location_node;
        }

        /// <summary>
        /// An id attribute takes priority over element text, because keyword items are stored with
        /// their key in id. For example, with &lt;SURNAME&gt;ABC&lt;/SURNAME&gt;, the value "Dear
        /// {SURNAME}" becomes "Dear ABC".
        /// </summary>
        private string SetLocationFieldValue(XElement target_node, string field_value, string placeholder_name)
        {
            //Don't show results for values where they are not present on the work item
            if (target_node != null)
            {
                string pathway_value;
                if (target_node.Attributes("id").Count() > 0)
                {
                    pathway_value = target_node.Attributes("id").FirstOrDefault().Value;
                } 
                else
                {
                    pathway_value = target_node.Value;
                }

                pathway_value = pathway_value ?? "";
                field_value = field_value.Replace(placeholder_name, pathway_value);                
            }
            else
            {
                field_value = field_value.Replace(placeholder_name, "");
            }

            return field_value;
        }

        /// <summary>
        /// Runs only when some pair's value is exactly {NTYPE}. Company is chosen if any COMPNAME
        /// element exists. In that case {SURNAME} is rewritten to {COMPNAME}, so surname slots pull
        /// the company name in the main loop. The pairs are then parsed again because the string
        /// has changed.
        /// </summary>
        private void SetLocationType(string target_string, XDocument info_xml, ref List<PlaceholderPair> placeholder_pairs, ref bool is_company)
        {
            if (placeholder_pairs.Select(p => p.Value).Contains(NAR_TYPE_PLACEHOLDER_FULL))
            {
                string replacement_string = "{COMPNAME}";
                var location_node = info_xml.Descendants().
                    Where(n => n.Name == NAR_COMPANY_NAME_PLACEHOLDER).FirstOrDefault();

                if (location_node == null)
                {
                    _connection.PluginLogger.LogInfoNormal("Applying 'Person' settings");
                    target_string = target_string.Replace(NAR_TYPE_PLACEHOLDER_FULL, "Person");
                }
                else
                {
                    _connection.PluginLogger.LogInfoNormal("Applying 'Company' settings");
                    target_string = target_string.Replace(NAR_TYPE_PLACEHOLDER_FULL, "Company");
                    target_string = target_string.Replace(NAR_SURNAME_PLACEHOLDER_FULL, replacement_string);
                    is_company = true;
                }   
                
                placeholder_pairs = GetPlaceholderPairs(target_string);
            }
        }

        /// <summary>
        /// Pairs (A, x) and (B, y) give "A||x||B||y".
        /// </summary>
        private string PlaceholderPairsToString(List<PlaceholderPair> placeholder_pairs)
        {
            List<string> query_string_list = new List<string>();
            foreach (var placeholder_pair in placeholder_pairs)
            {
                string placeholder_pair_string = string.Join(NAR_DELIMITER, placeholder_pair.TrimId, placeholder_pair.Value);
                query_string_list.Add(placeholder_pair_string);
            }

            //Return a NAR delimited query string replacing rich-text new lines with a space to stop query failures after a UNION
            return string.Join(NAR_DELIMITER, query_string_list).Replace("\n", " ");
        }

        private string RemovePlaceholderBrackets(string placeholder)
        {
            return placeholder.Replace("{", "").Replace("}", "");
        }

        /// <summary>
        /// Each entry is split on '='. A three-part entry KW=SUB=ID opens a keyword block: a KW
        /// element gets a SUB child whose id attribute is ID, and keyword_level is set to the
        /// number of ITEM_DELIMITER characters in ID. Writing D for ITEM_DELIMITER, "ADDR=ITEM=7DD"
        /// gives &lt;ADDR&gt;&lt;ITEM id="7"&gt; with level 2. "STREET=MainD" holds 2-1 delimiters,
        /// so it closes the item and returns to ADDR. "ITEM=8DD" then opens a sibling ITEM with id
        /// 8, which "{ADDR/8/STREET}" can later reach.
        /// </summary>
        private XDocument PathwayDelimitedValueToXml(string pathway_string)
        {
            int keyword_level = 0;
            bool is_new_keyword = false;

            //Initiate XML structure
            var root_element = new XElement("root");
            XDocument xmlDocument = new XDocument(root_element);

            XElement current_element = root_element;
            XElement keyword_block_element = root_element;
            XElement restore_element = root_element;
            
            var delimited_values = pathway_string.Split(new string[] { ESC_DELIMITER }, StringSplitOptions.None);

            foreach (var delimited_value in delimited_values)
            {
                var value_split = delimited_value.Split('=');

                // An entry without ITEM_DELIMITER ends the whole block, so current goes back to
                // the block's parent. Entries with four or more parts, and single-part entries,
                // are attached directly to root.
                if (value_split.Length == 3)
                {
                    var new_element = new XElement(value_split[0]);
                    keyword_block_element = current_element;
                    current_element.Add(new_element);
                    current_element = new_element;
                    restore_element = current_element;
                    new_element = new XElement(value_split[1], new XAttribute("id", value_split[2].Replace(ITEM_DELIMITER, "")));
                    current_element.Add(new_element);
                    current_element = new_element;
                    keyword_level = value_split[2].Count(c => c.ToString() == ITEM_DELIMITER);

                }
                else if (is_new_keyword && delimited_value.Contains(ITEM_DELIMITER) && value_split.Length == 2)
                {
                    var new_element = new XElement(value_split[0], new XAttribute("id", value_split[1].Replace(ITEM_DELIMITER, "")));
                    current_element.Add(new_element);
                    current_element = new_element;
                    is_new_keyword = false;
                }
                else
                {
                    if (value_split.Length == 2
                        && delimited_value.Contains(ITEM_DELIMITER)
                        && value_split[1].Count(c => c.ToString() == ITEM_DELIMITER) == keyword_level - 1)
                    {
                        current_element.Add(new XElement(value_split[0], GetTagValue(value_split[1])));
                        current_element = restore_element;
                        is_new_keyword = true;
                    }
                    else if (value_split.Length == 2 && !delimited_value.Contains(ITEM_DELIMITER))
                    {
                        current_element.Add(new XElement(value_split[0], GetTagValue(value_split[1])));
                        current_element = keyword_block_element;
                    } 
                    else if(delimited_value.Contains(ITEM_DELIMITER) && value_split.Length == 2)
                    {
                        current_element.Add(new XElement(value_split[0], GetTagValue(value_split[1])));
                    }
                    else if (value_split.Length > 1)
                    {
                        root_element.Add(new XElement(value_split[0], GetTagValue(value_split[1])));
                    }
                    else if (value_split != null && value_split.Length > 0)
                    {
                        root_element.Add(new XElement(value_split[0]));
                    }
                }
            }

            return xmlDocument;
        }

        /// <summary>
        /// An empty result becomes null, so the element is created empty and SetLocationFieldValue
        /// later substitutes an empty string for it.
        /// </summary>
        private string GetTagValue(string tag_value_text)
        {
            //Remove any remaining delimiters that are passed back from Pathway as NULL
            string return_value = tag_value_text.Replace(ITEM_DELIMITER, "");

            return_value = string.IsNullOrEmpty(return_value) ? null : return_value;

            return return_value;
        }

        /// <summary>
        /// The lazy pattern matches each {...} token separately, so "{A} {a} {B}" yields "{A}" and
        /// "{B}". Duplicates are dropped case-insensitively, and the first spelling is kept.
        /// </summary>
        private List<string> GetPlaceholderNames(string text, bool remove_brackets)
        {
            string regex_pattern = @"\{(.*?)\}";
            MatchCollection regex_matches = Regex.Matches(text, regex_pattern, RegexOptions.IgnoreCase);

            if (regex_matches == null || regex_matches.Count == 0)
            {
                return new List<string>(0);
            }

            Dictionary<string, string> key_value_pairs = new Dictionary<string, string>(regex_matches.Count, StringComparer.InvariantCultureIgnoreCase);
            foreach (Match regex_match in regex_matches)
            {
                if (!key_value_pairs.ContainsKey(regex_match.Groups[0].Value))
                {
                    if (remove_brackets)
                    {
                        key_value_pairs.Add(regex_match.Groups[0].Value.Replace("{","").Replace("}",""), "");
                    }
                    else
                    {
                        key_value_pairs.Add(regex_match.Groups[0].Value, "");
                    }
                    
                }
            }

            return key_value_pairs.Keys.ToList();
        }

        /// <summary>
        /// Empty segments are discarded, even indices become ids and odd indices become values.
        /// "A||x||B||y" gives (A, x) and (B, y), while in "A||x||B" the unpaired "B" produces no
        /// pair because the loop stops before the last index.
        /// </summary>
        internal List<PlaceholderPair> GetPlaceholderPairs(string query_value)
        {
            string[] placeholder_values = query_value.Split(new string[]{NAR_DELIMITER}, StringSplitOptions.RemoveEmptyEntries);
            List<PlaceholderPair> placeholder_pairs = new List<PlaceholderPair>();

            //Create Key value pairs from the query string
            for (int i = 0; i < placeholder_values.Length - 1; i = i + 2)
            {
                var pair = new PlaceholderPair();
                pair.TrimId = placeholder_values[i];

                if (i < placeholder_values.Length - 1)
                {
                    pair.Value = placeholder_values[i + 1];
                }

                placeholder_pairs.Add(pair);
            }

            return placeholder_pairs;
        }
    }

}
