/*
 * A dual COM collection interface that also extends IEnumerable, so managed code can use foreach
 * on it and reach Item as its default member. Six restricted void slots come first and hold the
 * collection members at their native vtable offsets. After them come members for adding, counting,
 * membership tests, indexed access, enumeration, validation and removal. Elements come back as
 * CGiftParticipant interface pointers wrapped by the runtime. A failing HRESULT from any member
 * after the six restricted slots becomes a COMException.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

/// <summary>
/// DefaultMember("Item") matches DispId 0 on Item, which is the COM value member. Late-bound
/// callers and indexer-style access therefore reach Item without naming it.
/// </summary>
[TypeLibType((short)4304)]
[ComImport]
[Guid("EFE452D3-4B9B-11D4-80B5-00B0D0119B1C")]
[DefaultMember("Item")]
public interface _CGiftParticipantRegFees : IEnumerable
{
    [TypeLibFunc((short)1)]
    [DispId(1610743808)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing7();

    [TypeLibFunc((short)1)]
    [DispId(1610743809)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing8();

    [TypeLibFunc((short)1)]
    [DispId(1610743810)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing9();

    [TypeLibFunc((short)1)]
    [DispId(1610743811)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing10();

    [TypeLibFunc((short)1)]
    [DispId(1610743812)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing11();

    [TypeLibFunc((short)1)]
    [DispId(1610743813)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    void Missing12();

    /// <summary>
    /// The result arrives as an interface pointer wrapped in a runtime callable wrapper. A failure
    /// is reported through a COMException, not through a null return.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809351)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CGiftParticipant Add();

    /// <summary>
    /// Count is declared as a method, not a property, so callers must write Count() with
    /// parentheses.
    /// </summary>
    [DispId(1610809352)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    int Count();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809355)]
    bool IsMember([In] int lGiftParticipantId);

    /// <summary>
    /// vIndex is marshaled as a VARIANT, so any value that maps to one can be passed, for example
    /// an int or a string. How that value is matched to an element is decided by the COM
    /// implementation.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CGiftParticipant Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

    /// <summary>
    /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc 64 hides this member. The custom marshaler
    /// wraps the returned IEnumVARIANT as an IEnumerator. The new modifier hides
    /// IEnumerable.GetEnumerator, so foreach binds to this slot.
    /// </summary>
    [DispId(-4)]
    [TypeLibFunc((short)64)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();

    [DispId(1610809357)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Validate();

    /// <summary>
    /// This argument also crosses as a VARIANT. Which kinds of value it accepts is decided on the
    /// COM side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809358)]
    void Remove([In][MarshalAs(UnmanagedType.Struct)] object vGiftParticipantOrKey);
}
