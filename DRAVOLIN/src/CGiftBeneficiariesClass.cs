/*
 * Wraps a COM-created collection of gift beneficiary objects for managed code. Because the class
 * is ComImport with ClassInterfaceType.None, every member is an extern stub: the runtime forwards
 * each call to the COM object, so no state or logic lives here. Callers add, index, count, test
 * membership, enumerate and remove CGiftBeneficiary items, and can bracket a group of changes with
 * the Begin, Commit and Rollback collection transaction calls.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// With ComImport on a class, the Guid is the class identifier the runtime uses to create the
    /// COM object when this type is constructed, so changing it binds the wrapper to a different
    /// component.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("38947F81-B60D-411C-9208-F4E0B6588AAE")]
    public class CGiftBeneficiariesClass : _CGiftBeneficiaries, CGiftBeneficiaries, IBBUIConfirmed, IBBUICollection, IEnumerable
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CGiftBeneficiary Add();
        /// <summary>
        /// Begin, Commit and Rollback are three independent COM calls and the stub keeps no state,
        /// so any rule about how they must be paired is enforced, if at all, by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809361)]
        public virtual extern void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809362)]
        public virtual extern void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809352)]
        public virtual extern int Count();
        /// <summary>
        /// PreserveSig keeps the runtime from turning a failing HRESULT into an exception for these
        /// void slots, and TypeLibFunc(1) marks them restricted; their DispIds run 1610743808 to
        /// 1610743813 for Missing7 through Missing12, so the declaration order here does not follow
        /// the numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743811), TypeLibFunc(1)]
        public virtual extern void Missing10();
        [TypeLibFunc(1), DispId(1610743812), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743813), TypeLibFunc(1)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808), TypeLibFunc(1)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743809), TypeLibFunc(1)]
        public virtual extern void Missing8();
        [TypeLibFunc(1), DispId(1610743810), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        /// <summary>
        /// DispId(0) makes Item the default member for late-bound callers, and vIndex is marshalled
        /// as a VARIANT, so whether it is read as a position or a key is decided by the COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        public virtual extern CGiftBeneficiary Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId(-4) is the standard enumerator id, and the custom marshaler wraps the returned
        /// COM enumerator as an IEnumerator so foreach works; TypeLibFunc(0x40) hides the member
        /// from type-library browsers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(0x40)]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809355)]
        public virtual extern bool IsMember([In] int lGiftBeneficiaryId);
        /// <summary>
        /// The argument is marshalled as a VARIANT, so a beneficiary object or another key value
        /// can be passed and the COM object decides how to match it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809359)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vGiftBeneficiaryOrKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809363)]
        public virtual extern void RollbackCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809358)]
        public virtual extern void Validate();
        /// <summary>
        /// The explicit IBBUICollection implementation uses the same enumerator marshaler but
        /// carries no DispId, so callers reaching it through that interface get the same wrapped
        /// enumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
