/*
 * Wraps a COM collection of installment history objects so managed code can count them, test
 * membership by id, fetch one by index and enumerate them with foreach. As in CInstallmentClass,
 * every member is extern and forwards to the COM object created from the class Guid.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ClassInterface(ClassInterfaceType.None), Guid("EFE4522E-4B9B-11D4-80B5-00B0D0119B1C"), ComImport]
    public class CInstallmentHistoriesClass : _CInstallmentHistories, CInstallmentHistories, IBBUICollection, IEnumerable
    {
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743809)]
        public virtual extern void Missing8();
        [DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        [DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([In] int lInstallmentHistoryId);
        /// <summary>
        /// DispId 0 makes Item the default member for late-bound callers. vIndex travels as a
        /// VARIANT, and the result comes back wrapped as a CInstallmentHistory interface reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern CInstallmentHistory Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler turns the IEnumVARIANT the
        /// COM object returns into a managed IEnumerator, which is what lets foreach walk the
        /// collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// This is an explicit implementation for callers holding an IBBUICollection reference, and
        /// it is marshaled the same way as the public GetEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
