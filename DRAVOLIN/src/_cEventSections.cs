/*
 * Declares the COM interface of a collection whose items are cEventSection objects, bound to its
 * unmanaged implementation by GUID. Six restricted void slots come first and hold the method-table
 * layout. Callers then create, look up and remove sections, iterate the collection with foreach,
 * and can bracket changes with the three transaction calls.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using System.Security;

    [ComImport, Guid("8859C519-A013-466C-8889-4FE7B9BF4B5A"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cEventSections : IEnumerable
    {
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), DispId(1610743808)]
        void Missing7();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), DispId(1610743809)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(1610743810)]
        void Missing9();
        [TypeLibFunc(1), DispId(1610743811), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
        void Missing10();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743812)]
        void Missing11();
        [DispId(1610743813), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing12();
        /// <summary>
        /// Unlike the restricted slots above, these methods lack PreserveSig. A failing HRESULT is
        /// thrown as an exception, and the declared result is the COM out-value. Here the new
        /// section comes back as an interface pointer.
        /// </summary>
        [DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cEventSection Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809353)]
        int Count();
        /// <summary>
        /// The argument travels as a VARIANT, so the COM side decides which kinds of value it
        /// accepts.
        /// </summary>
        [DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vEventSectionOrKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809355)]
        void Validate();
        [DispId(1610809356), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In] int lEventSectionID);
        /// <summary>
        /// DispId 0 together with DefaultMember makes Item the default member, so late-bound
        /// callers can index the collection directly. vIndex is passed as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cEventSection Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [DispId(1610809357), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cEventSection SectionByName([In, MarshalAs(UnmanagedType.BStr)] string sSectionName);
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the returned COM
        /// enumerator in a managed IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler", MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        IEnumerator GetEnumerator();
        /// <summary>
        /// These three calls take and return nothing, so their only visible outcome is success or
        /// an exception from a failing HRESULT.
        /// </summary>
        [DispId(1610809358), MethodImpl(MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();
        [DispId(1610809359), MethodImpl(MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();
        [DispId(1610809360), MethodImpl(MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
    }
}
