/*
 * Finds and fills two fixed, case-insensitive placeholder tokens in free text, one for a document
 * id and one for a document set id. ContainsPlaceholder lets callers skip the substitution, and
 * ReplacePlaceholders swaps every occurrence of each token.
 */
using PriraTor.Connectors.VelviNix.Ecm.Library;
using System;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.VelviNix.Ecm.Common
{
    public static class DocumentIdPlaceholderReplacer
    {
        // Fields
        const string DOCUMENT_ID_PLACEHOLDER = "<<ECM:DOCID>>";
        const string DOCUMENT_SET_ID_PLACEHOLDER = "<<ECM:DOCSETID>>";

        public static bool ContainsPlaceholder(string input_value)
        {
            return input_value != null 
                && (input_value.IndexOf(DOCUMENT_ID_PLACEHOLDER, StringComparison.CurrentCultureIgnoreCase) > -1
                || input_value.IndexOf(DOCUMENT_SET_ID_PLACEHOLDER, StringComparison.CurrentCultureIgnoreCase) > -1);
        }

        public static string ReplacePlaceholders(string document_id, string document_set_id, string intput_value)
        {
            // Null or empty input is returned unchanged; otherwise both ids need to be non-null,
            // because Regex.Replace rejects a null replacement string.
            if(!string.IsNullOrEmpty(intput_value))
            {
                intput_value = Regex.Replace(intput_value, Regex.Escape(DOCUMENT_ID_PLACEHOLDER), document_id, RegexOptions.IgnoreCase);
                intput_value = Regex.Replace(intput_value, Regex.Escape(DOCUMENT_SET_ID_PLACEHOLDER), document_set_id, RegexOptions.IgnoreCase);
            }
            return intput_value;
        }
    }
}
