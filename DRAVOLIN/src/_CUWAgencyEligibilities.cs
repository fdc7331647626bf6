/*
 * Declares the COM interface of a collection of CUWAgencyEligibility objects that managed code can
 * add to, count, test for membership, index, remove from, validate and enumerate with foreach. Six
 * leading restricted slots keep these collection members at their native vtable offsets. The
 * collection members omit PreserveSig, so a failing HRESULT surfaces as an exception. Begin,
 * commit and rollback are separate calls that nothing here ties together, so pairing them is left
 * to the caller.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

[Guid("9CB77CF8-B590-4299-B403-E85C76BDEA19")]
[TypeLibType((short)4304)]
[DefaultMember("Item")]
[ComImport]
public interface _CUWAgencyEligibilities : IEnumerable
{
    /// <summary>
    /// Removing or reordering these slots moves Add and every later method onto the wrong native
    /// entry.
    /// </summary>
    [DispId(1610743808)]
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing7();

    [TypeLibFunc(1)]
    [DispId(1610743809)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing8();

    [TypeLibFunc(1)]
    [DispId(1610743810)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing9();

    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743811)]
    void Missing10();

    [TypeLibFunc(1)]
    [DispId(1610743812)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Missing11();

    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743813)]
    void Missing12();

    [DispId(1610809351)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    CUWAgencyEligibility Add();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809352)]
    int Count();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809355)]
    bool IsMember([In] int lUWAgencyEligibilityID);

    /// <summary>
    /// DispId 0 makes Item the default member, matching DefaultMember("Item"); vIndex crosses as a
    /// VARIANT, so any boxed value the server accepts as an index can be passed.
    /// </summary>
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    CUWAgencyEligibility Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

    /// <summary>
    /// DispId -4 is the standard COM enumerator id; the custom marshaler wraps the native
    /// IEnumVARIANT as an IEnumerator, which is what lets foreach run over the collection.
    /// </summary>
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(64)]
    new IEnumerator GetEnumerator();

    [DispId(1610809358)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Validate();
    [DispId(1610809359)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Remove([MarshalAs(UnmanagedType.Struct)][In] object vUWAgencyEligibilityOrKey);

    [DispId(1610809361)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void BeginCollectionTransaction();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809362)]
    void CommitCollectionTransaction();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809363)]
    void RollbackCollectionTransaction();
}
