/*
 * Marks where a document came from using distinct bits, so FileSource | FolderSource is 6, while
 * UndefinedSource is zero.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("051049BD-3FF1-43A5-82D1-9A5BFFAC1D7B")]
    public enum DocumentSources
    {
        UndefinedSource = 0,
        ScannerSource = 1,
        FileSource = 2,
        FolderSource = 4,
        InternallyCreated = 8
    }
}
