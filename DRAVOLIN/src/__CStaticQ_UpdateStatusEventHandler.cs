/*
 * Delegate mirroring UpdateStatus: two input ints, then a ref int and a ref bool.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComVisible(false)]
    public delegate void __CStaticQ_UpdateStatusEventHandler([In] int NumRecsWritten, [In] int ElapsedMS, [In][Out] ref int PerBarValue, [In][Out] ref bool bcancelled);
}
