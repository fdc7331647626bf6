/*
 * Turns a flat list of parsed input fields into one constituent action, plus the attribute and
 * note managers nested under it, and then applies it to a constituent's actions. Parse lets the
 * base class take the action's own fields. It groups the remaining fields by their next path key
 * and hands each group to AttributeManager or NoteManager. Execute follows the base class Action
 * flags: it finds an existing action by its search fields or adds a new one, writes fields,
 * attributes and notepads, then validates and saves. Once a CAction has been obtained it is closed
 * on every path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DRAVOLIN;
using RaisersEdgePlugin;
using RaisersEdgePlugin.RaisersEdge;
using PriraTor.PluginUtils.Common;

namespace RaisersEdgeConstituent.DataModel
{
    using Plugin = RaisersEdgePlugin.Plugin;
    internal class ActionManager : ManagerBase<ActionFields>
    {
        // members
        private readonly List<AttributeManager> _attributes;
        private readonly List<NoteManager> _notes;

        // constructors
        private ActionManager(RESession session, int key_number)
            : base(session, key_number)
        {
            // Both child lists start empty. Parse fills them and sorts them by KeyNumber, and
            // Execute replays them in that order.
            _attributes = new List<AttributeManager>();
            _notes = new List<NoteManager>();
        }

        // accessors
        internal List<AttributeManager> Attributes
        {
            get { return _attributes; }
        }

        internal List<NoteManager> Notes
        {
            get { return _notes; }
        }

        // methods
        internal static ActionManager Parse(RESession session, int key_number, List<FieldValue> field_values)
        {
            ActionManager action = new ActionManager(session, key_number);

            // extract relevant field data
            action.ParseAndRemoveFields(field_values);

            // group relevent fields for its associated objects
            var groups = field_values.GroupBy(field => field.Keys.Dequeue()).ToList();

            // parse each group into its associated object
            for (int i = groups.Count() - 1; i >= 0; i--)
            {
                // Grouping calls Keys.Dequeue on each field, so every field's key queue loses its
                // first key here. ToList runs that exactly once per field, and the child parsers
                // then see each queue starting at the next level. Walking the groups backwards
                // does not affect the final order, because both lists are sorted afterwards.
                var group = groups[i];
                string name = NameFromKey(group.Key);
                int number = NumberFromKey(group.Key);

                // Group names match case-insensitively, so 'note' and 'Note' both take the note
                // branch. Any other name aborts the whole parse.
                if (String.Equals(name, "Attribute", StringComparison.CurrentCultureIgnoreCase))
                {
                    List<FieldValue> fields = group.ToList();
                    action._attributes.Add(AttributeManager.Parse(session, number, fields, bbAttributeRecordTypes.bbAttributeRecordType_ACTION));
                }
                else if (String.Equals(name, "Note", StringComparison.CurrentCultureIgnoreCase))
                {
                    List<FieldValue> fields = group.ToList();
                    action._notes.Add(NoteManager.Parse(session, number, fields));
                }
                else
                {
                    // The message lists the field names from every group, not only from the
                    // unrecognised one.
                    throw new Exception(string.Format("Invalid action field(s) detected: \n\n{0}", 
                        string.Join("\n", groups.SelectMany(field_group => field_group.Select(field => field.FieldName)))));
                }
            }

            // sort items back to expected order
            action._attributes.Sort((item1, item2) => item1.KeyNumber.CompareTo(item2.KeyNumber));
            // Both child lists are sorted by KeyNumber. For example, groups numbered 3 then 1 end
            // up as 1, 3, which is the order Execute applies them in.
            action._notes.Sort((item1, item2) => item1.KeyNumber.CompareTo(item2.KeyNumber));

            return action;
        }

        internal void Execute(Constituent constituent)
        {
            CAction action = null;

            // The finally block closes the CAction whether it was found or added, even when
            // Validate, Save or a child manager throws.
            try
            {
                // attempt to find the action to update
                if (Action.HasFlag(ManagerActions.Update))
                {
                    Plugin.Connection.Logger.LogInfoNormal("Searching for action");
                    // With only Create set, no search runs and action stays null, so a new action
                    // is always added.
                    action = FindAction(constituent.Actions);
                }

                // add action if not found
                if (Action.HasFlag(ManagerActions.Create) && action == null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Adding action");
                    action = constituent.AddAction();
                    UpdateActionFields(action);
                    UpdateAttributes(action.Attributes);
                    // Notepads are reached through the IBBAction2 interface rather than through
                    // CAction itself.
                    UpdateNotepads(((IBBAction2)action).Notepads);

                    // commit and save
                    Plugin.Connection.Logger.LogInfoNormal("Validating action fields");
                    // Validate runs only after fields, attributes and notepads are all written, so
                    // the child changes go into the same Save.
                    action.Validate();
                    Plugin.Connection.Logger.LogInfoNormal("Saving action");
                    action.Save();
                }
                    // update action (if found)
                else if (Action.HasFlag(ManagerActions.Update))
                {
                    // With Create and Update both set, a found action lands here and is updated; a
                    // new one is added only when the search fails.
                    if (action != null)
                    {
                        Plugin.Connection.Logger.LogInfoNormal("Updating action");
                        UpdateActionFields(action);
                        UpdateAttributes(action.Attributes);
                        UpdateNotepads(((IBBAction2)action).Notepads);

                        // commit and save
                        Plugin.Connection.Logger.LogInfoNormal("Validating action fields");
                        action.Validate();
                        Plugin.Connection.Logger.LogInfoNormal("Saving action");
                        action.Save();
                    }
                    else
                    {
                        Plugin.Connection.Logger.LogWarnNormal("Unable to find action for update");
                    }
                }
                else if (Action.HasFlag(ManagerActions.Delete))
                {
                    // Delete is reached only when neither the add branch nor the update branch
                    // applied. It throws, and the finally block still runs.
                    throw new Exception("Deleting an Action is not supported");
                }
            }
            finally
            {
                // make sure the action is freed up
                if (action != null)
                {
                    Plugin.Connection.Logger.LogInfoDetail("Closing Action");
                    action.CloseDown();
                }
            }
        }

        // helpers
        private CAction FindAction(CConstituentActions actions)
        {
            Plugin.Connection.Logger.LogInfoNormal("Searching fields = {0}", string.Join<ActionFields>(",", SearchFields));
            Plugin.Connection.Logger.LogInfoNormal("Action count = {0}", actions.Count());

            // Returns the first action whose search fields all match. With no search fields, the
            // first action in the collection is returned. Null comes back for an empty collection
            // or when nothing matches.
            foreach (CAction action in actions)
            {
                bool match = true;
                foreach (ActionFields field in SearchFields)
                {
                    // A search field with no supplied value is compared as an empty string.
                    string source_value = "";
                    if (FieldValues.ContainsKey(field))
                    {
                        source_value = Convert.ToString(FieldValues[field]);
                    }

                    // look up field
                    EACTIONFields action_field_key = ActionFieldEnumToApiEnum(field);
                    // Both sides are turned into strings before comparing, so a stored date or
                    // number must equal the text form that Convert.ToString gives it.
                    string target_value = Convert.ToString(action[action_field_key]);

                    // do the comparison
                    Plugin.Connection.Logger.LogInfoNormal("Comparing field value: Source='{0}' Target='{1}'", source_value.NonNull(), target_value.NonNull());
                    // The comparison is case-insensitive under the current culture, so 'Phone
                    // Call' matches 'phone call'. A mismatch clears match, but the loop still
                    // checks the remaining fields.
                    if (!String.Equals(source_value.NonNull(), target_value.NonNull(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        match = false;
                    }
                }

                // do we have a valid return value?
                if (match)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Found action");
                    return action;
                }
            }

            return null;
        }

        private void UpdateActionFields(CAction action)
        {
            foreach (var item in FieldValues)
            {
                Plugin.Connection.Logger.LogInfoNormal("Setting address field: Name='{0}'; Value='{1}'", item.Key, item.Value);
                // Every supplied field is written, search fields included. dynamic lets the
                // indexer setter take the object value as it is.
                dynamic tmp = action;
                tmp[ActionFieldEnumToApiEnum(item.Key)] = item.Value;
            }
        }

        private void UpdateAttributes(IBBAttributesAPI attributes)
        {
            // Child managers run in KeyNumber order against the action's own attribute collection.
            foreach (var item in Attributes)
            {
                item.Execute(attributes);
            }
        }

        private void UpdateNotepads(IBBNotepadsAPI notepads)
        {
            foreach (var item in Notes)
            {
                item.Execute(notepads);
            }
        }

        private static EACTIONFields ActionFieldEnumToApiEnum(ActionFields enum_value)
        {
            // Only these six ActionFields values map to API fields. Any other value throws
            // InvalidEnumArgumentException, in both the search and the update.
            switch (enum_value)
            {
                case ActionFields.Category:
                    return EACTIONFields.ACTION_fld_CATEGORY;
                case ActionFields.Type:
                    return EACTIONFields.ACTION_fld_TYPE;
                case ActionFields.Date:
                    return EACTIONFields.ACTION_fld_DATE;
                case ActionFields.Status:
                    return EACTIONFields.ACTION_fld_STATUS;
                case ActionFields.Completed:
                    return EACTIONFields.ACTION_fld_COMPLETED;
                case ActionFields.ComletedDate:
                    return EACTIONFields.ACTION_fld_COMPLETED_DATE;
                default:
                    throw new InvalidEnumArgumentException("enum_value", (int)enum_value, typeof(ActionFields));
            }
        }
    }
}
