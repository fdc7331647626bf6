/*
 * Declares two COM-visible contracts. The first is a single undo snapshot: a file path, active and
 * thumbnail pages, three page sets, a batch, a cause, a timestamp and a type. The second is a
 * collection that creates those snapshots, steps backward and forward through them, and clears
 * them.
 */
namespace GalmeVik.Common
{
    using System.Runtime.InteropServices;
    using GalmeVik.ProcessingInfo;

    [Guid("589F9331-3C14-4E78-AE20-B570649E987E")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface DocumentUndoSnapshotInterface
    {
        string FilePath { get; set; }

        int ThumbnailPage { get; set; }

        int ActivePage { get; set; }

        PageSet SeparatorPages { get; set; }

        PageSet SelectedPages { get; set; }

        PageSet TaggedPages { get; set; }

        DocumentBatch BatchPages { get; set; }

        string CausedBy { get; set; }

        System.DateTime SnapshotTimeStamp { get; set; }

        SnapshotTypes SnapshotType { get; set; }

        /// <summary>
        /// Annotation data is exchanged as an untyped object, which crosses COM as a VARIANT.
        /// </summary>
        object GetAnnotationData();

        void SetAnnotationData(ref object annotation_data);

        bool IsLastRedoSnapshot { get; set; }
    }

    [Guid("7B72F88B-2923-4080-9F9C-369B027A529B")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface DocumentUndoSnapshotsInterface
    {
        int LastAnnotationSnapshotPage { get; set; }

        bool SeenAnnotationMove { get; set; }

        /// <summary>
        /// CanUndo and CanRedo are read-only, so the collection controls them.
        /// </summary>
        bool CanUndo { get; }

        bool CanRedo { get; }

        int RedoActivePageNumber();

        /// <summary>
        /// Undo, Redo, UndoAll and RedoAll each return a snapshot object to the caller.
        /// </summary>
        DocumentUndoSnapshot Undo();

        DocumentUndoSnapshot Redo();

        DocumentUndoSnapshot UndoAll();

        DocumentUndoSnapshot RedoAll();

        /// <summary>
        /// Takes every value a snapshot exposes as a separate argument, plus the undo folder;
        /// annotation_data is passed by reference.
        /// </summary>
        bool CreateSnapshot(string temp_file_path, int active_page, string undo_folder, string caused_by, bool is_last_redo_snapshot, PageSet separator_pages, PageSet selected_pages, PageSet tagged_pages, DocumentBatch batch_pages, SnapshotTypes snapshot_type, ref object annotation_data);

        bool ClearLastSnapshot();

        void Clear();

        object GetLastAnnotationSnapshot();

        void SetLastAnnotationSnapshot(ref object annotation_data);

        string LastAnnotationFileSnapshot { get; set; }

        bool RedoSnapshotNeeded { get; }

        int Count { get; }
    }
}
