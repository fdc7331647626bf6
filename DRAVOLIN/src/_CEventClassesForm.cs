/*
 * Binds to a COM form object through its GUID, so managed code can initialize it with a session
 * context, show it, and close it down. Its three restricted placeholders hold vtable slots 7 to 9,
 * which puts CloseDown at slot 10, Init at 11 and ShowForm at 12, so the declared order must not
 * change.
 */
namespace DRAVOLIN {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibTypeAttribute(((short)(4304)))]
    [GuidAttribute("9F617F53-1868-436E-816E-A75A9AD4DF1E")]
    [ComImport()]
    public interface _CEventClassesForm {
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        
        [DispIdAttribute(1610809345)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        
        [DispIdAttribute(1610809346)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([InAttribute()] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// The optional form goes in and out by reference as an IDispatch, so the COM side can
        /// replace the caller's variable.
        /// </summary>
        [DispIdAttribute(1610809347)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.IDispatch)] [OptionalAttribute()] ref object oFormToCenterOn);
    }
}
