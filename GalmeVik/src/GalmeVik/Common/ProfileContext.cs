/*
 * COM-visible enum of document operations, with explicit values 0 to 3 fixed for COM callers.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("A8BBB001-8F82-442E-8986-E515ADA7CB1F")]
    [ComVisible(true)]
    public enum ProfileContext
    {
        ProfilingDocument = 0,
        DeletingDocument = 1,
        RoutingDocument = 2,
        SubmittingDocument = 3
    }
}
