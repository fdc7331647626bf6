/*
 * Declares a creatable (FCanCreate) COM form class whose methods the runtime forwards to the COM
 * object with the given Guid; the wrapper itself holds no state. Callers supply a session context
 * through Init and a gift data object through the GiftObject property, display the form with
 * ShowForm, and release it with CloseDown. Through IObjectSafety, a host can query and set the
 * object's safety option bits.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("36B181D9-D9BE-45D9-8501-E2698B05582D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CGiftInstructionDetailsFormClass : _CGiftInstructionDetailsForm, CGiftInstructionDetailsForm, IObjectSafety {
        
        /// <summary>
        /// Missing7 to Missing9 are restricted (TypeLibFunc 1) with DispIds 0x60020000 to
        /// 0x60020002. Because of PreserveSig, their HRESULTs are never raised as exceptions.
        /// </summary>
        [TypeLibFunc(((short)(01)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        public virtual extern void Missing7();

        [TypeLibFunc(((short)(01)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        public virtual extern void Missing8();

        [TypeLibFunc(((short)(01)))]
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName()]
        [DispId(0x68020000)]
        public virtual extern IBBDataObject get_GiftObject();
        
        /// <summary>
        /// This shares DispId 0x68020000 with get_GiftObject, as a COM property get and put do. The
        /// data object is passed by ref with In and Out, so the object may put a different
        /// reference into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x68020000)]
        [SpecialName()]
        public virtual extern void set_GiftObject([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4024);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030001)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Init has DispId 0x60030002 and CloseDown has 0x60030001 here; late-bound callers must
        /// use these exact IDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030002)]
        public virtual extern void Init([In()] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// Both bools default to false when omitted. oFormToCenterOn is a ref IDispatch, so the
        /// caller must pass a variable and the object can write into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030003)]
        public virtual extern void ShowForm(
                    [In()] [Optional()] [DefaultParameterValue(false)] bool bModal, 
                    [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, 
                    [In()] [Optional()] [DefaultParameterValue(false)] bool bViewOnly);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions(
                    [In()] int riid, 
                    [In()] ref int pdwSupportedOptions, 
                    [In()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// By the IObjectSafety convention, dwOptionsSetMask picks which option bits change and
        /// dwEnabledOptions gives their new values; for example, mask 3 with enabled 1 turns bit 0
        /// on and bit 1 off.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions(
                    [In()] int riid, 
                    [In()] int dwOptionsSetMask, 
                    [In()] int dwEnabledOptions);
    }
}
