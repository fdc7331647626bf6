namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Instances are created through COM by the class ID in the Guid attribute; ClassInterface 0
    /// (None) means no class interface is generated, so callers reach members only through the
    /// implemented interfaces, and TypeLibType 2 marks the coclass as creatable.
    /// </summary>
    [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("12D642F0-1B42-41E0-AE0A-B948AE2EACEF")]
    public class CFinancial2FormClass : _CFinancial2Form, CFinancial2Form, IObjectSafety, IBBRelationshipForm
    {
        /// <summary>
        /// Each of these six stubs carries TypeLibFunc 1, the restricted flag, so scripting clients
        /// don't see them; PreserveSig keeps a failing HRESULT from being turned into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020000), TypeLibFunc((short) 1)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020001), TypeLibFunc((short) 1)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1), DispId(0x60020002)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1), DispId(0x60020003)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1), DispId(0x60020004)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020005), TypeLibFunc((short) 1)]
        public virtual extern void Missing12();

        /// <summary>
        /// The getter and setter share one DispId, so late-bound callers see them as a single
        /// MoveServer property.
        /// </summary>
        [DispId(0x68030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBMoveServer get_MoveServer();
        /// <summary>
        /// The server is passed by reference to match the COM signature.
        /// </summary>
        [DispId(0x68030003)]
        public virtual extern void set_MoveServer([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer __MIDL_2795);

        /// <summary>
        /// oFormToCenterOn is optional and bReadOnly defaults to false, so a caller can pass only
        /// the session context.
        /// </summary>
        [DispId(0x60030009)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bReadOnly = false);
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from this call or the ones below surfaces as an
        /// exception.
        /// </summary>
        [DispId(0x6003000A)]
        public virtual extern void ShowForm([In] bool bOKCancel = false);
        [DispId(0x6003000B)]
        public virtual extern void CloseDown();

        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

        /// <summary>
        /// Setter and getter of one boolean GoToSupported property; the setter takes its value by
        /// reference.
        /// </summary>
        public virtual extern void set_GoToSupported([In] ref bool __MIDL_1400);
        public virtual extern bool get_GoToSupported();
    }
}
