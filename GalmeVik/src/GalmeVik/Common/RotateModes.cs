/*
 * COM-visible enum of rotation modes; None is zero and the rest follow in declaration order.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("8764138D-34CA-4152-9CA4-6FAF978EA54F")]
    [ComVisible(true)]
    public enum RotateModes
    {
        None = 0,
        Normal,
        UsingBcr,
        UsingOcr,
        UsingReferenceLine
    }
}
