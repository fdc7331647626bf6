using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Managers
{
    /// <summary>
    /// Custom field operation data
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class CustomFieldOperationData : OperationData<CustomFieldFields>
    {

    }

    /// <summary>
    /// Constituent custom field manager
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class ConstituentCustomFieldManager : ManagerBase<CustomField, CustomFieldOperationData, CustomFieldFields>
    {
        /// <summary>
        /// Used by Find and as the parent id of new custom fields.
        /// </summary>
        private readonly string _constituentId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Connector context</param>
        /// <param name="client">API client</param>
        /// <param name="constituent_id">Constituent ID</param>
        public ConstituentCustomFieldManager(IContext context, ConstituentClient client, string constituent_id) : base(context, client)
        {
            _constituentId = constituent_id;
        }

        /// <summary>
        /// Register mappings between fields to fieldnames in the custom field model
        /// </summary>
        /// <param name="field_mappings">Field mappings</param>
        protected override void RegisterFieldMappings(Dictionary<CustomFieldFields, string> field_mappings)
        {
            field_mappings.Add(CustomFieldFields.Id, nameof(CustomField.Id));
            field_mappings.Add(CustomFieldFields.Category, nameof(CustomField.Category));
            // The Comments field maps to the model's Comment property, so names on the two sides
            // differ here.
            field_mappings.Add(CustomFieldFields.Comments, nameof(CustomField.Comment));
            field_mappings.Add(CustomFieldFields.Date, nameof(CustomField.Date));
            field_mappings.Add(CustomFieldFields.Value, nameof(CustomField.Value));
        }

        /// <summary>
        /// Add a new custom field
        /// </summary>
        /// <param name="operation">Operation data for the add operation</param>
        /// <returns>custom field model that was added</returns>
        public override CustomField Add(CustomFieldOperationData operation)
        {
            // The parent id is set from the constituent ID before the create call.
            var custom_field = new CustomField();
            UpdateFields(custom_field, operation.FieldValues);
            custom_field.ParentId = _constituentId;

            Context.LogDebugMessage("Adding custom field");
            var response = client.ConstituentcustomfieldCreateAsync(custom_field).Result;

            // Only the new Id is returned; other fields are not read back.
            return new CustomField {Id = response.Id};
        }

        /// <summary>
        /// Find an custom field
        /// </summary>
        /// <param name="search_fields">Field value pairs for the search criteria</param>
        /// <returns>Matching custom field or null</returns>
        public override CustomField Find(Dictionary<CustomFieldFields, object> search_fields)
        {
            Context.LogDebugMessage("Searching for custom field");
            var addresses = client.ConstituentcustomfieldlistSingleconstituentAsync(_constituentId).Result;

            // Returns null when no custom field in the constituent's list matches the search
            // fields.
            return FindMatchIn(addresses.Value, search_fields);
        }

        /// <summary>
        /// Update an existing custom field
        /// </summary>
        /// <param name="item">Item to update</param>
        /// <param name="operation">Operation data for the update operation</param>
        public override void Update(CustomField item, CustomFieldOperationData operation)
        {
            Context.LogDebugMessage($"Updating custom field {item.Id}");
            // Changes the caller's item directly, and all of its current values are sent with the
            // edit.
            UpdateFields(item, operation.FieldValues);
            client.ConstituentcustomfieldEditAsync(item.Id, item).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Delete an existing custom field
        /// </summary>
        /// <param name="item">Item to delete</param>
        public override void Delete(CustomField item)
        {
            Context.LogDebugMessage($"Deleting custom field {item.Id}");
            client.ConstituentcustomfieldDeleteAsync(item.Id).GetAwaiter().GetResult();
        }
    }
}
