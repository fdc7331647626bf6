/*
 * Five bar sizes numbered 0 to 4, so the default value 0 is GraphBarSize_Minimum.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [Guid("E21DD54A-441D-46A3-98F2-C98C7FFC29CB")]
    public enum CrystalGraphBarSize
    {
        GraphBarSize_Minimum = 0,
        GraphBarSize_Small = 1,
        GraphBarSize_Average = 2,
        GraphBarSize_Large = 3,
        GraphBarSize_Maximum = 4
    }
}
