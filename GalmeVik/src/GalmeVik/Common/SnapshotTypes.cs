/*
 * COM-visible enum of snapshot kinds; UnknownSnapshot is the zero default.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("5A4A0349-25E7-463A-A814-11CEBE5AD246")]
    [ComVisible(true)]
    public enum SnapshotTypes
    {
        UnknownSnapshot = 0,
        FileSnapshot,
        AnnotationSnapshot
    }
}
