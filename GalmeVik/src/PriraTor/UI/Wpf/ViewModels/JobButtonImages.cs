/*
 * Image choices for a job button, covering actions such as scanning, importing, uploading, lookups
 * and opening a URL. None means no image.
 */
namespace PriraTor.UI.Wpf.ViewModels
{
    public enum JobButtonImages
    {
        None,
        AuditReport,
        Barcode,
        CommandLine,
        Commit,
        HotKeys,
        ImportFile,
        ImportFileFromEdrms,
        ImportFolder,
        ImportFolderFromEmail,
        KfiLookup,
        LoadDirectory,
        OpenUrl,
        ScanBatch,
        UploadEdrms,
    }
}
