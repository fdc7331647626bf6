/*
 * Wraps a creatable COM form class that exposes Init, ShowForm and CloseDown through _CAwardsForm
 * alongside the IObjectSafety pair. Each member is extern, so the runtime forwards the call to the
 * COM object created from the class GUID.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the class ID used when new CAwardsFormClass() creates the COM object, and
    /// FCanCreate marks the class as creatable.
    /// </summary>
    [Guid("2C7F6263-87AB-43AF-B29B-4AE1867DDB92"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class CAwardsFormClass : _CAwardsForm, CAwardsForm, IObjectSafety {
        /// <summary>
        /// Three restricted entries are hidden by TypeLibFunc(1). PreserveSig leaves any failing
        /// HRESULT for the caller instead of throwing.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(1)]
        public virtual extern void Missing9();
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Init takes the session context by value, so the COM side cannot replace the caller's
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        public virtual extern void ShowForm([Out, In, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        /// <summary>
        /// The IObjectSafety pair has no DispId and reports or sets the safety options the object
        /// supports for a host.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
