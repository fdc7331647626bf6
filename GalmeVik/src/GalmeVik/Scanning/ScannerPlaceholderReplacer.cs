/*
 * Replaces <<CAP=name>> tokens, matched ignoring case, with the value the scan source reports for
 * that capability name. The name is passed through as typed, and the lookup result goes through
 * NonNull before it is inserted.
 */
using System.Text.RegularExpressions;
using GalmeVik.ProcessingInfo;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Scanning
{
    static class ScannerPlaceholderReplacer
    {
        private const string PLACEHOLDER_REGEX = @"<<CAP=(?<name>[^>]+)>>";

        internal static string Replace(string input_string, ScanSource scan_source)
        {
            // Null or empty input comes back as "" rather than null.
            if (string.IsNullOrEmpty(input_string)) return "";

            return Regex.Replace(input_string, PLACEHOLDER_REGEX, match => MatchEvaluator(scan_source, match),
                RegexOptions.IgnoreCase);
        }

        private static string MatchEvaluator(ScanSource scan_source, Match match)
        {
            if (match.Groups["name"].Success)
            {
                // Unlike the page-info replacer, the name is not upper-cased, so any case rule
                // comes from Capabilities.GetValue.
                var name = match.Groups["name"].Value.NonNull();
                return scan_source.Capabilities.GetValue(name).NonNull();
            }

            return "";
        }
    }
}
