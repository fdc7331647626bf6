/*
 * Wraps a COM class, identified by its GUID, so managed code can call it like a normal type. Every
 * member is extern, and the runtime forwards each call to the COM object, so no managed logic runs
 * here. Members carry dispatch ids for late-bound callers, and the enumerator members let foreach
 * walk the collection through the COM enumerator.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
namespace DRAVOLIN{[ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("69904E07-69F4-11D2-BCDD-00E0290E1347")]
public class CCountriesClass : _CCountries, CCountries, IObjectSafety, IBBUICollection, IEnumerable
{
    // Methods
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020000)]
    public virtual extern void Missing7();
    /// <summary>
    /// Like the other members marked restricted in the type library, these take and return nothing;
    /// PreserveSig means a failing HRESULT is discarded rather than thrown.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020001)]
    public virtual extern void Missing8();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020002)]
    public virtual extern void Missing9();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003), TypeLibFunc((short) 1)]
    public virtual extern void Missing10();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004), TypeLibFunc((short) 1)]
    public virtual extern void Missing11();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005), TypeLibFunc((short) 1)]
    public virtual extern void Missing12();
    /// <summary>
    /// Without PreserveSig, a failing HRESULT from the COM object surfaces here as a managed
    /// exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
    public virtual extern int Count();
    /// <summary>
    /// The session context is passed by reference in both directions, so the COM object may replace
    /// the caller's reference.
    /// </summary>
    [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSessionContext);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
    public virtual extern bool IsMember([In] int lCountryId);
    /// <summary>
    /// Dispatch id 0 makes this the default member for late-bound callers; the index is marshaled
    /// as a VARIANT, so any boxed value can be passed.
    /// </summary>
    [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CCountry Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
    /// <summary>
    /// Dispatch id -4 marks the enumerator; the custom marshaler turns the COM object's
    /// IEnumVARIANT into an IEnumerator.
    /// </summary>
    [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
    [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Refresh();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
    public virtual extern void CloseDown();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    /// <summary>
    /// Same marshaling as the public enumerator, exposed only through the IBBUICollection
    /// interface.
    /// </summary>
    [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    extern IEnumerator IBBUICollection.GetEnumerator();
}
}
