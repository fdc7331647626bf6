/*
 * Answers lookup queries against a set of constituent appeal records. Execute reads the query's
 * QueryParts queue in a fixed order: a property, then an operator, then a value. It can filter the
 * appeals on that one property with an equals comparison, then turns a match into display and
 * hidden strings. Every step dequeues from the caller's query, so the queue is shared, consumed
 * state and the order of parts matters. Placeholders such as {Date} in the format strings are
 * resolved through PropertyFromString and GetPropertyValue.
 */
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.RaisersEdge.Library.Lookups
{
    internal class ConstituentAppealQuery
    {
        /// <summary>
        /// Fields that can be searched on or named in format placeholders; GetPropertyValue maps
        /// each one to a field of the appeal record.
        /// </summary>
        internal enum Properties
        {
            Id,
            Comments,
            Date,
            FinderNumber,
            MailingId,
            MarketingSegment,
            MarketingSourceCode,
            PackageId,
            Response,
            TotalGiven,
        }

        /// <summary>
        /// The only comparison recognised; LookupFieldComparisonFromString maps the text "equals",
        /// in any case, to it.
        /// </summary>
        internal enum LookupFieldOperator
        {
            Equals,
        }
        private readonly IContext _applicationContext;
        private readonly RESession _session;


        /// <summary>
        /// Matching ignores case because the input is upper-cased first, and multi-word names
        /// accept both spaced and joined forms, so "Finder Number" and "findernumber" both give
        /// FinderNumber. Any other name throws, which also aborts formatting when a placeholder
        /// names an unknown field.
        /// </summary>
        internal static Properties PropertyFromString(string input)
        {
            switch (input.NonNull().ToUpperInvariant())
            {
                case "ID":
                    return Properties.Id;
                case "COMMENTS":
                    return Properties.Comments;
                case "DATE":
                    return Properties.Date;
                case "FINDERNUMBER":
                case "FINDER NUMBER":
                    return Properties.FinderNumber;
                case "MAILINGID":
                case "MAILING ID":
                    return Properties.MailingId;
                case "MARKETINGSEGMENT":
                case "MARKETING SEGMENT":
                    return Properties.MarketingSegment;
                case "MARKETINGSOURCECODE":
                case "MARKETING SOURCE CODE":
                    return Properties.MarketingSourceCode;
                case "PACKAGEID":
                case "PACKAGE ID":
                    return Properties.PackageId;
                case "RESPONSE":
                    return Properties.Response;
                case "TOTALGIVEN":
                case "TOTAL GIVEN":
                    return Properties.TotalGiven;
                default: throw new Exception($@"Constituent Appeal return field '{input}' is not supported");
            }
        }

        internal static LookupFieldOperator LookupFieldComparisonFromString(string input)
        {
            switch (input.NonNull().ToUpperInvariant())
            {
                case "EQUALS": return LookupFieldOperator.Equals;
                default: throw new Exception($@"Find constituent appeal using comparison '{input}' is not supported");
            }
        }

        public ConstituentAppealQuery(IContext context, RESession session)
        {
            _applicationContext = context;
            _session = session;
        }
        /// <summary>
        /// With an empty queue there is no filter and every appeal is formatted; a null appeals
        /// argument then yields null. Otherwise the first part must be a property part, or the
        /// result is empty.
        /// </summary>
        public IEnumerable<LookupResult> Execute(IEnumerable<CConstitAppeal> appeals, LookupQuery query)
        {
            if (query.QueryParts.Count == 0)
            {
                return appeals?.Select(fund => FormatLookupResult(fund, query));
            }

            if (query.QueryParts.Dequeue() is QueryPart<Properties> searchProperty)
            {
                return QueryAppeals(appeals, searchProperty.Value, query);
            }

            return Enumerable.Empty<LookupResult>();
        }

        /// <summary>
        /// Dequeues the operator and then the value. If either has the wrong part type, or the
        /// operator is not Equals, the result is empty.
        /// </summary>
        private IEnumerable<LookupResult> QueryAppeals(IEnumerable<CConstitAppeal> appeals, Properties property, LookupQuery query)
        {
            var fieldComparison = query.QueryParts.Dequeue() as QueryPart<LookupFieldOperator>;
            var value = query.QueryParts.Dequeue() as QueryPart<string>;
            if (fieldComparison != null && value != null && fieldComparison.Value == LookupFieldOperator.Equals)
            {
                foreach (CConstitAppeal fund in appeals)
                {
                    // The comparison uses the current culture and ignores case, so a stored "YES"
                    // matches a query value of "yes". Only the first matching appeal is used and
                    // later matches are ignored.
                    if (string.Equals(GetPropertyValue(fund, property), value.Value, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return ProcessMatch(fund, query);
                    }
                }

                _applicationContext.LogDebugMessage(PriraTor.Connectors.Sdk.Core.LogLevel.Trace, $@"Constituent Appeal value '{value.Value}' not matched");
                return Enumerable.Empty<LookupResult>();
            }

            return Enumerable.Empty<LookupResult>();
        }


        /// <summary>
        /// With no parts left the single match is formatted; any further part throws, so sub-item
        /// lookups are not handled.
        /// </summary>
        private IEnumerable<LookupResult> ProcessMatch(CConstitAppeal appeal, LookupQuery query)
        {
            if (query.QueryParts.Count == 0)
            {
                return new[] { FormatLookupResult(appeal, query) };
            }

            var nextQueryPart = query.QueryParts.Dequeue();
            throw new Exception("Find appeal sub item is not supported");
        }

        private LookupResult FormatLookupResult(CConstitAppeal appeal, LookupQuery query)
        {
            // Group 1 is the text between the braces. For "{Finder Number}" it is "Finder Number",
            // which maps to FinderNumber and is replaced by that field's value.
            MatchEvaluator evaluate = (match) =>
            {
                return GetPropertyValue(appeal, PropertyFromString(match.Groups[1].Value));
            };
            return new LookupResult
            {
                DisplayValue = Regex.Replace(query.DisplayValueFormat, @"\{([^\}]+)\}", evaluate, RegexOptions.IgnoreCase),
                HiddenValue = Regex.Replace(query.HiddenValueFormat, @"\{([^\}]+)\}", evaluate, RegexOptions.IgnoreCase)
            };
        }

        /// <summary>
        /// Returns the field's value as text for both filtering and formatting; an unmapped
        /// property gives null.
        /// </summary>
        private static string GetPropertyValue(CConstitAppeal appeal, Properties property)
        {
            switch (property)
            {
                case Properties.Id:
                    return Convert.ToString(appeal[ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_Appeal]);
                case Properties.PackageId:
                    return Convert.ToString(appeal[ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_Package]);
                case Properties.Date:
                    // A stored value that is not a DateTime gives null; otherwise the date is
                    // written in the current culture's short date format.
                    return (appeal[ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_DATE] as DateTime?)?.ToShortDateString();
                case Properties.Response:
                    return Convert.ToString(appeal[ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_Response]);
                case Properties.TotalGiven:
                    // Convert.ToDecimal turns a null field into 0, so a missing total reads as "0"
                    // rather than null.
                    return Convert.ToDecimal(appeal[ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_TotalGiven]).ToString();
                case Properties.MarketingSegment:
                    return Convert.ToString(appeal[ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_MarketingSegment]);
                case Properties.MarketingSourceCode:
                    return Convert.ToString(appeal[ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_MarketingSourceCode]);
                case Properties.MailingId:
                    return Convert.ToString(appeal[ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_MailingID]);
                case Properties.FinderNumber:
                    return Convert.ToString(appeal[ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_FinderNumber]);
                case Properties.Comments:
                    return Convert.ToString(appeal[ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_COMMENTS]);
                default: return null;
            }
        }
    }
}
