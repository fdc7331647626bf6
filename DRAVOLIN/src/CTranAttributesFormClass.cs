/*
 * Wraps a creatable COM form object whose extern members the runtime forwards unchanged. The data
 * object is held as a get/set pair under one DispId. A session context is handed in through Init,
 * and ShowForm displays the form.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("E4E57320-65C4-11D5-8044-00E0290ECC04"), ClassInterface((short) 0), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CTranAttributesFormClass : _CTranAttributesForm, CTranAttributesForm
    {
        /// <summary>
        /// set_DataObject and get_DataObject share DispId 0x68030000, so they act as the put and
        /// get halves of one dispatch property. The setter passes the IDispatch by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
        public virtual extern void set_DataObject([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_4098);
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_DataObject();
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bModal and bOKCancelMode both default to false. oFormToCenterOn is optional and travels
        /// by reference as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bOKCancelMode = false);
    }
}
