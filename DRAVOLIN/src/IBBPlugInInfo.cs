/*
 * Declares a COM interface with three members: an Init taking an IBBSessionContext, a CloseDown
 * and a bool ValidForSystem query.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("B7C3579E-F69C-11D3-BE01-00C04F20D2DD")]
    [TypeLibType(0x10c0)]
    [ComImport]
    public interface IBBPlugInInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        void CloseDown();
        /// <summary>
        /// The session context is passed by reference as an interface pointer.
        /// </summary>
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// Takes no arguments and returns only a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        bool ValidForSystem();
    }
}
