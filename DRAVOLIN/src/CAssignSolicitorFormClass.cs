/*
 * Wraps the COM class found by its GUID so that constructing CAssignSolicitorFormClass creates it,
 * with every member forwarded by the runtime to that object. Callers set two properties, a
 * late-bound AssignmentObjects value and an IBBMoveServer, and prepare the form with Init. They
 * then display it with ShowForm, end with CloseDown, and can use the IObjectSafety pair. Its Init
 * and ShowForm signatures match CAssignSolicitor2FormClass, but its MoveServer DispId is
 * different, and it adds the AssignmentObjects property.
 */
namespace DRAVOLIN {
    
    
    /// <summary>
    /// ComImport with TypeLibType 2 (FCanCreate) makes the runtime create the object through COM.
    /// ClassInterfaceType.None limits access to the three listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("07CC5086-4D15-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CAssignSolicitorFormClass : _CAssignSolicitorForm, CAssignSolicitorForm, IObjectSafety {
        
        /// <summary>
        /// The FRestricted flag (TypeLibFunc 1) hides this method from scripting callers.
        /// PreserveSig on a void return means a failure does not raise an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Has the same flags as Missing7, so a failure here goes unreported.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing8();
        
        /// <summary>
        /// Is restricted and uses PreserveSig like the two before it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing9();
        
        /// <summary>
        /// The value is typed object and marshaled as IDispatch, so anything assigned must support
        /// late-bound dispatch. Because it is ref In/Out, the COM object may hand a different
        /// object back into the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        public virtual extern void set_AssignmentObjects([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object __MIDL_2707);
        
        /// <summary>
        /// The getter shares its DispId with the setter and returns an untyped IDispatch object.
        /// Its members are therefore bound only at run time, with no compile-time checking.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object get_AssignmentObjects();
        
        /// <summary>
        /// MoveServer here uses a DispId that CAssignSolicitor2FormClass gives to its own
        /// MoveServer. In this class that number belongs to AssignmentObjects, so a late-bound call
        /// must use the ID for this class. The ref In/Out parameter lets the COM object replace the
        /// caller's reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        public virtual extern void set_MoveServer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBMoveServer __MIDL_2713);
        
        /// <summary>
        /// A failure HRESULT from the getter is raised as an exception because PreserveSig is
        /// absent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBBMoveServer get_MoveServer();
        
        /// <summary>
        /// oSC and oFormToCenterOn may be rewritten through their ref In/Out parameters.
        /// oFormToCenterOn must support IDispatch. bReadOnly defaults to false when omitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        public virtual extern void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBSessionContext oSC, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bReadOnly);
        
        /// <summary>
        /// Omitting bOKCancel passes false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        public virtual extern void ShowForm([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bOKCancel);
        
        /// <summary>
        /// CloseDown takes nothing, and a failure is raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// The two ref ints receive the supported and enabled option bits for the interface given
        /// by riid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.InAttribute()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Only the bits in dwOptionsSetMask are changed, and each takes its value from
        /// dwEnabledOptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] int dwOptionsSetMask, [System.Runtime.InteropServices.InAttribute()] int dwEnabledOptions);
    }
}
