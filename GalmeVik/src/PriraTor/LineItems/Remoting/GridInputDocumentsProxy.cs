using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.AuthorityServer.Client;
using PriraTor.AuthorityServer.Contracts.LineItems;
using PriraTor.LineItems.Infrastructure;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using NodaTime;
using GalmeVik.Common;
using InputDocument = PriraTor.Models.GridInputDocument;

namespace PriraTor.LineItems.Remoting
{
    /// <summary>
    /// Client side proxy for server input documents, applies remote CRUD operations and keeps local cache synchronized with Authority Server.
    /// </summary>
    public class GridInputDocumentsProxy : GridInputDocuments
    {
        /// <summary>
        /// Document TRACKER class for document's with additional server-only properties (server model documents, row version ...)
        /// </summary>
        private class DocumentTacker : GridProfileDocumentTracker
        {
            /// <summary>
            /// overridden - reference to grid profile document, a 'document' in this library is synonomous with a main row i.e., a record in a grid profile
            /// </summary>
            public virtual InputDocument LocalDocument { get; }

            /// <summary>
            /// server side equivalent for this object
            /// </summary>
            public virtual InputDocument ServerDocument { get; set; }

            /// <summary>
            /// Keeps the entity under a typed property as well, so callers get an InputDocument
            /// without casting the base object.
            /// </summary>
            public DocumentTacker(string uid, InputDocument entity) : base(uid, entity)
            {
                this.LocalDocument = entity;
            }
        }


        /// <summary>
        /// Keyed case-insensitively, so two uids that differ only in letter case share one tracker.
        /// </summary>
        private readonly Dictionary<string, DocumentTacker> _documents;

        /// <summary>
        /// Null means no fetch has succeeded yet, so the next list read does a full fetch from the
        /// server.
        /// </summary>
        private Instant? _lastUpdateTime;

        public AuthorityServerGridProfileManager GridProfile { get; }

        public GridInputDocumentsProxy(AuthorityServerGridProfileManager grid_profile, List<InputDocument> collection)
            : base(grid_profile, collection)
        {
            GridProfile = grid_profile;
            _documents = new Dictionary<string, DocumentTacker>(StringComparer.OrdinalIgnoreCase);
        }

        protected override IEnumerable<InputDocument> GetInternalList()
        {
            // When offline, the cached list is returned as is and no server call is attempted.
            if (GridProfile.ServerOffline) return base.GetInternalList();

            // A full fetch runs when the last one is older than five minutes, and an incremental
            // one when it is older than thirty seconds. Inside thirty seconds the cache is served
            // unchanged, so at most one fetch runs per thirty seconds of reads.
            if (_lastUpdateTime == null)
                // initialise from server
                TryFetchDocumentsFromServer(true);
            else if (_lastUpdateTime.Value.ToDateTimeOffset() < DateTime.Now.AddMinutes(-5))
            {
                // full update from server
                TryFetchDocumentsFromServer(true);
            }
            else if (_lastUpdateTime.Value.ToDateTimeOffset() < DateTime.Now.AddSeconds(-30))
            {
                // incremental update from server
                TryFetchDocumentsFromServer(false);
            }

            return base.GetInternalList();
        }

