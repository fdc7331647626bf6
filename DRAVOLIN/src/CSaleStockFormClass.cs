/*
 * Exposes a creatable COM coclass for .NET, with members that run entirely inside the COM object
 * registered under the GUID below. Init takes a session context by reference, which the COM side
 * may replace. ShowForm takes a modal flag, an optional IDispatch reference and a view-only flag.
 * The GiftObject property reads and writes an IBBDataObject through a get/set pair sharing one
 * DISPID. CloseDown and the IObjectSafety pair complete the members, along with the
 * IBBSaleStockForm interface the class also implements.
 */
namespace DRAVOLIN {
    
    
    /// <summary>
    /// Creation through `new` asks COM for the class ID given here, so the GUID must match the
    /// registry. ClassInterfaceType.None limits callers to the listed interfaces, and TypeLibType
    /// flag 2 (FCanCreate) marks the coclass as creatable.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8396E8D1-4D15-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class CSaleStockFormClass : DRAVOLIN._CSaleStockForm, DRAVOLIN.CSaleStockForm, DRAVOLIN.IObjectSafety, DRAVOLIN.IBBSaleStockForm {
        
        /// <summary>
        /// These Missing members are FRestricted (TypeLibFunc 1). PreserveSig with a void return
        /// discards their HRESULT instead of throwing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing7();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing9();
        
        /// <summary>
        /// SpecialName marks this as the getter of the GiftObject property. It and the setter below
        /// share DISPID 1745027074, which is how a COM property pairs its get and put.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.IBBDataObject get_GiftObject();
        
        /// <summary>
        /// The setter takes its value by ref, In and Out, so a reference that the COM side leaves
        /// in the variable is copied back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        public virtual extern void set_GiftObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject __MIDL_3928);
        
        /// <summary>
        /// A failing HRESULT from CloseDown is raised as an exception, because PreserveSig is not
        /// set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Unlike an In-only parameter, oSC here is In and Out. After Init returns, the caller's
        /// variable holds whatever session context reference the COM side left in it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        public virtual extern void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSC);
        
        /// <summary>
        /// bModal and bViewOnly both default to false, so a call that gives neither shows a
        /// modeless form that is not view-only. oFormToCenterOn is marshalled as IDispatch, and any
        /// reference the COM side writes to it is copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        public virtual extern void ShowForm([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bModal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.InAttribute()] bool bViewOnly = false);
        
        /// <summary>
        /// On return, the ref ints carry the supported and currently enabled safety option masks
        /// for riid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.InAttribute()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Per IObjectSafety, bits outside dwOptionsSetMask stay as they are. For example, mask 2
        /// with enabled 2 sets only bit 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] int dwOptionsSetMask, [System.Runtime.InteropServices.InAttribute()] int dwEnabledOptions);
    }
}
