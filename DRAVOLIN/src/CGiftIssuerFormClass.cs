/*
 * Declares a creatable COM form class with the given Guid whose members the runtime forwards to
 * the COM object, so the wrapper keeps nothing itself. It takes a session context through Init and
 * a gift data object through the GiftObject property, shows the form with ShowForm, and releases
 * it with CloseDown. IObjectSafety lets a host read and set its safety option bits.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("BF6A2A28-C695-11D2-BD1C-00E0290E1347")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CGiftIssuerFormClass : _CGiftIssuerForm, CGiftIssuerForm, IObjectSafety {
        
        /// <summary>
        /// These three restricted members have DispIds 0x60020000 to 0x60020002. With PreserveSig
        /// and a void return, any HRESULT they produce is discarded.
        /// </summary>
        [TypeLibFunc(((short)(01)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        public virtual extern void Missing7();

        [TypeLibFunc(((short)(01)))]
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();

        [TypeLibFunc(((short)(01)))]
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        [DispId(0x68020000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName()]
        public virtual extern IBBDataObject get_GiftObject();
        
        /// <summary>
        /// The put side of the property shares DispId 0x68020000 with the getter. The reference
        /// goes by ref, so the caller's variable can be changed by the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x68020000)]
        [SpecialName()]
        public virtual extern void set_GiftObject([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3885);
        
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030002)]
        public virtual extern void Init([In()] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// When omitted, bModal and bViewOnly pass false. oFormToCenterOn must be a variable
        /// because it goes by ref as IDispatch.
        /// </summary>
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm(
                    [In()] [Optional()] [DefaultParameterValue(false)] bool bModal, 
                    [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, 
                    [In()] [Optional()] [DefaultParameterValue(false)] bool bViewOnly);

        /// <summary>
        /// The riid and both option values cross as ints, and the two option arguments are passed
        /// by reference to the object's IObjectSafety.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions(
                    [In()] int riid, 
                    [In()] ref int pdwSupportedOptions, 
                    [In()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Only the bits set in dwOptionsSetMask are meant to change, each taking its value from
        /// dwEnabledOptions; mask 2 with enabled 2, for example, sets only bit 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions(
                    [In()] int riid, 
                    [In()] int dwOptionsSetMask, 
                    [In()] int dwEnabledOptions);
    }
}
