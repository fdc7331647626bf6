/*
 * Wraps the COM class found by its GUID so that constructing CAssignSolicitor2FormClass creates
 * it, and every member call is forwarded to it by the runtime. Callers supply an IBBMoveServer
 * through the MoveServer property and prepare the form with Init, which takes the session context,
 * a form to center on and a read-only flag. They then display it with ShowForm, end with
 * CloseDown, and can negotiate scripting safety through the IObjectSafety pair. The Init and
 * ShowForm signatures match CAssignSolicitorFormClass, but the DispIds differ, so dispatch IDs
 * cannot be copied between the two classes.
 */
namespace DRAVOLIN {
    
    
    /// <summary>
    /// FCanCreate (TypeLibType 2) lets the runtime create this object through COM from the GUID.
    /// ClassInterfaceType.None means members are reachable only through the three listed
    /// interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7E8025D6-CCFA-4BA5-A4F4-ADFFD51C48D0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CAssignSolicitor2FormClass : _CAssignSolicitor2Form, CAssignSolicitor2Form, IObjectSafety {
        
        /// <summary>
        /// The setter takes the server by ref with In and Out, so the caller's reference may be
        /// replaced by whatever the COM object returns. It shares its DispId with get_MoveServer,
        /// forming one read-write property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        public virtual extern void set_MoveServer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBMoveServer __MIDL_2783);
        
        /// <summary>
        /// Returns the server as a COM interface pointer. A failure HRESULT becomes a managed
        /// exception because PreserveSig is not set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBBMoveServer get_MoveServer();
        
        /// <summary>
        /// FRestricted (TypeLibFunc 1) keeps this method away from late-bound callers. PreserveSig
        /// on a void method means a failure is not raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Has the same restricted, PreserveSig flags as Missing7, and its DispId follows it by
        /// one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing8();
        
        /// <summary>
        /// Has the same flags as the other restricted methods, so a failure here is not reported
        /// either.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing9();
        
        /// <summary>
        /// Is restricted and uses PreserveSig like Missing7 through Missing9.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing10();
        
        /// <summary>
        /// Is restricted with PreserveSig, and a failure here raises nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing11();
        
        /// <summary>
        /// Is the last restricted, PreserveSig method here, and its DispId ends that consecutive
        /// run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing12();
        
        /// <summary>
        /// oSC and oFormToCenterOn are ref In/Out, so the COM object may replace either reference
        /// in the caller's variables. oFormToCenterOn is marshaled as IDispatch and has no declared
        /// default. bReadOnly is In only and defaults to false when omitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        public virtual extern void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBSessionContext oSC, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bReadOnly);
        
        /// <summary>
        /// Omitting bOKCancel passes false. Here the form's options go to Init instead, unlike
        /// CApplyToPledgeFormClass, where ShowForm carries the modal and view-only flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        public virtual extern void ShowForm([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bOKCancel);
        
        /// <summary>
        /// CloseDown has no parameters, and a failure HRESULT is raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// The object fills the two ref ints with its supported and enabled option bits for the
        /// interface given by riid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.InAttribute()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Only the bits set in dwOptionsSetMask change, and they take their values from
        /// dwEnabledOptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] int dwOptionsSetMask, [System.Runtime.InteropServices.InAttribute()] int dwEnabledOptions);
    }
}
