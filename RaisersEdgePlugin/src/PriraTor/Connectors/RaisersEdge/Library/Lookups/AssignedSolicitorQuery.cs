/*
 * Looks up Raiser's Edge assigned-solicitor records and turns each one it keeps into a
 * display/hidden value pair. Execute reads the query's parts in a fixed order: first a property,
 * then in QuerySolicitors an operator and then a text value. Records whose property text matches
 * are kept; if there are no parts, every record is returned. FormatLookupResult fills the query's
 * templates through PropertyFromString and GetPropertyValue. Parts are dequeued from the query
 * itself, so executing a query uses up its parts.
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
    internal class AssignedSolicitorQuery
    {
        private const string ENTITY_TYPE_NAME = "Assigned Solicitor";
        private readonly IContext _applicationContext;
        private readonly RESession _session;

        #region Field Lists

        internal enum Properties
        {
            Id,
            Amount,
            Campaign,
            ConstituentId,
            DateFrom,
            DateTo,
            Fund,
            Notes,
            SolicitorId,
            SolicitorName,
            SolicitorType,
            SortName
        }

        internal enum LookupFieldOperator
        {
            Equals,
            NotEquals
        }

        /// <summary>
        /// Maps a field name to a property, ignoring case and accepting multi-word names with or
        /// without the space, so "sort name" becomes "SORT NAME" and then SortName. Any other name
        /// throws, and because template placeholders are parsed here too, one unknown placeholder
        /// makes the whole lookup fail.
        /// </summary>
        internal static Properties PropertyFromString(string input)
        {
            switch (input.NonNull().ToUpperInvariant())
            {
                case "AMOUNT":
                    return Properties.Amount;
                case "CAMPAIGN":
                    return Properties.Campaign;
                case "CONSTITUENTID":
                case "CONSTITUENT ID":
                    return Properties.ConstituentId;
                case "DATEFROM":
                case "DATE FROM":
                    return Properties.DateFrom;
                case "DATETO":
                case "DATE TO":
                    return Properties.DateTo;
                case "FUND":
                    return Properties.Fund;
                case "ID":
                    return Properties.Id;
                case "NOTES":
                    return Properties.Notes;
                case "SOLICITORID":
                case "SOLICITOR ID":
                    return Properties.SolicitorId;
                case "SOLICITORNAME":
                case "SOLICITOR NAME":
                    return Properties.SolicitorName;
                case "SOLICITORTYPE":
                case "SOLICITOR TYPE":
                    return Properties.SolicitorType;
                case "SORTNAME":
                case "SORT NAME":
                    return Properties.SortName;
                default:
                    throw new Exception($"Assigned Solicitor return field '{input}' is not supported");
            }
        }

        /// <summary>
        /// Parses the comparison word in the same way as field names: "not equals" and "NotEquals"
        /// both give NotEquals, and any other word throws.
        /// </summary>
        internal static LookupFieldOperator LookupFieldComparisonFromString(string input)
        {
            switch (input.NonNull().ToUpperInvariant())
            {
                case "EQUALS":
                    return LookupFieldOperator.Equals;
                case "NOTEQUALS":
                case "NOT EQUALS":
                    return LookupFieldOperator.NotEquals;
                default:
                    throw new Exception($"Find Assigned Solicitor using comparison '{input}' is not supported");
            }
        }

        #endregion

        public AssignedSolicitorQuery(IContext context, RESession session)
        {
            _applicationContext = context;
            _session = session;
        }

        /// <summary>
        /// With no query parts, every record is returned. Otherwise the first part must carry a
        /// property; if it carries anything else, the result is empty.
        /// </summary>
        public IEnumerable<LookupResult> Execute(CAssignedSolicitors collection, LookupQuery query)
        {
            if (query.QueryParts.Count == 0)
            {
                _applicationContext.LogDebugMessage(LogLevel.Debug, "Returning all Assigned Solicitor entries");

                // ToList formats every record before returning, so an exception from an
                // unsupported placeholder is raised inside this call.
                return collection
                    .Cast<CAssignedSolicitor>()
                    .Select(item => FormatLookupResult(item, query))
                    .ToList();
            }

            // The part is removed before its type is checked, so a part of the wrong type is lost
            // from the queue.
            var queryPart = query.QueryParts.Dequeue() as QueryPart<Properties>;
            if (queryPart != null)
                return QuerySolicitors(collection.Cast<CAssignedSolicitor>(), queryPart.Value, query);

            return Enumerable.Empty<LookupResult>();
        }

        /// <summary>
        /// Takes the next two parts as the operator and then the text value. If either is missing
        /// its expected type, nothing is returned.
        /// </summary>
        private IEnumerable<LookupResult> QuerySolicitors(IEnumerable<CAssignedSolicitor> solicitors,
            Properties property, LookupQuery query)
        {
            var @operator = query.QueryParts.Dequeue() as QueryPart<LookupFieldOperator>;
            var queryField = query.QueryParts.Dequeue() as QueryPart<string>;

            if (@operator != null && queryField != null)
            {
                Func<string, string, bool> operation = null;
                // Any operator other than NotEquals falls through to a case-insensitive equality
                // test.
                switch (@operator.Value)
                {
                    case LookupFieldOperator.NotEquals:
                        // string.Equals is false when only one side is null, so NotEquals also
                        // keeps records whose field is null, such as one with no DateTo.
                        operation = (x, y) => !string.Equals(x, y, StringComparison.CurrentCultureIgnoreCase);
                        break;
                    case LookupFieldOperator.Equals:
                    default:
                        operation = (x, y) => string.Equals(x, y, StringComparison.CurrentCultureIgnoreCase);
                        break;
                }

                var results = new List<LookupResult>();
                foreach (var solicitor in solicitors)
                {
                    // Matching is done on the text GetPropertyValue produces, so ids must be given
                    // as plain integers ("42") and dates in the current culture's short date form.
                    var value = GetPropertyValue(solicitor, property);
                    if (operation(value, queryField.Value))
                        results.Add(FormatLookupResult(solicitor, query));
                }

                return results;
            }

            return Enumerable.Empty<LookupResult>();
        }

        private LookupResult FormatLookupResult(CAssignedSolicitor item, LookupQuery query)
        {
            // The pattern captures everything between braces, so a template such as "{Solicitor
            // Name} ({Id})" becomes the solicitor's name followed by the id in parentheses, for
            // example "(42)". Text outside braces is copied as it is.
            MatchEvaluator evaluator = match => GetPropertyValue(item, PropertyFromString(match.Groups[1].Value));

            return new LookupResult
            {
                DisplayValue = Regex.Replace(query.DisplayValueFormat, @"\{([^\}]+)\}", evaluator, RegexOptions.IgnoreCase),
                HiddenValue = Regex.Replace(query.HiddenValueFormat, @"\{([^\}]+)\}", evaluator, RegexOptions.IgnoreCase)
            };
        }

        /// <summary>
        /// Reads the field through the record's indexer and returns it as text. Convert.ToString
        /// turns a null field into an empty string. Ids pass through Convert.ToInt32, which turns
        /// null into "0".
        /// </summary>
        private string GetPropertyValue(CAssignedSolicitor item, Properties property)
        {
            switch (property)
            {
                case Properties.Amount:
                    return Convert.ToString(item[EASSIGNEDSOLICITORFields.ASSIGNEDSOLICITOR_fld_AMOUNT]);
                case Properties.Campaign:
                    return Convert.ToString(item[EASSIGNEDSOLICITORFields.ASSIGNEDSOLICITOR_fld_CAMPAIGN]);
                case Properties.ConstituentId:
                    return Convert.ToInt32(item[EASSIGNEDSOLICITORFields.ASSIGNEDSOLICITOR_fld_CONSTITUENT_ID]).ToString();
                case Properties.DateFrom:
                    // The as-cast yields null both for an empty date and for a value that is not a
                    // DateTime, and either case returns null rather than empty text.
                    var dateFrom = item[EASSIGNEDSOLICITORFields.ASSIGNEDSOLICITOR_fld_DATE_FROM] as DateTime?;
                    if (dateFrom == null)
                        return null;
                    return dateFrom.Value.ToShortDateString();
                case Properties.DateTo:
                    var dateTo = item[EASSIGNEDSOLICITORFields.ASSIGNEDSOLICITOR_fld_DATE_TO] as DateTime?;
                    if (dateTo == null)
                        return null;
                    return dateTo.Value.ToShortDateString();
                case Properties.Fund:
                    return Convert.ToString(item[EASSIGNEDSOLICITORFields.ASSIGNEDSOLICITOR_fld_FUND]);
                case Properties.Id:
                    return Convert.ToInt32(item[EASSIGNEDSOLICITORFields.ASSIGNEDSOLICITOR_fld_ID]).ToString();
                case Properties.Notes:
                    return Convert.ToString(item[EASSIGNEDSOLICITORFields.ASSIGNEDSOLICITOR_fld_NOTES]);
                case Properties.SolicitorId:
                    return Convert.ToInt32(item[EASSIGNEDSOLICITORFields.ASSIGNEDSOLICITOR_fld_SOLICITOR_ID]).ToString();
                case Properties.SolicitorName:
                    return Convert.ToString(item[EASSIGNEDSOLICITORFields.ASSIGNEDSOLICITOR_fld_SOLICITOR_NAME]);
                case Properties.SolicitorType:
                    return Convert.ToString(item[EASSIGNEDSOLICITORFields.ASSIGNEDSOLICITOR_fld_SOLICITOR_TYPE]);
                case Properties.SortName:
                    return Convert.ToString(item[EASSIGNEDSOLICITORFields.ASSIGNEDSOLICITOR_fld_SORT_NAME]);
                // Reached only by a value outside the declared members, which gives null.
                default:
                    return null;
            }
        }
    }
}
