/*
 * Turns parsed field values into notepad and attribute records and applies the requested create,
 * update or delete action to them. Each manager is built by its static Parse, which keeps the
 * field values it recognises and rejects any left over. Execute is then called with the collection
 * to act on. Execute finds an existing record by comparing the manager's search fields, ignoring
 * case, against each record, then adds, rewrites or removes it according to the action flags.
 * Field enums are mapped to the collection's column enums by a switch, and unmapped values throw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using DRAVOLIN;
using PriraTor.PluginUtils.Common;
using RaisersEdgePlugin;
using RaisersEdgePlugin.RaisersEdge;

namespace RaisersEdgeConstituent.DataModel
{
    using Plugin = RaisersEdgePlugin.Plugin;
    /// <summary>
    /// Holds the note field values and action for one key number and applies them to a notepad
    /// collection; FieldValues, SearchFields, Action and KeyNumber are inherited from ManagerBase.
    /// </summary>
    internal class NoteManager : ManagerBase<NoteFields>
    {
        /// <summary>
        /// Private, so instances come only from Parse.
        /// </summary>
        private NoteManager(RESession session, int key_number)
            : base(session, key_number)
        {
        }

        /// <summary>
        /// Builds a manager and hands field_values to ParseAndRemoveFields; the caller's own list
        /// is then checked, and any entry still in it makes the whole parse fail, with the message
        /// listing each leftover's first key taken from Keys.Peek().
        /// </summary>
        internal static NoteManager Parse(RESession session, int key_number,
            List<FieldValue> field_values)
        {
            var notes = new NoteManager(session, key_number);

            notes.ParseAndRemoveFields(field_values);

            if (field_values.Count > 0)
            {
                throw new Exception(string.Format("Invalid Note fields detected: \n\n{0}",
                    string.Join(Environment.NewLine, field_values.Select(field => field.Keys.Peek()))));
            }

            return notes;
        }

        /// <summary>
        /// Searches only when Update or Delete is set, so a Create-only action always adds a new
        /// notepad. With Create and Update both set the call acts as an upsert: for example, search
        /// field Title = "Follow up" finds a notepad titled "FOLLOW UP" and rewrites it, and if
        /// none matches a new notepad is added and filled. When a notepad is found and both Update
        /// and Delete are set, Update wins.
        /// </summary>
        internal void Execute(IBBNotepadsAPI notepads)
        {
            IBBNotepad notepad = null;

            Plugin.Connection.Logger.LogInfoDetail(
                "Executing action for note [Key={0}]", KeyNumber);

            if (Action.HasFlag(ManagerActions.Update) ||
                Action.HasFlag(ManagerActions.Delete))
            {
                Plugin.Connection.Logger.LogInfoNormal("Searching for note");

                notepad = FindNotepad(notepads);
            }

            // A found record skips this branch even when Create is set, so it falls through to the
            // Update or Delete handling.
            if (Action.HasFlag(ManagerActions.Create) && (notepad == null))
            {
                Plugin.Connection.Logger.LogInfoNormal("Adding note");

                notepad = notepads.Add();

                UpdateNotepadFields(notepad);
            }
            else if (Action.HasFlag(ManagerActions.Update))
            {
                // A missing record is only logged as a warning; nothing is thrown and nothing is
                // created.
                if (notepad != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Updating note");

                    UpdateNotepadFields(notepad);
                }
                else
                {
                    Plugin.Connection.Logger.LogWarnNormal("Unable to find note for update");
                }
            }
            else if (Action.HasFlag(ManagerActions.Delete))
            {
                if (notepad != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Deleting note");

                    notepads.Remove(notepad);
                }
                else
                {
                    Plugin.Connection.Logger.LogWarnNormal(
                        "Unable to find note for delete");
                }
            }
        }

        /// <summary>
        /// Returns the first notepad on which every search field matches, or null. A search field
        /// with no entry in FieldValues is compared as an empty string, and with no search fields
        /// at all the first notepad in the collection matches.
        /// </summary>
        private IBBNotepad FindNotepad(IBBNotepadsAPI notepads)
        {
            Plugin.Connection.Logger.LogInfoNormal(
                "Searching fields = {0}",
                string.Join(",", SearchFields));

            Plugin.Connection.Logger.LogInfoNormal(
                "Notepad count = {0}",
                notepads.Count());

            foreach (IBBNotepad notepad in notepads)
            {
                bool match = true;

                foreach (var search_field in SearchFields)
                {
                    string source_value = string.Empty;

                    if (FieldValues.ContainsKey(search_field))
                    {
                        source_value = Convert.ToString(FieldValues[search_field]);
                    }

                    // Reads the notepad column that the search field maps to; a field with no
                    // mapping throws from NoteFieldEnumToApiEnum.
                    var notepad_field = NoteFieldEnumToApiEnum(search_field);
                    string target_value = Convert.ToString(notepad[notepad_field]);

                    Plugin.Connection.Logger.LogInfoNormal(
                        "Comparing field value: Source='{0}' Target='{1}'",
                        source_value.NonNull(), target_value.NonNull());

                    // The comparison ignores case under the current culture, so "Smith" matches
                    // "SMITH".
                    if (!string.Equals(source_value.NonNull(), target_value.NonNull(),
                        StringComparison.CurrentCultureIgnoreCase))
                    {
                        match = false;

                        // continue only moves on to the next search field: the remaining fields
                        // are still compared and logged, but match stays false, so this notepad is
                        // rejected.
                        continue;
                    }
                }

                if (match)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Found notepad");

                    return notepad;
                }
            }

            return null;
        }

        /// <summary>
        /// Writes every FieldValues entry, not only the search fields, into its mapped column in
        /// the dictionary's enumeration order; an unmapped field throws part way through, leaving
        /// the columns written before it already set.
        /// </summary>
        private void UpdateNotepadFields(IBBNotepad notepad)
        {
            foreach (var attribute in FieldValues)
            {
                Plugin.Connection.Logger.LogInfoNormal(
                    "Setting note field: Name='{0}'; Value='{1}'",
                    attribute.Key, attribute.Value);

                notepad[NoteFieldEnumToApiEnum(attribute.Key)] = attribute.Value;
            }
        }

        /// <summary>
        /// Used both to read search values and to write fields, so a NoteFields member without a
        /// case here fails both paths with InvalidEnumArgumentException.
        /// </summary>
        private static ENotepadFields NoteFieldEnumToApiEnum(NoteFields enum_value)
        {
            switch (enum_value)
            {
                case NoteFields.Author:
                    return ENotepadFields.NOTEPAD_fld_Author;
                case NoteFields.Date:
                    return ENotepadFields.NOTEPAD_fld_NotepadDate;
                case NoteFields.Description:
                    return ENotepadFields.NOTEPAD_fld_Description;
                case NoteFields.Title:
                    return ENotepadFields.NOTEPAD_fld_Title;
                case NoteFields.Type:
                    return ENotepadFields.NOTEPAD_fld_NotepadType;
                default:
                    throw new InvalidEnumArgumentException(
                        "enum_value", (int)enum_value, typeof(NoteFields));
            }
        }
    }

    /// <summary>
    /// Same parse and execute flow as NoteManager, but for attributes. Category is held as the
    /// attribute type's description and is translated to and from the type id through
    /// Session.AttributeTypeServer.
    /// </summary>
    internal class AttributeManager : ManagerBase<AttributeFields>
    {
        /// <summary>
        /// Record type used to resolve a category description to a type id when writing; the search
        /// does not use it.
        /// </summary>
        private readonly bbAttributeRecordTypes _recordType;

        private AttributeManager(RESession session, int key_number, bbAttributeRecordTypes record_type)
            : base(session, key_number)
        {
            _recordType = record_type;
        }

        /// <summary>
        /// Same leftover rule as NoteManager.Parse: any field value still in the list after
        /// ParseAndRemoveFields aborts the parse with an exception.
        /// </summary>
        internal static AttributeManager Parse(RESession session, int key_number,
            List<FieldValue> field_values, bbAttributeRecordTypes record_type)
        {
            var attributes = new AttributeManager(session, key_number, record_type);

            attributes.ParseAndRemoveFields(field_values);

            if (field_values.Count > 0)
            {
                throw new Exception(string.Format("Invalid Note fields detected: \n\n{0}",
                    string.Join(Environment.NewLine, field_values.Select(field => field.Keys.Peek()))));
            }

            return attributes;
        }

        /// <summary>
        /// Follows the same flag rules as NoteManager.Execute: it searches only for Update or
        /// Delete and adds when Create is set and nothing matched. Otherwise it updates or deletes
        /// the match, and only warns when there is none.
        /// </summary>
        internal void Execute(IBBAttributesAPI attributes)
        {
            IBBAttribute attribute = null;

            Plugin.Connection.Logger.LogInfoNormal(
                "Executing action for attribute [Key={0}]", KeyNumber);

            if (Action.HasFlag(ManagerActions.Update) ||
                Action.HasFlag(ManagerActions.Delete))
            {
                Plugin.Connection.Logger.LogInfoNormal("Searching for attribute");

                attribute = FindAttribute(attributes);
            }

            if (Action.HasFlag(ManagerActions.Create) && (attribute == null))
            {
                Plugin.Connection.Logger.LogInfoNormal("Adding attribute");

                attribute = attributes.Add();

                UpdateAttributeFields(attribute);
            }
            else if (Action.HasFlag(ManagerActions.Update))
            {
                if (attribute != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Updating attribute");

                    UpdateAttributeFields(attribute);
                }
                else
                {
                    Plugin.Connection.Logger.LogWarnNormal(
                        "Unable to find attribute for update");
                }
            }
            else if (Action.HasFlag(ManagerActions.Delete))
            {
                if (attribute != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Deleting attribute");

                    attributes.Remove(attribute);
                }
                else
                {
                    Plugin.Connection.Logger.LogWarnNormal(
                        "Unable to find attribute for delete");
                }
            }
        }

        /// <summary>
        /// Returns the first attribute on which all search fields match, or null; unlike the
        /// notepad search, each value is read through a per-field switch rather than the column
        /// mapping.
        /// </summary>
        private IBBAttribute FindAttribute(IBBAttributesAPI attributes)
        {
            Plugin.Connection.Logger.LogInfoNormal(
                "Searching fields = {0}",
                string.Join(",", SearchFields));

            Plugin.Connection.Logger.LogInfoNormal(
                "Attribute count = {0}",
                attributes.Count());

            foreach (IBBAttribute attribute in attributes)
            {
                bool match = true;

                foreach (var search_field in SearchFields)
                {
                    string source_value = string.Empty;
                    // Stays empty for a search field the switch does not handle, so such a field
                    // matches only when the source value is also empty.
                    string target_value = string.Empty;

                    if (FieldValues.ContainsKey(search_field))
                    {
                        source_value = Convert.ToString(FieldValues[search_field]);
                    }

                    switch (search_field)
                    {
                        case AttributeFields.Category:
                            // Category is compared by description: the stored type id column is
                            // cast to string, parsed to an int and looked up, so the source value
                            // must be a description, not an id. A non-numeric id makes int.Parse
                            // throw.
                            int type_id = int.Parse((string)attribute[EattributeFields.Attribute_fld_ATTRIBUTETYPES_ID]);

                            target_value = Session.AttributeTypeServer.GetAttributeTypeDescription(type_id);
                            break;
                        case AttributeFields.Comments:
                            target_value = attribute[EattributeFields.Attribute_fld_COMMENTS];
                            break;
                        case AttributeFields.Date:
                            target_value = attribute[EattributeFields.Attribute_fld_ATTRIBUTEDATE];
                            break;
                        case AttributeFields.Description:
                            target_value = attribute[EattributeFields.Attribute_fld_VALUE];
                            break;
                    }

                    Plugin.Connection.Logger.LogInfoNormal(
                        "Comparing field value: Source='{0}' Target='{1}'",
                        source_value.NonNull(), target_value.NonNull());

                    // A mismatch rejects this attribute, but the loop still compares and logs the
                    // remaining fields.
                    if (!string.Equals(source_value.NonNull(), target_value.NonNull(),
                        StringComparison.CurrentCultureIgnoreCase))
                    {
                        match = false;

                        continue;
                    }
                }

                if (match)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Found attribute");

                    return attribute;
                }
            }

            return null;
        }

        /// <summary>
        /// Writes every FieldValues entry, not only the search fields; an unmapped field throws
        /// from AttributeFieldEnumToApiEnum after the earlier columns are already set.
        /// </summary>
        private void UpdateAttributeFields(IBBAttribute attribute)
        {
            foreach (var f_value in FieldValues)
            {
                Plugin.Connection.Logger.LogInfoNormal(
                    "Setting attribute field: Name='{0}'; Value='{1}'",
                    f_value.Key, f_value.Value);

                // Category holds the type's description, as the search compares it; the type id
                // column takes the id of that type for this record type.
                attribute[AttributeFieldEnumToApiEnum(f_value.Key)] = f_value.Key == AttributeFields.Category
                    ? Session.AttributeTypeServer.GetAttributeTypeID(Convert.ToString(f_value.Value), _recordType)
                    : f_value.Value;
            }
        }

        /// <summary>
        /// Only Category, Description, Date and Comments have columns; Category maps to the type id
        /// column, which is why reads and writes convert between the id and the description.
        /// </summary>
        private static EattributeFields AttributeFieldEnumToApiEnum(AttributeFields enum_value)
        {
            switch (enum_value)
            {
                case AttributeFields.Category:
                    return EattributeFields.Attribute_fld_ATTRIBUTETYPES_ID;
                case AttributeFields.Description:
                    return EattributeFields.Attribute_fld_VALUE;
                case AttributeFields.Date:
                    return EattributeFields.Attribute_fld_ATTRIBUTEDATE;
                case AttributeFields.Comments:
                    return EattributeFields.Attribute_fld_COMMENTS;
                default:
                    throw new InvalidEnumArgumentException(
                        "enum_value", (int)enum_value, typeof(AttributeFields));
            }
        }
    }
}