        private void TryFetchDocumentsFromServer(bool refresh_all)
        {
            try
            {
                // The time is taken before the request, so records changed on the server while the
                // call runs still fall inside the next incremental window.
                Instant before_call_time = SystemClock.Instance.GetCurrentInstant();

                // build optional parameters
                DateTimeOffset? modified_after = null;
                // The incremental path reads _lastUpdateTime.Value, which relies on
                // GetInternalList only asking for an incremental fetch after a successful one.
                if (refresh_all == false)
                    modified_after = _lastUpdateTime.Value.ToDateTimeOffset();

                MireTo.DebugMessage($"Fetching output documents from server: ModifiedAfter={modified_after}", MessageSeverity.InfoNormal);

                // make the request
                var result = GridProfile.TryExecuteWithOfflineCheck(
                    client => client.GetInputDocumentsAsync(GridProfile.Uid, null, modified_after)
                );

                // On failure _lastUpdateTime is left unchanged, so the next list read tries again.
                if (result.Success == false)
                {
                    MireTo.DebugMessage("Fetch input documents from server failed - " + result.ErrorMessage, MessageSeverity.ErrorSevere);
                    GridProfile.ReportError(result);
                    return;
                }

                // The local cache is cleared only on the first successful fetch, so records the
                // server lacks do not survive the first sync.
                if (_lastUpdateTime == null)
                    InternalCollection.Clear();

                _lastUpdateTime = before_call_time;

                MergeDocuments(result.Value, refresh_all);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        public override bool AddNew(out InputDocument document)
        {
            // No tracker is made when the base fails to create the record, so Save never posts it.
            if (base.AddNew(out document) == false)
                // failed to create local record
                return false;                

            var document_tracker = new DocumentTacker(document.Uid, document)
            {
                State = GridProfileDocumentState.Added
            };

            // Dictionary.Add throws on a duplicate uid, and nothing here catches it.
            _documents.Add(document.Uid, document_tracker);

            return true;
        }

        public override bool Save()
        {
            // The loop stops as soon as a call puts the server offline. The remaining records then
            // keep their tracker state for a later Save, while base.Save still writes the local
            // copy.
            if (GridProfile.ServerOffline == false)
            {
                foreach (var document in _documents.Values)
                {
                    TryCreateOrUpdateDocumentOnServer(document.LocalDocument);
                    if (GridProfile.ServerOffline == true) break;
                }
            }

            return base.Save();
        }

        private void TryCreateOrUpdateDocumentOnServer(InputDocument document)
        {
            try
            {
                // The indexer throws KeyNotFoundException for a document with no tracker. The
                // catch below logs it and skips that document.
                var document_tracker = _documents[document.Uid];

                // first check if this document is new and exists in local only scope
                if (document_tracker.State == GridProfileDocumentState.Added)
                {
                    MireTo.DebugMessage("Posting new input document to server", MessageSeverity.InfoNormal);

                    // A null row version marks a create. Update and delete send the tracker's row
                    // version for the server's version check.
                    var request_payload = GridProfilesUtil.MakeInputDocumentRequest(GridProfile.Kfi, document, null);
                    var result = GridProfile.TryExecuteWithOfflineCheck(client => client.CreateInputDocumentAsync(GridProfile.Uid, request_payload));

                    // check result from server
                    if (result.Success == true)
                    {
                        // deserialise and update local record
                        if (GridProfilesUtil.TryDeserialiseInputDocumentRecord(result.Value, out InputDocument gd))
                        {
                            // record server input document version
                            document_tracker.ServerDocument = gd;
                            // The row version and the Unmodified state are set only when the reply
                            // deserialises, so a record that fails to parse is posted again on the
                            // next Save.
                            document_tracker.RowVersion = result.Value.RowVersion;
                            document_tracker.State = GridProfileDocumentState.Unmodified;

                            // override local record values with what came back from server
                            gd.CopyPropertiesTo(document);
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("Create input document on server failed - " + result.ErrorMessage, MessageSeverity.ErrorSevere);
                        GridProfile.ReportError(result);
                    }
                }
                else
                {
                    MireTo.DebugMessage("Checking if input document has any changes", MessageSeverity.InfoDetail);

                    // Only documents that differ from the last known server copy are posted, which
                    // keeps Save from sending every row each time.
                    if (ModelComparers.GridInputDocumentsAreEqual(document_tracker.ServerDocument, document))
                    {
                        MireTo.DebugMessage("No changes detected", MessageSeverity.InfoDetail);
                        return;
                    }

                    MireTo.DebugMessage("Posting input document changes to server", MessageSeverity.InfoNormal);

                    var request_payload = GridProfilesUtil.MakeInputDocumentRequest(GridProfile.Kfi, document, document_tracker.RowVersion);
                    var result = GridProfile.TryExecuteWithOfflineCheck(client => client.UpdateInputDocumentAsync(GridProfile.Uid, request_payload));

                    // check result from server
                    if (result.Success == true)
                    {
                        // deserialise and update local record
                        if (GridProfilesUtil.TryDeserialiseInputDocumentRecord(result.Value, out InputDocument gd))
                        {
                            // record server input document version
                            document_tracker.ServerDocument = gd;
                            document_tracker.RowVersion = result.Value.RowVersion;
                            document_tracker.State = GridProfileDocumentState.Unmodified;

                            // override local record values with what came back from server
                            gd.CopyPropertiesTo(document);
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("Update input document on server failed - " + result.ErrorMessage, MessageSeverity.ErrorSevere);
                        GridProfile.ReportError(result);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        public override bool Delete(InputDocument document)
        {
            // The local delete goes ahead even if the server delete fails or throws. The record is
            // then gone locally but may come back on the next full fetch.
            TryDeleteDocumentOnServer(document);
            return base.Delete(document);
        }

        private void TryDeleteDocumentOnServer(InputDocument document)
        {
            try
            {
                var document_tracker = _documents[document.Uid];

                // first check if this document is new and exists in local only scope
                if (document_tracker.State == GridProfileDocumentState.Added)
                {
                    // A record that never reached the server needs no server call and is just
                    // dropped from tracking.
                    document_tracker.State = GridProfileDocumentState.Detached;
                    _documents.Remove(document.Uid);
                    return;
                }
                else
                {
                    MireTo.DebugMessage("Deleting input document on server", MessageSeverity.InfoNormal);

                    var request_payload = GridProfilesUtil.MakeInputDocumentRequest(GridProfile.Kfi, document, document_tracker.RowVersion);
                    var result = GridProfile.TryExecuteWithOfflineCheck(client => client.DeleteInputDocumentAsync(GridProfile.Uid, request_payload));

                    // check result from server
                    if (result.Success == true)
                    {
                        document_tracker.State = GridProfileDocumentState.Detached;
                        _documents.Remove(document.Uid);
                        return;
                    }
                    else
                    {
                        MireTo.DebugMessage("Delete input document on server failed - " + result.ErrorMessage, MessageSeverity.ErrorSevere);
                        GridProfile.ReportError(result);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Merge lines might be confusing, the reason this was done and not to include the additional
        /// server properties (row version) would be to be able to register server side docs on our object.
        /// The object that goes "to the client" is the 'DocumentTracker' one. However, when it goes through the client
        /// it comes back as a local object model, but we just lose reference to the object that we said the line item should be.
        /// adding the server side docs to the tracker allows this class to merge the two object more easily.
        /// </summary>
        /// <param name="fetch_results"></param>
        /// <param name="refresh_all"></param>
        private void MergeDocuments(IEnumerable<PriraTor.AuthorityServer.Contracts.LineItems.InputDocument> fetch_results, bool refresh_all)
        {
            try
            {
                // This reads the base list directly, because the overridden GetInternalList would
                // start another fetch.
                var local_documents = base.GetInternalList().ToList();

                foreach (var gd in fetch_results)
                {
                    // Records without a uid cannot be keyed, so they are skipped and never reach
                    // the tracker dictionary.
                    if (string.IsNullOrEmpty(gd.Meta.Uid))
                    {
                        MireTo.DebugMessage("Input document does not have a valid uid", MessageSeverity.ErrorSevere);
                        continue;
                    }

                    if (GridProfilesUtil.TryDeserialiseInputDocumentRecord(gd, out InputDocument rec) == false)
                    {
                        MireTo.DebugMessage("Deserialise input document failed '" + gd.Name + "': Uid=" + gd.Meta.Uid, MessageSeverity.ErrorSevere);
                        continue;
                    }

                    // look in local list for this item
                    InputDocument local_record = null;

                    // There are three cases. An existing tracker is refreshed, a local record with
                    // no tracker is adopted, and an unknown uid becomes a new local record. Any of
                    // them overwrites local edits with the server values.
                    if (_documents.ContainsKey(gd.Meta.Uid))
                    {
                        var document_tracker = _documents[gd.Meta.Uid];
                        document_tracker.ServerDocument = rec;

                        // record server input document version
                        document_tracker.RowVersion = gd.RowVersion;
                        document_tracker.State = GridProfileDocumentState.Unmodified;

                        local_record = document_tracker.LocalDocument;
                    }
                    else if (local_documents.ContainsUid(gd.Meta.Uid))
                    {
                        local_record = local_documents.ItemByUid(gd.Meta.Uid);

                        var document_tracker = new DocumentTacker(gd.Meta.Uid, local_record)
                        {
                            ServerDocument = rec,
                        };

                        // record server input document version
                        document_tracker.RowVersion = gd.RowVersion;
                        document_tracker.State = GridProfileDocumentState.Unmodified;

                        _documents.Add(gd.Meta.Uid, document_tracker);
                    }
                    else if (base.AddNew(out local_record))
                    {
                        var document_tracker = new DocumentTacker(gd.Meta.Uid, local_record)
                        {
                            ServerDocument = rec,
                        };

                        // record server input document version
                        document_tracker.RowVersion = gd.RowVersion;
                        document_tracker.State = GridProfileDocumentState.Unmodified;

                        _documents.Add(gd.Meta.Uid, document_tracker);
                    }

                    if (local_record != null && rec != null)
                    {
                        // over write local model properites with server
                        MireTo.DebugMessage("Writing changes to input document '" + gd.Name + "' Uid=" + gd.Meta.Uid, MessageSeverity.InfoDetail);
                        rec.CopyPropertiesTo(local_record);
                    }
                }

                // Only a full fetch can detect server-side deletes, because an incremental reply
                // lists only records modified after a given time.
                if (refresh_all)
                {
                    _documents.Values
                        .Where(document => document.State == GridProfileDocumentState.Detached)
                        .ToList()
                        .ForEach(document => _documents.Remove(document.Uid));

                    var orphans = new List<InputDocument>();

                    foreach (var rec in local_documents)
                    {
                        // A record with a missing uid or name is listed once, and is not looked
                        // up by uid.
                        if (string.IsNullOrEmpty(rec.Uid) || string.IsNullOrEmpty(rec.Name))
                            orphans.Add(rec);

                        // A record whose uid came back in none of the fetched results has no
                        // tracker, so it is removed as deleted on the server.
                        else if (_documents.ContainsKey(rec.Uid) == false)
                        {
                            // must have been deleted on server
                            MireTo.DebugMessage("Removing orphaned input document '" + rec.Name + "' Uid=" + rec.Uid, MessageSeverity.ErrorSevere);
                            orphans.Add(rec);
                        }
                    }

                    // removal is delayed so that orphaned docmments don't insert into _documents collection
                    try
                    {
                        // Removal happens in reverse order of the list snapshot.
                        orphans.Reverse();
                        orphans.ForEach(document => InternalCollection.Remove(document));
                    }
                    catch (Exception ex)
                    {
                        MireTo.DebugError(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        public void RefreshAll()
        {
            MireTo.DebugMessage("Refreshing all input documents", MessageSeverity.InfoNormal);

            // remove all existing records
            InternalCollection.Clear();
            _documents.Clear();
            // Resetting the timestamp makes the next fetch clear the cache again and treat the
            // load as the first sync.
            _lastUpdateTime = null;

            // try load from server
            TryFetchDocumentsFromServer(true);
        }
    }
}
