/*
 * Answers lookups against a set of constituent code records by consuming a LookupQuery's queue of
 * parts in order: a property part, then an operator part, then a value part. Execute picks the
 * first record whose chosen field matches the value, or takes every record when no parts remain,
 * and FormatLookupResult renders each one through the query's display and hidden templates.
 * PropertyFromString and LookupFieldComparisonFromString turn text into the enums that the parts
 * and templates use, and GetPropertyValue reads the chosen field as a string. The query is changed
 * as it runs, because each Dequeue removes a part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Lookups
{
    internal class ConstituentCodesQuery
    {
        /// <summary>
        /// Fields of a constituent code that a query can filter on or a template placeholder can
        /// print.
        /// </summary>
        internal enum Properties
        {
            Id,
            Code,
            ConstituentId,
            DateFrom,
            DateTo,
            ImportId,
            LongDescription,
            Sequence,
            ShortDescription
        }

        /// <summary>
        /// Upper-casing makes the match case-insensitive, and several spellings map to one
        /// property, e.g. "const id" and "ConstituentId" both give ConstituentId. Unknown names
        /// throw, and that also stops template formatting in FormatLookupResult.
        /// </summary>
        internal static Properties PropertyFromString(string input)
        {
            switch (input.NonNull().ToUpperInvariant())
            {     
                case "CODE":
                    return Properties.Code;
                case "CONSTID":
                case "CONST ID":
                case "CONSTITUENTID":
                case "CONSTITUENT ID":
                    return Properties.ConstituentId;
                case "DATEFROM":
                case "DATE FROM":
                    return Properties.DateFrom;
                case "DATETO":
                case "DATE TO":
                    return Properties.DateTo;
                case "ID":
                    return Properties.Id;
                case "IMPORTID":
                case "IMPORT ID":
                    return Properties.ImportId;
                case "LONGDESC":
                case "LONG DESC":
                case "LONGDESCRIPTION":
                case "LONG DESCRIPTION":
                    return Properties.LongDescription;
                case "SEQ":
                case "SEQUENCE":
                    return Properties.Sequence;
                case "SHORTDESC":
                case "SHORT DESC":
                case "SHORTDESCRIPTION":
                case "SHORT DESCRIPTION":
                    return Properties.ShortDescription;
                default:
                    throw new Exception($"Constituent Code return field '{input}' is not supported");
            }
        }

        internal enum LookupFieldOperator
        {
            Equals
        }

        /// <summary>
        /// Only "equals", in any letter case, is accepted; any other text throws.
        /// </summary>
        internal static LookupFieldOperator LookupFieldComparisonFromString(string input)
        {
            if (input.NonNull().ToUpperInvariant() == "EQUALS")
            {               
                return LookupFieldOperator.Equals;
            }

            throw new Exception($"Find Constituent Code using comparison '{input}' is not supported");
        }

        public ConstituentCodesQuery(IContext context, RESession session)
        {
            _applicationContext = context;
            _session = session;
        }

        /// <summary>
        /// With no parts left, every code is formatted, and a null codes gives null rather than an
        /// empty sequence. Otherwise the first part is dequeued even when it is not a property
        /// part, and in that case an empty sequence is returned.
        /// </summary>
        public IEnumerable<LookupResult> Execute(IEnumerable<CConstituentCode> codes, LookupQuery query)
        {
            if (query.QueryParts.Count == 0)
            {
                return codes?.Select(fund => FormatLookupResult(fund, query));
            }
            else if (query.QueryParts.Dequeue() is QueryPart<Properties> lookupProperty)
            {
                // A null codes becomes an empty array, so the search finds nothing instead of
                // failing.
                return QueryCodes(codes ?? new CConstituentCode[0], lookupProperty.Value, query);
            }
            
            return Enumerable.Empty<LookupResult>();
        }

        private IEnumerable<LookupResult> QueryCodes(IEnumerable<CConstituentCode> codes, 
            Properties property, LookupQuery query)
        {
            // Both parts are dequeued before their types are checked, so a part of the wrong type
            // is still consumed.
            var lookupOperator = query.QueryParts.Dequeue() as QueryPart<LookupFieldOperator>;
            var lookupValue = query.QueryParts.Dequeue() as QueryPart<string>;

            if (lookupOperator != null && lookupValue != null)
            {
                switch (lookupOperator.Value)
                {
                    case LookupFieldOperator.Equals:
                        // Only the first matching code is returned, and later codes with the same
                        // value are ignored. The comparison uses the current culture and ignores
                        // case, so "abc" matches a field holding "ABC".
                        foreach (var code in codes)
                        {
                            if (string.Equals(GetPropertyValue(code, property),
                                lookupValue.Value, StringComparison.CurrentCultureIgnoreCase))
                            {
                                return ProcessMatch(code, query);
                            }
                        }

                        _applicationContext.LogDebugMessage(LogLevel.Trace,
                            $"Constituent Code value '{lookupValue}' not matched");

                        return Enumerable.Empty<LookupResult>();
                }
            }

            return Enumerable.Empty<LookupResult>();

        }

        /// <summary>
        /// Any part left after a match is removed and then rejected with an exception, so nothing
        /// can be looked up beneath a constituent code.
        /// </summary>
        private IEnumerable<LookupResult> ProcessMatch(CConstituentCode code, LookupQuery query)
        {
            if (query.QueryParts.Count == 0)
            {
                return new[] { FormatLookupResult(code, query) };
            }

            query.QueryParts.Dequeue();
            throw new Exception($"Find Constituent Code sub item is not supported");
        }

        private LookupResult FormatLookupResult(CConstituentCode code, LookupQuery query)
        {
            // Each {name} placeholder is replaced by the field named inside the braces, e.g.
            // "{Code} - {Short Desc}" gives the code and the short description joined by " - ".
            // The group takes everything up to the next closing brace, so names with spaces reach
            // PropertyFromString whole.
            var evaluator = new MatchEvaluator(match => 
                GetPropertyValue(code, PropertyFromString(match.Groups[1].Value)));

            return new LookupResult
            {
                DisplayValue = Regex.Replace(query.DisplayValueFormat, @"\{([^\}]+)\}", evaluator, RegexOptions.IgnoreCase),
                HiddenValue = Regex.Replace(query.HiddenValueFormat, @"\{([^\}]+)\}", evaluator, RegexOptions.IgnoreCase)
            };
        }

        /// <summary>
        /// Each field is read through the record's indexer and passed to Convert.ToString, which
        /// gives an empty string for a null field. A value outside the enum gives null.
        /// </summary>
        private static string GetPropertyValue(CConstituentCode code, Properties property)
        {
            switch (property)
            {
                case Properties.Code:
                    return Convert.ToString(code[ECONSTITUENT_CODEFields.CONSTITUENT_CODE_fld_CODE]);
                case Properties.ConstituentId:
                    return Convert.ToString(code[ECONSTITUENT_CODEFields.CONSTITUENT_CODE_fld_CONSTIT_ID]);
                case Properties.DateFrom:
                    return Convert.ToString(code[ECONSTITUENT_CODEFields.CONSTITUENT_CODE_fld_DATE_FROM]);
                case Properties.DateTo:
                    return Convert.ToString(code[ECONSTITUENT_CODEFields.CONSTITUENT_CODE_fld_DATE_TO]);
                case Properties.Id:
                    return Convert.ToString(code[ECONSTITUENT_CODEFields.CONSTITUENT_CODE_fld_ID]);
                case Properties.ImportId:
                    return Convert.ToString(code[ECONSTITUENT_CODEFields.CONSTITUENT_CODE_fld_IMPORT_ID]);
                case Properties.LongDescription:
                    return Convert.ToString(code[ECONSTITUENT_CODEFields.CONSTITUENT_CODE_fld_LONG_DESC_READONLY]);
                case Properties.Sequence:
                    return Convert.ToString(code[ECONSTITUENT_CODEFields.CONSTITUENT_CODE_fld_SEQUENCE]);
                case Properties.ShortDescription:
                    return Convert.ToString(code[ECONSTITUENT_CODEFields.CONSTITUENT_CODE_fld_SHORT_DESC_READONLY]);
                default:
                    return null;
            }
        }

        private readonly IContext _applicationContext;
        private readonly RESession _session;
    }
}
