/*
 * Wraps a creatable COM form object whose Init takes a session context and an account ID and whose
 * ShowForm can be modal and can be given a form to center on. It also implements IObjectSafety so
 * that script hosts can query and set its safety options.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FCanCreate marks the coclass as creatable, so new CUWAccountSummaryFormClass() instantiates
    /// it through COM.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7AB3E3F8-E765-4311-B81C-BABD6E210DED")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CUWAccountSummaryFormClass : _CUWAccountSummaryForm, CUWAccountSummaryForm, IObjectSafety {
        public virtual extern void Missing7();
        public virtual extern void Missing8();
        public virtual extern void Missing9();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        public virtual extern void CloseDown();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        public virtual extern void Init([In(), MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [In()] int lAccountID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        public virtual extern void ShowForm([In(), Optional()] bool bModal, [In(), Out(), MarshalAs(UnmanagedType.IDispatch), Optional()] ref object oFormToCenterOn);
        
        /// <summary>
        /// Standard IObjectSafety members; the two option arguments are declared ref, so they are
        /// passed by reference to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In()] int riid, [In()] ref int pdwSupportedOptions, [In()] ref int pdwEnabledOptions);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In()] int riid, [In()] int dwOptionsSetMask, [In()] int dwEnabledOptions);
    }
}
