/*
 * Wraps a COM collection of CAction items. The runtime forwards each extern call to the COM object
 * with this class GUID, so none of these methods has a managed body. Callers can index the
 * collection with Item, size it with Count, or enumerate it through GetEnumerator. The class also
 * exposes the IBBDataObjectCursor calls OpenCursor, MoveNext and CloseCursor, and answers
 * IObjectSafety queries. Unlike the form class, it carries no TypeLibType creatable flag.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.CompilerServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("F17117AD-4B9D-11D4-80B5-00B0D0119B1C")]
    public class CProposalActionsClass : _CProposalActions, CProposalActions, IBBUICollection, IObjectSafety, IBBDataObjectCursor, IEnumerable
    {
        /// <summary>
        /// These fifteen restricted entries (TypeLibFunc flag 1) have consecutive DispIds from
        /// 0x60020000 to 0x6002000e. PreserveSig keeps a failing HRESULT from becoming an
        /// exception, and with no arguments or return value they pass nothing back to the caller.
        /// </summary>
        [TypeLibFunc((short) 1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020001)]
        public virtual extern void Missing8();
        [TypeLibFunc((short) 1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020003)]
        public virtual extern void Missing10();
        [TypeLibFunc((short) 1), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing12();
        [TypeLibFunc((short) 1), DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        [DispId(0x60020007), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing14();
        [TypeLibFunc((short) 1), DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing15();
        [DispId(0x60020009), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x6002000a)]
        public virtual extern void Missing17();
        [DispId(0x6002000b), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing18();
        [DispId(0x6002000c), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x6002000d)]
        public virtual extern void Missing20();
        [TypeLibFunc((short) 1), DispId(0x6002000e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing21();
        /// <summary>
        /// Count is a method, not a property. It lacks PreserveSig, so a failing HRESULT surfaces
        /// as a managed exception instead of a count.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the collection
        /// without naming Item. vIndex is marshalled as a VARIANT, so any value convertible to one
        /// reaches the COM side, which decides which index forms it accepts. The result comes back
        /// as a CAction interface pointer.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CAction Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enumerator id, and TypeLibFunc 0x40 hides the member from
        /// type-library browsers. The custom marshaler wraps the COM IEnumVARIANT as a managed
        /// IEnumerator, which lets foreach walk the collection through IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// This explicit IBBUICollection implementation uses the same marshaler, so a call made
        /// through an IBBUICollection reference binds here rather than to the public GetEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40)]
        extern IEnumerator IBBUICollection.GetEnumerator();
        /// <summary>
        /// This is the same IObjectSafety pair as on the form class: Get reports the supported and
        /// enabled option bits for riid, and Set applies dwEnabledOptions to the bits picked by
        /// dwOptionsSetMask.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// OpenCursor, CloseCursor and MoveNext implement IBBDataObjectCursor. None of them takes
        /// arguments or returns a value, so they pass no data directly back to the caller.
        /// PreserveSig is absent, so their failures arrive as managed exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OpenCursor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseCursor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveNext();
    }
}
