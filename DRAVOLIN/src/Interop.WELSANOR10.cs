/*
 * Wraps a creatable COM form class whose members are all extern, so every call passes straight to
 * the COM object. Init takes a session context by value, ShowForm opens the form, and CloseDown is
 * exposed alongside the IObjectSafety pair.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the class ID used when new CAutoGenerateFeesFormClass() creates the COM object.
    /// </summary>
    [Guid("63DE09B4-7BF8-4405-A1FF-207A7307D65A"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class CAutoGenerateFeesFormClass : _CAutoGenerateFeesForm, CAutoGenerateFeesForm, IObjectSafety {
        /// <summary>
        /// Three restricted entries are hidden from scripting by TypeLibFunc(1). They return raw
        /// HRESULTs because of PreserveSig.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void Missing7();
        [TypeLibFunc(1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020002)]
        public virtual extern void Missing9();
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// oFormToCenterOn is optional and is marshaled by reference as IDispatch. A caller may
        /// omit it or pass any dispatch object, and a replacement set by the COM side is copied
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        public virtual extern void ShowForm([In, Out, MarshalAs(UnmanagedType.IDispatch), Optional] ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
