using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models;
using System;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Managers
{
    /// <summary>
    /// Alias operation data
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class AliasOperationData : OperationData<AliasFields>
    {

    }

    /// <summary>
    /// Alias manager
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class AliasManager : ManagerBase<Alias, AliasOperationData, AliasFields>
    {
        /// <summary>
        /// Used as the ConstituentId of new aliases and as the constituent whose aliases Find
        /// searches.
        /// </summary>
        private readonly string _constituentId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Connector context</param>
        /// <param name="client">API client</param>
        /// <param name="constituent_id">Constituent ID</param>
        public AliasManager(IContext context, ConstituentClient client, string constituent_id) : base(context, client)
        {
            _constituentId = constituent_id;
        }

        /// <summary>
        /// Register mappings between fields to fieldnames in the alias model
        /// </summary>
        /// <param name="field_mappings">Field mappings</param>
        protected override void RegisterFieldMappings(Dictionary<AliasFields, string> field_mappings)
        {
            field_mappings.Add(AliasFields.Id, nameof(Alias.Id));
            field_mappings.Add(AliasFields.Name, nameof(Alias.Name));
            field_mappings.Add(AliasFields.Type, nameof(Alias.Type));
        }

        /// <summary>
        /// Add a new alias
        /// </summary>
        /// <param name="operation">Operation data for the add operation</param>
        /// <returns>Alias model that was added</returns>
        public override Alias Add(AliasOperationData operation)
        {
            // ConstituentId is set before UpdateFields, so a field value in the operation could
            // replace it only through a mapped field; ConstituentId is not mapped.
            var alias = new Alias { ConstituentId = _constituentId };
            UpdateFields(alias, operation.FieldValues);

            Context.LogDebugMessage("Adding alias");
            var response = client.AliasCreateAsync(alias).Result;

            // Only the new Id is returned; other fields are not read back.
            return new Alias { Id = response.Id };
        }

        /// <summary>
        /// Find an alias
        /// </summary>
        /// <param name="search_fields">Field value pairs for the search criteria</param>
        /// <returns>Matching alias or null</returns>
        public override Alias Find(Dictionary<AliasFields, object> search_fields)
        {
            Context.LogDebugMessage("Searching for alias");
            var aliases = client.AliaslistSingleconstituentAsync(_constituentId).Result;

            // Returns null when no alias in the constituent's list matches the search fields.
            return FindMatchIn(aliases.Value, search_fields);
        }

        /// <summary>
        /// Update an existing alias
        /// </summary>
        /// <param name="item">Item to update</param>
        /// <param name="operation">Operation data for the update operation</param>
        public override void Update(Alias item, AliasOperationData operation)
        {
            // Aliases can only be added or found here; callers must not send update or delete
            // operations for them.
            throw new NotSupportedException("Update operation is not supported on constituent alias");
        }

        /// <summary>
        /// Delete an existing alias
        /// </summary>
        /// <param name="item">Item to delete</param>
        public override void Delete(Alias item)
        {
            throw new NotSupportedException("Delete operation is not supported on constituent alias");
        }
    }
}
