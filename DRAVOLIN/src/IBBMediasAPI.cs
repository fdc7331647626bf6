/*
 * Exposes a COM collection of IBBMedia items to .NET. Callers can add, count, test, look up,
 * enumerate and remove items, bracket changes with the collection transaction calls, and read
 * field metadata through MetaField. Every call passes through the runtime callable wrapper to the
 * COM object, and because no member uses PreserveSig, a failing HRESULT surfaces as an exception.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface identity requested from the COM object. The declaration order
    /// below sets the vtable slots, so members must not be reordered or inserted. DefaultMember
    /// makes Item the default member.
    /// </summary>
    [ComImport, TypeLibType(0x10c0), Guid("A348F3D1-E6F0-11D2-BD31-00E0290E1347"), DefaultMember("Item")]
    public interface IBBMediasAPI : IEnumerable
    {
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBMedia Add();
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In] int lMediaId);
        /// <summary>
        /// DispId 0 matches the Item default member. The index is marshaled as a VARIANT, so the
        /// one method accepts whatever key types the COM object handles.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBMedia Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// foreach over this interface calls this member. The custom marshaler turns the enumerator
        /// returned under DispId -4 into a .NET IEnumerator, and new hides
        /// IEnumerable.GetEnumerator so that the marshaled version is the one used.
        /// </summary>
        [DispId(-4), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vMediaOrID);
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RollbackCollectionTransaction();
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommitCollectionTransaction();
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginCollectionTransaction();
        [DispId(0x68030004)]
        IBBMetaField MetaField { [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
