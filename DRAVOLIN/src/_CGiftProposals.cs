/*
 * A dual COM collection interface that also extends IEnumerable, so managed code can iterate it
 * with foreach and reach Item as the default member. Six restricted void slots sit first and keep
 * the later members at their native vtable offsets. After them come members for adding, counting,
 * membership tests, indexed access, enumeration, validation and removal, followed by three
 * parameterless collection-transaction calls. Elements are handed back as CGiftProposal interface
 * pointers wrapped by the runtime. Apart from the six restricted slots, every member turns a
 * failing HRESULT into a COMException.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

/// <summary>
/// DefaultMember("Item") lines up with DispId 0 on Item, the COM value member. Late-bound and
/// indexer-style callers therefore reach Item without naming it.
/// </summary>
[ComImport]
[TypeLibType((short)4304)]
[DefaultMember("Item")]
[Guid("EFE452CB-4B9B-11D4-80B5-00B0D0119B1C")]
public interface _CGiftProposals : IEnumerable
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

    [DispId(1610743810)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [PreserveSig]
    [TypeLibFunc((short)1)]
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

    [PreserveSig]
    [TypeLibFunc((short)1)]
    [DispId(1610743813)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Missing12();

    /// <summary>
    /// The returned element arrives as an interface pointer inside a runtime callable wrapper. A
    /// failure is raised as a COMException rather than returned as null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1610809351)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    CGiftProposal Add();

    /// <summary>
    /// Count is a method here, so it must be called as Count(). Its value comes from the COM
    /// retval.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809352)]
    int Count();

    /// <summary>
    /// The ID is passed as a 32-bit COM long. The bool result crosses as a VARIANT_BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809355)]
    bool IsMember([In] int lGiftProposalId);

    /// <summary>
    /// vIndex travels as a VARIANT, so values such as an int or a string can be passed. How a value
    /// is matched to an element is up to the COM implementation.
    /// </summary>
    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CGiftProposal Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

    /// <summary>
    /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc 64 hides the member. The custom marshaler wraps
    /// the returned IEnumVARIANT as an IEnumerator. The new modifier shadows
    /// IEnumerable.GetEnumerator, so foreach uses this slot.
    /// </summary>
    [DispId(-4)]
    [TypeLibFunc((short)64)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();

    [DispId(1610809358)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Validate();

    /// <summary>
    /// This argument is also marshaled as a VARIANT. The kinds of value it accepts are decided by
    /// the COM implementation.
    /// </summary>
    [DispId(1610809359)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Remove([In][MarshalAs(UnmanagedType.Struct)] object vGiftProposalOrKey);

    /// <summary>
    /// These three calls take no arguments and return nothing, and the interface does not enforce
    /// any order among them. Their dispatch IDs, 1610809361 to 1610809363, are consecutive and
    /// follow a gap after Remove.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809361)]
    void BeginCollectionTransaction();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809362)]
    void CommitCollectionTransaction();

    [DispId(1610809363)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void RollbackCollectionTransaction();
}
