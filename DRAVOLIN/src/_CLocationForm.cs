/*
 * Declares the COM dual interface of a location form, called through vtable slots in declaration
 * order. Three restricted placeholders precede CloseDown, an Init that receives the session
 * context in only, and a ShowForm whose sole argument is an optional form to centre on.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    [ComImport]
    [Guid("A3D49ECC-29C3-4382-B846-DDC27CC0ADB7")]
    [TypeLibType((short)4304)]
    public interface _CLocationForm
    {
        /// <summary>
        /// Placeholders keep CloseDown, Init and ShowForm on their native slots. Being PreserveSig
        /// with void return, their HRESULTs are discarded.
        /// </summary>
        [TypeLibFunc(1)]
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        void Missing7();
        [TypeLibFunc(1)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        [PreserveSig]
        [TypeLibFunc(1)]
        void Missing9();
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809346)]
        void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// ShowForm here has no bModal parameter. The only argument is an optional in-out
        /// IDispatch, and omitting it sends a missing argument to COM.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([Optional][In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
