/*
 * Declares a COM interface exposing a single integer user ID property.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("643AE575-D1AB-4CB8-9896-D14C057060F6")]
    [TypeLibType(0x10c0)]
    [ComImport]
    public interface IBBOrganizeFavorites
    {
        /// <summary>
        /// Unlike IBBOptionsForm's UserID, this one has both a getter and a setter under the same
        /// dispatch ID.
        /// </summary>
        [DispId(0x68030000)]
        int UserID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)] [param: In] set; }
    }
}
