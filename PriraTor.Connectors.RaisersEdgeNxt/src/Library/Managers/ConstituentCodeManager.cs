using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Managers
{
    /// <summary>
    /// Constituent code operation data
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class ConstituentCodeOperationData : OperationData<ConstituentCodeFields>
    {

    }

    /// <summary>
    /// Constituent code manager
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class ConstituentCodeManager : ManagerBase<ConstituentCode, ConstituentCodeOperationData, ConstituentCodeFields>
    {
        /// <summary>
        /// Used as the ConstituentId of new codes and as the constituent whose codes Find searches.
        /// </summary>
        private readonly string _constituentId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Connector context</param>
        /// <param name="client">API client</param>
        /// <param name="constituent_id">Constituent ID</param>
        public ConstituentCodeManager(IContext context, ConstituentClient client, string constituent_id) : base(context, client)
        {
            _constituentId = constituent_id;
        }

        /// <summary>
        /// Register mappings between fields to fieldnames in the constituent code model
        /// </summary>
        /// <param name="field_mappings">Field mappings</param>
        protected override void RegisterFieldMappings(Dictionary<ConstituentCodeFields, string> field_mappings)
        {
            field_mappings.Add(ConstituentCodeFields.Id, nameof(ConstituentCode.Id));
            field_mappings.Add(ConstituentCodeFields.Description, nameof(ConstituentCode.Description));
            field_mappings.Add(ConstituentCodeFields.Start, nameof(ConstituentCode.Start));
            field_mappings.Add(ConstituentCodeFields.End, nameof(ConstituentCode.End));
        }

        /// <summary>
        /// Add a new constituent code
        /// </summary>
        /// <param name="operation">Operation data for the add operation</param>
        /// <returns>Constituent code model that was added</returns>
        public override ConstituentCode Add(ConstituentCodeOperationData operation)
        {
            // ConstituentId is not a mapped field, so the field values applied next cannot replace
            // it.
            var constituent_code = new ConstituentCode { ConstituentId = _constituentId };
            UpdateFields(constituent_code, operation.FieldValues);

            Context.LogDebugMessage("Adding constituent code");
            var response = client.ConstituentcodeCreateAsync(constituent_code).Result;

            // Only the new Id is returned; other fields are not read back.
            return new ConstituentCode { Id = response.Id };
        }

        /// <summary>
        /// Find a constituent code
        /// </summary>
        /// <param name="search_fields">Field value pairs for the search criteria</param>
        /// <returns>Matching constituent code or null</returns>
        public override ConstituentCode Find(Dictionary<ConstituentCodeFields, object> search_fields)
        {
            Context.LogDebugMessage("Searching for constituent code");
            var addresses = client.ConstituentcodelistSingleconstituentAsync(_constituentId).Result;

            // Returns null when no code in the constituent's list matches the search fields.
            return FindMatchIn(addresses.Value, search_fields);
        }

        /// <summary>
        /// Update an existing constituent code
        /// </summary>
        /// <param name="item">Item to update</param>
        /// <param name="operation">Operation data for the update operation</param>
        public override void Update(ConstituentCode item, ConstituentCodeOperationData operation)
        {
            Context.LogDebugMessage("Updating constituent code");
            // Unlike the address update, this changes the caller's item directly, and all of its
            // current values are sent with the edit.
            UpdateFields(item, operation.FieldValues);
            // The edit is sent to item.Id, so the Id field should not be among the field values
            // changed above.
            client.ConstituentcodeEditAsync(item.Id, item).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Delete an existing constituent code
        /// </summary>
        /// <param name="item">Item to delete</param>
        public override void Delete(ConstituentCode item)
        {
            Context.LogDebugMessage("Deleting constituent code");
            client.ConstituentcodeDeleteAsync(item.Id).GetAwaiter().GetResult();
        }
    }
}
