/*
 * Declares one COM call that returns a default expiry date for a membership type, given an
 * activity date. Both dates cross the boundary as BSTR strings rather than DateTime values, so
 * callers format and parse them.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(0x10c0), Guid("94620527-00FD-4F03-BA49-59556358D81A")]
    public interface IBBMemCat2
    {
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDefaultExpiresDate([In, MarshalAs(UnmanagedType.BStr)] string sActivityDate, [In] EST_MembershipType lType);
    }
}
