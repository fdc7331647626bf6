/*
 * Exposes a COM collection of CAppealExpense objects to .NET code; every member is extern with
 * InternalCall, so the runtime forwards each call to the COM object that the ComImport class
 * stands for. Callers add, count, look up, enumerate and remove expenses through these forwarded
 * calls.
 */
namespace DRAVOLIN
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach these
    /// members only through the listed interfaces.
    /// </summary>
    [ComImport, Guid("72427F8E-33B0-11D2-BCA2-00E0290E1347"), ClassInterface(ClassInterfaceType.None)]
    public class CAppealExpensesClass : _CAppealExpenses, CAppealExpenses, IBBUICollection, IBBUIConfirmed, IEnumerable
    {
        /// <summary>
        /// FRestricted keeps these members out of reach of scripting and Visual Basic clients.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002)]
        public virtual extern void Missing9();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CAppealExpense Add();
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([In] int lExpenseID);
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can write
        /// collection(index); vIndex is marshaled as a VARIANT.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CAppealExpense Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 marks this as the COM _NewEnum member, and the custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, so foreach works over the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vExpenseOrKey);
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// The IBBUICollection version uses the same marshaler, so both enumerator paths give the
        /// same IEnumerator shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
