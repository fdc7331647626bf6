/*
 * Declares a managed proxy for a COM collection class. Constructing it makes the runtime create
 * the COM object registered under the class GUID, and every member, having no body, is forwarded
 * to that object. The collection can add an item, count items, test membership by an integer id,
 * look up, enumerate and remove items, and bracket changes in begin, commit and rollback calls. No
 * state lives on the managed side, so any call order or item rule is enforced only by the COM
 * object.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("911C2C54-BF8E-11D2-BD4B-00E02907E1E5"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class CSeatIrregularsClass : _CSeatIrregulars, CSeatIrregulars, IBBUICollection, IBBUIConfirmed, System.Collections.IEnumerable
    {
        /// <summary>
        /// PreserveSig stops the COM status code from becoming an exception, so with a void return
        /// a failure is silently dropped. FRestricted keeps this slot and the ones below away from
        /// late-bound macro callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743809)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743810)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743811)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743813)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743814), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743815), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743816), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CSeatIrregular Add();
        [DispId(1610809352)]
        public virtual extern int Count();
        [DispId(1610809354)]
        public virtual extern bool IsMember([In] int lSeatID);
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers that index the object
        /// directly land here. vIndex crosses as a VARIANT, so any automation value can be passed
        /// and the COM side decides how to read it.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CSeatIrregular Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the COM
        /// enumerator as an IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [DispId(1610809358)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);
        /// <summary>
        /// The transaction calls keep no managed state, so pairing each begin with a commit or
        /// rollback is left to the caller.
        /// </summary>
        [DispId(1610809361)]
        public virtual extern void BeginCollectionTransaction();
        [DispId(1610809362)]
        public virtual extern void CommitCollectionTransaction();
        [DispId(1610809363)]
        public virtual extern void RollbackCollectionTransaction();
        [DispId(1610809364)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// The explicit IBBUICollection implementation uses the same marshaler, so enumerating
        /// through that interface also yields an IEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }
}
