/*
 * Wraps a COM collection, picked out by its GUID, whose elements are reached through Add, Item,
 * Remove and enumeration, with lookups by id and collection-level validation and transactions.
 * Every member is an InternalCall extern, so the COM object holds the elements and all logic,
 * while C# only fixes the marshalling. Elements come back as CAppliedInstallment interface
 * pointers. foreach works because an IEnumVARIANT is adapted into a .NET IEnumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DRAVOLIN
{
    [ComImport, Guid("EFE4531C-4B9B-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None)]
    public class CAppliedInstallmentsClass : _CAppliedInstallments, CAppliedInstallments, IBBUIConfirmed, IBBUICollection, IEnumerable
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing7();
        [DispId(0x60020001), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing12();
        /// <summary>
        /// Add takes no arguments, so any field values for the new element are set afterwards
        /// through the returned reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CAppliedInstallment Add();
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([In] int lAppliedInstallmentId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        public virtual extern bool InstallmentIsBeingPaid([In] int lInstallmentId);
        /// <summary>
        /// The amount crosses as a COM CURRENCY, a 64-bit integer scaled by 10,000, so the returned
        /// decimal holds at most four decimal places. For example, 12.3456 is stored as 123456 and
        /// comes back intact.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal GetAmountAppliedToInstallment([In] int lInstallmentId);
        /// <summary>
        /// DispId 0 makes Item the default member for late-bound COM callers. vIndex is a VARIANT,
        /// so any value convertible to a VARIANT can be passed, and the COM object decides which
        /// forms it accepts.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        public virtual extern CAppliedInstallment Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler turns the returned
        /// IEnumVARIANT into a .NET IEnumerator, which is what lets foreach run over this class.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        public virtual extern void Validate();
        /// <summary>
        /// The argument is a VARIANT that may name either an element or a key, and the COM object
        /// decides how it is matched.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vAppliedInstallmentOrKey);
        /// <summary>
        /// The collection-transaction calls take no arguments, so their state lives inside this COM
        /// instance and all three must be made on the same reference.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginCollectionTransaction();
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitCollectionTransaction();
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackCollectionTransaction();
        /// <summary>
        /// This explicit implementation serves IBBUICollection using the same marshaler.
        /// Enumerating through that interface therefore yields the same IEnumerator adaptation as
        /// the public GetEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
        }

}
