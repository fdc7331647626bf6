/*
 * Resolves a constituent lookup by taking tokens in turn from the query's shared queue: a field
 * name, a comparison, a value, and then an optional sub-item name. The sub-item passes the matched
 * constituent's own address, email or phone, or a list fetched for it, to the address, custom
 * field, email address or phone queries, and these go on taking tokens from the same queue. A
 * token sequence such as "Lookup Id", "Equals", "123", "Email Addresses", "Type", "Equals", "Home"
 * therefore walks the whole chain. Every API call blocks on its task's Result. When no tokens
 * remain, the current object is formatted into one result.
 */
namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using Sdk.Common;
    using SdkClient = Sdk.Client;
    using SdkCore = Sdk.Core;
    using SkyConstituent = SkyApi.Constituent;

    /// <summary>
    /// Perform a lookup against the constituent API
    /// </summary>
    internal class ConstituentQuery : ObjectQueryProvider<SkyConstituent.Models.Constituent>
    {
        /// <summary>
        /// Registers "Constituent" as the object type and a ConstituentReader, so that format
        /// placeholders and field matching resolve against constituent properties.
        /// </summary>
        public ConstituentQuery(SdkClient.IContext context, RaisersEdgeNxt.Client.ApiClientFactory client_factory)
            : base(context, client_factory, "Constituent", new ConstituentReader(context))
        {
        }


        /// <summary>
        /// Execute the lookup query request
        /// </summary>
        public IEnumerable<LookupResult> Execute(LookupQuery query)
        {
            // The first token names the field to search by. Dequeue throws if the queue is already
            // empty, so a query must carry at least the field, comparison and value tokens.
            var subquery_type = query.QueryParts.Dequeue();

            // Tokens are upper-cased with the invariant culture, so "lookup id" and "Lookup Id"
            // reach the same branch.
            switch (subquery_type.NonNull().ToUpperInvariant())
            {
                case "LOOKUP ID":
                    return QueryByLookupId(query);

                case "ID":
                    return QueryById(query);

                default:
                    throw new Exception($"Find constituent using field '{subquery_type}' is not supported");
            }
        }


        /// <summary>
        /// Handle an Id lookup
        /// </summary>
        private IEnumerable<LookupResult> QueryById(LookupQuery query)
        {
            // The comparison token must come before the value token, because both are taken in
            // that order from the queue.
            var comparison_type = query.QueryParts.Dequeue();
            var value = query.QueryParts.Dequeue();

            if (comparison_type.NonNull().ToUpperInvariant() == "EQUALS")
            {
                using (var api_client = ClientFactory.CreateConstituentClient())
                {
                    // Here the value is taken as the constituent's system id and fetched directly,
                    // with no search step.
                    var constituent = api_client.ConstituentGetAsync(value, CancellationToken.None).Result;

                    return ProcessMatch(constituent, query);
                }
            }

            throw new Exception($"Find constituent using comparison '{comparison_type}' is not supported");
        }


        /// <summary>
        /// Handle a Lookup id lookup
        /// </summary>
        private IEnumerable<LookupResult> QueryByLookupId(LookupQuery query)
        {
            var comparison_type = query.QueryParts.Dequeue();
            var value = query.QueryParts.Dequeue();

            if (comparison_type.NonNull().ToUpperInvariant() == "EQUALS")
            {
                using (var api_client = ClientFactory.CreateConstituentClient())
                {
                    // Searches on the lookup_id field. The search returns summary records, which
                    // are only used to obtain the system id.
                    var search_result = api_client.ConstituentSearchAsync(value, null, "lookup_id", null, null, null, CancellationToken.None).Result;

                    // Both zero matches and more than one match fall to the exception, so an
                    // ambiguous lookup id never silently picks one record.
                    if (search_result.Count == 1)
                    {
                        var id = search_result.Value[0].Id;
                        Context.LogDebugMessage(SdkCore.LogLevel.MethodParameters, $"Found constituent {id}, fetching additional details");

                        // The full constituent is fetched by id because later sub-items read
                        // fields, such as Email, Phone and Address, from the complete record.
                        var constituent = api_client.ConstituentGetAsync(id, CancellationToken.None).Result;

                        return ProcessMatch(constituent, query);
                    }
                    else
                    {
                        Context.LogDebugMessage(SdkCore.LogLevel.DataStructures, $"Could not find constituent by lookup id '{value}'");
                        throw new Exception($"Could not find constituent by lookup id '{value}'");
                    }
                }
            }

            throw new Exception($"Find constituent using comparison '{comparison_type}' is not supported");
        }


        /// <summary>
        /// Process a query after the constituent has been matched
        /// </summary>
        private IEnumerable<LookupResult> ProcessMatch(SkyConstituent.Models.Constituent constituent, LookupQuery query)
        {
            // An empty queue means the query ends at the constituent itself, giving exactly one
            // result formatted from its properties.
            if (query.QueryParts.Count == 0)
            {
                return new LookupResult[] { FormatLookupResult(constituent, query) };
            }

            var subtype = query.QueryParts.Dequeue();

            // Singular sub-items use data already on the constituent record. Plural ones, and
            // custom fields, make another API call for the constituent's full list and then
            // require a further field token to pick one entry.
            switch (subtype.ToUpperInvariant())
            {
                case "ADDRESSES":
                    using (var api_client = ClientFactory.CreateConstituentClient())
                    {
                        var addresses = api_client.AddresslistSingleconstituentAsync(constituent.Id, true).Result;

                        return new AddressQuery(Context, ClientFactory).Execute(addresses.Value, query);
                    }

                case "CUSTOM FIELDS":
                    using (var api_client = ClientFactory.CreateConstituentClient())
                    {
                        var custom_fields = api_client.ConstituentcustomfieldlistSingleconstituentAsync(constituent.Id, CancellationToken.None).Result;

                        return new CustomFieldQuery(Context, ClientFactory).Execute(custom_fields.Value, query);
                    }

                case "EMAIL ADDRESS":
                    // Uses the email on the constituent record, so no field or comparison tokens
                    // are needed before formatting or the next sub-item.
                    return new EmailAddressQuery(Context, ClientFactory).Execute(constituent.Email, query);

                case "EMAIL ADDRESSES":
                    using (var api_client = ClientFactory.CreateConstituentClient())
                    {
                        var email_addresses = api_client.EmailaddresslistSingleconstituentAsync(constituent.Id, true).Result;

                        return new EmailAddressQuery(Context, ClientFactory).Execute(email_addresses.Value, query);
                    }

                case "PHONE":
                    return new PhoneQuery(Context, ClientFactory).Execute(constituent.Phone, query);

                case "PHONES":
                    using (var api_client = ClientFactory.CreateConstituentClient())
                    {
                        // Fetches the constituent's full phone list and hands it to PhoneQuery,
                        // which takes the remaining tokens.
                        var email_addresses = api_client.PhonelistSingleconstituentAsync(constituent.Id, true).Result;

                        return new PhoneQuery(Context, ClientFactory).Execute(email_addresses.Value, query);
                    }

                case "PREFERRED ADDRESS":
                    // The constituent's Address property is passed as a single address, so
                    // AddressQuery receives no list to search.
                    return new AddressQuery(Context, ClientFactory).Execute(constituent.Address, query);

                default:
                    throw new Exception($"Find constituent sub item '{subtype}' is not supported");
            }
        }
    }
}
