/*
 * Exposes one read-only property whose object comes back as bare IDispatch. Callers reach its
 * members only by casting or by late binding.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(0x10c0), Guid("FBCD26F1-A7A9-4011-9D95-B93F7F2B5C73")]
    public interface IBBMemScanPrefs
    {
        [DispId(0x68030000)]
        object MemScanExtraPrefs { [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }
}
