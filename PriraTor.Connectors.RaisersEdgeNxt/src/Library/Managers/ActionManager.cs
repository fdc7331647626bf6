/*
 * Every client call blocks on its task before the next step, so each operation finishes on the
 * server before the method returns. Add and Update apply custom fields only after the action call
 * succeeds, because the action's Id is needed to scope ActionCustomFieldManager. Both managers
 * fill RegisterFieldMappings by pairing each field enum value with a model property name taken
 * through nameof, so a renamed model property keeps its mapping.
 */
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using Action = PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models.Action;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Managers
{
    /// <summary>
    /// Adds, finds, updates and deletes the actions of one constituent (ConstituentManager's action
    /// sub operations), then applies each action's custom field operations to it.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class ActionManager : ManagerBase<Action, ActionOperationData, ActionFields>
    {
        /// <summary>
        /// Add stamps this on each new action, and Find searches only this constituent's action
        /// list.
        /// </summary>
        private readonly string _constituentId;

        public ActionManager(IContext context, ConstituentClient client, string constituent_id) : base(context, client)
        {
            _constituentId = constituent_id;
        }

        protected override void RegisterFieldMappings(Dictionary<ActionFields, string> field_mappings)
        {
            field_mappings.Add(ActionFields.Id, nameof(Action.Id));
            field_mappings.Add(ActionFields.Category, nameof(Action.Category));
            field_mappings.Add(ActionFields.Completed, nameof(Action.Completed));
            field_mappings.Add(ActionFields.CompletedDate, nameof(Action.CompletedDate));
            field_mappings.Add(ActionFields.Date, nameof(Action.Date));
            field_mappings.Add(ActionFields.Description, nameof(Action.Description));
            field_mappings.Add(ActionFields.Direction, nameof(Action.Direction));
            field_mappings.Add(ActionFields.EndTime, nameof(Action.EndTime));
            field_mappings.Add(ActionFields.Fundraisers, nameof(Action.Fundraisers));
            field_mappings.Add(ActionFields.Location, nameof(Action.Location));
            field_mappings.Add(ActionFields.OpportunityId, nameof(Action.OpportunityId));
            field_mappings.Add(ActionFields.Outcome, nameof(Action.Outcome));
            field_mappings.Add(ActionFields.Priority, nameof(Action.Priority));
            field_mappings.Add(ActionFields.StartTime, nameof(Action.StartTime));
            field_mappings.Add(ActionFields.Status, nameof(Action.Status));
            field_mappings.Add(ActionFields.Summary, nameof(Action.Summary));
            field_mappings.Add(ActionFields.Type, nameof(Action.Type));
        }

        /// <summary>
        /// The "Fundraisers" upload field is text: a comma-separated list of fundraiser ids.
        /// </summary>
        protected override void UpdateFields(object item, Dictionary<ActionFields, object> fields)
        {
            // Copying the dictionary lets the Fundraisers value be rewritten without changing the
            // caller's operation.FieldValues.
            var adjusted_fields = new Dictionary<ActionFields, object>(fields);
            if (adjusted_fields.TryGetValue(ActionFields.Fundraisers, out var fundraisers))
            {
                // For example, " 12, ,34 " splits into " 12", " " and "34 ", and trimming and
                // dropping empty entries leaves ["12", "34"]. A null value becomes an empty string
                // through Convert.ToString and gives an empty list.
                adjusted_fields[ActionFields.Fundraisers] = Convert.ToString(fundraisers).Split(',').Select(i => i.Trim()).Where(i => i.Length > 0).ToList();
            }

            base.UpdateFields(item, adjusted_fields);
        }

        public override Action Add(ActionOperationData operation)
        {
            var action = new Action { ConstituentId = _constituentId };
            UpdateFields(action, operation.FieldValues);

            Context.LogDebugMessage(LogLevel.Debug, "Adding action");
            // Result wraps a failure in an AggregateException, unlike the GetAwaiter().GetResult()
            // calls in Update and Delete, which rethrow the original exception.
            var response = client.ActionCreateAsync(action).Result;

            ApplyCustomFields(response.Id, operation);
            // Only the new Id comes back; other fields of the created action are not read from the
            // response.
            return new Action { Id = response.Id };
        }

        public override Action Find(Dictionary<ActionFields, object> search_fields)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Searching for action");
            // Each Find fetches the constituent's full action list and matches the search fields
            // in memory.
            var actions = client.ActionlistSingleconstituentAsync(_constituentId).Result;
            return FindMatchIn(actions.Value, search_fields);
        }

        public override void Update(Action item, ActionOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, $"Updating action {item.Id}");
            // The caller's item is changed in place, unlike AddressManager.Update, which edits a
            // copy.
            UpdateFields(item, operation.FieldValues);
            client.ActionEditMethodAsync(item.Id, item).GetAwaiter().GetResult();

            // If the edit call throws, this line is not reached and no custom field operations
            // run.
            ApplyCustomFields(item.Id, operation);
        }

        public override void Delete(Action item)
        {
            Context.LogDebugMessage(LogLevel.Debug, $"Deleting action {item.Id}");
            client.ActionDeleteAsync(item.Id).GetAwaiter().GetResult();
        }

        private void ApplyCustomFields(string action_id, ActionOperationData operation)
        {
            // No custom field manager is built when the operation has no custom field operations.
            if (operation.CustomFields.Any())
            {
                // A new manager is built for each call, scoped to the given action id.
                new ActionCustomFieldManager(Context, client, action_id).ExecuteAll(operation.CustomFields);
            }
        }
    }

    /// <summary>
    /// The custom fields of one action, kept as ConstituentCustomFieldManager keeps a constituent's.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class ActionCustomFieldManager : ManagerBase<CustomField, CustomFieldOperationData, CustomFieldFields>
    {
        /// <summary>
        /// Add sets this as ParentId on new custom fields, and Find lists only this action's custom
        /// fields.
        /// </summary>
        private readonly string _actionId;

        public ActionCustomFieldManager(IContext context, ConstituentClient client, string action_id) : base(context, client)
        {
            _actionId = action_id;
        }

        protected override void RegisterFieldMappings(Dictionary<CustomFieldFields, string> field_mappings)
        {
            field_mappings.Add(CustomFieldFields.Id, nameof(CustomField.Id));
            field_mappings.Add(CustomFieldFields.Category, nameof(CustomField.Category));
            // The Comments field maps to the model's singular Comment property.
            field_mappings.Add(CustomFieldFields.Comments, nameof(CustomField.Comment));
            field_mappings.Add(CustomFieldFields.Date, nameof(CustomField.Date));
            field_mappings.Add(CustomFieldFields.Value, nameof(CustomField.Value));
        }

        public override CustomField Add(CustomFieldOperationData operation)
        {
            // ParentId ties the new custom field to its action before the field values are copied
            // in.
            var custom_field = new CustomField { ParentId = _actionId };
            UpdateFields(custom_field, operation.FieldValues);

            Context.LogDebugMessage(LogLevel.Debug, "Adding action custom field");
            var response = client.ActioncustomfieldCreateAsync(custom_field).Result;
            // As with actions, only the created Id is returned.
            return new CustomField { Id = response.Id };
        }

        public override CustomField Find(Dictionary<CustomFieldFields, object> search_fields)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Searching for action custom field");
            // The search covers only this action's custom fields, matched in memory by
            // FindMatchIn.
            var custom_fields = client.ActioncustomfieldlistSingleactionAsync(_actionId).Result;
            return FindMatchIn(custom_fields.Value, search_fields);
        }

        public override void Update(CustomField item, CustomFieldOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, $"Updating action custom field {item.Id}");
            UpdateFields(item, operation.FieldValues);
            client.ActioncustomfieldEditAsync(item.Id, item).GetAwaiter().GetResult();
        }

        public override void Delete(CustomField item)
        {
            Context.LogDebugMessage(LogLevel.Debug, $"Deleting action custom field {item.Id}");
            client.ActioncustomfieldDeleteAsync(item.Id).GetAwaiter().GetResult();
        }
    }
}
