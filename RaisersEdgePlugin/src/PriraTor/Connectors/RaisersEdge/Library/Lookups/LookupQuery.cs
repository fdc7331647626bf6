/*
 * Parses a flat list of string tokens into a queue of typed QueryPart objects. LookupManager and
 * the query classes read these parts in order. ProcessQueryType reads the lookup type and passes
 * the remaining tokens to a parser for that type. Each parser takes a field, an operator and, when
 * the operator allows it, a value, and may then read a subquery name and hand over to that
 * subquery's parser. All parsers share the same two queues: the token queue shrinks and the part
 * queue grows. Running out of tokens ends parsing without an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.RaisersEdge.Common;

namespace PriraTor.Connectors.RaisersEdge.Library.Lookups
{
    internal class LookupQuery
    {
        public LookupQuery(IEnumerable<string> query_parts, int max_items, string display_value_format, string hidden_value_format)
        {
            // The constructor always supplies an empty output queue. The parsers append to it, so
            // its order follows the order of the tokens.
            QueryParts = ProcessQueryType(new Queue<string>(query_parts), new Queue<QueryPart>());
            MaxItems = max_items;
            DisplayValueFormat = display_value_format;
            HiddenValueFormat = hidden_value_format;
        }

        /// <summary>
        /// The first part is always the lookup type when any tokens were given;
        /// LookupManager.Execute dequeues it first.
        /// </summary>
        public Queue<QueryPart> QueryParts { get; }
        public int MaxItems { get; }
        public string DisplayValueFormat { get; }
        public string HiddenValueFormat { get; }

        public static Queue<QueryPart> ProcessQueryType(Queue<string> parts, Queue<QueryPart> qparts = null)
        {
            // With no tokens the output is returned unchanged, so an empty token list gives an
            // empty QueryParts.
            if (parts == null || !parts.Any()) return qparts;

            // An unknown type name throws from PropertyFromString. That exception is not caught
            // here and reaches the constructor's caller.
            var lookup_type = LookupManager.PropertyFromString(parts.Dequeue());
            // The type part goes in before any field parts, matching the order in which Execute
            // reads them.
            qparts.Enqueue(QueryPart.Lookup(lookup_type));

            switch (lookup_type)
            {
                case LookupManager.Lookups.Appeal: return ProcessAppealQuery(parts, qparts);
                case LookupManager.Lookups.Constituent: return ProcessConstituentQuery(parts, qparts);
                case LookupManager.Lookups.Fund: return ProcessFundQuery(parts, qparts);

                // Only an enum value outside the declared members gets here, and it returns just
                // the type part.
                default: return qparts;
            }
        }

        /// <summary>
        /// The token order is field, operator, and then a value only for Equals, followed by an
        /// optional subquery. Any other operator ends parsing, and any tokens left over are
        /// ignored.
        /// </summary>
        public static Queue<QueryPart> ProcessAppealQuery(Queue<string> parts, Queue<QueryPart> qparts = null)
        {
            try
            {
                // The catch below handles only InvalidOperationException, which Queue.Dequeue
                // throws on an empty queue. Any other exception reaches the caller.
                var lookup_field = AppealQuery.LookupFieldFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Field(lookup_field));

                var comparison = AppealQuery.LookupFieldComparisonFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Operator(comparison));
                // Only Equals takes a value token, so the other operators stop parsing here.
                if (comparison != AppealQuery.LookupFieldOperator.Equals) return qparts;
                    // For example, tokens for a field, an operator that parses to Equals, a value
                    // and "Fund" produce Field, Operator, Value, Lookup(Fund), followed by
                    // whatever the fund parser adds.
                    qparts.Enqueue(QueryPart.Value(parts.Dequeue()));

                // If no token follows the value, Dequeue throws, and the parts built so far are
                // returned without a subquery.
                var subquery = AppealQuery.SubQueryFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Lookup(subquery));
                // Any subquery other than Fund stops here, leaving only its Lookup part.
                if (subquery != AppealQuery.SubQueries.Fund) return qparts;
                // The fund parser can hand back to this one for an Appeal subquery, so Appeal and
                // Fund can alternate. Each step consumes tokens, so the chain ends when they run
                // out.
                return ProcessFundQuery(parts, qparts);
            }
            catch (InvalidOperationException) { /* mop up end of collection exceptions */ }

            // Reached when the tokens ran out. A partial parse is kept: a field with no operator
            // token leaves just its Field part.
            return qparts;
        }

        public static Queue<QueryPart> ProcessConstituentQuery(Queue<string> parts, Queue<QueryPart> qparts = null)
        {
            try
            {
                // Same field, operator and value order as the appeal parser.
                var lookup_field = ConstituentQuery.LookupFieldFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Field(lookup_field));

                var comparison = ConstituentQuery.LookupFieldComparisonFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Operator(comparison));
                if (comparison != ConstituentQuery.LookupFieldOperator.Equals) return qparts;
                qparts.Enqueue(QueryPart.Value(parts.Dequeue()));

                // The subquery name picks which nested parser reads the tokens that follow.
                var subquery = ConstituentQuery.SubQueryFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Lookup(subquery));
                switch (subquery)
                {
                    case ConstituentQuery.SubQueries.Appeal: return ProcessConstituentAppealQuery(parts, qparts);
                    case ConstituentQuery.SubQueries.AssignedSolicitor: return ProcessAssignedSolicitorQuery(parts, qparts);
                    // Attribute parts use the same parser here and under PreferredAddress.
                    case ConstituentQuery.SubQueries.Attribute: return ProcessAttributeQuery(parts, qparts);
                    case ConstituentQuery.SubQueries.Codes: return ProcessConstituentCodesQuery(parts, qparts);
                    // A preferred address has no field of its own; its parser reads another
                    // subquery name straight away.
                    case ConstituentQuery.SubQueries.PreferredAddress: return ProcessAddressQuery(parts, qparts);
                    // A Tribute subquery takes no further tokens. Any token left over throws an
                    // Exception naming it, which the catch below does not handle. With no tokens
                    // left, parsing ends normally.
                    case ConstituentQuery.SubQueries.Tribute: if (parts.Any()) throw new Exception($"Find Tribute using field '{parts.Dequeue()}' is not supported"); break;
                }
            }
            catch(InvalidOperationException) { /* mop up end of collection exceptions */ }

            // Subqueries not handled in the switch end here with only their Lookup part.
            return qparts;
        }

        public static Queue<QueryPart> ProcessConstituentAppealQuery(Queue<string> parts, Queue<QueryPart> qparts = null)
        {
            try
            {
                // A leaf parser: it reads field, operator and value only, and has no subquery.
                var property = ConstituentAppealQuery.PropertyFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Field(property));

                var comparison = ConstituentAppealQuery.LookupFieldComparisonFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Operator(comparison));
                if (comparison != ConstituentAppealQuery.LookupFieldOperator.Equals) return qparts;
                qparts.Enqueue(QueryPart.Value(parts.Dequeue()));
            }
            catch (InvalidOperationException) { /* mop up end of collection exceptions */ }

            return qparts;
        }

        public static Queue<QueryPart> ProcessAssignedSolicitorQuery(Queue<string> parts, Queue<QueryPart> qparts = null)
        {
            try
            {
                var property = AssignedSolicitorQuery.PropertyFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Field(property));

                var comparison = AssignedSolicitorQuery.LookupFieldComparisonFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Operator(comparison));
                // Unlike the other parsers, an assigned solicitor takes a value for Equals and NotEquals
                // rather than for Equals alone.
                if (comparison != AssignedSolicitorQuery.LookupFieldOperator.Equals &&
                    comparison != AssignedSolicitorQuery.LookupFieldOperator.NotEquals) return qparts;
                // Both Equals and NotEquals reach this line and take the next token as their
                // value.
                qparts.Enqueue(QueryPart.Value(parts.Dequeue()));
            }
            catch (InvalidOperationException) { /* mop up end of collection exceptions */ }

            return qparts;
        }

        public static Queue<QueryPart> ProcessConstituentCodesQuery(Queue<string> parts, Queue<QueryPart> qparts = null)
        {
            try
            {
                // A leaf parser with the same field, operator and Equals-only value order.
                var property = ConstituentCodesQuery.PropertyFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Field(property));

                var comparison = ConstituentCodesQuery.LookupFieldComparisonFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Operator(comparison));
                if (comparison != ConstituentCodesQuery.LookupFieldOperator.Equals) return qparts;
                qparts.Enqueue(QueryPart.Value(parts.Dequeue()));
            }
            catch (InvalidOperationException) { /* mop up end of collection exceptions */ }

            return qparts;
        }

        public static Queue<QueryPart> ProcessAttributeQuery(Queue<string> parts, Queue<QueryPart> qparts = null)
        {
            try
            {
                // A leaf parser reached from both the constituent and the address parsers.
                var property = AttributeQuery.PropertyFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Field(property));

                var comparison = AttributeQuery.LookupFieldComparisonFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Operator(comparison));
                if (comparison != AttributeQuery.LookupFieldOperator.Equals) return qparts;
                qparts.Enqueue(QueryPart.Value(parts.Dequeue()));
            }
            catch (InvalidOperationException) { /* mop up end of collection exceptions */ }

            return qparts;
        }

        public static Queue<QueryPart> ProcessAddressQuery(Queue<string> parts, Queue<QueryPart> qparts = null)
        {
            try
            {
                // The first token here is a subquery name, not a field.
                var subquery = AddressQuery.SubQueryFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Lookup(subquery));
                // Only Attribute and Phone continue; any other subquery leaves just its Lookup
                // part.
                switch (subquery)
                {
                    case AddressQuery.SubQueries.Attribute: return ProcessAttributeQuery(parts, qparts);
                    case AddressQuery.SubQueries.Phone: return ProcessPhoneQuery(parts, qparts);
                }
            }
            catch(InvalidOperationException) { /* mop up end of collection exceptions */ }

            return qparts;
        }

        public static Queue<QueryPart> ProcessPhoneQuery(Queue<string> parts, Queue<QueryPart> qparts = null)
        {
            try
            {
                // A leaf parser for phone parts, reached only through an address.
                var lookup_field = PhoneQuery.LookupFieldFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Field(lookup_field));

                var comparison = PhoneQuery.LookupFieldComparisonFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Operator(comparison));
                if (comparison != PhoneQuery.LookupFieldOperator.Equals) return qparts;
                qparts.Enqueue(QueryPart.Value(parts.Dequeue()));
            }
            catch (InvalidOperationException) { /* mop up end of collection exceptions */ }

            return qparts;
        }

        public static Queue<QueryPart> ProcessFundQuery(Queue<string> parts, Queue<QueryPart> qparts = null)
        {
            try
            {
                // Mirrors the appeal parser, with the Appeal subquery as the way back into it.
                var lookup_field = FundQuery.LookupFieldFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Field(lookup_field));

                var comparison = FundQuery.LookupFieldComparisonFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Operator(comparison));
                if (comparison != FundQuery.LookupFieldOperator.Equals) return qparts;
                qparts.Enqueue(QueryPart.Value(parts.Dequeue()));

                var subquery = FundQuery.SubQueryFromString(parts.Dequeue());
                qparts.Enqueue(QueryPart.Lookup(subquery));
                // Only an Appeal subquery continues; any other ends with its Lookup part.
                if (subquery != FundQuery.SubQueries.Appeal) return qparts;
                return ProcessAppealQuery(parts, qparts);
            }
            catch (InvalidOperationException) { /* mop up end of collection exceptions */ }

            return qparts;
        }
    }
}
