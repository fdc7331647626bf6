/*
 * Declares a creatable COM list-form class whose methods the runtime forwards to the COM object
 * with the given Guid. Unlike the single-gift forms, it holds its data as a late-bound IDispatch
 * object in the GiftsObject property rather than an IBBDataObject. Init takes a session context,
 * ShowForm displays the list, CloseDown releases it, and IObjectSafety exposes the safety option
 * bits.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9D41F542-CC0A-40AA-88F8-2E70BCE3B611")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CGiftListFormClass : _CGiftListForm, CGiftListForm, IObjectSafety {
        
        /// <summary>
        /// These are restricted members (flag 1) with DispIds 0x60020000 to 0x60020002, and
        /// PreserveSig keeps their HRESULTs from being raised.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(01)))]
        public virtual extern void Missing7();
        
        [DispId(0x60020001)]
        [TypeLibFunc(((short)(01)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();

        [TypeLibFunc(((short)(01)))]
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        /// <summary>
        /// The getter returns whatever IDispatch object the form holds, typed as object, so callers
        /// bind to it late or cast it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x68020000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern object get_GiftsObject();
        
        /// <summary>
        /// This shares DispId 0x68020000 with the getter. The object goes by ref as IDispatch, so
        /// the form can replace the caller's reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x68020000)]
        [SpecialName()]
        public virtual extern void set_GiftsObject([In()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_4028);
        
        /// <summary>
        /// Init is DispId 0x60030001 and CloseDown is 0x60030002 here, the reverse of the two gift
        /// forms, so late-bound callers must look up DispIds for each class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030001)]
        public virtual extern void Init([In()] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Unlike the other forms' ShowForm, this has no bModal parameter. bViewOnly defaults to
        /// false, and oFormToCenterOn must be a variable because it is passed by ref.
        /// </summary>
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm([In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In()] [Optional()] [DefaultParameterValue(false)] bool bViewOnly);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions(
                    [In()] int riid, 
                    [In()] ref int pdwSupportedOptions, 
                    [In()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// dwOptionsSetMask selects the bits to change and dwEnabledOptions supplies their values,
        /// so mask 1 with enabled 0 clears bit 0 and leaves all other bits as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions(
                    [In()] int riid, 
                    [In()] int dwOptionsSetMask, 
                    [In()] int dwEnabledOptions);
    }
}
