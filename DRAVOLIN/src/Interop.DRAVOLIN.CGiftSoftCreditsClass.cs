/*
 * Lets managed code use a COM collection coclass whose members return and accept CGiftSoftCredit
 * interfaces. Add returns an element. Item looks one up by a VARIANT index, Remove takes an
 * element or a key, and IsMember checks an integer id. GetEnumerator lets foreach walk the
 * elements through the COM enumerator. Collection edits have begin, commit and rollback calls as
 * separate members, so the caller must pair them.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is built, so late-bound access goes through
    /// the listed interfaces only.
    /// </summary>
    [ClassInterface(((short)(0)))]
    [ComImport()]
    [Guid("0E8DB0CB-7586-11D2-BCE8-00E0290E1347")]
    public class CGiftSoftCreditsClass : _CGiftSoftCredits, CGiftSoftCredits, IBBUIConfirmed, IBBUICollection, IEnumerable {
        
        /// <summary>
        /// Flag 1 is FRestricted, and PreserveSig keeps a failing HRESULT from becoming an
        /// exception. Missing8 through Missing12 follow with rising dispatch ids.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();
        
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CGiftSoftCredit Add();
        
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([In()] int lGiftSoftCreditId);
        
        /// <summary>
        /// Dispatch id 0 is DISPID_VALUE, the default member, so late-bound code that indexes the
        /// collection directly reaches Item. vIndex goes across as a VARIANT.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CGiftSoftCredit Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// Dispatch id -4 is DISPID_NEWENUM, and flag 64 is FHidden. The custom marshaler wraps the
        /// COM enumerator as a managed IEnumerator, which is what foreach uses.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        public virtual extern IEnumerator GetEnumerator();
        
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        
        /// <summary>
        /// Accepts either an element or a key, passed as a VARIANT.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vGiftSoftCreditOrKey);
        
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginCollectionTransaction();
        
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitCollectionTransaction();
        
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackCollectionTransaction();
        
        /// <summary>
        /// Explicit IBBUICollection implementation with the same hidden flag and enumerator
        /// marshaling. It is reached only through an IBBUICollection reference.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
