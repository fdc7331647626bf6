/*
 * Exposes a COM coclass to .NET so that `new CRoomAvailabilityFormClass()` asks COM for the object
 * registered under the GUID below. Every member is an extern call with no managed body, so the
 * runtime forwards each call to that object through the implemented interfaces. Init receives an
 * IBBSessionContext passed in only, ShowForm takes an optional IDispatch reference that can come
 * back changed, and CloseDown takes nothing. The IObjectSafety pair reads and writes the object's
 * safety option bit masks.
 */
namespace DRAVOLIN {
    
    
    /// <summary>
    /// The GUID must match the class ID in the registry, or creation fails. ClassInterfaceType.None
    /// means no class interface is produced, so callers reach members only through the listed
    /// interfaces. TypeLibType flag 2 (FCanCreate) marks the coclass as creatable.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C5975E8F-3DAB-4B64-AD4F-4E9C5CCB5FB1")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class CRoomAvailabilityFormClass : DRAVOLIN._CRoomAvailabilityForm, DRAVOLIN.CRoomAvailabilityForm, DRAVOLIN.IObjectSafety {
        /// <summary>
        /// Missing7 to Missing9 carry TypeLibFunc flag 1 (FRestricted), which hides them from
        /// scripting clients. PreserveSig with a void return means any HRESULT they yield is
        /// discarded rather than raised.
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
        /// Without PreserveSig, a failing HRESULT from the COM side surfaces here as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// The session context is marshalled as a plain interface pointer, in one direction only.
        /// If the COM side replaces the reference, the caller's variable is not updated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        public virtual extern void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSC);
        
        /// <summary>
        /// oFormToCenterOn is marshalled as an IDispatch pointer and is both In and Out. Whatever
        /// reference the COM side leaves in it is copied back into the caller's variable, which may
        /// be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        public virtual extern void ShowForm([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        /// <summary>
        /// The two ref ints are filled with bit masks: the options the object supports and the
        /// options currently enabled for the interface identified by riid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.InAttribute()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// By the IObjectSafety contract, only the bits set in dwOptionsSetMask change, and each
        /// takes its value from dwEnabledOptions. For example, mask 3 with enabled 1 turns bit 0
        /// on, turns bit 1 off, and leaves the other bits alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] int dwOptionsSetMask, [System.Runtime.InteropServices.InAttribute()] int dwEnabledOptions);
    }
}
