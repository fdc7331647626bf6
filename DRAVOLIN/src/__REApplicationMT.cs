/*
 * Declares a COM dispatch interface with two notifications, UserLogin and UserLogout, which pass
 * no data and receive no result.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("27D8762B-0724-11D4-BE1A-00C04F20D2DD")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __REApplicationMT
    {
        /// <summary>
        /// DispIds 1 and 2 decide which member a dispatch call reaches, not declaration or
        /// attribute order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void UserLogin();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UserLogout();
    }
}
