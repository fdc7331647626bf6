/*
 * Keeps a local collection of grid output documents in step with a server, on top of the base
 * collection. Reads through GetInternalList start a fetch when the data is stale. MergeDocuments
 * then matches server records to local objects by uid and stores them in the _documents tracker
 * map. AddNew, Save and Delete record local changes or push them to the server: new items are
 * tracked as Added and created on save, while tracked items are compared with their last server
 * copy and updated only when they differ. Fetches and saves are skipped while the profile reports
 * the server offline, and failed calls are logged and reported rather than thrown.
 */
namespace PriraTor.LineItems {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using PriraTor.Collections;
	using PriraTor.LineItems.Infrastructure;
	using PriraTor.LineItems.Remoting;
	using PriraTor.Models;
	using PriraTor.Settings.Models.Extensions;
	using GalmeVik.Common;
	using NodaTime;

	public class GridOutputDocumentsProxy : GridOutputDocuments {
		public AuthorityServerGridProfileManager GridProfile { get; }

		/// <summary>
		/// Trackers keyed by document uid, ignoring case, each holding the server copy, row version
		/// and state for one document; only documents added through AddNew or matched during a
		/// merge appear here.
		/// </summary>
		readonly Dictionary<String, DocumentTacker> _documents;
		/// <summary>
		/// Instant of the last successful fetch; null means none has succeeded yet, which forces a
		/// full fetch and clears the base collection when it succeeds.
		/// </summary>
		Instant? _lastUpdateTime;

