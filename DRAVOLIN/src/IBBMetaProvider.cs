/*
 * Declares a COM provider that Init sets up with a session context and a bbMetaObjects constant.
 * MetaObject then hands out an IBBMetaField, the same interface IBBMediasAPI returns from
 * MetaField, and TopParent gives an IBBTopObject.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("22915066-E3A2-11D2-BD2F-00E0290E1347"), TypeLibType(0x10c0)]
    public interface IBBMetaProvider
    {
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        /// <summary>
        /// oSC is passed by reference in both directions, so the callee may replace the caller's
        /// session context reference.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In] bbMetaObjects lMetaConst);
        [DispId(0x68030001)]
        IBBMetaField MetaObject { [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x68030000)]
        IBBTopObject TopParent { [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
