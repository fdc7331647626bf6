/*
 * Lists the outcomes of a file system operation as fixed integer codes that COM clients can see.
 * UnknownError sits apart at 99, so codes added after 4 need not move it.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("42BAC021-E58D-4AAD-9152-C26C6D797F0B")]
    public enum FileSystemResult
    {
        Success = 0,
        FileNotFound = 1,
        DirectoryNotFound = 2,
        PathTooLong = 3,
        Unauthorised = 4,
        UnknownError = 99
    }
}
