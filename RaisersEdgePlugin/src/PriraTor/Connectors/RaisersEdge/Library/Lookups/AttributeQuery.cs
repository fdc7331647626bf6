/*
 * Finds the first attribute in a collection whose chosen field equals a given value and renders it
 * through the query's display and hidden formats. The query's queued parts are read in a fixed
 * order: a property naming the field to test, then an operator, then the value; after a match, no
 * parts may remain. Wrong part types or no match give an empty sequence, leftover parts after a
 * match throw, and a miss after a valid test is logged at Trace level. AddressQuery hands it an
 * address's attributes and the unread remainder of the same query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.RaisersEdge.Library.Lookups
{
    internal class AttributeQuery
    {
        internal enum Properties
        {
            Category,
            Comments,
            Date,
            Description
        }

        internal enum LookupFieldOperator
        {
            Equals
        }

        /// <summary>
        /// Resolves format placeholder names ignoring case; unlike the address version it has no
        /// spaced variants, and an unknown name throws.
        /// </summary>
        internal static Properties PropertyFromString(string input)
        {
            switch (input.NonNull().ToUpperInvariant())
            {
                case "CATEGORY":
                    return Properties.Category;
                case "COMMENTS":
                    return Properties.Comments;
                case "DATE":
                    return Properties.Date;
                case "DESCRIPTION":
                    return Properties.Description;
                default:
                    throw new Exception("Field '" + input + "' is not supported");
            }
        }

        /// <summary>
        /// Only EQUALS, in any letter case, is accepted; any other text throws.
        /// </summary>
        internal static LookupFieldOperator LookupFieldComparisonFromString(string input)
        {
            if (input.NonNull().ToUpperInvariant() == "EQUALS")
            {
                return LookupFieldOperator.Equals;
            }

            throw new Exception("Find attribute using comparison '" + input + "' is not supported");
        }

        private readonly IContext _applicationContext;
        private readonly RESession _session;

        internal AttributeQuery(IContext context, RESession session)
        {
            _applicationContext = context;
            _session = session;
        }

        /// <summary>
        /// The first part names the attribute field to test, and each of the four Properties values
        /// maps to one field, with Category tested against the ATTRIBUTETYPES_ID field. A part of
        /// another type is consumed and gives no results.
        /// </summary>
        public IEnumerable<LookupResult> Execute(DRAVOLIN.IBBAttributesAPI attributes, LookupQuery query)
        {
            QueryPart<Properties> queryProperty = query.QueryParts.Dequeue() as QueryPart<Properties>;
            if (queryProperty != null)
            {
                switch (queryProperty.Value)
                {
                    case Properties.Category:
                        return QueryAttributes(attributes, DRAVOLIN.EattributeFields.Attribute_fld_ATTRIBUTETYPES_ID, query);
                    case Properties.Comments:
                        return QueryAttributes(attributes, DRAVOLIN.EattributeFields.Attribute_fld_COMMENTS, query);
                    case Properties.Date:
                        return QueryAttributes(attributes, DRAVOLIN.EattributeFields.Attribute_fld_ATTRIBUTEDATE, query);
                    case Properties.Description:
                        return QueryAttributes(attributes, DRAVOLIN.EattributeFields.Attribute_fld_VALUE, query);
                }
            }

            return Enumerable.Empty<LookupResult>();
        }

        private IEnumerable<LookupResult> QueryAttributes(DRAVOLIN.IBBAttributesAPI attributes, DRAVOLIN.EattributeFields field, LookupQuery query)
        {
            // Operator and value are both dequeued before either is checked, so if one has the
            // wrong type both are still consumed and the result is empty.
            QueryPart<LookupFieldOperator> queryOperator = query.QueryParts.Dequeue() as QueryPart<LookupFieldOperator>;
            QueryPart<string> attributeValue = query.QueryParts.Dequeue() as QueryPart<string>;

            if (queryOperator != null
                && attributeValue != null
                && queryOperator.Value == LookupFieldOperator.Equals)
            {
                // Attributes are tested in collection order and the first match wins; later
                // matching attributes are never looked at.
                foreach (DRAVOLIN.IBBAttribute attribute in attributes)
                {
                    // Comparison ignores case under the current culture; a date field is compared
                    // by day against the query value parsed as a date.
                    if (FieldMatches(attribute[field], attributeValue.Value))
                    {
                        return ProcessMatch(attribute, query);
                    }
                }

                // A miss is not an error: it is logged at Trace level and gives an empty sequence.
                _applicationContext.LogDebugMessage(
                    Sdk.Core.LogLevel.Trace, $"Attribute value '{attributeValue}' not matched");

                return Enumerable.Empty<LookupResult>();
            }

            return Enumerable.Empty<LookupResult>();
        }

        /// <summary>
        /// Returns false when the field is a DateTime but the value does not parse as a date. A
        /// field that is neither a DateTime nor a string becomes null, so it matches only a null
        /// query value; a stored "gold" matches "Gold".
        /// </summary>
        private static bool FieldMatches(object fieldValue, string value)
        {
            DateTime parsed;
            if (fieldValue is DateTime)
            {
                return DateTime.TryParse(value, out parsed) && ((DateTime)fieldValue).Date == parsed.Date;
            }

            return string.Equals(fieldValue as string, value, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// A matched attribute cannot be searched further: with no parts left it gives exactly one
        /// result, while any remaining part is removed and an exception is thrown.
        /// </summary>
        private IEnumerable<LookupResult> ProcessMatch(DRAVOLIN.IBBAttribute attribute, LookupQuery query)
        {
            if (query.QueryParts.Count == 0)
            {
                return new[] { FormatLookupResult(attribute, query) };
            }

            query.QueryParts.Dequeue();
            throw new Exception("Find attribute sub item is not supported");
        }

        /// <summary>
        /// Fills Category, Comments, Date and Description placeholders in both formats from the
        /// matched attribute, using the same pattern and rules as the address lookup.
        /// </summary>
        private LookupResult FormatLookupResult(DRAVOLIN.IBBAttribute attribute, LookupQuery query)
        {
            MatchEvaluator addressLookupTest = match => GetAddressPropertyValue(attribute, PropertyFromString(match.Groups[1].Value));

            return new LookupResult
            {
                DisplayValue = Regex.Replace(query.DisplayValueFormat, @"\{([^\}]+)\}", addressLookupTest, RegexOptions.IgnoreCase),
                HiddenValue = Regex.Replace(query.HiddenValueFormat, @"\{([^\}]+)\}", addressLookupTest, RegexOptions.IgnoreCase)
            };
        }

        private string GetAddressPropertyValue(DRAVOLIN.IBBAttribute attribute, Properties property)
        {
            switch (property)
            {
                case Properties.Category:
                    return (string)attribute[DRAVOLIN.EattributeFields.Attribute_fld_ATTRIBUTETYPES_ID];
                case Properties.Comments:
                    return (string)attribute[DRAVOLIN.EattributeFields.Attribute_fld_COMMENTS];
                case Properties.Date:
                    // A date that is not stored as a DateTime gives null; otherwise it is shown in
                    // the current culture's short date pattern.
                    DateTime? date = attribute[DRAVOLIN.EattributeFields.Attribute_fld_ATTRIBUTEDATE] as DateTime?;
                    return date?.ToShortDateString();
                case Properties.Description:
                    return (string)attribute[DRAVOLIN.EattributeFields.Attribute_fld_VALUE];
                default:
                    return null;
            }
        }
    }
}
