/*
 * Declares a COM interface whose only member passes two strings to InitSDK.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(0x10c0)]
    [Guid("C4B3F2B1-8241-11D3-BE20-00E0290ECEF9")]
    [ComImport]
    public interface IBBPlugInSDK
    {
        /// <summary>
        /// Both strings are ref BSTRs marked In, and the method returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        void InitSDK([In, MarshalAs(UnmanagedType.BStr)] ref string sSerialNumber, [MarshalAs(UnmanagedType.BStr), In] ref string sRegisterredName);
    }
}
