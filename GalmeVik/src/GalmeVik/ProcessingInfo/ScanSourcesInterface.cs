/*
 * Declares a COM collection of ScanSource items with indexed access, add and remove, copy or
 * transfer into another ScanSources, and a check of whether a source is referenced by a given
 * DocumentBatch. Remove and IsReferenced return VARIANT_BOOL.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
    [ComVisible(true), Guid("8B9AA2EF-4B08-47AD-B4E4-E6437749A2FE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ScanSourcesInterface
    {
        ScanSource ItemAt(int source_index);

        int Count { get; }

        void Add(ScanSource scan_source);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Remove(ScanSource scan_source);

        void CopyTo(ScanSources scan_sources);
        void TransferTo(ScanSources scan_sources);

        ScanSource FirstOrDefault();

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsReferenced(ScanSource scan_source, DocumentBatch document_batch);
    }
}
