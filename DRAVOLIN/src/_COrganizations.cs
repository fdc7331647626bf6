/*
 * Declares the COM dual interface for a collection of COrganization objects, letting .NET code
 * count, index, add, remove and enumerate members and group changes inside a collection
 * transaction. Calls go through the COM vtable in declaration order, so the restricted leading
 * members must stay where they are. Item is the default member, and GetEnumerator is adapted so
 * foreach works over the native enumerator.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// DefaultMember("Item") makes Item the default member for late-bound callers, and inheriting
    /// IEnumerable lets the collection be used directly in a foreach loop.
    /// </summary>
    [Guid("9D8694B8-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType((short) 0x10d0), DefaultMember("Item"), ComImport]
    public interface _COrganizations : IEnumerable
    {
        /// <summary>
        /// These restricted members, through Missing15, fill vtable slots only; their count and
        /// order keep BeginCollectionTransaction and later members at the offsets the COM object
        /// expects.
        /// </summary>
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing8();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020003)]
        void Missing10();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004)]
        void Missing11();
        [DispId(0x60020005), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        [DispId(0x60020006), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007)]
        void Missing14();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008)]
        void Missing15();
        /// <summary>
        /// Begin, Commit and Rollback are three separate calls with no arguments; which changes
        /// they cover is decided by the COM object, not by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        void BeginCollectionTransaction();
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
        /// <summary>
        /// DispId -4 is the standard COM enumerator ID; the custom marshaler wraps the returned
        /// IEnumVARIANT as a .NET IEnumerator, and TypeLibFunc 0x40 hides the member in type
        /// library browsers.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Count is a method, not a property, so callers must write Count().
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        /// <summary>
        /// DispId 0 is the COM default value; vIndex travels as a VARIANT, so either a number or a
        /// key can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.COrganization Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.COrganization Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        bool IsMember([In] int lRelationID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)][return: MarshalAs(UnmanagedType.Struct)]
        object Keys();
        /// <summary>
        /// vObjectOrKey accepts either a member object or its key as a VARIANT; bRemoveReciprocal
        /// defaults to false when omitted by a managed caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vObjectOrKey, [In] bool bRemoveReciprocal = false);
        [DispId(0x6003001d), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.COrganization PrimaryOrganization();
        /// <summary>
        /// Takes the same VARIANT object-or-key argument as Remove but returns a COrganization
        /// instead of nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001e)][return: MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.COrganization BreakLink([MarshalAs(UnmanagedType.Struct), In] object vObjectOrKey);
    }
}
