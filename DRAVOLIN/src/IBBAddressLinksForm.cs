/*
 * Declares the COM interface of an address-links form. Init takes a session context, a collection
 * of address links and an optional form to center on. ShowForm displays the form, CloseDown ends
 * it, and Canceled reports a boolean state.
 */
namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x10c0), Guid("5804371A-9B2E-491C-AD4F-4D56AFC7C60A")]
    public interface IBBAddressLinksForm
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020000)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBUICollection oAddressLinks, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        [DispId(0x68020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020002)]
        void ShowForm();
        /// <summary>
        /// Canceled has only a getter, so managed code can read the flag but never set it.
        /// </summary>
        [DispId(0x68020007)]
        bool Canceled { [DispId(0x68020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
