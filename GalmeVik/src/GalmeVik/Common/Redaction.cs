/*
 * Describes redaction searches and holds their outcomes. A SearchProfile turns its search text
 * into regex patterns and maps its colour choice to a drawing colour. Outcomes nest as words
 * inside per-pattern results, inside per-page results, inside a document result, and the totals
 * and joined text are computed from those lists on every read.
 * ConnectorPatternRedactationResultFilter sends each pattern result's text to a connector
 * validation call and keeps only those reported valid, wrapped in a RedactionPatternFilterResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using GalmeVik.Integrations.Connectors;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using GalmeVik.Recognition;
using PriraTor.Models;
using System.Drawing;

namespace GalmeVik.Common
{
    internal class SearchProfile
    {
        public SearchProfile()
        {
        }

        /// <summary>
        /// Copies each search setting from the given search. PatternResultFilter is not assigned
        /// here and stays null until set separately.
        /// </summary>
        public SearchProfile(RedactWordSearch search)
        {
            Name = search.Name;
            Pages = search.Pages;
            RedactColour = search.Colour;
            SearchText = search.SearchText;
            IsRegex = search.IsRegex;
            ReasonCode = search.ReasonCode;
            RunAt = search.Trigger;
        }

        public string Name { get; set; }
        public RedactPages Pages { get; set; }
        public RedactColour RedactColour { get; set; }
        /// <summary>
        /// Any RedactColour value not listed below, Red included, falls through to Color.Red.
        /// </summary>
        public Color Colour
        {
            get
            {
                switch (RedactColour)
                {
                    case RedactColour.Black:
                        return Color.Black;
                    case RedactColour.Blue:
                        return Color.Blue;
                    case RedactColour.Cyan:
                        return Color.Cyan;
                    case RedactColour.Green:
                        return Color.Green;
                    case RedactColour.Magenta:
                        return Color.Magenta;
                    case RedactColour.White:
                        return Color.White;
                    case RedactColour.Yellow:
                        return Color.Yellow;
                }

                return Color.Red;
            }
        }
        public string SearchText { get; set; }
        public bool IsRegex { get; set; }
        public string ReasonCode { get; set; }
        public IPatternRedactionResultFilter PatternResultFilter { get; set; }
        public RedactTriggers RunAt { get; set; }

        /// <summary>
        /// Rebuilt on every read. Plain text is treated as a comma-separated list of literal terms.
        /// Runs of spaces collapse to one, and each term is trimmed and regex-escaped, so "John
        /// Smith, Acme" yields the patterns "John\ Smith" and "Acme". Two adjacent commas yield an
        /// empty pattern.
        /// </summary>
        public List<string> SearchPatterns
        {
            get
            {
                if (!IsRegex)
                {
                    return Regex.Replace(SearchText, @"  +", " ")
                        .Split(new[] { ',' })
                        .Select(w => Regex.Escape(w.Trim(new[] { ' ' })))
                        .ToList();
                }

                // In regex mode the whole text is one pattern, commas included.
                return new List<string>
                {
                    SearchText
                };
            }
        }

        /// <summary>
        /// The copy is shallow, so the clone shares the same PatternResultFilter instance and other
        /// reference values.
        /// </summary>
        public SearchProfile Copy()
        {
            return (SearchProfile) MemberwiseClone();
        }
    }

    internal class DocumentRedactionResult
    {
        public DocumentRedactionResult()
        {
            Pages = new List<PageRedactionResult>();
        }

        public List<PageRedactionResult> Pages { get; }

        /// <summary>
        /// Both totals are summed over the nested lists on each access. Nothing is cached, so later
        /// additions to Pages or snippets are reflected immediately.
        /// </summary>
        public int RedactedSnippetsCount { get { return Pages.Sum(page => page.RedactedSnippets.Count); } }
        public int RedactedWordsCount { get { return Pages.Sum(page => page.RedactedSnippets.Sum(snippet => snippet.RedactedWords.Count)); } }

        /// <summary>
        /// Any non-null ErrorMessage, including an empty string, marks the result as failed. The
        /// page, pattern and word results follow the same rule.
        /// </summary>
        public bool Succeeded
        {
            get { return ErrorMessage == null; }
        }

        public string ErrorMessage { get; set; }
    }

    internal class PageRedactionResult
    {
        public PageRedactionResult(int page_number)
        {
            PageNumber = page_number;
            // Created empty, so the snippet list is never null and counts sum to zero for pages
            // with no matches.
            RedactedSnippets = new List<PatternRedactionResult>();
        }

        public int PageNumber { get; }

        public List<PatternRedactionResult> RedactedSnippets { get; }

        public bool Succeeded
        {
            get { return ErrorMessage == null; }

        }

        public string ErrorMessage { get; set; }
    }

    internal class PatternRedactionResult
    {
        public PatternRedactionResult(int page_number, string pattern)
        {
            PageNumber = page_number;
            Pattern = pattern;
            RedactedWords = new List<RedactionWordResult>();
        }

        public int PageNumber { get; }

        public string Pattern { get; }
        public List<RedactionWordResult> RedactedWords { get; }
        /// <summary>
        /// Found words joined with single spaces, for example "John" and "Smith" become "John
        /// Smith". The connector filter validates this joined text.
        /// </summary>
        public string RedactedText { get { return string.Join(" ", RedactedWords.Select(word => word.FoundText)); } }

        public bool Succeeded
        {
            get { return ErrorMessage == null; }
        }

        public string ErrorMessage { get; set; }
    }

    internal class RedactionWordResult
    {
        public RedactionWordResult(SearchProfile profile, RecognitionWord recognition_word, int page_number)
        {
            this.SearchProfile = profile;
            RecognitionWord = recognition_word;
            PageNumber = page_number;
        }

        /// <summary>
        /// Kept private so callers read only the text and area through FoundText and TextArea.
        /// </summary>
        private RecognitionWord RecognitionWord { get; }

        public SearchProfile SearchProfile { get; }

        public string FoundText { get { return RecognitionWord.Text; } }

        public Rectangle TextArea { get { return RecognitionWord.Area; } }

        public int PageNumber { get; }

        /// <summary>
        /// Returns true only when both words are on the same page and their recognition words are
        /// on one line. The page test runs first, so words on different pages are never compared by
        /// line.
        /// </summary>
        public bool IsOnSameLineAs(RedactionWordResult redaction_word)
        {
            return redaction_word.PageNumber == PageNumber && RecognitionWord.IsOnSameLineAs(redaction_word.RecognitionWord);
        }

        public bool Succeeded
        {
            get { return ErrorMessage == null; }
        }

        public string ErrorMessage { get; set; }
    }

    internal class RedactionPatternFilterResult
    {
        /// <summary>
        /// Success sets only Results and Error sets only ErrorMessage, so the other field stays
        /// null and callers must check IsSuccess first.
        /// </summary>
        public bool IsSuccess { get; private set; }
        public IEnumerable<PatternRedactionResult> Results { get; private set; }
        public string ErrorMessage { get; private set; }

        public static RedactionPatternFilterResult Success(IEnumerable<PatternRedactionResult> filtered_results)
        {
            return new RedactionPatternFilterResult
            {
                IsSuccess = true,
                Results = filtered_results
            };
        }

        public static RedactionPatternFilterResult Error(string error_message)
        {
            return new RedactionPatternFilterResult
            {
                IsSuccess = false,
                ErrorMessage = error_message
            };
        }
    }

    internal class ConnectorPatternRedactationResultFilter : IPatternRedactionResultFilter
    {
        /// <summary>
        /// Invoked once per Filter call to obtain the context shared by every validation in that
        /// call.
        /// </summary>
        private Func<ConnectorContext> ContextFactory { get; }
        private IValidation ValidationProvider { get; }
        private ISettings ConnectionSettings { get; }
        private ISettings ValidationSettings { get; }

        public ConnectorPatternRedactationResultFilter(Func<ConnectorContext> context_factory, IValidation validation_provider, ISettings connection_settings, ISettings validation_settings)
        {
            ContextFactory = context_factory;
            ValidationProvider = validation_provider;
            ConnectionSettings = connection_settings;
            ValidationSettings = validation_settings;
        }

        /// <summary>
        /// Validates each result in input order by passing its joined text as a one-element value
        /// array. The context is disposed when the loop finishes or returns early. Any Failure or
        /// Cancel aborts the whole call and discards results kept so far. A Failure reports the
        /// connector's first message, or a default message if there is none.
        /// </summary>
        public RedactionPatternFilterResult Filter(IEnumerable<PatternRedactionResult> results)
        {
            var filtered_results = new List<PatternRedactionResult>();

            using (var Context = ContextFactory())
                foreach (var Result in results)
                {
                    MireTo.DebugMessage($"Checking pattern redaction result '{Result.RedactedText}' is valid", MessageSeverity.InfoDetail);

                    var Values = new[] { Result.RedactedText };
                    var ValidationFailureMessages = new List<string>();

                    // IsValid is consulted only when the action result is Success.
                    var ValidationResult = ValidationProvider.ValidateValues(Context, ConnectionSettings, ValidationSettings, Values, ValidationFailureMessages, out var IsValid);

                    switch (ValidationResult)
                    {
                        case ActionResult.Failure:
                            return RedactionPatternFilterResult.Error(ValidationFailureMessages.FirstOrDefault() ?? "Connector validation failed");
                        case ActionResult.Cancel:
                            return RedactionPatternFilterResult.Error("User cancelled operation.");
                        // Only Success with IsValid keeps a result; any other action
                        // result silently drops it and moves on.
                        case ActionResult.Success:
                            if (IsValid)
                            {
                                MireTo.DebugMessage($"Found valid pattern redaction result '{Result.RedactedText}'", MessageSeverity.InfoNormal);
                                filtered_results.Add(Result);
                            }
                            break;
                    }
                }

            // An empty input list gives a successful result holding an empty list.
            return RedactionPatternFilterResult.Success(filtered_results);
        }
    }
}
