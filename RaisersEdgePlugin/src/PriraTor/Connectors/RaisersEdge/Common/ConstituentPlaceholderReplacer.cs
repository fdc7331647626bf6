/*
 * Fills placeholders of the form {Constituent:Key} in a text with values from a constituent. The
 * text is scanned with a case-insensitive regex, and each match is resolved through
 * ReplaceRegexMatch. Null or empty input gives an empty string.
 */
using System.Text.RegularExpressions;
using PriraTor.Connectors.RaisersEdge.Library.Wrappers;

namespace PriraTor.Connectors.RaisersEdge.Common
{
    internal static class ConstituentPlaceholderReplacer
    {
        public static string Replace(string input_value, Constituent constituent)
        {
            if (!string.IsNullOrEmpty(input_value))
            {
                var replacer = new MatchEvaluator(match => ReplaceRegexMatch(match, constituent));

                // The group captures everything up to the next closing brace. For example, "Dear
                // {constituent:firstname}" with FirstName "Ann" becomes "Dear Ann".
                return Regex.Replace(input_value, @"\{Constituent:([^\}]+)\}", replacer, RegexOptions.IgnoreCase);
            }

            // If there is no input_value, there is no need to run the replacements, return empty
            return "";
        }

        private static string ReplaceRegexMatch(Match match, Constituent constituent)
        {
            var match_value = match.Groups[1].Value;
            var output_value = "";

            // Keys are matched in upper case, so any casing works. An unknown key falls through
            // with output_value still empty, which removes the placeholder from the text.
            switch (match_value.ToUpperInvariant())
            {
                case "SORTNAME":
                    switch (constituent.Type)
                    {
                        // An individual sorts as "Last, First", for example "Smith, Ann".
                        // Constituent types other than these two leave the value empty.
                        case ConstituentTypes.Individual:   output_value = $"{constituent.LastName}, {constituent.FirstName}"; break;
                        case ConstituentTypes.Organisation: output_value = constituent.CompanyName; break;
                    }
                    break;
                case "FIRSTNAME":       output_value = constituent.FirstName; break;
                case "LASTNAME":        output_value = constituent.LastName; break;
                case "CONSTITUENTID":   output_value = constituent.ConstituentId; break;
                case "RECORDID":        output_value = constituent.Id.ToString(); break;
            }

            return output_value;
        }
    }
}
