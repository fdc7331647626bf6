/*
 * Defines the catalogue of system placeholders and the static helpers that expand formatted
 * placeholder variants. Each PlaceholderDefinition carries an id, its "<<id>>" text, a
 * description, a scope and optional aliases. A Placeholders collection indexes the definitions
 * three ways, so callers can resolve a token by id, by full text or by description, ignoring case.
 * Two shared collections are built once in the static constructor: the full system set and a copy
 * without output-only entries. The Replace helpers strip a caller-supplied prefix and suffix
 * through ExtractPlaceholderFormat, compute a value from the remaining text, and give an empty
 * string and false on failure or exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Integrations;
using GalmeVik.ProcessingInfo;

// ReSharper disable InconsistentNaming

namespace GalmeVik.Common
{
    /// <summary>
    /// A placeholder definition.
    /// </summary>
    class PlaceholderDefinition
    {
        /// <summary>
        /// Long parenthesised and short "&lt;&lt;...&gt;&gt;" spellings of the same placeholders;
        /// each short form equals the Text of the system definition whose id sits between the
        /// brackets.
        /// </summary>
        public const string RECORD_COUNT_FIELD = "(Record Count)";
        public const string SHORT_RECORD_COUNT_FIELD = "<<COUNT>>";
        public const string FILE_MD5_HASH = "(File MD5 Hash)";
        public const string SHORT_FILE_MD5_HASH = "<<MD5>>";
        public const string JOB_NAME_FIELD = "(Job Name)";
        public const string SHORT_JOB_NAME = "<<JOB>>";
        public const string PAGE_NUMBER_PLACEHOLDER = "(Page Number)";
        public const string SHORT_PAGE_NUMBER = "<<PAGENBR>>";
        public const string GROUPS_HITS_COMBINED_TEXT = @"Group Hits Combined - ";
        public const string GROUPS_HITS_COMBINED_EXPECTED_VALUE = @"Group Hits Combined Expected Value - ";

        /// <summary>
        /// Initializes a PlaceholderDefinition instance.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="description"></param>
        /// <param name="scope"></param>
        public PlaceholderDefinition(string id, string description, PlaceholderScopes scope, List<string> id_aliases = null, List<string> description_aliases = null)
        {
            Id = id;
            // Text is the id wrapped in double angle brackets, e.g. id "S3" gives "<<S3>>"; ByText
            // lookups depend on this form.
            Text = $"<<{id}>>";
            Description = description;
            Scope = scope;
            // Alias lists may be null; the Placeholders constructor skips null lists through its
            // null-conditional calls.
            IdAliases = id_aliases;
            DescriptionAliases = description_aliases;
        }

        /// <summary>
        /// Gets the Placeholder Id (the <<ID>> part)
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// Gets the Placeholder Text (the full <<ID>> string)
        /// </summary>
        public string Text { get; }

        /// <summary>
        /// The placeholder description.
        /// </summary>
        public string Description { get; }

        /// <summary>
        /// The placeholder scope.
        /// </summary>
        public PlaceholderScopes Scope { get; }

        /// <summary>
        /// Gets the Id_Aliases of this Placeholder Definition
        /// </summary>
        public List<string> IdAliases { get; }

        /// <summary>
        /// Gets the Description_Aliases of this Placeholder Definition
        /// </summary>
        public List<string> DescriptionAliases { get; }
    }

    /// <summary>
    /// A collection of PlaceholderDefinition objects.
    /// </summary>
    class Placeholders
    {
        /// <summary>
        /// Initializes the Placeholders instance from an enumerable set of Placeholder definitions.
        /// </summary>
        /// <param name="placeholders"></param>
        public Placeholders(IEnumerable<PlaceholderDefinition> placeholders)
        {
            // Copies the input, so later additions to the caller's list do not change Items; the
            // three dictionaries below are filled from this copy.
            _placeholders = new List<PlaceholderDefinition>(placeholders);
            _placeholdersById.Clear();
            _placeholders.ForEach(p =>
            {
                // Dictionary.Add throws ArgumentException on a repeated key, so ids and id aliases
                // must be unique across all definitions, ignoring case under the current culture;
                // a clash fails the whole constructor.
                _placeholdersById.Add(p.Id, p);
                p.IdAliases?.ForEach(a => _placeholdersById.Add(a, p));
            });
            _placeholders.ForEach(p =>
            {
                _placeholdersByText.Add(p.Text, p);
                // Id aliases are also registered in their bracketed form, so "<<S8>>" resolves to
                // the PC definition just as "<<PC>>" does.
                p.IdAliases?.ForEach(a => _placeholdersByText.Add($"<<{a}>>", p));
            });
            _placeholders.ForEach(p =>
            {
                // Descriptions and description aliases form a separate key space; a description
                // may equal an id without conflict, but two equal descriptions throw.
                _placeholdersByDescription.Add(p.Description, p);
                p.DescriptionAliases?.ForEach(a => _placeholdersByDescription.Add(a, p));
            });
        }

        /// <summary>
        /// Gets an enumerable collection of the contained placeholder definitions.
        /// </summary>
        public IEnumerable<PlaceholderDefinition> Items => _placeholders;
        /// <summary>
        /// Keeps definition order for Items, IDs and Descriptions.
        /// </summary>
        private List<PlaceholderDefinition> _placeholders;

        /// <summary>
        /// All three indexes compare keys with the current culture and ignore case, so "s3" and
        /// "S3" find the same definition.
        /// </summary>
        private Dictionary<string, PlaceholderDefinition> _placeholdersById = new Dictionary<string, PlaceholderDefinition>(StringComparer.CurrentCultureIgnoreCase);
        private Dictionary<string, PlaceholderDefinition> _placeholdersByText = new Dictionary<string, PlaceholderDefinition>(StringComparer.CurrentCultureIgnoreCase);
        private Dictionary<string, PlaceholderDefinition> _placeholdersByDescription = new Dictionary<string, PlaceholderDefinition>(StringComparer.CurrentCultureIgnoreCase);

        // ReSharper disable once UnusedParameter.Local
        private static PlaceholderDefinition Lookup(Dictionary<string, PlaceholderDefinition> dictionary, string key)
        {
            // A missing key yields null instead of throwing; a null key still makes TryGetValue
            // throw ArgumentNullException, which is not caught here.
            if (dictionary.TryGetValue(key, out PlaceholderDefinition definition))
                return definition;
            return null;
        }

        public PlaceholderDefinition ById(string id) => Lookup(_placeholdersById, id);

        public PlaceholderDefinition ByText(string text) => Lookup(_placeholdersByText, text);

        public PlaceholderDefinition ByDescription(string description) => Lookup(_placeholdersByDescription, description);

        /// <summary>
        /// Tries the id index first, then descriptions; bracketed text is not consulted, so
        /// "&lt;&lt;S3&gt;&gt;" returns null while "S3" and "Date Processed" both succeed.
        /// </summary>
        public PlaceholderDefinition ByAny(string name) => ById(name) ?? ByDescription(name);

        /// <summary>
        /// Lists primary ids and descriptions only, in definition order; aliases are not included.
        /// </summary>
        public IEnumerable<string> IDs => _placeholders.Select(p => p.Id);

        public IEnumerable<string> Descriptions => _placeholders.Select(p => p.Description);

        /// <summary>
        /// The System placeholder definitions.
        /// </summary>
        public static Placeholders System { get; }

        // ReSharper disable once InconsistentNaming
        public static Placeholders SystemExcludingOutput { get; }

        static Placeholders()
        {
            // Built once, in this order, before any static member is read. Ids S8 and S9 exist
            // only as aliases of PC and JOB, and "File Path" is an alternate description of Output
            // File Name.
            System =
                new Placeholders(new List<PlaceholderDefinition>
                {
                    new PlaceholderDefinition("S1", "Output File Name",
                        PlaceholderScopes.OutputOnly, null, new List<string>{ "File Path" }),

                    new PlaceholderDefinition("S2", "Operator Name",
                        PlaceholderScopes.All),

                    new PlaceholderDefinition("S3", "Date Processed",
                        PlaceholderScopes.DocumentLifeTime),

                    new PlaceholderDefinition("S4", "Time Processed",
                        PlaceholderScopes.DocumentLifeTime),

                    new PlaceholderDefinition("S5", "Pages Processed",
                        PlaceholderScopes.DocumentLifeTime),

                    new PlaceholderDefinition("S6", "Import File Name",
                        PlaceholderScopes.DocumentLifeTime),

                    new PlaceholderDefinition("S7", "Import Path Name",
                        PlaceholderScopes.DocumentLifeTime),

                    new PlaceholderDefinition("PC", "Computer Name",
                        PlaceholderScopes.All, new List<string>{ "S8" }),

                    new PlaceholderDefinition("JOB", "Job Name",
                        PlaceholderScopes.All, new List<string>{ "S9" }),

                    new PlaceholderDefinition("S10", "Batch Prefix", PlaceholderScopes.All),

                    new PlaceholderDefinition("S11", "Batch Suffix", PlaceholderScopes.All),

                    new PlaceholderDefinition("S12", "Batch Prefix + Suffix",
                        PlaceholderScopes.All),

                    new PlaceholderDefinition("S13", "Batch Doc ID", PlaceholderScopes.All),

                    new PlaceholderDefinition("S14", "Unique Doc ID", PlaceholderScopes.All),

                    new PlaceholderDefinition("S15", "Previous Profiled Record ID",
                        PlaceholderScopes.All),

                    new PlaceholderDefinition("S16", "Operator Email Address",
                        PlaceholderScopes.All),

                    new PlaceholderDefinition("S17", "Prompted Index Filename",
                        PlaceholderScopes.PostInput | PlaceholderScopes.FieldOutput |
                        PlaceholderScopes.Output),

                    new PlaceholderDefinition("S18", "Image Base Filename",
                        PlaceholderScopes.DocumentLifeTime),

                    new PlaceholderDefinition("S19", "Image Base Number",
                        PlaceholderScopes.DocumentLifeTime),

                    new PlaceholderDefinition("S20", "Image Base Filename + Image Base Number",
                        PlaceholderScopes.DocumentLifeTime),

                    new PlaceholderDefinition("S21", "Unique Daily Doc ID", PlaceholderScopes.All),

                    new PlaceholderDefinition("S22", "Pages In Document",
                        PlaceholderScopes.DocumentLifeTime),

                    new PlaceholderDefinition("S23", "Pages In Batch",
                        PlaceholderScopes.DocumentLifeTime),

                    new PlaceholderDefinition("COUNT", "Record Count",
                        PlaceholderScopes.Output),

                    new PlaceholderDefinition("MD5", "File MD5 Hash",
                        PlaceholderScopes.OutputOnly),

                    new PlaceholderDefinition("PAGENBR", "Page Number",
                        PlaceholderScopes.OutputOnly),

                    new PlaceholderDefinition("SERVERBATCHID", "Server Batch ID",
                        PlaceholderScopes.DocumentLifeTime),

                    new PlaceholderDefinition("SERVERDOCID", "Server Document ID",
                        PlaceholderScopes.DocumentLifeTime),

                    new PlaceholderDefinition("CURRENTUSER", "Current User Name",
                        PlaceholderScopes.All),

                    new PlaceholderDefinition("NOW", "Current Date+Time",
                        PlaceholderScopes.All),

                    new PlaceholderDefinition("DOCSTARTTIME", "Document Start Processing Time",
                        PlaceholderScopes.DocumentLifeTime),

                    new PlaceholderDefinition("DOCELAPSEDSECS", "Document Processing Elapsed Seconds",
                        PlaceholderScopes.OutputOnly),

                    new PlaceholderDefinition("OUTPUTDOCUMENT", "Output Document Path",
                        PlaceholderScopes.OutputOnly),

                    new PlaceholderDefinition("INDEXFILE", "Output Index File Path",
                        PlaceholderScopes.OutputOnly)
                });

            // Keeps a definition only when its scope has some flag outside OutputOnly. A scope
            // made only of OutputOnly flags, such as MD5 or INDEXFILE, leaves None after masking
            // and is dropped. The kept definitions are re-indexed by a new constructor call.
            SystemExcludingOutput =
                new Placeholders(System.Items.Where(p => (p.Scope & ~PlaceholderScopes.OutputOnly) != PlaceholderScopes.None));
        }

        /// <summary>
        /// Returns the text between a prefix and a suffix. The prefix is skipped by its length
        /// alone, while the suffix must match. For "&lt;&lt;S3:MM/dd&gt;&gt;" with prefix
        /// "&lt;&lt;S3:" and suffix "&gt;&gt;", format_length is 12 - (5 + 2) = 5 and the result is
        /// "MM/dd". On failure the out value is the input unchanged.
        /// </summary>
        internal static bool ExtractPlaceholderFormat(string formatted_placeholder, string placeholder_prefix, string placeholder_suffix, out string placeholder_format)
        {
            try
            {
                int format_length = formatted_placeholder.Length - (placeholder_prefix.Length + placeholder_suffix.Length);

                // A token exactly as long as prefix plus suffix gives format_length 0 and an empty
                // format, which still counts as success.
                if (format_length >= 0 && formatted_placeholder.EndsWith(placeholder_suffix))
                {
                    placeholder_format = formatted_placeholder.Substring(placeholder_prefix.Length, format_length);
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, such as those from null arguments, are logged and turned into a
                // false result.
                MireTo.DebugError(ex);
            }
            placeholder_format = formatted_placeholder;
            return false;
        }

        /// <summary>
        /// Succeeds only when the extracted text is LOWER or UPPER, compared ignoring case, and
        /// gives the user name cased to match; any other format, including an empty one, returns
        /// false with an empty value.
        /// </summary>
        internal static bool ReplaceFormattedUsernamePlaceholder(string username, string formatted_placeholder, string placeholder_prefix, string placeholder_suffix, out string placeholder_value)
        {
            try
            {
                if (ExtractPlaceholderFormat(formatted_placeholder, placeholder_prefix, placeholder_suffix, out string placeholder_name))
                {
                    if (string.Equals(placeholder_name, "LOWER", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // ToLower and ToUpper without arguments follow the current culture.
                        placeholder_value = username.NonNull().ToLower();
                        return true;
                    }
                    else if (string.Equals(placeholder_name, "UPPER", StringComparison.CurrentCultureIgnoreCase))
                    {
                        placeholder_value = username.NonNull().ToUpper();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            placeholder_value = "";
            return false;
        }

        /// <summary>
        /// The extracted format is passed through DateUtil.DateFormatToNative before
        /// DateTime.ToString uses it; a format that ToString rejects throws FormatException, which
        /// is logged and yields false.
        /// </summary>
        internal static bool ReplaceFormattedDatePlaceholder(DateTime date_value, string formatted_placeholder, string placeholder_prefix, string placeholder_suffix, out string placeholder_value)
        {
            try
            {
                if (ExtractPlaceholderFormat(formatted_placeholder, placeholder_prefix, placeholder_suffix, out string placeholder_format))
                {
                    placeholder_format = DateUtil.DateFormatToNative(placeholder_format);
                    placeholder_value = date_value.ToString(placeholder_format);
                    return true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            placeholder_value = "";
            return false;
        }
        
        /// <summary>
        /// Formats the int with the extracted text as a standard or custom numeric format string,
        /// e.g. format "D5" turns 42 into "00042"; an invalid format is logged and yields false.
        /// </summary>
        internal static bool ReplaceFormattedLongPlaceholder(int long_value, string formatted_placeholder, string placeholder_prefix, string placeholder_suffix, out string placeholder_value)
        {
            try
            {
                if (ExtractPlaceholderFormat(formatted_placeholder, placeholder_prefix, placeholder_suffix, out string placeholder_format))
                {
                    placeholder_value = long_value.ToString(placeholder_format);
                    return true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            placeholder_value = "";
            return false;
        }

        /// <summary>
        /// Needs a non-empty extracted field name; it then builds a directory path from the
        /// configured host, port and base DN and reads that property of the user's account with the
        /// user's own name and password.
        /// </summary>
        internal static bool ReplaceLdapPlaceholder(UserIdentity user, PriraTorSettings settings, string formatted_placeholder, string placeholder_prefix, string placeholder_suffix, out string placeholder_value)
        {
            try
            {
                if (ExtractPlaceholderFormat(formatted_placeholder, placeholder_prefix, placeholder_suffix, out string ldap_field) && !string.IsNullOrEmpty(ldap_field))
                {
                    string ldap_domain = LdapFunctions.BuildLdapPath(settings.UserSettings.LDAPHostPort, settings.UserSettings.LDAPBaseDN);
                    // Any failure in the lookup, including a null user or settings, is caught
                    // below and reported as false.
                    placeholder_value = LdapFunctions.GetAdAccountProperty(user.Name, user.Password, ldap_domain, ldap_field);
                    return true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            placeholder_value = "";
            return false;
        }

        internal static bool ReplaceDocumentReferencePlaceholder(IntegrationDocumentReferences document_references, string formatted_placeholder, string placeholder_prefix, string placeholder_suffix, out string placeholder_value)
        {
            try
            {
                // A null reference collection or an unknown reference name returns false with an
                // empty value; the extracted text is used as the reference name.
                if (document_references != null && 
                    ExtractPlaceholderFormat(formatted_placeholder, placeholder_prefix, placeholder_suffix, out string reference_name))
                {
                    var reference = document_references.ItemByName(reference_name);

                    if (reference != null)
                    {
                        placeholder_value = reference.InternalValue;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            placeholder_value = "";
            return false;
        }

        /// <summary>
        /// Recognises three page-count tokens, upper-cased with the invariant culture so matching
        /// ignores case; the count is written with ToString's default formatting. Any other token,
        /// an empty token or a null document returns false.
        /// </summary>
        internal static bool ReplaceOutputPdfPlaceholder(OutputPdfDocument pdf_document, string formatted_placeholder, string placeholder_prefix, string placeholder_suffix, out string placeholder_value)
        {
            try
            {
                if (pdf_document != null &&
                    ExtractPlaceholderFormat(formatted_placeholder, placeholder_prefix, placeholder_suffix, out string pdf_token) &&
                    !string.IsNullOrEmpty(pdf_token))
                {
                    switch (pdf_token.ToUpperInvariant())
                    {
                        case "PASSTHRUPAGECOUNT":
                            placeholder_value = pdf_document.PassThruPageCount.ToString();
                            return true;
                        case "MODIFIEDPASSTHRUPAGECOUNT":
                                placeholder_value = pdf_document.ModifiedPassThruPageCount.ToString();
                            return true;
                        case "UNMODIFIEDPASSTHRUPAGECOUNT":
                            placeholder_value = pdf_document.UnmodifiedPassThruPageCount.ToString();
                            return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            placeholder_value = "";
            return false;
        }
    }
}
