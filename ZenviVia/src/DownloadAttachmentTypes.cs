/*
 * Chooses whether to download only import types (0, the default) or all attachments (1).
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("D804CC64-DD23-4DE8-87B1-A4F974C0EF46")]
    public enum DownloadAttachmentTypes
    {
        DownloadImportTypesOnly,
        DownloadAll
    }
}
