/*
 * Internal enum of tool actions; None is zero, and the rest follow in declaration order.
 */
namespace GalmeVik.Common
{
    internal enum ToolActions
    {
        None = 0,
        MergeTiffs,
        MergeOxis,
        MergePdfs,
        SplitPdfs,
        RenderFile,
        UploadTask,
        LargeOcr,
        LargeRotateOcr,
        ExtractPdfWords
    }
}
