/*
 * Keeps an ordered undo history with a cursor, _currentSnapshotId, which Undo, Redo, UndoAll and
 * RedoAll move and CreateSnapshot truncates and advances. File snapshots copy the document to a
 * numbered TIFF in the undo folder. Annotation snapshots reuse the previous entry's file and carry
 * annotation data. The latest annotation state is cached either in memory or as a file path, and
 * the property setters never let both be set. CanUndo and CanRedo report whether the move methods
 * have an entry to index.
 */
using GalmeVik.ProcessingInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using PriraTor.IO;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Common
{

    [System.Runtime.InteropServices.Guid("174B99C4-1227-4F19-96D8-518E50B1A3B5")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DocumentUndoSnapshots : DocumentUndoSnapshotsInterface, IDisposable
    {
        private List<DocumentUndoSnapshot> _undoSnapshots = new List<DocumentUndoSnapshot>();

        /// <summary>
        /// Cursor into _undoSnapshots; after a normal CreateSnapshot it equals Count. E.g. entries
        /// [A, B] with cursor 2: a last-redo snapshot C is appended without moving it, Undo returns
        /// B and sets the cursor to 1, and Redo returns C and sets it back to 2.
        /// </summary>
        private int _currentSnapshotId;
        private object _lastAnnotationSnapshot;
        private string _lastAnnotationFileSnapshot;
        /// <summary>
        /// Writes the fields directly, so unlike the LastAnnotationFileSnapshot setter it deletes
        /// no file.
        /// </summary>
        private void ClearLastAnnotationData()
        {
            _lastAnnotationSnapshot = null;

            LastAnnotationSnapshotPage = 0;

            _lastAnnotationFileSnapshot = null;

            SeenAnnotationMove = false;
        }

        public int LastAnnotationSnapshotPage { get; set; }

        public bool SeenAnnotationMove { get; set; }

        public int Count => _undoSnapshots.Count;

        public bool CanUndo => _currentSnapshotId > 0 && _undoSnapshots.Count > 0;

        public bool CanRedo => _currentSnapshotId < _undoSnapshots.Count - 1 && _undoSnapshots.Count > 0;

        internal bool UndoSnapshotNeeded => _currentSnapshotId < _undoSnapshots.Count;

        /// <summary>
        /// True when the cursor is past the last entry, as after a normal CreateSnapshot; e.g. two
        /// entries with cursor 2 give true, and cursor 1 gives false.
        /// </summary>
        public bool RedoSnapshotNeeded => _currentSnapshotId > _undoSnapshots.Count - 1;

        /// <summary>
        /// Label of the entry Undo would return; the cursor must be at least 1, and the null check
        /// covers only a null entry, not an index out of range.
        /// </summary>
        internal string NextOperationToUndo => _undoSnapshots[_currentSnapshotId - 1]?.CausedBy ?? "";

        /// <summary>
        /// The entry at the cursor names the operation Redo re-applies, because Redo returns the
        /// entry just after it.
        /// </summary>
        internal string NextOperationToRedo => _undoSnapshots[_currentSnapshotId]?.CausedBy ?? "";

        public int RedoActivePageNumber()
        {
            // With the cursor at 0 this reads entry 0, so the list must not be empty.
            return _undoSnapshots[Math.Max(0, _currentSnapshotId - 1)]?.ActivePage ?? 0;
        }

        public DocumentUndoSnapshot Undo()
        {
            // Read before the cursor moves, so a cursor of 0 gives index -1 and throws; CanUndo
            // rules that out.
            var snapshot = _undoSnapshots[_currentSnapshotId - 1];

            _currentSnapshotId = Math.Max(0, _currentSnapshotId - 1);

            RecacheLastAnnotationSnapshot();

            return snapshot;
        }

        public DocumentUndoSnapshot Redo()
        {
            var snapshot = _undoSnapshots[_currentSnapshotId + 1];

            _currentSnapshotId = Math.Min(Count - 1, _currentSnapshotId + 1);

            RecacheLastAnnotationSnapshot();

            return snapshot;
        }

        public DocumentUndoSnapshot UndoAll()
        {

            var snapshot = _undoSnapshots.First();

            _currentSnapshotId = 0;

            RecacheLastAnnotationSnapshot();

            return snapshot;
        }

        public DocumentUndoSnapshot RedoAll()
        {
            var snapshot = _undoSnapshots.Last();
            
            _currentSnapshotId = Count - 1;

            RecacheLastAnnotationSnapshot();

            return snapshot;
        }

        /// <summary>
        /// After a move, reloads the in-memory annotation cache from the entry at the cursor if
        /// that entry is an annotation snapshot with data; at cursor 0 the cache stays empty.
        /// Assigning through the property means a non-null value also deletes the cached annotation
        /// file.
        /// </summary>
        private void RecacheLastAnnotationSnapshot()
        {
            LastAnnotationSnapshot = null;

            LastAnnotationSnapshotPage = 0;

            if (_currentSnapshotId > 0)
            {
                var undo_snapshot = _undoSnapshots[_currentSnapshotId];

                if (undo_snapshot.SnapshotType == SnapshotTypes.AnnotationSnapshot &&
                    undo_snapshot.AnnotationData != null)
                {
                    LastAnnotationSnapshot = undo_snapshot.AnnotationData;

                    LastAnnotationSnapshotPage = undo_snapshot.ActivePage;
                }
            }
        }

        /// <summary>
        /// Deletes every snapshot's file and releases its page data; an exception is only logged,
        /// and the cursor, list and annotation cache are reset even if a deletion throws partway.
        /// </summary>
        public void Clear()
        {
            try
            {

                foreach (var snapshot in _undoSnapshots)
                {
                    if (snapshot != null)
                    {
                        FileUtil.SafeDelete(snapshot.FilePath.NonNull());

                        snapshot.Clear();
                    }
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            _currentSnapshotId = 0;

            _undoSnapshots.Clear();

            ClearLastAnnotationData();
        }

        public bool CreateSnapshot(string temp_file_path, int active_page, string undo_folder, string caused_by, bool is_last_redo_snapshot, PageSet separator_pages, PageSet selected_pages, PageSet tagged_pages, DocumentBatch batch_pages, SnapshotTypes snapshot_type, ref object annotation_data)
        {
            try
            {
                if (Count > _currentSnapshotId || snapshot_type == SnapshotTypes.FileSnapshot)

                // Either an image modification has been made after a previous UNDO

                // -OR- This is a Page-Modification Snapshot (so clear annotation snapshot)
                {
                    _lastAnnotationSnapshot = null;

                    LastAnnotationSnapshotPage = 0;
                }

                // Computed before the loop below shrinks Count down to the cursor, which would
                // make the first test false.
                var clear_lastfilesnapshot = Count > _currentSnapshotId || snapshot_type == SnapshotTypes.AnnotationSnapshot;

                // Drops every redo entry at or past the cursor, so the new entry lands at index
                // _currentSnapshotId. Only file snapshots have their files deleted, because
                // annotation snapshots share a file with an earlier entry.
                while (Count > _currentSnapshotId)
                {
                    var snapshot = _undoSnapshots.Last();

                    if (snapshot != null && snapshot.SnapshotType == SnapshotTypes.FileSnapshot)
                    {
                        FileUtil.SafeDelete(snapshot.FilePath.NonNull());
                    }

                    _undoSnapshots.RemoveAt(Count - 1);
                }

                var undo_snapshot = new DocumentUndoSnapshot();

                if (System.IO.File.Exists(temp_file_path))

                // Source file provided - Save specified file to the Snapshot
                {
                    // appending id here prevents whole set of undos being corrupted if save fails

                    undo_snapshot.FilePath = PathUtil.Combine(undo_folder, $"PriraTorUndo{_currentSnapshotId}.tif");

                    // If the copy fails, the method returns false without adding an entry, but the
                    // redo entries were already removed above.
                    if (FileSystemUtil.EnoughSpaceToCopyFile(temp_file_path, undo_snapshot.FilePath))
                    {
                        if (FileSystemUtil.CopyFileOver(temp_file_path, undo_snapshot.FilePath, false, false) != PriraTor.IO.FileSystemResult.Success)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Running out of space discards the whole history, files included, before
                        // the method reports failure.
                        MireTo.DebugMessage("Not enough disk space to create undo snapshot - clearing all undo snapshots", PriraTor.Models.MessageSeverity.WarnNormal);

                        Clear();

                        return false;
                    }
                }
                else if (snapshot_type == SnapshotTypes.AnnotationSnapshot && Count > 0)

                // No file name provided - Annotation Snapshot - re-use previous images
                {
                    var previous_snapshot = _undoSnapshots.Last();

                    if (previous_snapshot != null)
                    {
                        undo_snapshot.FilePath = previous_snapshot.FilePath;
                    }
                }

                // If no source file exists and this is not an annotation snapshot with a
                // predecessor, FilePath stays null.
                undo_snapshot.SnapshotTimeStamp = DateTime.Now;

                undo_snapshot.ActivePage = active_page;

                undo_snapshot.SeparatorPages = separator_pages.CopyPages();

                undo_snapshot.SelectedPages = selected_pages.CopyPages();

                undo_snapshot.TaggedPages = tagged_pages.CopyPages();

                undo_snapshot.BatchPages = batch_pages?.Clone();

                undo_snapshot.CausedBy = caused_by;

                undo_snapshot.IsLastRedoSnapshot = is_last_redo_snapshot;

                undo_snapshot.SnapshotType = snapshot_type;

                undo_snapshot.AnnotationData = annotation_data;

                _undoSnapshots.Add(undo_snapshot);

                // A last-redo snapshot is appended without advancing the cursor, so it sits just
                // past it and is the target of the next Redo.
                if (!is_last_redo_snapshot)
                {
                    _currentSnapshotId++;
                }

                // The property setter deletes the cached annotation file when it is given an empty
                // name.
                if (clear_lastfilesnapshot)
                {
                    LastAnnotationFileSnapshot = "";
                }

                return true;

            }
            catch (Exception e)
            {
                MireTo.DebugError(e);

                return false;
            }
        }

        /// <summary>
        /// Reverses the most recent CreateSnapshot: removes the last entry, deletes its file only
        /// if it is a file snapshot, and moves the cursor back one, never below 0. Returns false
        /// when the list is empty or an exception was logged.
        /// </summary>
        public bool ClearLastSnapshot()
        {
            try
            {
                if (Count > 0)
                {
                    var snapshot = _undoSnapshots.Last();

                    if (snapshot != null && snapshot.SnapshotType == SnapshotTypes.FileSnapshot)
                    {
                        FileUtil.SafeDelete(snapshot.FilePath.NonNull());
                    }

                    _undoSnapshots.RemoveAt(Count - 1);

                    _currentSnapshotId = Math.Max(0, _currentSnapshotId - 1);

                    return true;
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return false;
        }

        /// <summary>
        /// Setting a non-null value also empties LastAnnotationFileSnapshot, which deletes that
        /// file; setting null leaves the file alone.
        /// </summary>
        internal object LastAnnotationSnapshot
        {
            get => _lastAnnotationSnapshot;
            set
            {
                _lastAnnotationSnapshot = value;

                if (value != null) LastAnnotationFileSnapshot = "";
            }
        }

        object DocumentUndoSnapshotsInterface.GetLastAnnotationSnapshot()
        {
            return LastAnnotationSnapshot;
        }

        void DocumentUndoSnapshotsInterface.SetLastAnnotationSnapshot(ref object annotation_data)
        {
            LastAnnotationSnapshot = annotation_data;
        }

        /// <summary>
        /// An empty or null value deletes the file held before; a non-empty value instead drops the
        /// in-memory annotation cache and its page.
        /// </summary>
        public string LastAnnotationFileSnapshot
        {
            get => _lastAnnotationFileSnapshot;
            set
            {

                if (string.IsNullOrEmpty(value))
                {
                    FileUtil.SafeDelete(_lastAnnotationFileSnapshot);
                }
                else
                {
                    _lastAnnotationSnapshot = null;

                    LastAnnotationSnapshotPage = 0;
                }


                _lastAnnotationFileSnapshot = value;
            }
        }

        /// <summary>
        /// Drops the list and the annotation cache but, unlike Clear, deletes no snapshot files and
        /// does not reset the cursor; calls after the first do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    ClearLastAnnotationData();

                    _undoSnapshots.Clear();
                }

                _isDisposed = true;
            }
        }


        private bool _isDisposed;

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
