/*
 * Adapts notepad records to the shared manager flow. NoteManager adds, finds, updates and removes
 * notepads in an injected notepads collection. Every field read and write goes through
 * ConvertFieldEnum, which turns a NoteFields value into an ENotepadFields key. Find walks the
 * notepads in order through the base matching and stops at the first one whose search fields all
 * match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Managers {
    [Obfuscation(Exclude = true)]
    class NoteOperationData : OperationData<NoteFields> { }

    [Obfuscation(Exclude = true)]
    class NoteManager : ManagerBase<IBBNotepad, NoteOperationData, NoteFields> {
        /// <summary>
        /// The collection this manager adds to, searches through and removes from, as supplied by
        /// the caller.
        /// </summary>
        readonly IBBNotepadsAPI _notepads;

        public NoteManager(IContext context, RESession session, IBBNotepadsAPI notepads) : base(context, session) {
            _notepads = notepads;
        }

        public override IBBNotepad Add(NoteOperationData operation) {
            Context.LogDebugMessage(LogLevel.Info, "Adding note");
            var result = _notepads.Add();
            // Fields are written after the notepad is created, so the returned item already holds
            // the operation's values; each pair goes through SetFieldValue.
            UpdateFields(result, operation.FieldValues);
            return result;
        }

        public override IBBNotepad Find(Dictionary<NoteFields, object> search_fields) {
            Context.LogDebugMessage(LogLevel.Info, "Searching for note");
            // Cast yields each notepad as IBBNotepad. FindMatchIn returns the first full match, or
            // null when none matches.
            return FindMatchIn(_notepads.Cast<IBBNotepad>(), search_fields);
        }

        public override void Update(IBBNotepad item, NoteOperationData operation) {
            Context.LogDebugMessage(LogLevel.Info, "Updating note");
            UpdateFields(item, operation.FieldValues);
        }

        public override void Delete(IBBNotepad item) {
            Context.LogDebugMessage(LogLevel.Info, "Deleting note");
            _notepads.Remove(item);
        }

        protected override void SetFieldValue(IBBNotepad item, NoteFields field, object value) {
            Context.LogDebugMessage(LogLevel.Info, $"Setting note field: Name='{field}' Value='{value}'");
            item[ConvertFieldEnum(field)] = value;
            // Writing Notes also copies the same value into NOTEPAD_fld_ActualNotes. GetFieldValue
            // reads only NOTEPAD_fld_Notes, so searches compare against that field.
            if(field == NoteFields.Notes) {
                Context.LogDebugMessage(LogLevel.Trace, "Copying value to NOTEPAD_fld_ActualNotes");
                item[ENotepadFields.NOTEPAD_fld_ActualNotes] = value;
            }
        }

        protected override object GetFieldValue(IBBNotepad item, NoteFields field) {
            Context.LogDebugMessage(LogLevel.Trace, $"Getting note field: Name='{field}'");
            return item[ConvertFieldEnum(field)];
        }

        /// <summary>
        /// Maps each of the six NoteFields values to its notepad field key. Any other value, such
        /// as an integer cast to NoteFields, throws InvalidEnumArgumentException.
        /// </summary>
        static ENotepadFields ConvertFieldEnum(NoteFields enum_value) {
            switch(enum_value) {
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
                case NoteFields.Notes:
                    return ENotepadFields.NOTEPAD_fld_Notes;
            }
            throw new InvalidEnumArgumentException(nameof(enum_value), (int)enum_value, typeof(NoteFields));
        }
    }
}
