/*
 * Resolves a fund lookup by consuming parts from the shared query queue in order: field, operator,
 * value, then an optional Appeal sub query that passes the rest of the queue and the matched
 * fund's appeals to AppealQuery. Because AppealQuery can in turn pass to FundQuery, the two
 * classes nest as deep as the queue goes, for example a fund by ID, then one of its appeals by ID,
 * then one of that appeal's funds. Once nothing remains to consume, each fund becomes a
 * LookupResult with {name} tokens replaced by fund values. Some of these values are resolved from
 * stored descriptions to IDs through the session's utility code.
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
    internal class FundQuery
    {
        /// <summary>
        /// Passed to the Fund wrapper and to any nested AppealQuery, and used for logging.
        /// </summary>
        private readonly IContext _applicationContext;
        /// <summary>
        /// Gives access to utility code and user preferences, which are needed to turn default
        /// appeal and campaign descriptions into IDs.
        /// </summary>
        private readonly RESession _session;

        /// <summary>
        /// Fund values that may appear as {token} placeholders; GetFundPropertyValue maps each one
        /// to a stored field.
        /// </summary>
        internal enum Properties
        {
            Id,
            Category,
            DefaultAppeal,
            DefaultAppealId,
            DefaultCampaign,
            DefaultCampaignId,
            Description,
            EndDate,
            StartDate,
            Type
        }

        /// <summary>
        /// Convert enum returned from parser to local numeric value
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        internal static Properties PropertyFromString(string input)
        {
            // Matching is case-insensitive, and both the joined and the spaced spelling of each
            // multi-word name map to the same value; any other token throws and stops result
            // formatting.
            switch (input.NonNull().ToUpperInvariant())
            {
                case "ID":
                    return Properties.Id;
                case "CATEGORY":
                    return Properties.Category;
                case "DEFAULTAPPEALID" :
                case "DEFAULT APPEAL ID":
                    return Properties.DefaultAppealId;
                case "DEFAULTAPPEAL" :
                case "DEFAULT APPEAL" :
                    return Properties.DefaultAppeal;
                case "DEFAULTCAMPAIGNID" :
                case "DEFAULT CAMPAIGN ID":
                    return Properties.DefaultCampaignId;
                case "DEFAULTCAMPAIGN" :
                case "DEFAULT CAMPAIGN" :
                    return Properties.DefaultCampaign;
                case "DESCRIPTION":
                    return Properties.Description;
                case "ENDDATE":
                case "END DATE" :
                    return Properties.EndDate;
                case "STARTDATE":
                case "START DATE" :
                    return Properties.StartDate;
                case "TYPE":
                    return Properties.Type;
                default :
                    throw new Exception($"Fund return field '{input}' is not supported");
            }
        }

        internal enum SubQueries
        {
            Appeal
        }

        internal static SubQueries SubQueryFromString(string input)
        {
            // Only "Appeal", in any case, is accepted; anything else throws SubQueryException,
            // which callers can tell apart from the plain Exception of the other parsers.
            if (input.NonNull().ToUpperInvariant() == "APPEAL")
            {
                return SubQueries.Appeal;
            }
            throw new SubQueryException($"Find fund sub item '{input}' is not supported");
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
            // Id is the only field a fund can be found by.
            if (input.NonNull().ToUpperInvariant() == "ID")
            {
                return LookupField.Id;
            }
            throw new Exception($"Find fund using field '{input}' is not supported");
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
            throw new Exception($"Find fund using comparison '{input}' is not supported");
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        /// <param name="session"></param>
        public FundQuery(IContext context, RESession session)
        {
            _applicationContext = context;
            _session = session;
        }

        /// <summary>
        /// Select runtime method to run
        /// </summary>
        /// <param name="query"></param>
        /// <param name="funds"></param>
        /// <returns></returns>
        public IEnumerable<LookupResult> Execute(LookupQuery query,IEnumerable<DRAVOLIN.CFund> funds = null)
        {
            // An empty queue here means a parent appeal handed over its funds with nothing left to
            // search, so each fund is formatted. A null fund yields a null element, and a missing
            // collection yields null instead of an empty sequence.
            if (query.QueryParts.Count == 0)
            {
                return funds?.Select(fund => FormatLookupResult(fund, query));
            }

            // The first remaining part must be a lookup field; if it is not, it is still consumed
            // and nothing is returned.
            var part = query.QueryParts.Dequeue() as QueryPart<LookupField>;

            if (part != null)
            {
                if (part.Value == LookupField.Id)
                {
                    // Funds from a parent appeal are matched in memory; without them, the fund is
                    // loaded through the wrapper.
                    if (funds != null)
                    {
                        return QueryFunds(funds, DRAVOLIN.EfundFields.fund_fld_FUND_ID,query);
                    }
                    return QueryById(query);
                }
            }
            return Enumerable.Empty<LookupResult>();
        }

        /// <summary>
        /// Query fund by ID collection
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        private IEnumerable<LookupResult> QueryById(LookupQuery query)
        {
            // The operator and value are dequeued together before either is type-checked, so a bad
            // query still loses two parts.
            var op = query.QueryParts.Dequeue() as QueryPart<LookupFieldOperator>;
            var comparison = query.QueryParts.Dequeue() as QueryPart<string>;

            if (op != null && comparison != null)
            {
                switch (op.Value)
                {
                    case LookupFieldOperator.Equals:
                        // The wrapper loads the fund by the comparison value and is disposed on
                        // leaving this block, after ProcessMatch has returned.
                        using (var fund = new Fund(_applicationContext, _session))
                        {
                            fund.LoadById(comparison.Value);
                            return ProcessMatch((DRAVOLIN.CFund) fund.DataObject,query);
                        }
                    default :
                        return Enumerable.Empty<LookupResult>();
                }
            }
            return Enumerable.Empty<LookupResult>();
        }

        /// <summary>
        /// Specified fund field to test funds with
        /// </summary>
        /// <param name="funds"></param>
        /// <param name="field"></param>
        /// <param name="query"></param>
        /// <returns></returns>
        private IEnumerable<LookupResult> QueryFunds(IEnumerable<DRAVOLIN.CFund> funds,DRAVOLIN.EfundFields field, LookupQuery query)
        {
            var op = query.QueryParts.Dequeue() as QueryPart<LookupFieldOperator>;
            var comparison = query.QueryParts.Dequeue() as QueryPart<string>;

            if (op != null && comparison != null)
            {
                switch (op.Value)
                {
                    case LookupFieldOperator.Equals:
                        foreach (var fund in funds)
                        {
                            // The FUND_ID field is read by numeric index; a value that is not a
                            // string becomes null and does not match a non-null comparison.
                            var value = ((DRAVOLIN.IBBDataObject) fund).get_Fields((int) field) as string;
                            // The comparison ignores case under the current culture, and the loop
                            // stops at the first match, so duplicate IDs after it are ignored.
                            if (string.Equals(value, comparison.Value, StringComparison.CurrentCultureIgnoreCase))
                            {
                                return ProcessMatch(fund, query);
                            }
                        }
                        // Reached only if no fund in the collection matched.
                        _applicationContext.LogDebugMessage(LogLevel.Trace,$"Fund value '{comparison.Value}' not matched");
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
        /// <param name="fund"></param>
        /// <param name="query"></param>
        /// <returns></returns>
        private IEnumerable<LookupResult> ProcessMatch(DRAVOLIN.CFund fund, LookupQuery query)
        {
            // With no further parts, the matched fund alone is returned as one result.
            if (query.QueryParts.Count == 0)
            {
                return new[] { FormatLookupResult(fund, query) };
            }

            // A remaining part must be a sub query; the rest of the queue is then run by
            // AppealQuery against this fund's appeals.
            var subQuery = query.QueryParts.Dequeue() as QueryPart<SubQueries>;
            if (subQuery != null)
            {
                switch (subQuery.Value)
                {
                    case SubQueries.Appeal:
                        return  new AppealQuery(_applicationContext,_session).Execute(query,
                            fund.Appeals.UICollectionToList<DRAVOLIN.CAppeal>());
                    default:
                        return Enumerable.Empty<LookupResult>();
                }
            }
            return Enumerable.Empty<LookupResult>();
        }

        /// <summary>
        /// Replace placeholder tokens in format string with real values
        /// </summary>
        /// <param name="fund"></param>
        /// <param name="query"></param>
        /// <returns></returns>
        private LookupResult FormatLookupResult(DRAVOLIN.CFund fund, LookupQuery query)
        {
            // A null fund is logged as an error and produces a null result rather than an
            // exception.
            if (fund == null)
            {
                _applicationContext.LogDebugMessage(LogLevel.Error, "Fund is null");
                return null;
            }

            // The evaluator parses each brace token and substitutes the fund value, so "{Id}:
            // {Start Date}" becomes the fund ID, a colon and the short start date.
            var evaluatorMethod = new MatchEvaluator(match =>
            {
                var property = PropertyFromString(match.Groups[1].Value);
                // The cast is needed because GetFundPropertyValue reads fields by numeric index
                // through get_Fields.
                return GetFundPropertyValue((DRAVOLIN.IBBDataObject) fund, property);
            });

            // Both formats use the same brace pattern; the text between the braces must be at
            // least one character without a closing brace, so "{}" is left unchanged.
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
        /// <param name="fund"></param>
        /// <param name="property"></param>
        /// <returns></returns>
        private string GetFundPropertyValue(DRAVOLIN.IBBDataObject fund, Properties property)
        {
            // Each case reads one fund field by its enum index; as casts turn a value of the wrong
            // type into null.
            switch (property)
            {
                case Properties.Id:
                    return fund.get_Fields((int) DRAVOLIN.EfundFields.fund_fld_FUND_ID) as string;
                case Properties.Description:
                    return fund.get_Fields((int) DRAVOLIN.EfundFields.Fund_fld_DESCRIPTION) as string;
                case Properties.Category:
                    return fund.get_Fields((int) DRAVOLIN.EfundFields.Fund_fld_FUND_CATEGORY) as string;
                case Properties.Type:
                    {
                        return fund.get_Fields((int) DRAVOLIN.EfundFields.FUND_fld_FUNDTYPE) as string;
                    }
                case Properties.DefaultAppeal:
                    return fund.get_Fields((int) DRAVOLIN.EfundFields.Fund_fld_DEFAULT_APPEAL) as string;
                case Properties.DefaultAppealId:
                    // The appeal ID is derived from the default appeal text stored on the fund; if
                    // that text is null or empty, the result is null.
                    var description = (string) fund.get_Fields((int) DRAVOLIN.EfundFields.Fund_fld_DEFAULT_APPEAL);
                    if (string.IsNullOrEmpty(description))
                    {
                        return null;
                    }
                    // If AppealUseShortDesc is true, the stored text is returned as the ID;
                    // otherwise GetAppealID looks it up and returns it through the ref argument.
                    if (_session.UtilityCode.AppealUseShortDesc())
                    {
                        return description;
                    }
                    else
                    {
                        object result = null;
                        _applicationContext.LogDebugMessage(LogLevel.Debug, $"Lookup up Appeal ID using description '{description}'");
                        _session.UtilityCode.GetAppealID(description, false, true, ref result,0,0);
                        return (string) result;
                    }
                case Properties.DefaultCampaign:
                    return fund.get_Fields((int) DRAVOLIN.EfundFields.FUND_fld_DEFAULT_CAMPAIGN) as string;
                case Properties.DefaultCampaignId:
                    // The campaign ID follows the same pattern: a null or empty text gives null,
                    // and otherwise the result depends on CampaignUseShortDesc.
                    string description2 = (string) fund.get_Fields((int) DRAVOLIN.EfundFields.FUND_fld_DEFAULT_CAMPAIGN);
                    var campaignFormat = (string) _session.REServices.GetUserPref(DRAVOLIN.EUSERFields.USER_fld_CAMPAIGNFORMAT);
                    if (string.IsNullOrEmpty(description2))
                    {
                        return null;
                    }
                    if (_session.UtilityCode.CampaignUseShortDesc())
                    {
                        return description2;
                    }
                    else
                    {
                        object result = null;
                        _applicationContext.LogDebugMessage(LogLevel.Debug, $"Lookup up Campaign ID using description '{description2}'");
                        // GetCampaignID writes the resolved campaign ID into result, which is then
                        // cast to string.
                        _session.UtilityCode.GetCampaignID(description2, false, true, ref result, 0, 0);
                        return (string)result;
                    }
                case Properties.EndDate :
                    // Dates are returned as short date strings in the current culture; a missing
                    // or non-date value gives null.
                    var endDate = fund.get_Fields((int) DRAVOLIN.EfundFields.Fund_fld_END_DATE) as DateTime?;
                    if (endDate == null)
                    {
                        return null;
                    }
                    return endDate.Value.ToShortDateString();
                case Properties.StartDate :
                    var startDate = fund.get_Fields((int) DRAVOLIN.EfundFields.Fund_fld_START_DATE) as DateTime?;
                    if (startDate == null)
                    {
                        return null;
                    }
                    return startDate.Value.ToShortDateString();
                default :
                    return null;
            }

        }
    }
}
