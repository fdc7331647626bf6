/*
 * Finds a field's value by plain text search. The field's comma-separated target words each become
 * an escaped regex, which is matched across the OCR lines. The hits are then filtered by the
 * field's validation options, search direction and wanted instance. Terms are tried in order, and
 * the first one that yields an accepted match wins. Both collaborators come from the constructor,
 * and the recognition object does the actual regex search and match selection.
 */
using System; 
using System.Text.RegularExpressions;
using GalmeVik.Common;
using System.Data.Common;
using System.Data.Odbc;
using System.Net.Mail;
using Drarivan.SmartZoneICRSdk;
using ZenviVia;
using GalmeVik.Recognition.Discovery;

namespace GalmeVik.Discovery
{
    partial class DiscoverByContentSimple
    {
        private DiscoveryRecognition _discoveryCode;
        private PriraTorSettings_Class _settingsFile;

        internal DiscoverByContentSimple(PriraTorSettings_Class settings_file, DiscoveryRecognition discovery_code)
        {
            _discoveryCode = discovery_code;
            _settingsFile = settings_file;
        }

        /// <summary>
        /// Returns true with discover_result set when a term yields an accepted match. It returns
        /// false with a null result when no search text is configured, and false after logging if
        /// anything throws.
        /// </summary>
        internal bool Discover(KFI_Field_Class field_settings, ReplacePlaceholderSettings replace_settings, OcrLineList search_text_lines, int word_instance, out DiscoverResult discover_result)
        {
            bool discovery_found = false;
            discover_result = null;

            try
            {
                MireTo.DebugMessage("Started DiscoverByContentSimple", CydaRix.MessageSeverity.InfoDetail);

                ValidationOptions validation_options = _discoveryCode.ValidationCode.GetValidationOptionsFromFieldSettings(field_settings, replace_settings);

                SearchDirections direction = (field_settings.locatewordsfrombottom ? SearchDirections.eBottomTop : SearchDirections.eTopBottom);

                // Runs before the emptiness check and the split, so both read the field's current
                // search strings.
                RefreshFieldSearchStrings(field_settings, replace_settings);

                if (string.IsNullOrWhiteSpace(field_settings.TargetWordContentContains))
                {
                    MireTo.DebugMessage("No search criteria found", CydaRix.MessageSeverity.WarnNormal);
                    discover_result = null;
                    return false;
                }
                
                MireTo.DebugMessage("Implement SplitExtended function", CydaRix.MessageSeverity.InfoDetail);
                // Empty entries are dropped, so "INV,,PO," yields just two terms, INV and PO.
                string[] search_terms = field_settings.CleansedTargetWordContentContains.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                string[] ignore_eol_search_string = { 
                                                        @"(\s|\\n)$",
                                                        ""
                                                    };

                // The loop stops as soon as discovery_found turns true, so earlier terms take
                // priority over later ones.
                for (var search_term_index = 0;( search_term_index < search_terms.Length ) && !discovery_found; search_term_index++)
                {
                    string simple_search = "";

                    if (field_settings.PopulateDiscoverySearchStringsUsingODBC)
                    {
                        // Regex.Escape makes characters such as '.' or '(' in a term match
                        // literally.
                        simple_search = Regex.Escape(search_terms[search_term_index]);
                    }
                    else
                    {
                        // Non-space runs are allowed on both sides, so the term "INV" matches the
                        // whole token "INV-1234" rather than only its first three letters.
                        simple_search = @"\S*" + Regex.Escape(search_terms[search_term_index]) + @"\S*";
                    }

                    DiscoverResult[] search_results = _discoveryCode.FindSearchResultsUsingRegex(search_text_lines, simple_search, null, null, ignore_eol_search_string);

                    discovery_found = _discoveryCode.GetMatchFromContentSearchResults(search_results, validation_options, direction, word_instance, out discover_result);
                }

                MireTo.DebugMessage("Finished DiscoverByContentSimple", CydaRix.MessageSeverity.InfoDetail);
            }
            catch (Exception e)
            {
                // Errors are logged and reported as no discovery rather than thrown to the caller.
                MireTo.DebugError(e);
                discovery_found = false;
            }
            return discovery_found;
        }
    }
}
