/*
 * Holds one undo or redo point: a snapshot file path, the page sets and batch at capture time, the
 * cause label, page positions and optional annotation data, which COM callers reach through the
 * explicit interface methods.
 */
using GalmeVik.ProcessingInfo;
using System;
using Drarivan.ImagXpressSdk;
using PriraTor.IO;
using Drarivan.NotateXpressSdk;
using PriraTor.Drawing;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Common
{
    [System.Runtime.InteropServices.Guid("26900F39-B824-4473-8241-387F3291F710")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DocumentUndoSnapshot : DocumentUndoSnapshotInterface
    {
        /// <summary>
        /// Empties each page set and disposes the batch before dropping the references; the null
        /// checks make a second Clear harmless, and FilePath is left as it is.
        /// </summary>
        public void Clear()
        {
            SelectedPages?.ClearPages();

            SelectedPages = null;

            SeparatorPages?.ClearPages();

            SeparatorPages = null;

            TaggedPages?.ClearPages();

            TaggedPages = null;

            BatchPages?.Dispose();

            BatchPages = null;
        }

        public string FilePath { get; set; }
        public PageSet SeparatorPages { get; set; }
        public PageSet SelectedPages { get; set; }
        public PageSet TaggedPages { get; set; }
        public DocumentBatch BatchPages { get; set; }
        public string CausedBy { get; set; }
        /// <summary>
        /// -1 until set, meaning no page was recorded.
        /// </summary>
        public int ThumbnailPage { get; set; } = -1;
        public int ActivePage { get; set; } = -1;
        public DateTime SnapshotTimeStamp { get; set; }
        public SnapshotTypes SnapshotType { get; set; }

        internal object AnnotationData { get; set; }

        object DocumentUndoSnapshotInterface.GetAnnotationData()
        {
            return AnnotationData;
        }

        /// <summary>
        /// Keeps the caller's object reference itself, so later changes to that object show through
        /// here.
        /// </summary>
        void DocumentUndoSnapshotInterface.SetAnnotationData(ref object annotation_data)
        {
            AnnotationData = annotation_data;
        }

        public bool IsLastRedoSnapshot { get; set; }
    }
}
