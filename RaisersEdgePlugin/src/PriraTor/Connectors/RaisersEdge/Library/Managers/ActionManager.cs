/*
 * Manages the action records of one constituent by turning connector operation data into calls on
 * CAction objects. ActionOperationData carries field values plus lists of attribute, note and
 * remindee operations. Add and Update follow the same sequence: write the action's own fields,
 * hand each non-empty child list to a new child manager bound to that action's collection, then
 * call Validate and Save. Field access goes through ConvertFieldEnum, which maps each supported
 * ActionFields value to its EACTIONFields counterpart and throws for any other value. Deleting an
 * action is refused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.RaisersEdge.Library.Wrappers;


namespace PriraTor.Connectors.RaisersEdge.Library.Managers
{
    /// <summary>
    /// Child operations for the action's attributes, notes and remindees. Each list starts empty,
    /// and an empty list means Add and Update leave that collection untouched.
    /// </summary>
    [Obfuscation(Exclude = true)]
    class ActionOperationData : OperationData<ActionFields>
    {
        public List<AttributeOperationData> Attributes { get; } = new List<AttributeOperationData>();

        public List<NoteOperationData> Notes { get; } = new List<NoteOperationData>();

        public List<ActionRemindeeOperationData> Remindees { get; } = new List<ActionRemindeeOperationData>();
    }

    [Obfuscation(Exclude = true)]
    class ActionManager : ManagerBase<CAction, ActionOperationData, ActionFields>
    {
        /// <summary>
        /// Owner of the actions: Add creates new actions through it, and Find searches its Actions
        /// collection.
        /// </summary>
        private readonly Constituent _constituent;
        private readonly CConstituentActions _actions;
        
        public ActionManager(IContext context, RESession session, Constituent constituent, CConstituentActions actions)
            : base(context, session)
        {
            _constituent = constituent;
            _actions = actions;
        }

        /// <summary>
        /// Shuts the action down through CloseDown when the base class closes an item; nothing in
        /// this class calls it directly.
        /// </summary>
        protected override void CloseItem(CAction item)
        {
            Context.LogDebugMessage(LogLevel.Trace, "Closing action");
            item.CloseDown();
        }

        public override CAction Add(ActionOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Adding action");
            // The new action is created through the constituent, and every later step in Add works
            // on this object.
            CAction action = _constituent.AddAction();

            // The sequence is own fields, then attributes, notes and remindees, then Validate and
            // Save; Update uses the same order.
            UpdateFields(action, operation.FieldValues);

            if (operation.Attributes.Any()) {
                // Add any attributes to the action
                AttributeManager attribute_manager = new AttributeManager(Context, Session, action.Attributes, bbAttributeRecordTypes.bbAttributeRecordType_ACTION);
                attribute_manager.ExecuteAll(operation.Attributes);
            }

            if (operation.Notes.Any()) {
                // Add any notes to the action
                NoteManager note_manager = new NoteManager(Context, Session, ((IBBAction2)action).Notepads);
                note_manager.ExecuteAll(operation.Notes);
            }
            
            if (operation.Remindees.Any()) {
                // Add any remindees to the action
                ActionRemindeeManager remindee_manager = new ActionRemindeeManager(Context, Session, action.Remindees);
                remindee_manager.ExecuteAll(operation.Remindees);
            }

            Context.LogDebugMessage(LogLevel.Debug, "Validating action fields");
            // Validation runs after all child operations, so it checks the finished record; if
            // Validate throws, Save below is never reached.
            action.Validate();

            Context.LogDebugMessage(LogLevel.Debug, "Saving action");
            action.Save();
            // Unlike AddressManager.Add, the action is saved before it is returned.
            return action;
        }

        public override CAction Find(Dictionary<ActionFields, object> search_fields)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Searching for action");
            // Matching is delegated to the inherited FindMatchIn over every action of the
            // constituent, with the search keys given as ActionFields values.
            return FindMatchIn(_constituent.Actions.Cast<CAction>(), search_fields);
        }

        public override void Update(CAction item, ActionOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Updating action");

            UpdateFields(item, operation.FieldValues);

            if (operation.Attributes.Any()) {
                // Update any attributes attached to the action
                AttributeManager attribute_manager = new AttributeManager(Context, Session, item.Attributes, bbAttributeRecordTypes.bbAttributeRecordType_ACTION);
                attribute_manager.ExecuteAll(operation.Attributes);
            }

            if (operation.Notes.Any()) {
                // Update any notes attached to the action
                NoteManager note_manager = new NoteManager(Context, Session, ((IBBAction2)item).Notepads);
                note_manager.ExecuteAll(operation.Notes);
            }

            if (operation.Remindees.Any()) {
                // Update any remindees attached to the action
                ActionRemindeeManager remindee_manager = new ActionRemindeeManager(Context, Session, item.Remindees);
                remindee_manager.ExecuteAll(operation.Remindees);
            }

            Context.LogDebugMessage(LogLevel.Debug, "Validating action fields");
            item.Validate();

            Context.LogDebugMessage(LogLevel.Debug, "Saving action");
            // The existing item is saved in place, and nothing is returned.
            item.Save();
        }

        /// <summary>
        /// Always throws, so any delete operation targeting an action fails with this exception.
        /// </summary>
        public override void Delete(CAction item)
        {
            // No delete method exists on constituent's actions collection
            throw new Exception("Deleting an Action is not supported");
        }

        protected override void SetFieldValue(CAction item, ActionFields field, object value)
        {
            Context.LogDebugMessage(LogLevel.Debug, $"Setting action field: Name='{field}' Value='{value}'");
            // The value is written through the indexer using the mapped field id; an unmapped
            // field throws InvalidEnumArgumentException before anything is written.
            item[ConvertFieldEnum(field)] = value;
        }

        protected override object GetFieldValue(CAction item, ActionFields field)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Getting action field: Name='{field}'");
            return item[ConvertFieldEnum(field)];
        }

        /// <summary>
        /// Maps nine ActionFields values one to one. A new ActionFields member with no case here
        /// makes every get or set of that field throw.
        /// </summary>
        private static EACTIONFields ConvertFieldEnum(ActionFields enum_value)
        {
            switch (enum_value) {
                case ActionFields.Category:            return EACTIONFields.ACTION_fld_CATEGORY;
                case ActionFields.Type:                return EACTIONFields.ACTION_fld_TYPE;
                case ActionFields.Date:                return EACTIONFields.ACTION_fld_DATE;
                case ActionFields.Status:              return EACTIONFields.ACTION_fld_STATUS;
                case ActionFields.Completed:           return EACTIONFields.ACTION_fld_COMPLETED;
                case ActionFields.CompletedDate:       return EACTIONFields.ACTION_fld_COMPLETED_DATE;
                case ActionFields.AutoRemind:          return EACTIONFields.ACTION_fld_AUTO_REMIND;
                case ActionFields.RemindFrequency:     return EACTIONFields.ACTION_fld_REMIND_FREQUENCY;
                case ActionFields.RemindValue:         return EACTIONFields.ACTION_fld_REMIND_VALUE;
                default:
                    throw new InvalidEnumArgumentException(nameof(enum_value), (int)enum_value, typeof(ActionFields));
            }
        }
    }
}
