/*
 * Names the find and replace operations, plus closing, as fixed COM-visible values; Close is 0 and
 * so is the enum's default.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("7B42C874-806D-4FFC-9B36-ADDB09C2431A")]
    public enum FindReplace_Enum
    {
        Close = 0,
        Find = 1,
        FindAll = 2,
        Replace = 3,
        ReplaceAll = 4,
    }
}
