/*
 * Declares a COM collection of SourceDocument items with indexed access and lookup by source path.
 * Callers can add an existing item or build a new one from a source path and a local copy path,
 * and can remove items or copy or transfer them into another collection. Remove and IsReferenced
 * return VARIANT_BOOL, and any matching rules for ItemBySourcePath belong to the implementing
 * class.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
    [ComVisible(true), Guid("94C1076E-6633-40A4-8A68-D0AD327FC919")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface SourceDocumentsInterface
    {
        SourceDocument ItemAt(int document_index);

        int Count { get; }

        void Add(SourceDocument source_document);
        SourceDocument AddNew(string source_path, string local_copy_path);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Remove(SourceDocument source_document);

        void CopyTo(SourceDocuments source_documents);
        void TransferTo(SourceDocuments source_documents);

        SourceDocument FirstOrDefault();

        [return: MarshalAs (UnmanagedType.VariantBool)]
        bool IsReferenced(SourceDocument source_document, DocumentBatch document_batch);

        SourceDocument ItemBySourcePath(string source_path);
    }
}
