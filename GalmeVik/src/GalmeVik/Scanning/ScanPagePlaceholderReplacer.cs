/*
 * Replaces <<SCANPAGEINFO=name>> tokens in a string with data from a scanned document, matching
 * the token ignoring case. MICR is the only name handled: it yields the MICR value of the first
 * page that carries scanned page info, and other names become an empty string.
 */
using System.Linq;
using System.Text.RegularExpressions;
using GalmeVik.ProcessingInfo;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Scanning
{
    static class ScanPagePlaceholderReplacer
    {
        private const string PLACEHOLDER_REGEX = @"<<SCANPAGEINFO=(?<name>[^>]+)>>";

        internal static string Replace(string input_string, PriraTorDocument document)
        {
            // Null or empty input comes back as "" rather than null.
            if (string.IsNullOrEmpty(input_string)) return "";

            return Regex.Replace(input_string, PLACEHOLDER_REGEX, match => MatchEvaluator(document, match),
                RegexOptions.IgnoreCase);
        }

        private static string MatchEvaluator(PriraTorDocument document, Match match)
        {
            if (match.Groups["name"].Success)
            {
                // The name is upper-cased, so "micr" and "Micr" also select the MICR branch.
                var name = match.Groups["name"].Value.NonNull().ToUpper();
                if (name == "MICR")
                {
                    DocumentPage doc_page = document.Pages.FirstOrDefault(p => p.ScannedPageInfo != null);
                    if (doc_page == null) return null;
                    ScannedPageInfo scanned_page_info = doc_page.ScannedPageInfo;
                    if (scanned_page_info == null) return null;
                    return scanned_page_info.MicrValue.NonNull();
                }
            }

            return "";
        }
    }
}