		public GridOutputDocumentsProxy(AuthorityServerGridProfileManager grid_profile, List<GridOutputDocument> collection) : base(grid_profile, collection) {
			GridProfile = grid_profile;
			_documents = new Dictionary<String, DocumentTacker>(StringComparer.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Pairs the local document object with the last copy deserialised from the server, so Save
		/// can detect local edits by comparing the two.
		/// </summary>
		class DocumentTacker : GridProfileDocumentTracker {
			public virtual GridOutputDocument LocalDocument { get; }
			public virtual GridOutputDocument ServerDocument { get; set; }
			public DocumentTacker(String uid, GridOutputDocument entity) : base(uid, entity) {
				LocalDocument = entity;
			}
		}
		/// <summary>
		/// Chooses the fetch by age: never fetched or older than five minutes gives a full fetch,
		/// 30 seconds to five minutes gives a delta fetch, and anything newer fetches nothing. For
		/// example, a last fetch two minutes ago asks only for documents modified since then.
		/// </summary>
		protected override IEnumerable<GridOutputDocument> GetInternalList() {
			if (GridProfile.ServerOffline == false) {
				if (_lastUpdateTime == null) {
					TryFetchDocumentsFromServer(true);
				}
				else if (_lastUpdateTime.Value.ToDateTimeOffset() < DateTime.Now.AddMinutes(-5)) {
					TryFetchDocumentsFromServer(true);
				}
				else if (_lastUpdateTime.Value.ToDateTimeOffset() < DateTime.Now.AddSeconds(-30)) {
					TryFetchDocumentsFromServer(false);
				}
			}
			return base.GetInternalList();
		}

		void TryFetchDocumentsFromServer(Boolean refresh_all) {
			try {
				// Taken before the request, so the next delta window starts no later than the
				// moment this request began.
				var new_update_time = SystemClock.Instance.GetCurrentInstant();
				DateTimeOffset? modified_after = null;
				// Only reached when _lastUpdateTime has a value, because GetInternalList passes
				// false only in that branch and RefreshAll passes true.
				if (refresh_all == false) modified_after = _lastUpdateTime.Value.ToDateTimeOffset();
				MireTo.DebugMessage($"Fetching output documents from server: ModifiedAfter={modified_after}", MessageSeverity.InfoDetail);
				var fetch_result = GridProfile.TryExecuteWithOfflineCheck(client => client.GetOutputDocumentsAsync(GridProfile.Uid, modified_after: modified_after));
				if (fetch_result.Success) {
					// The first successful fetch discards whatever the base collection held before
					// merging the server's records.
					if (_lastUpdateTime == null) InternalCollection.Clear();
					// Updated only on success, so after a failed fetch the next read tries again.
					_lastUpdateTime = new_update_time;
					MergeDocuments(fetch_result.Value, refresh_all);
				}
				else {
					MireTo.DebugMessage("Fetch output document from server failed - " + fetch_result.ErrorMessage, MessageSeverity.ErrorSevere);
					GridProfile.ReportError<IEnumerable<AuthorityServer.Contracts.LineItems.OutputDocument>>(fetch_result);
				}
			}
			catch (Exception ex) {
				MireTo.DebugError(ex);
			}
		}

		public override Boolean AddNew(out GridOutputDocument document) {
			if (base.AddNew(out document)) {
				var capsule = new DocumentTacker(document.Uid, document);
				capsule.State = GridProfileDocumentState.Added;
				// Dictionary.Add throws if a tracker already exists for this uid.
				_documents.Add(document.Uid, capsule);
				return true;
			}
			return false;
		}

		public override Boolean Save() {
			if (GridProfile.ServerOffline == false) {
				// Pushes each tracked document in turn and stops as soon as a call marks the
				// server offline, leaving the rest for a later save; base.Save runs in every case.
				foreach (var document in _documents.Values) {
					TryCreateOrUpdateDocumentOnServer(document.LocalDocument);
					if (GridProfile.ServerOffline == true) break;
				}
			}
			return base.Save();
		}

		private void TryCreateOrUpdateDocumentOnServer(GridOutputDocument document) {
			try {
				var tracker = _documents[document.Uid];
				if (tracker.State == GridProfileDocumentState.Added) {
					MireTo.DebugMessage("Posting new output document to server", MessageSeverity.InfoDetail);
					// A create sends no row version; updates and deletes send the tracked row
					// version.
					var request_payload = GridProfilesUtil.MakeOutputDocumentRequest(GridProfile.Kfi, document, null);
					var create_result = GridProfile.TryExecuteWithOfflineCheck(client => client.CreateOutputDocumentAsync(GridProfile.Uid, request_payload));
					if (create_result.Success) {
						GridOutputDocument filtered_document;
						// On success the server's record becomes the tracked copy and is copied
						// into the local object, so the next comparison finds them equal. If
						// deserialisation fails, the state stays Added and the document is posted
						// again on the next save.
						var deserialised = GridProfilesUtil.TryDeserialiseOutputDocumentRecord(create_result.Value, out filtered_document);
						if (deserialised) {
							tracker.ServerDocument = filtered_document;
							tracker.RowVersion = create_result.Value.RowVersion;
							tracker.State = GridProfileDocumentState.Unmodified;
							// Copy filtered properties back to the original object
							filtered_document.CopyPropertiesTo(document);
						}
					}
					else {
						MireTo.DebugMessage("Create output document on server failed - " + create_result.ErrorMessage, MessageSeverity.ErrorSevere);
						GridProfile.ReportError<AuthorityServer.Contracts.LineItems.OutputDocument>(create_result);
					}
				}
				else {
					MireTo.DebugMessage("Checking if output document has any changes", MessageSeverity.InfoDetail);
					// Documents equal to their last server copy are skipped without a request.
					var are_equal = ModelComparers.GridOutputDocumentsAreEqual(tracker.ServerDocument, document);
					if (are_equal == true) {
						MireTo.DebugMessage("No changes detected", MessageSeverity.InfoDetail);
						return;
					}
					MireTo.DebugMessage("Posting output document changes to server", MessageSeverity.InfoDetail);
					var request_payload = GridProfilesUtil.MakeOutputDocumentRequest(GridProfile.Kfi, document, tracker.RowVersion);
					var update_result = GridProfile.TryExecuteWithOfflineCheck(client => client.UpdateOutputDocumentAsync(GridProfile.Uid, request_payload));
					if (update_result.Success) {
						GridOutputDocument filtered_document;
						var deserialised = GridProfilesUtil.TryDeserialiseOutputDocumentRecord(update_result.Value, out filtered_document);
						if (deserialised) {
							tracker.ServerDocument = filtered_document;
							tracker.RowVersion = update_result.Value.RowVersion;
							tracker.State = GridProfileDocumentState.Unmodified;
							// Copy filtered properties back to the original object
							filtered_document.CopyPropertiesTo(document);
						}
					}
					else {
						MireTo.DebugMessage("Update output document on server failed - " + update_result.ErrorMessage, MessageSeverity.ErrorSevere);
						GridProfile.ReportError<AuthorityServer.Contracts.LineItems.OutputDocument>(update_result);
					}
				}
			}
			catch (Exception ex) {
				MireTo.DebugError(ex);
			}
		}

		public override Boolean Delete(GridOutputDocument document) {
			// The server delete is tried first, but the base removal runs whatever the server
			// result.
			TryDeleteDocumentOnServer(document);
			return base.Delete(document);
		}

		private void TryDeleteDocumentOnServer(GridOutputDocument document) {
			try {
				// An untracked uid makes this lookup throw; the catch below logs it and the base
				// delete still proceeds.
				var tracker = _documents[document.Uid];
				// A document that was never posted needs no server call; dropping its tracker
				// keeps Save from creating it.
				if (tracker.State == GridProfileDocumentState.Added) {
					// Remove newly added documents instead of deleting it so it won't be put back
					tracker.State = GridProfileDocumentState.Detached;
					_documents.Remove(document.Uid);
				}
				else {
					MireTo.DebugMessage("Deleting output document on server", MessageSeverity.InfoDetail);
					var request_payload = GridProfilesUtil.MakeOutputDocumentRequest(GridProfile.Kfi, document, tracker.RowVersion);
					var delete_result = GridProfile.TryExecuteWithOfflineCheck(client => client.DeleteOutputDocumentAsync(GridProfile.Uid, request_payload));
					if (delete_result.Success) {
						tracker.State = GridProfileDocumentState.Detached;
						_documents.Remove(document.Uid);
					}
					else {
						MireTo.DebugMessage("Delete output document on server failed - " + delete_result.ErrorMessage, MessageSeverity.ErrorSevere);
						GridProfile.ReportError<AuthorityServer.Contracts.LineItems.OutputDocument>(delete_result);
					}
				}
			}
			catch (Exception ex) {
				MireTo.DebugError(ex);
			}
		}

		private void MergeDocuments(IEnumerable<AuthorityServer.Contracts.LineItems.OutputDocument> fetch_results, Boolean refresh_all) {
			try {
				// Cache the current list of documents
				var current_documents = base.GetInternalList().ToList();
				foreach (var server_document in fetch_results) {
					// Records without a uid cannot be matched and are skipped.
					if (String.IsNullOrEmpty(server_document.Meta.Uid)) {
						MireTo.DebugMessage("Output document does not have a valid uid", MessageSeverity.ErrorSevere);
						continue;
					}
					GridOutputDocument filtered_document;
					var deserialised = GridProfilesUtil.TryDeserialiseOutputDocumentRecord(server_document, out filtered_document);
					if (deserialised == false) {
						MireTo.DebugMessage("Deserialise output document failed '" + server_document.Name + "': Uid=" + server_document.Meta.Uid, MessageSeverity.ErrorSevere);
						continue;
					}
					// Find a match
					GridOutputDocument local_document = null;
					// Matching happens in three steps: an existing tracker, then an untracked
					// object already in the list, then a new object. In each case the server
					// values are copied over the local object afterwards, replacing any unsaved
					// local edits.
					if (_documents.ContainsKey(server_document.Meta.Uid)) {
						// Already being tracked and can be updated
						var tracker = _documents[server_document.Meta.Uid];
						tracker.ServerDocument = filtered_document;
						tracker.RowVersion = server_document.RowVersion;
						tracker.State = GridProfileDocumentState.Unmodified;
						local_document = tracker.LocalDocument;
					}
					else if (current_documents.ContainsUid(server_document.Meta.Uid)) {
						// Not tracked locally but exists on the entities list
						local_document = current_documents.ItemByUid(server_document.Meta.Uid);
						var tracker = new DocumentTacker(server_document.Meta.Uid, local_document);
						tracker.ServerDocument = filtered_document;
						tracker.RowVersion = server_document.RowVersion;
						tracker.State = GridProfileDocumentState.Unmodified;
						_documents.Add(server_document.Meta.Uid, tracker);
					}
					else if (base.AddNew(out local_document)) {
						// Add a new document
						var tracker = new DocumentTacker(server_document.Meta.Uid, local_document);
						tracker.ServerDocument = filtered_document;
						tracker.RowVersion = server_document.RowVersion;
						tracker.State = GridProfileDocumentState.Unmodified;
						_documents.Add(server_document.Meta.Uid, tracker);
					}
					// Write changes to local document
					if (local_document != null && filtered_document != null) {
						MireTo.DebugMessage("Writing changes to output document '" + server_document.Name + "' Uid=" + server_document.Meta.Uid, MessageSeverity.InfoDetail);
						filtered_document.CopyPropertiesTo(local_document);
					}
				}
				// Orphan cleanup runs only on a full fetch, because a delta response lists only
				// modified documents and a missing document means nothing there.
				if (refresh_all) {
					// Clean up tracked documents that have been deleted
					_documents.Values.Where(document => document.State == GridProfileDocumentState.Detached).ToList().ForEach(document => _documents.Remove(document.Uid));
					// Remove orphaned documents
					var orphaned_documents = new List<GridOutputDocument>();
					foreach (var local_document in current_documents) {
						// A document with no uid or name, or not tracked after the merge, is
						// removed. Each is listed once.
						if (String.IsNullOrEmpty(local_document.Uid) || String.IsNullOrEmpty(local_document.Name)) {
							orphaned_documents.Add(local_document);
						}
						else if (_documents.ContainsKey(local_document.Uid) == false) {
							MireTo.DebugMessage("Removing orphaned output document '" + local_document.Name + "' Uid=" + local_document.Uid, MessageSeverity.ErrorSevere);
							orphaned_documents.Add(local_document);
						}
					}
					try {
						// Orphans are removed in the reverse of their order in the snapshot.
						orphaned_documents.Reverse();
						orphaned_documents.ForEach(document => InternalCollection.Remove(document));
					}
					catch (Exception ex) {
						MireTo.DebugError(ex);
					}
				}
			}
			catch (Exception ex) {
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Clearing the collection, the trackers and the timestamp makes the fetch full and re-adds
		/// every server record. If the fetch fails, the collection stays empty until a later read
		/// fetches again.
		/// </summary>
		public void RefreshAll() {
			MireTo.DebugMessage($"Refreshing all output documents", MessageSeverity.InfoDetail);
			InternalCollection.Clear();
			_documents.Clear();
			_lastUpdateTime = null;
			TryFetchDocumentsFromServer(true);
		}
	}
}
