/*
 * Declares a COM interface with two integer properties that can only be set, never read.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("B3CBFD36-D269-43BD-BCAD-667661622498")]
    [TypeLibType(0x10c0)]
    [ComImport]
    public interface IBBOptionsForm
    {
        /// <summary>
        /// Write-only: no getter is declared, so a value set here cannot be read back through this
        /// interface.
        /// </summary>
        [DispId(0x69530001)]
        int UserID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69530001)] [param: In] set; }
        /// <summary>
        /// Typed as int, not bool.
        /// </summary>
        [DispId(0x69530002)]
        int ShowCopyButton { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69530002)] [param: In] set; }
    }
}
