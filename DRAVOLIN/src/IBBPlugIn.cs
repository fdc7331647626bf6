/*
 * Declares the COM contract of a plug-in hosted by a shell. It has four notification methods and
 * get-only properties and methods that describe the plug-in and its document. OnInit receives an
 * IBBShellHost, OnLoad receives a document as an IDispatch, and OnQueryUnload can cancel through a
 * ref bool.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(0x10c0)]
    [Guid("DFDC6170-3564-11D3-9064-00C04F75D3B8")]
    [ComImport]
    public interface IBBPlugIn
    {
        /// <summary>
        /// The host reference is passed by reference, so the callee receives the caller's variable.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnInit([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBShellHost oREHost);
        /// <summary>
        /// Marshalled as IDispatch, so any automation object can be passed as the document.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnLoad([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oDoc);
        /// <summary>
        /// bCancel is ref, so the callee can set it and the caller reads the new value afterward.
        /// bShellIsUnloading is input only.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnQueryUnload([In, Out] ref bool bCancel, [In] bool bShellIsUnloading);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        void OnClosedown();
        /// <summary>
        /// This and the next three properties have only getters.
        /// </summary>
        [DispId(0x68030003)]
        string DocumentName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030003)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68030002)]
        REShellDocumentTypes DocumentType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)] get; }
        [DispId(0x68030001)]
        string HeaderCaption { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68030000)]
        string HeaderImage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// PluginName and PluginDescription are methods, not properties, and both return BSTRs.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string PluginName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)] [return: MarshalAs(UnmanagedType.BStr)]
        string PluginDescription();
    }
}
