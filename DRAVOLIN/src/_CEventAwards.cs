/*
 * Declares a COM interface for a collection of CEventAward objects in an unmanaged component. It
 * has members to add, count, look up, test, enumerate and remove entries, plus three argument-free
 * transaction calls. The nine restricted void methods at the top fill vtable slots in declaration
 * order ahead of Add, so everything after them depends on that count staying the same.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember("Item") makes Item the indexer used under late binding. The 0x10d0 flags mark
    /// the interface as dispatchable, non-extensible, dual and hidden.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("BFDD1773-65B7-11D5-8044-00E0290ECC04"), TypeLibType((short) 0x10d0)]
    public interface _CEventAwards : IEnumerable
    {
        /// <summary>
        /// These restricted, PreserveSig methods exist only to hold their vtable positions.
        /// Dropping or moving one shifts Add and every later member onto the wrong slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc(1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020003)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020004)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020005)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006), TypeLibFunc(1)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020007)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020008)]
        void Missing15();
        /// <summary>
        /// Add takes no arguments and returns the new element as a CEventAward interface marshaled
        /// from the component.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        CEventAward Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        int Count();
        /// <summary>
        /// lAwardID is passed as a 32-bit int, and the bool result is marshaled by default as a
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        bool IsMember([In] int lAwardID);
        /// <summary>
        /// DispId 0 makes Item the default value member. vIndex is sent as a VARIANT, so the
        /// component decides whether it reads the value as a position or as a key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        CEventAward Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// The custom marshaler turns the component's IEnumVARIANT into an IEnumerator, so foreach
        /// over this collection yields the elements as objects.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// vExpenseOrKey is sent as a VARIANT in the same way as Item's index, so the component
        /// decides how to read it.
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vExpenseOrKey);
        /// <summary>
        /// BeginCollectionTransaction, CommitCollectionTransaction and
        /// RollbackCollectionTransaction take no arguments and return nothing. Because none of them
        /// uses PreserveSig, any failure reaches the caller only as a COMException raised from the
        /// HRESULT.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
    }
}
