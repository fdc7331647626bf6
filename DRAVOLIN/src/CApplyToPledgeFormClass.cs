/*
 * Wraps a COM class, found by the GUID attribute, so that constructing CApplyToPledgeFormClass in
 * managed code creates the COM object. Every member is an extern runtime call passed to that
 * object, so no member has a managed body. Callers pass in a session context through Init and read
 * or replace the PaymentObject property. They show the form with ShowForm, end with CloseDown, and
 * can negotiate scripting safety through the IObjectSafety pair. Nothing in these declarations
 * enforces an order between Init, ShowForm and CloseDown, so any sequencing rule is applied by the
 * COM object and reported back as an error.
 */
namespace DRAVOLIN {
    
    
    /// <summary>
    /// ComImport with TypeLibType flag 2 (FCanCreate) lets the runtime create the object through
    /// COM from the GUID. ClassInterfaceType.None generates no class interface, so callers reach
    /// the members only through the three interfaces listed on the class.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8396E893-4D15-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CApplyToPledgeFormClass : _CApplyToPledgeForm, CApplyToPledgeForm, IObjectSafety {

        /// <summary>
        /// Returns the IBBDataObject as a COM interface pointer. It shares its DispId with
        /// set_PaymentObject, so late-bound callers see one read-write property. There is no
        /// PreserveSig, so a failure HRESULT from the COM object is raised as a managed exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_PaymentObject();
        
        /// <summary>
        /// The value is passed by ref with both In and Out, so the COM object may hand back a
        /// different reference. After the call, the caller's variable holds whatever the object
        /// wrote.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        public virtual extern void set_PaymentObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_3910);
        
        /// <summary>
        /// TypeLibFunc flag 1 (FRestricted) hides this method from late-bound and scripting
        /// callers. PreserveSig with a void return means no HRESULT is checked, so a failure here
        /// raises no exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Has the same restricted, PreserveSig flags as Missing7, so a failure in this call is
        /// also not turned into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing8();
        
        /// <summary>
        /// Has the same flags as Missing7 and Missing8, so a failure in this call is also not
        /// turned into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing9();
        
        /// <summary>
        /// CloseDown takes no arguments and, with no PreserveSig, reports a failure as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// The session context is passed In only, by value. The two assign-solicitor forms take it
        /// by ref, so a call written for one of those forms will not compile against this
        /// signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        public virtual extern void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// A caller that omits bModal or bViewOnly gets false for each. bViewOnly is a ref In/Out,
        /// so the COM object can change the caller's flag. Any object given for oFormToCenterOn is
        /// marshaled as IDispatch, so it must support late-bound dispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        public virtual extern void ShowForm([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bModal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool bViewOnly);
        
        /// <summary>
        /// The object writes its supported and enabled option bits into the two ref ints for the
        /// interface named by riid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.InAttribute()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Follows the IObjectSafety convention: dwOptionsSetMask picks which option bits change,
        /// and dwEnabledOptions gives their new values. Bits outside the mask are left alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] int dwOptionsSetMask, [System.Runtime.InteropServices.InAttribute()] int dwEnabledOptions);
    }
}
