/*
 * Declares one COM call that takes scanned data as a BSTR and returns a bool. Its three ids are
 * passed by reference in both directions, so the callee reads their incoming values and may
 * overwrite them.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(0x10c0), Guid("AB746D20-FE7D-4044-A954-8AF3FD42296F")]
    public interface IBBMemScanDisplay2
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        bool ProcessVBACardScanned([In, MarshalAs(UnmanagedType.BStr)] string sScannedData, [In, Out] ref int lMembershipID, [In, Out] ref int lMembershipTableID, [In, Out] ref int lMembershipCardID);
    }
}
