/*
 * Exposes a COM collection of CTrack objects to managed code. Constructing CTracksClass creates
 * the COM object for its CLSID. Every member is extern, so the runtime forwards each call to that
 * object with no managed logic in between. The session given to Init, the lookups through Item and
 * the enumeration are all handled on the COM side. Nothing here keeps state or enforces an order
 * of calls, so any such rule belongs to the COM object.
 */
namespace DRAVOLIN
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// DefaultMember names Item, which also carries DispId 0, so late-bound default access on the
    /// object goes to Item. ClassInterface 0 means no extra class interface is generated, and
    /// callers work through the interfaces listed after the colon.
    /// </summary>
    [ComImport, DefaultMember("Item"), ClassInterface((short) 0), Guid("F17117A5-4B9D-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CTracksClass : _CTracks, CTracks, IObjectSafety, IEnumerable
    {
        /// <summary>
        /// Missing7 to Missing12 are restricted members (TypeLibFunc 1) at DispIds 0x60020000 to
        /// 0x60020005. They take and return nothing. PreserveSig stops a failing HRESULT from being
        /// raised as an exception.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002), TypeLibFunc(1)]
        public virtual extern void Missing9();
        [TypeLibFunc(1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        [DispId(0x60020004), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005), TypeLibFunc(1)]
        public virtual extern void Missing12();
        /// <summary>
        /// Count is a method here, not a property, so callers write Count() rather than Count.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CTrack Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// The session context is passed by reference in both directions, so the COM object may
        /// replace the caller's variable. bReadOnly is optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In, Optional] bool bReadOnly);
        /// <summary>
        /// DispId -4 is the standard new-enumerator member. The COM side returns IEnumVARIANT,
        /// which EnumeratorToEnumVariantMarshaler wraps as an IEnumerator so foreach works.
        /// TypeLibFunc 0x40 marks it hidden.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc((short) 0x40), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// GetInterfaceSafetyOptions and SetInterfaceSafetyOptions come from IObjectSafety and pass
        /// their arguments straight through to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
