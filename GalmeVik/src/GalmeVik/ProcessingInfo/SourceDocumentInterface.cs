/*
 * Declares the COM contract for one imported document: its source and local copy paths, each with
 * a read-only OIFileInfo property beside it, a relative import folder, an initial-batch flag and
 * integration references. PopulateImageProperties takes its own image path argument rather than
 * using either stored path.
 */
using GalmeVik.Common;
using GalmeVik.Integrations;
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
    [ComVisible(true), Guid("8459472D-A0C0-401A-8DE1-74C386C2F32B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface SourceDocumentInterface
    {
        string SourcePath { get; set; }
        OIFileInfo SourceFile { get; }
        string RelativeImportFolder { get; set; }
        string LocalCopyPath { get; set; }
        OIFileInfo LocalCopyFile { get; }
        void PopulateImageProperties(string image_file_path);
        bool IsInitialBatchSource
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        IntegrationDocumentReferences DocumentReferences { get; set; }
    }
}
