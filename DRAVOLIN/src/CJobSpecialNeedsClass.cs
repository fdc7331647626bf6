/*
 * Wraps a COM collection of job special need objects, where Add, Item, IsMember, Remove and Count
 * all forward to the server. The hidden new-enum member lets foreach walk the items through a
 * marshaled enumerator. Item has DispId 0, so late-bound callers can index the collection
 * directly.
 */
namespace DRAVOLIN {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7F6448E3-8AF5-11D2-BC74-00E0290E1343")]
    public class CJobSpecialNeedsClass : _CJobSpecialNeeds, CJobSpecialNeeds, IBBUICollection, IEnumerable {
        
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        public virtual extern void Missing7();
        
        [PreserveSig]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        
        [PreserveSig]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CJobSpecialNeed Add();
        
        [DispId(1610809351)]
        public virtual extern int Count();
        
        [DispId(1610809353)]
        public virtual extern bool IsMember([In()] int JobSpecNeedID);
        
        /// <summary>
        /// vIndex is marshaled as a VARIANT, so the caller may pass whatever index type the server
        /// accepts.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CJobSpecialNeed Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler turns the server's
        /// IEnumVARIANT into a .NET IEnumerator so foreach works.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        
        [DispId(1610809357)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vJobSpecNeedOrKey);

        /// <summary>
        /// The explicit IBBUICollection version uses the same marshaler, so both enumerator routes
        /// yield a .NET IEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
