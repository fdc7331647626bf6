/*
 * Manages the notes of one constituent through the SKY API constituent client, inside the
 * connector SDK's generic manager base. The constituent id is fixed at construction; Add stamps it
 * on each new note, and Find uses it to scope the search. Operation field values are applied to a
 * note by the base helper UpdateFields, and Find hands the fetched notes to the base helper
 * FindMatchIn. Every client call blocks on the async result.
 */
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Managers
{
    /// <summary>
    /// Operation payload for notes, keyed by NoteFields; it adds nothing to the generic
    /// OperationData.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class NoteOperationData : OperationData<NoteFields>
    {
    }

    [System.Reflection.Obfuscation(Exclude = true)]
    internal class ConstituentNoteManager : ManagerBase<
        Note,
        NoteOperationData,
        NoteFields>
    {
        /// <summary>
        /// Assigned once in the constructor and used by Add and Find.
        /// </summary>
        private readonly string _constituentId;

        public ConstituentNoteManager(
            IContext context, 
            ConstituentClient client, 
            string constituent_id) : base(context, client)
        {
            _constituentId = constituent_id;
        }

        protected override void RegisterFieldMappings(Dictionary<NoteFields, string> field_mappings)
        {
            // Dictionary.Add throws on a duplicate key, so each NoteFields value can be registered
            // only once.
            field_mappings.Add(NoteFields.Id, "Id");
            field_mappings.Add(NoteFields.Date, "Date");
            field_mappings.Add(NoteFields.Summary, "Summary");
            field_mappings.Add(NoteFields.Type, "Type");
            field_mappings.Add(NoteFields.Text, "Text");
        }

        public override Note Add(NoteOperationData operation)
        {
            var note = new Note();
            // The constituent id is set before the operation's field values are applied.
            note.ConstituentId = _constituentId;
            UpdateFields(note, operation.FieldValues);

            Context.LogDebugMessage(LogLevel.Debug, $"Adding note");
            // Result blocks until the create call completes; a failure surfaces wrapped in an
            // AggregateException.
            var create_result = client.NoteCreateAsync(note).Result;

            // Returns a note holding only the new id, not the stored note.
            return new Note() { Id = create_result.Id };
        }

        /// <summary>
        /// Loads all notes for the constituent and matches them locally against every search field.
        /// </summary>
        public override Note Find(Dictionary<NoteFields, object> search_fields)
        {
            Context.LogDebugMessage(LogLevel.Debug, $"Searching for note");
            // Fetches every note for the constituent in one call before any matching happens.
            var existing_notes = client.NotelistSingleconstituentAsync(_constituentId).Result;
            return FindMatchIn(existing_notes.Value, search_fields);
        }

        public override void Update(Note item, NoteOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, $"Updating note {item.Id}");
            UpdateFields(item, operation.FieldValues);
            // Sends the whole note, updated in place, back to the server under its id.
            client.NoteEditMethodAsync(item.Id, item).GetAwaiter().GetResult();
        }

        public override void Delete(Note item)
        {
            Context.LogDebugMessage(LogLevel.Debug, $"Deleting note {item.Id}");
            // GetAwaiter().GetResult() blocks and rethrows the original exception rather than an
            // AggregateException.
            client.NoteDeleteAsync(item.Id).GetAwaiter().GetResult();
        }
    }
}
