/*
 * Exposes a COM collection of query objects to .NET; creating it starts the COM class named by the
 * Guid, and every member call goes straight to that COM object. No member has a managed body, so
 * all state, and any needed order of calls among Init, the cursor methods and CloseDown, is kept
 * on the COM side rather than here. Items come back through Item as CQueryObject, or through
 * either GetEnumerator, which turn the COM enumerator into an IEnumerator. The IObjectSafety pair
 * lets a host query and set the object's safety options.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes `new CQueryObjectsClass()` start the COM class with that
    /// class id. TypeLibType 2 marks it as creatable, and ClassInterfaceType.None stops the runtime
    /// from generating an extra class interface. Calls are therefore reached only through the
    /// listed interfaces.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2), Guid("5858DB45-4B9B-11D4-80B5-00B0D0119B1C")]
    public class CQueryObjectsClass : _CQueryObjects, CQueryObjects, IBBDataObjectCursor, IBBUICollection, IObjectSafety, IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing18 hold dispatch ids 0x60020000 to 0x6002000b in order.
        /// TypeLibFunc 1 marks each as restricted. PreserveSig stops the runtime from turning a
        /// failing HRESULT into an exception.
        /// </summary>
        [TypeLibFunc((short) 1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [TypeLibFunc((short) 1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern void Missing9();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        public virtual extern void Missing10();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern void Missing11();
        [DispId(0x60020005), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020006)]
        public virtual extern void Missing13();
        [DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing14();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        public virtual extern void Missing15();
        [DispId(0x60020009), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing16();
        [DispId(0x6002000a), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b), TypeLibFunc((short) 1)]
        public virtual extern void Missing18();

        /// <summary>
        /// Without PreserveSig, a failing HRESULT from CloseDown, Count, Init or Item is thrown as
        /// a COMException. Count's int is the COM return value.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        public virtual extern int Count();
        /// <summary>
        /// The [In, Out] ref parameter lets the COM object hand back a different session context,
        /// so the caller's variable may change after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// DispId 0 makes Item the default member for late-bound callers. vIndex is marshalled as a
        /// VARIANT, so a number or a string passes through unchanged and the COM side decides what
        /// it means.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CQueryObject Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach works, and flag 0x40 hides the member from
        /// browsers.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The cursor members carry no DispId here and have no managed body, so nothing on this
        /// side checks that OpenCursor comes before MoveNext or CloseCursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OpenCursor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseCursor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveNext();
        /// <summary>
        /// This explicit implementation is reached only through a cast to IBBUICollection. It fills
        /// that interface's own slot, separate from the public GetEnumerator.
        /// </summary>
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
        /// <summary>
        /// Part of IObjectSafety. Here riid is declared as an int, and the two option values are
        /// passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
