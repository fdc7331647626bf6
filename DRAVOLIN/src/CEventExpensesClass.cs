/*
 * Lets managed code use a COM collection of event expenses. Every member is an extern runtime
 * call, so the managed class holds no state and each call goes to the COM object created from the
 * CLSID on the class. Callers add an expense with Add, test for one by numeric ID with IsMember,
 * fetch one with Item and drop one with Remove. GetEnumerator lets callers walk the set. The COM
 * side alone decides the count, the order and what an index or key means.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// ComImport with this Guid makes new CEventExpensesClass() activate the COM class with that
    /// CLSID. ClassInterface None means no class interface is generated, so callers reach the
    /// object through the listed interfaces.
    /// </summary>
    [Guid("B9F83EE1-8F70-11D2-BD1D-00E02907E1E5"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CEventExpensesClass : _CEventExpenses, CEventExpenses, IBBUICollection, IBBUIConfirmed, IEnumerable
    {
        /// <summary>
        /// The nine restricted methods, with DispIds 0x60020000 through 0x60020008, are hidden from
        /// type-library browsers and scripting. PreserveSig with a void return means no HRESULT is
        /// checked, so a failure in any of them never raises an exception.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] public virtual extern void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        public virtual extern void Missing10();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        [DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        public virtual extern void Missing15();
        /// <summary>
        /// This call and those below lack PreserveSig, so a failing HRESULT is thrown as a
        /// COMException. Add returns the new expense as a COM interface reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CEventExpense Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        public virtual extern int Count();
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMember([In] int lExpenseID);
        /// <summary>
        /// DispId 0 makes Item the default dispatch member, so late-bound callers can write
        /// coll(x). vIndex is marshalled as a VARIANT, and the COM object decides which kinds of
        /// value it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CEventExpense Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enumerator ID that For Each looks up. The custom marshaler
        /// wraps the returned IEnumVARIANT so managed code can consume it as an IEnumerator.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vExpenseOrKey);
        /// <summary>
        /// Explicit implementation for IBBUICollection with the same marshaler, so enumerating
        /// through that interface also yields an IEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
