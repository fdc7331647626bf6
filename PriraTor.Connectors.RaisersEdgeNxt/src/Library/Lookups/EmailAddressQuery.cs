/*
 * Answers lookups on email addresses, either one address taken from a constituent record or a list
 * fetched for a constituent. For a list, the next queue tokens give a field ("Address" or "Type"),
 * a comparison and a value, and the first entry that matches is formatted. Email addresses have no
 * sub-items, so any token left after a match raises an exception.
 */
namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups
{
    using System;
    using System.Collections.Generic;
    using Sdk.Common;
    using SdkClient = Sdk.Client;
    using SdkCore = Sdk.Core;
    using SkyEmailAddress = SkyApi.Constituent.Models;

    /// <summary>
    /// Query email address objects
    /// </summary>
    internal class EmailAddressQuery : ObjectQueryProvider<SkyEmailAddress.EmailAddress>
    {
        public EmailAddressQuery(SdkClient.IContext context, RaisersEdgeNxt.Client.ApiClientFactory client_factory)
            : base(context, client_factory, "Email Address", new EmailAddressReader(context))
        {
        }


        /// <summary>
        /// Execute a query against a single email address object
        /// </summary>
        public IEnumerable<LookupResult> Execute(SkyEmailAddress.EmailAddress email_address, LookupQuery query)
        {
            // A single address is already chosen, so no field or comparison tokens are read before
            // checking for sub-items.
            return ProcessMatch(email_address, query);
        }


        /// <summary>
        /// Execute a query against an email address list object
        /// </summary>
        public IEnumerable<LookupResult> Execute(IEnumerable<SkyEmailAddress.EmailAddress> email_addresses, LookupQuery query)
        {
            // The field token is passed on with its original casing as the property name looked up
            // in EmailAddressReader.
            var subquery_type = query.QueryParts.Dequeue();

            switch (subquery_type.NonNull().ToUpperInvariant())
            {
                case "ADDRESS":
                    return QueryEmailAddresses(email_addresses, subquery_type, query);

                case "TYPE":
                    return QueryEmailAddresses(email_addresses, subquery_type, query);

                default:
                    throw new Exception($"Find email address using field '{subquery_type}' is not supported");
            }
        }


        /// <summary>
        /// Handle a query against an email address
        /// </summary>
        private IEnumerable<LookupResult> QueryEmailAddresses(IEnumerable<SkyEmailAddress.EmailAddress> email_addresses, string property_name, LookupQuery query)
        {
            var comparison_type = query.QueryParts.Dequeue();
            var value = query.QueryParts.Dequeue();

            if (comparison_type.NonNull().ToUpperInvariant() == "EQUALS")
            {
                // Returns on the first entry whose field matches the value, ignoring case under
                // the current culture. For example, the value "home" matches an entry whose Type
                // is "Home", and later entries are never checked.
                foreach (var email_address in email_addresses)
                {
                    if (string.Equals(GetPropertyValueAsString(email_address, property_name), value, System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        return ProcessMatch(email_address, query);
                    }
                }

                Context.LogDebugMessage(SdkCore.LogLevel.MethodTrace, $"Email address value '{value}' not matched");

                // A missing email address gives an empty result rather than an exception, unlike a
                // constituent lookup id that is not found.
                return System.Linq.Enumerable.Empty<LookupResult>();
            }

            throw new Exception($"Find email address using comparison '{comparison_type}' is not supported");
        }


        /// <summary>
        /// Handle a query after an email address has been matched
        /// </summary>
        private IEnumerable<LookupResult> ProcessMatch(SkyEmailAddress.EmailAddress email_address, LookupQuery query)
        {
            if (query.QueryParts.Count == 0)
            {
                return new LookupResult[] { FormatLookupResult(email_address, query) };
            }

            // Any remaining token is consumed only so it can be named in the error message.
            var subtype = query.QueryParts.Dequeue();

            throw new Exception($"Find email address sub item '{subtype}' is not supported");
        }
    }
}
