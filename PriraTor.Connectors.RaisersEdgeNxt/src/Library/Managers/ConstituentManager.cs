/*
 * Maps operation data onto the constituent model and drives the constituent endpoints of the
 * client: it creates, edits and locates records, then hands child collections to their own
 * managers. Find tries an id first, then a lookup id, and finally a name search that must be
 * confirmed by email address or postal code. Add and Update fill the model through the base
 * class's reflection-based field mappings and send it to the service. They then run every
 * non-empty sub-operation against the record's id. Deleting a constituent is refused.
 */
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Virtualisation;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Managers
{
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class ConstituentManager : ManagerBase<
        Constituent,
        ConstituentOperationData,
        ConstituentFields>
    {
        /// <summary>
        /// The base constructor calls RegisterFieldMappings before this body runs, so the mappings
        /// are complete once construction finishes.
        /// </summary>
        public ConstituentManager(
            IContext context, 
            ConstituentClient client) : base(context, client)
        {
        }

        /// <summary>
        /// Each key maps to a property name on Constituent that the base class resolves by
        /// reflection, so each string must match a property name exactly; for example FirstName
        /// resolves to the First property. EmailAddress and PostalCode have no entry here, so
        /// passing them to the base reflection helpers throws FieldMappingKeyNotFoundException.
        /// </summary>
        protected override void RegisterFieldMappings(Dictionary<ConstituentFields, string> field_mappings)
        {
            field_mappings.Add(ConstituentFields.Id, "Id");
            field_mappings.Add(ConstituentFields.LookupId, "LookupId");

            field_mappings.Add(ConstituentFields.FirstName, "First");
            field_mappings.Add(ConstituentFields.MiddleName, "Middle");
            field_mappings.Add(ConstituentFields.LastName, "Last");
            field_mappings.Add(ConstituentFields.PreferredName, "PreferredName");
            field_mappings.Add(ConstituentFields.Gender, "Gender");
            field_mappings.Add(ConstituentFields.BirthDate, "Birthdate");
            field_mappings.Add(ConstituentFields.MaritalStatus, "MaritalStatus");

            field_mappings.Add(ConstituentFields.Title, "Title");
            field_mappings.Add(ConstituentFields.Title2, "Title2");
            field_mappings.Add(ConstituentFields.Suffix, "Suffix");
            field_mappings.Add(ConstituentFields.Suffix2, "Suffix2");
            field_mappings.Add(ConstituentFields.Deceased, "Deceased");
            field_mappings.Add(ConstituentFields.DeceasedDate, "DeceasedDate");

            field_mappings.Add(ConstituentFields.Type, "Type");
        }

        protected override void UpdateFields(object item, Dictionary<ConstituentFields, object> fields)
        {
            // Working on a copy leaves the caller's FieldValues with every key intact. Id is
            // mapped, but dropping it means field values never overwrite the record's id.
            // EmailAddress and PostalCode must go because the base loop would throw on their
            // missing mappings.
            var adjusted_fields = new Dictionary<ConstituentFields, object>(fields);

            // remove pseudo fields that do not map to the constituent model
            if (adjusted_fields.ContainsKey(ConstituentFields.Id))
            {
                adjusted_fields.Remove(ConstituentFields.Id);
            }
            if (adjusted_fields.ContainsKey(ConstituentFields.EmailAddress))
            {
                adjusted_fields.Remove(ConstituentFields.EmailAddress);
            }
            if (adjusted_fields.ContainsKey(ConstituentFields.PostalCode))
            {
                adjusted_fields.Remove(ConstituentFields.PostalCode);
            }

            base.UpdateFields(item, adjusted_fields);
        }

        /// <summary>
        /// Creates the record, then re-reads it by the id the create call returns, so
        /// sub-operations run against the stored record, including the address that
        /// preferred-address work needs. Blocking on .Result waits for each call in turn and
        /// surfaces a failure wrapped in an AggregateException. The returned object is a new
        /// Constituent constructed from the id only, not the fetched record.
        /// </summary>
        public override Constituent Add(ConstituentOperationData operation)
        {
            var constituent = new Constituent();
            UpdateFields(constituent, operation.FieldValues);

            Context.LogDebugMessage(LogLevel.Debug, "Adding constituent");
            var create_result = client.ConstituentCreateAsync(constituent).Result;

            Context.LogDebugMessage(LogLevel.Debug, $"Getting constituent {create_result.Id}");
            var get_result = client.ConstituentGetAsync(create_result.Id).Result;

            // invoke any sub operations
            ApplySubOperations(get_result, operation);

            return new Constituent(get_result.Id);
        }

        /// <summary>
        /// Criteria are tried in precedence order and the first usable one wins: a non-empty Id
        /// does a direct get, otherwise a non-empty LookupId runs a restricted search, otherwise
        /// the name search runs. A null or empty Id or LookupId is skipped rather than rejected. A
        /// lookup id with no exact match falls through to the name rules, so it can still throw for
        /// a missing last name.
        /// </summary>
        public override Constituent Find(Dictionary<ConstituentFields, object> search_fields)
        {
            // Only an empty dictionary is rejected here; one holding only unusable values fails
            // later in the name checks.
            if (search_fields.Count == 0)
            {
                throw new InvalidSearchCriteriaException("One or more search fields are required to find a constituent");
            }

            if (search_fields.TryGetValue(ConstituentFields.Id, out object id_value))
            {
                var id = id_value?.ToString();
                if (!string.IsNullOrEmpty(id))
                {
                    Context.LogDebugMessage(LogLevel.Debug, $"Searching for constituent by id {id}");
                    return client.ConstituentGetAsync(id).Result;
                }
            }

            if (search_fields.TryGetValue(ConstituentFields.LookupId, out object lookup_id_value))
            {
                var lookup_id = lookup_id_value?.ToString();
                if (!string.IsNullOrEmpty(lookup_id))
                {
                    Context.LogDebugMessage(LogLevel.Debug, $"Searching for constituent by lookup id {lookup_id}");

                    // The collection fetches results by calling this delegate with an offset and
                    // limit, and the loop below stops reading at the first exact match.
                    var search_results = new VirtualCollection<SearchResult>(
                        async (offset, limit) =>
                            await client.ConstituentSearchAsync(
                                searchText: lookup_id,
                                search_field: "lookup_id", // restricts the search to lookup id field only
                                limit: limit,
                                offset: offset),
                        200);

                    // A result is accepted only when its LookupId equals the requested value,
                    // ignoring case under the current culture; the full record is then fetched by
                    // its id.
                    foreach (var search_result in search_results)
                    {
                        if (string.Equals(search_result.LookupId, lookup_id, StringComparison.CurrentCultureIgnoreCase))
                        {
                            Context.LogDebugMessage(LogLevel.Debug, $"Found match. Getting constituent details by id {search_result.Id}");
                            return client.ConstituentGetAsync(search_result.Id).Result;
                        }
                    }
                }
            }

            var first_name = "";
            var last_name = "";
            if (search_fields.TryGetValue(ConstituentFields.FirstName, out object first_name_value))
            {
                first_name = first_name_value?.ToString();
            }
            if (search_fields.TryGetValue(ConstituentFields.LastName, out object last_name_value))
            {
                last_name = last_name_value?.ToString();
            }
            // Reaching here means neither id path produced a record, so a last name is mandatory
            // while the first name may be absent.
            if (string.IsNullOrEmpty(last_name))
            {
                throw new InvalidSearchCriteriaException("Last name must be populated when search for constituent by name");
            }

            var search_email_address = "";
            var is_searching_by_email_address = false;
            var search_postal_code = "";
            var is_searching_by_postal_code = false;

            if (search_fields.TryGetValue(ConstituentFields.EmailAddress, out object email_address_value))
            {
                search_email_address = email_address_value?.ToString();
                is_searching_by_email_address = !string.IsNullOrEmpty(search_email_address);
            }
            if (search_fields.TryGetValue(ConstituentFields.PostalCode, out object postal_code_value))
            {
                search_postal_code = postal_code_value?.ToString();
                is_searching_by_postal_code = !string.IsNullOrEmpty(search_postal_code);
            }

            // At least one non-empty confirming value is required; when both are given, either one
            // is enough to accept a candidate.
            if (!is_searching_by_email_address && !is_searching_by_postal_code)
            {
                throw new InvalidSearchCriteriaException("A valid email address or postal code is required when searching for constituents by name");
            }

            // For example FirstName "Ann" and LastName "Lee" give "Ann Lee", while LastName "Lee"
            // alone gives " Lee", trimmed to "Lee".
            var search_name = (first_name + " " + last_name).Trim();

            Context.LogDebugMessage(LogLevel.Debug, $"Searching for constituent by name {search_name}");

            var name_matched_results = new VirtualCollection<SearchResult>(
                async (offset, limit) =>
                await client.ConstituentSearchAsync(
                    searchText: search_name,
                    limit: limit,
                    offset: offset),
                200);

            // Returning null lets Execute treat the constituent as absent, for example creating it
            // under CreateIfNotExists.
            if (!name_matched_results.Any())
            {
                Context.LogDebugMessage(LogLevel.Debug, $"Could not find constituent");
                return null;
            }

            // Search hits become full records by joining their ids, e.g. ids 12 and 34 become
            // "12,34", and passing that string to the list call.
            var constituent_ids = string.Join(",", name_matched_results.Select(i => i.Id));

            Context.LogDebugMessage(LogLevel.Debug, $"Fetching details of constituents: {constituent_ids}");

            var constituents = new VirtualCollection<Constituent>(
                async (offset, limit) =>
                await client.ConstituentlistAsync(
                    constituentId: constituent_ids,
                    limit: limit,
                    offset: offset),
                200);

            // A candidate must match both first and last name ignoring case. It is then accepted
            // on its email address first and, failing that, on its postal code, and the first
            // accepted candidate is returned.
            foreach (var constituent in constituents)
            {
                if (string.Equals(constituent.First, first_name, StringComparison.CurrentCultureIgnoreCase) && 
                    string.Equals(constituent.Last, last_name, StringComparison.CurrentCultureIgnoreCase))
                {
                    if (is_searching_by_email_address)
                    {
                        // A candidate with no email yields null here, which never equals the
                        // non-empty search value.
                        if (string.Equals(constituent.Email?.Address, search_email_address, StringComparison.CurrentCultureIgnoreCase))
                        {
                            Context.LogDebugMessage(LogLevel.Debug, $"Matched constituent by email address {search_email_address}");
                            return constituent;
                        }
                    }

                    if (is_searching_by_postal_code)
                    {
                        if (string.Equals(constituent.Address?.PostalCode, search_postal_code, StringComparison.CurrentCultureIgnoreCase))
                        {
                            Context.LogDebugMessage(LogLevel.Debug, $"Matched constituent by postal code {search_postal_code}");
                            return constituent;
                        }
                    }
                }
            }

            Context.LogDebugMessage(LogLevel.Debug, $"Could not find constituent");
            return null;
        }

        /// <summary>
        /// Writes the field values onto the matched item in place, sends the whole item to the edit
        /// call, then runs sub-operations, so the item is already changed if the edit call throws.
        /// GetAwaiter().GetResult() waits synchronously and rethrows the original exception rather
        /// than an AggregateException.
        /// </summary>
        public override void Update(Constituent item, ConstituentOperationData operation)
        {
            UpdateFields(item, operation.FieldValues);
            client.ConstituentEditMethodAsync(item.Id, item).GetAwaiter().GetResult();

            // invoke any sub operations
            ApplySubOperations(item, operation);
        }

        /// <summary>
        /// Each non-empty collection gets a child manager bound to this constituent's id and
        /// sharing the context and client. They run in a fixed order, and an exception in one stops
        /// the later ones. Ordinary addresses are applied before the preferred address, and both
        /// address managers receive the same address value captured before either runs.
        /// </summary>
        private void ApplySubOperations(Constituent item, ConstituentOperationData operation)
        {
            var constituent_address = item.Address; // the constituent's address is required for preferred address operations

            if (operation.Aliases.Any())
            {
                var alias_manager = new AliasManager(Context, client, item.Id);
                alias_manager.ExecuteAll(operation.Aliases);
            }

            if (operation.Addresses.Any())
            {
                var address_manager = new AddressManager(Context, client, item.Id, constituent_address, is_preferred_address: false);
                address_manager.ExecuteAll(operation.Addresses);
            }

            // The preferred address is a single operation, so it goes through Execute rather than
            // ExecuteAll.
            if (operation.PreferredAddress != null)
            {
                var address_manager = new AddressManager(Context, client, item.Id, constituent_address, is_preferred_address: true);
                address_manager.Execute(operation.PreferredAddress);
            }

            if (operation.EmailAddresses.Any())
            {
                var email_manager = new EmailAddressManager(Context, client, item.Id);
                email_manager.ExecuteAll(operation.EmailAddresses);
            }

            if (operation.Phones.Any())
            {
                var phone_manager = new PhoneManager(Context, client, item.Id);
                phone_manager.ExecuteAll(operation.Phones);
            }

            if (operation.CustomFields.Any())
            {
                var manager = new ConstituentCustomFieldManager(Context, client, item.Id);
                manager.ExecuteAll(operation.CustomFields);
            }

            if (operation.ConstituentCodes.Any())
            {
                var manager = new ConstituentCodeManager(Context, client, item.Id);
                manager.ExecuteAll(operation.ConstituentCodes);
            }

            if (operation.Notes.Any())
            {
                var manager = new ConstituentNoteManager(Context, client, item.Id);
                manager.ExecuteAll(operation.Notes);
            }

            if (operation.Actions.Any())
            {
                var manager = new ActionManager(Context, client, item.Id);
                manager.ExecuteAll(operation.Actions);
            }
        }

        /// <summary>
        /// Execute reaches this only when Find matched, so a Delete action throws for an existing
        /// constituent and returns null when none matches.
        /// </summary>
        public override void Delete(Constituent item)
        {
            throw new NotSupportedException("Delete operation is not supported on constituent");
        }
    }
}
