/*
 * COM-visible result of comparing two paths: -1 different, 0 equal, 1 child.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("770B0814-EA49-475F-9192-AD74E60D5DEE")]
    [ComVisible(true)]
    public enum PathComparisonResults
    {
        Different = -1,
        Equal = 0,
        Child = 1
    }
}
