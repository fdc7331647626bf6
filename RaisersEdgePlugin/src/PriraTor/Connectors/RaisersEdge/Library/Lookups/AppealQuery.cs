/*
 * Resolves an appeal lookup by consuming parsed query parts in a fixed order: a lookup field, a
 * comparison operator and a value, then an optional sub query that passes the rest of the queue
 * and the matched appeal's funds to FundQuery. Every step dequeues from the same
 * LookupQuery.QueryParts, so the parts must arrive in that order, and each handler sees only what
 * earlier steps left. When nothing remains to consume, the current appeal or appeals become
 * LookupResults by replacing {name} tokens in the display and hidden formats with appeal field
 * values. The static parsers map parser strings to the local enums and throw for anything
 * unsupported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Connectors.RaisersEdge.Library.Utilities;
using PriraTor.Connectors.RaisersEdge.Library.Wrappers;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Lookups
{
    internal class AppealQuery
    {
        /// <summary>
        /// Passed on to the Appeal wrapper and to any nested FundQuery, and used for debug logging.
        /// </summary>
        private readonly IContext _applicationContext;
        /// <summary>
        /// Supplies the utility code that resolves a default fund description to an ID; also shared
        /// with the wrapper and FundQuery.
        /// </summary>
        private readonly RESession _session;

        /// <summary>
        /// Appeal values that may appear as {token} placeholders in a result format;
        /// GetConstituentPropertyValue maps each one to a stored field.
        /// </summary>
        internal enum Properties
        {
            Id,
            Description,
            DefaultFund,
            DefaultFundId,
            StartDate,
            EndDate
        }

        /// <summary>
        /// Convert enum returned from parser to local numeric value
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        internal static Properties PropertyFromString(string input)
        {
            // Input is upper-cased invariantly, so "Start Date", "startdate" and "START DATE" all
            // give StartDate. An unknown token throws, which aborts the whole replacement in
            // FormatLookupResult.
            switch (input.NonNull().ToUpperInvariant())
            {
                case "ID":
                    return Properties.Id;
                case "DESCRIPTION":
                    return Properties.Description;
                case "DEFAULTFUND" :
                case "DEFAULT FUND" :
                    return Properties.DefaultFund;
                case "DEFAULTFUNDID" :
                case "DEFAULT FUND ID":
                    return Properties.DefaultFundId;
                case "STARTDATE" :
                case "START DATE" :
                    return Properties.StartDate;
                case "ENDDATE" :
                case "END DATE" :
                    return Properties.EndDate;
                default :
                    throw new Exception($"Appeal return field '{input}' is not supported");
            }
        }

        internal enum SubQueries
        {
            Fund
        }

        internal static SubQueries SubQueryFromString(string input)
        {
            // Only "Fund", in any case, is accepted; anything else throws SubQueryException, a
            // different type from the plain Exception the other parsers throw.
            if (input.NonNull().ToUpperInvariant() == "FUND")
            {
                return SubQueries.Fund;
            }
            throw new SubQueryException($"Find appeal sub item '{input}' is not supported");
        }

        internal enum LookupField
        {
            Id
        }

        /// <summary>
        /// Convert enum returned from parser to local numeric value
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        internal static LookupField LookupFieldFromString(string input)
        {
            // Id is the only field an appeal can be found by.
            if (input.NonNull().ToUpperInvariant() == "ID")
            {
                return LookupField.Id;
            }
            throw new Exception($"Find appeal using field '{input}' is not supported");
        }

        internal enum LookupFieldOperator
        {
            Equals
        }

        /// <summary>
        /// Convert enum returned from parser to local numeric value
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        internal static LookupFieldOperator LookupFieldComparisonFromString(string input)
        {
            // Equals is the only comparison accepted.
            if (input.NonNull().ToUpperInvariant() == "EQUALS")
            {
                return LookupFieldOperator.Equals;
            }
            throw new Exception($"Find appeal using comparison '{input}' is not supported");
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        /// <param name="session"></param>
        public AppealQuery(IContext context, RESession session)
        {
            _applicationContext = context;
            _session = session;
        }

        /// <summary>
        /// Select runtime method to run
        /// </summary>
        /// <param name="query"></param>
        /// <param name="appeals"></param>
        /// <returns></returns>
        public IEnumerable<LookupResult> Execute(LookupQuery query, IEnumerable<DRAVOLIN.CAppeal> appeals = null)
        {
            // An empty queue here means a parent fund handed over its appeals with no search parts
            // left, so each appeal is formatted; if no appeals were passed, the result is null
            // rather than an empty sequence.
            if (query.QueryParts.Count == 0)
            {
                return appeals?.Select(fund => FormatLookupResult(fund,query));
            }

            // The next part must be a lookup field; a part of any other type is still consumed,
            // and the result is empty.
            var part = query.QueryParts.Dequeue() as QueryPart<LookupField>;

            if (part != null)
            {
                if (part.Value == LookupField.Id)
                {
                    // If a parent fund supplied a collection, the ID is matched in memory;
                    // otherwise the appeal is loaded through the wrapper.
                    if (appeals != null)
                    {
                        return QueryAppeals(appeals, DRAVOLIN.EAPPEALFields.Appeal_fld_Appeal_ID, query);
                    }
                    return QueryById(query);
                }
            }
            return Enumerable.Empty<LookupResult>();
        }

        /// <summary>
        /// Query appeal using the appeal ID
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        private IEnumerable<LookupResult> QueryById(LookupQuery query)
        {
            // Both parts are dequeued before either is checked, so a malformed operator or value
            // still removes two parts from the queue.
            var op = query.QueryParts.Dequeue() as QueryPart<LookupFieldOperator>;
            var comparison = query.QueryParts.Dequeue() as QueryPart<string>;

            if (op != null && comparison != null)
            {
                switch (op.Value)
                {
                    case LookupFieldOperator.Equals:
                        // The wrapper loads the appeal by the comparison value and is disposed on
                        // leaving this block, after ProcessMatch returns.
                        using (var appeal = new Appeal(_applicationContext, _session))
                        {
                            appeal.LoadById(comparison.Value);
                            return ProcessMatch((DRAVOLIN.CAppeal) appeal.DataObject,query);
                        }
                    default:
                        return Enumerable.Empty<LookupResult>();
                }
            }
            return Enumerable.Empty<LookupResult>();
        }

        /// <summary>
        /// Specified appeal field to test appeals with
        /// </summary>
        private IEnumerable<LookupResult> QueryAppeals(IEnumerable<DRAVOLIN.CAppeal> appeals,
            DRAVOLIN.EAPPEALFields field, LookupQuery query)
        {
            var op = query.QueryParts.Dequeue() as QueryPart<LookupFieldOperator>;
            var comparison = query.QueryParts.Dequeue() as QueryPart<string>;

            if (op != null && comparison != null)
            {
                switch (op.Value)
                {
                    case LookupFieldOperator.Equals:
                        foreach (var appeal in appeals)
                        {
                            // The field is read by numeric index through IBBDataObject; a value
                            // that is not a string becomes null and cannot equal a non-null
                            // comparison value.
                            var value = ((DRAVOLIN.IBBDataObject) appeal).get_Fields((int) field) as string;
                            // Case is ignored using the current culture. Only the first matching
                            // appeal is used, so later duplicates are never examined.
                            if (string.Equals(value, comparison.Value, StringComparison.CurrentCultureIgnoreCase))
                            {
                                return ProcessMatch(appeal, query);
                            }
                        }
                        // Reached only when no appeal in the collection matched.
                        _applicationContext.LogDebugMessage(LogLevel.Trace,$"Appeal value '{comparison.Value}' not matched");
                        return Enumerable.Empty<LookupResult>();
                    default:
                        return Enumerable.Empty<LookupResult>();
                }
            }
            return Enumerable.Empty<LookupResult>();
        }

        /// <summary>
        /// Fill in lookup result using the query format patters
        /// </summary>
        /// <param name="appeal"></param>
        /// <param name="query"></param>
        /// <returns></returns>
        private IEnumerable<LookupResult> ProcessMatch(DRAVOLIN.CAppeal appeal, LookupQuery query)
        {
            // If no parts follow the value, the matched appeal is the answer and a single result
            // is returned.
            if (query.QueryParts.Count == 0)
            {
                return new[] { FormatLookupResult(appeal, query) };
            }

            // Any remaining part must be a sub query; the rest of the queue, for example Id,
            // Equals and a fund ID, is then resolved by FundQuery against this appeal's funds.
            var subQuery = query.QueryParts.Dequeue() as QueryPart<SubQueries>;
            if (subQuery != null)
            {
                switch (subQuery.Value)
                {
                    case SubQueries.Fund:
                        return new FundQuery(_applicationContext, _session).Execute(query,
                            appeal.Funds.UICollectionToList<DRAVOLIN.CFund>());
                    default:
                        return Enumerable.Empty<LookupResult>();
                }
            }
            return Enumerable.Empty<LookupResult>();
        }

        /// <summary>
        /// Replace placeholder tokens in format string with real values
        /// </summary>
        /// <param name="appeal"></param>
        /// <param name="query"></param>
        /// <returns></returns>
        private LookupResult FormatLookupResult(DRAVOLIN.CAppeal appeal, LookupQuery query)
        {
            // Each match's group 1, the text between the braces, is parsed to a property and
            // replaced with that appeal value; the same evaluator serves both formats.
            var evaluatorMethod = new MatchEvaluator(match =>
            {
                var property = PropertyFromString(match.Groups[1].Value);
                return GetConstituentPropertyValue(appeal, property);
            });

            // The pattern needs at least one non-'}' character between braces, so "{Id} -
            // {Description}" for appeal "A1" described as "Spring" becomes "A1 - Spring", while
            // "{}" stays as written.
            var result = new LookupResult
            {
                DisplayValue = Regex.Replace(query.DisplayValueFormat, @"\{([^\}]+)\}", evaluatorMethod,RegexOptions.IgnoreCase),
                HiddenValue = Regex.Replace(query.HiddenValueFormat, @"\{([^\}]+)\}", evaluatorMethod,RegexOptions.IgnoreCase)
            };
            return result;
        }

        /// <summary>
        /// Convert returned value to correct format for lookup
        /// </summary>
        /// <param name="appeal"></param>
        /// <param name="property"></param>
        /// <returns></returns>
        private string GetConstituentPropertyValue(DRAVOLIN.CAppeal appeal, Properties property)
        {
            // Values are read through the appeal's indexer by field enum; the as casts turn a
            // value of another type into null.
            switch (property)
            {
                case Properties.Id:
                    return appeal[DRAVOLIN.EAPPEALFields.Appeal_fld_Appeal_ID] as string;
                case Properties.Description:
                    return appeal[DRAVOLIN.EAPPEALFields.Appeal_fld_DESCRIPTION] as string;
                case Properties.DefaultFund:
                    return appeal[DRAVOLIN.EAPPEALFields.APPEAL_fld_DEFAULT_FUND] as string;
                case Properties.DefaultFundId:
                    // The ID is derived from the default fund text stored on the appeal; a null or
                    // empty value gives null.
                    var description = (string)appeal[DRAVOLIN.EAPPEALFields.APPEAL_fld_DEFAULT_FUND];
                    if (string.IsNullOrEmpty(description))
                    {
                        return null;
                    }
                    // When FundUseShortDesc is true, the stored text itself is returned as the ID;
                    // otherwise GetFundID resolves it and writes the ID into result through the
                    // ref argument.
                    if (_session.UtilityCode.FundUseShortDesc())
                    {
                        return description;
                    }
                    else
                    {
                        object result = null;
                        _applicationContext.LogDebugMessage(LogLevel.Debug, $"Lookup up Fund ID using description '{description}'");
                        _session.UtilityCode.GetFundID(description, false, true, ref result);
                        return (string) result;
                    }
                case Properties.StartDate:
                    var startDate = appeal[DRAVOLIN.EAPPEALFields.Appeal_fld_START_DATE] as DateTime?;
                    if (startDate == null)
                    {
                        return null;
                    }
                    // ToShortDateString formats with the current culture; a missing or non-date
                    // value returns null above.
                    return startDate.Value.ToShortDateString();
                case Properties.EndDate:
                    var endDate = appeal[DRAVOLIN.EAPPEALFields.Appeal_fld_END_DATE] as DateTime?;
                    if (endDate == null)
                    {
                        return null;
                    }
                    return endDate.Value.ToShortDateString();
                default :
                    return null;
            }
        }
    }
}
