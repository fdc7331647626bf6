/*
 * Wraps a creatable COM form as a runtime-callable wrapper whose extern members forward to the COM
 * class bound by the Guid. Init receives an IBBSessionContext, and the GiftObject property holds
 * the IBBDataObject the form works with, so both are state kept inside the COM object. ShowForm
 * displays it with optional modality, a window to center on, a move server and a view-only flag,
 * and CloseDown ends it.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TypeLibTypeFlags.FCanCreate marks this coclass as creatable in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8396E904-4D15-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CGiftTributeFormClass : object, CGiftTributeForm, _CGiftTributeForm
    {
        
        /// <summary>
        /// get_GiftObject and set_GiftObject share DispId 0x68030000, so late-bound callers see
        /// them as one property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [DispId(0x68030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_GiftObject();
        
        /// <summary>
        /// The value is passed by reference in both directions, so the COM side may write a
        /// different interface back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [DispId(0x68030000)]
        public virtual extern void set_GiftObject([In()] [MarshalAs(UnmanagedType.Interface)] [Out()] ref IBBDataObject __MIDL_3962);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030003)]
        public virtual extern void Init([In()] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030004)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// bModal and bViewOnly both default to false. oFormToCenterOn is marshalled as IDispatch,
        /// and both reference arguments may be written back by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030005)]
        public virtual extern void ShowForm([In()] [Optional()] [DefaultParameterValue(false)] bool bModal, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, [In()] bool bViewOnly = false);
    }
}
