/*
 * Wraps a creatable COM form object whose members the runtime forwards unchanged. Init receives a
 * session context together with a form to center on. Fund is a get/set dispatch pair, and ShowForm
 * takes no arguments.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface((short) 0), Guid("BA477A2F-DAA0-472A-A67E-6FDC9ADBEC8B")]
    public class CTransactionCodesFormClass : _CTransactionCodesForm, CTransactionCodesForm
    {
        /// <summary>
        /// The form to center on is passed to Init, by value as IDispatch, because ShowForm in this
        /// class has no parameter for it.
        /// </summary>
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [In, MarshalAs(UnmanagedType.IDispatch)] object oFormToCenterOn);
        /// <summary>
        /// set_Fund and get_Fund share DispId 0x68030000, so they form one dispatch property. The
        /// setter takes its IDispatch by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
        public virtual extern void set_Fund([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_1971);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Fund();
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm();
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
    }
}
