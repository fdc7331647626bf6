/*
 * Reads and writes one constituent's addresses through the constituent API client, blocking on
 * each async call. The constructor fixes the constituent ID, the preferred address and a flag
 * marking whether this manager stands for that preferred address, and each operation branches on
 * that state. Add and Update build an address, can copy the preferred address into it, then pass
 * the operation's FieldValues to UpdateFields before the create or edit call. Find returns the
 * held preferred address or searches the constituent's listed addresses.
 */
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using ConstituentAddress = PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models.Address;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Managers
{
    /// <summary>
    /// Address manager
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class AddressManager : ManagerBase<ConstituentAddress, AddressOperationData, AddressFields>
    {
        /// <summary>
        /// Set as ConstituentId on new addresses and used to choose whose address list Find
        /// fetches.
        /// </summary>
        private readonly string _constituentId;
        /// <summary>
        /// Copied from when CopyFromPreferredAddress is set, and returned by Find when the flag
        /// below is true.
        /// </summary>
        private readonly ConstituentAddress _preferredAddress;
        /// <summary>
        /// When true, Add throws, Find skips the API and Update never copies the preferred address
        /// onto itself.
        /// </summary>
        private readonly bool _isPreferredAddress;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Connector context</param>
        /// <param name="client">API client</param>
        /// <param name="constituent_id">Constituent ID</param>
        /// <param name="preferred_address">Preferred address</param>
        /// <param name="is_preferred_address">Is preferred address</param>
        public AddressManager(IContext context, ConstituentClient client, string constituent_id, ConstituentAddress preferred_address, bool is_preferred_address) : base(context, client)
        {
            _constituentId = constituent_id;
            _preferredAddress = preferred_address;
            _isPreferredAddress = is_preferred_address;
        }

        /// <summary>
        /// Register mappings between fields to fieldnames in the address model
        /// </summary>
        /// <param name="field_mappings">Field mappings</param>
        protected override void RegisterFieldMappings(Dictionary<AddressFields, string> field_mappings)
        {
            // Dictionary.Add throws on a repeated key, so each AddressFields value may be
            // registered only once; nameof keeps names in step with property renames.
            field_mappings.Add(AddressFields.Id, nameof(ConstituentAddress.Id));
            field_mappings.Add(AddressFields.Inactive, nameof(ConstituentAddress.Inactive));
            field_mappings.Add(AddressFields.AddressLines, nameof(ConstituentAddress.AddressLines));
            field_mappings.Add(AddressFields.City, nameof(ConstituentAddress.City));
            field_mappings.Add(AddressFields.Country, nameof(ConstituentAddress.Country));
            field_mappings.Add(AddressFields.County, nameof(ConstituentAddress.County));
            field_mappings.Add(AddressFields.DoNotMail, nameof(ConstituentAddress.DoNotMail));
            field_mappings.Add(AddressFields.End, nameof(ConstituentAddress.End));
            field_mappings.Add(AddressFields.PostalCode, nameof(ConstituentAddress.PostalCode));
            field_mappings.Add(AddressFields.Preferred, nameof(ConstituentAddress.Preferred));
            field_mappings.Add(AddressFields.SeasonalEnd, nameof(ConstituentAddress.SeasonalEnd));
            field_mappings.Add(AddressFields.SeasonalStart, nameof(ConstituentAddress.SeasonalStart));
            field_mappings.Add(AddressFields.Start, nameof(ConstituentAddress.Start));
            field_mappings.Add(AddressFields.State, nameof(ConstituentAddress.State));
            field_mappings.Add(AddressFields.Suburb, nameof(ConstituentAddress.Suburb));
            field_mappings.Add(AddressFields.Type, nameof(ConstituentAddress.Type));
        }

        /// <summary>
        /// Add a new address
        /// </summary>
        /// <param name="operation">Operation data for the add operation</param>
        /// <returns>Address model that was added</returns>
        public override ConstituentAddress Add(AddressOperationData operation)
        {
            // A manager for the preferred address can find and edit it but not create another.
            if (_isPreferredAddress)
            {
                throw new NotSupportedException("Add operation is not supported on preferred address");
            }

            var address = new ConstituentAddress { ConstituentId = _constituentId };

            // The copy runs before UpdateFields, so values from the operation are applied on top
            // of the copied ones.
            if (operation.CopyFromPreferredAddress)
            {
                Context.LogDebugMessage("Copying preferred address fields");
                CopyObjectProperties(_preferredAddress, address);
            }

            UpdateFields(address, operation.FieldValues);

            Context.LogDebugMessage("Adding address");
            // .Result blocks and wraps any failure in an AggregateException, unlike
            // GetAwaiter().GetResult() in Update and Delete.
            var response = client.AddressCreateAsync(address).Result;

            // Only the new ID is taken from the response, so callers get a stub rather than the
            // stored record.
            return new ConstituentAddress { Id = response.Id };
        }

        /// <summary>
        /// Find an address
        /// </summary>
        /// <param name="search_fields">Field value pairs for the search criteria</param>
        /// <returns>Matching address or null</returns>
        public override ConstituentAddress Find(Dictionary<AddressFields, object> search_fields)
        {
            if (_isPreferredAddress)
            {
                Context.LogDebugMessage("Found preferred address");
                // search_fields is ignored here; the constructor's preferred address is returned
                // without an API call.
                return _preferredAddress;
            }

            Context.LogDebugMessage("Searching for address");
            var addresses = client.AddresslistSingleconstituentAsync(_constituentId).Result;

            // The whole list for the constituent is matched; the result is null when nothing
            // matches.
            return FindMatchIn(addresses.Value, search_fields);
        }

        /// <summary>
        /// Update an existing address
        /// </summary>
        /// <param name="item">Item to update</param>
        /// <param name="operation">Operation data for the update operation</param>
        public override void Update(ConstituentAddress item, AddressOperationData operation)
        {
            var address = new ConstituentAddress();
            // Changes go to a new object, so the item passed in is left as found.
            CopyObjectProperties(item, address);

            if (operation.ClearAllFields)
            {
                Context.LogDebugMessage("Clearing address fields");
                // Replacing the copy drops every property read from item, so the edit sends only
                // the preferred copy and the operation's field values; item.Id still addresses the
                // request.
                address = new ConstituentAddress();
            }

            if (!_isPreferredAddress && operation.CopyFromPreferredAddress)
            {
                Context.LogDebugMessage("Copying preferred address fields");
                CopyObjectProperties(_preferredAddress, address);
            }

            UpdateFields(address, operation.FieldValues);

            Context.LogDebugMessage($"Updating address {item.Id}");
            // Blocks until the edit finishes and rethrows the API exception unwrapped.
            client.AddressEditMethodAsync(item.Id, address).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Delete an existing address
        /// </summary>
        /// <param name="item">Item to delete</param>
        public override void Delete(ConstituentAddress item)
        {
            Context.LogDebugMessage($"Deleting address {item.Id}");
            client.AddressDeleteAsync(item.Id).GetAwaiter().GetResult();
        }
    }
}
