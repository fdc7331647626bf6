/*
 * Exposes a native COM collection of account-structure objects to managed code; every member is
 * extern, so the items, the count and membership are all held by the COM object. Items come back
 * as CUWAccountStructure interface references, and lookups and removals take VARIANT arguments.
 * The new-enum enumerator lets foreach walk the collection, and the collection-transaction methods
 * group changes on the native side.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3F852F0A-67DC-4FC8-B5B8-CD57E9BCD2E1")]
    public class CUWAccountStructuresClass : _CUWAccountStructures, CUWAccountStructures, IBBUICollection, IBBUIConfirmed, IEnumerable {
        public virtual extern void Missing7();
        public virtual extern void Missing8();
        public virtual extern void Missing9();
        public virtual extern void Missing10();
        public virtual extern void Missing11();
        public virtual extern void Missing12();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CUWAccountStructure Add();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        public virtual extern int Count();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        public virtual extern bool IsMember([In()] int lUWAccountStructureID);
        
        /// <summary>
        /// DispId(0) makes Item the default member, so late-bound clients can index the collection
        /// directly; vIndex travels as a VARIANT, and the COM object decides how to interpret it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CUWAccountStructure Item([In(), MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId(-4) is the standard new-enum id; the custom marshaler turns the IEnumVARIANT
        /// returned by the COM object into a managed IEnumerator, which foreach over this class
        /// uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        public virtual extern IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        public virtual extern void Validate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        public virtual extern void Remove([In(), MarshalAs(UnmanagedType.Struct)] object vUWAccountStructureOrKey);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        public virtual extern void BeginCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        public virtual extern void CommitCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        public virtual extern void RollbackCollectionTransaction();
        
        /// <summary>
        /// Implemented explicitly so that IBBUICollection has its own mapping to the native
        /// enumerator while the public GetEnumerator serves IEnumerable; both use the same
        /// marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
