/*
 * Binds a managed class, by the GUID in its attributes, to a COM component that holds a changeable
 * collection of CAssignedSolicitor objects. Every member is extern InternalCall and runs inside
 * the component. Items are read through Item, Count, Keys, IsMember and enumeration, and
 * membership changes through Add and Remove. BeginCollectionTransaction opens a group of changes
 * that CommitCollectionTransaction or RollbackCollectionTransaction ends, and InTransaction
 * returns a bool about it. The pairing of those calls is left to the caller and the component.
 */
namespace DRAVOLIN {

    /// <summary>
    /// Activation class for CAssignedSolicitors.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface((System.Int16)(0))]
    [System.Runtime.InteropServices.Guid("9D8694D1-4B9B-11D4-80B5-00B0D0119B1C")]
    public class CAssignedSolicitorsClass : _CAssignedSolicitors, CAssignedSolicitors, IBBUICollection, IBBUIConfirmed, System.Collections.IEnumerable {
        
        // Forward interface functions from interface _CAssignedSolicitors.
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020000)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Missing7 through Missing15 are nine restricted members with dispatch IDs 0x60020000 to
        /// 0x60020008. Each uses PreserveSig, so a failing HRESULT from them does not raise an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020001)))]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020002)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        public virtual extern void Missing9();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020003)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        public virtual extern void Missing10();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020004)))]
        public virtual extern void Missing11();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020005)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        public virtual extern void Missing12();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020006)))]
        public virtual extern void Missing13();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020007)))]
        public virtual extern void Missing14();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig|System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60020008)))]
        public virtual extern void Missing15();
        
        /// <summary>
        /// The transaction members take no arguments, so any open transaction is tracked per
        /// collection instance rather than per item. Their IDs start at 0x6003000A.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x6003000A)))]
        public virtual extern void BeginCollectionTransaction();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x6003000B)))]
        public virtual extern void CommitCollectionTransaction();
        
        /// <summary>
        /// Whatever this undoes is held in the component. The managed wrapper keeps no copy of
        /// earlier state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x6003000C)))]
        public virtual extern void RollbackCollectionTransaction();
        
        /// <summary>
        /// A bool return on a COM interop member is marshalled as VARIANT_BOOL by default, so the
        /// component's true/false values arrive as a normal C# bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x6003000D)))]
        public virtual extern bool InTransaction();
        
        /// <summary>
        /// Dispatch ID -4 makes this the new-enum member. The custom marshaler adapts the
        /// component's IEnumVARIANT so that foreach works through IEnumerable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(64))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Count is a method call into the component, not a cached value. It is worth reading once
        /// before a loop instead of on every pass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x6003000E)))]
        public virtual extern int Count();
        
        /// <summary>
        /// Dispatch ID 0 makes Item the default member for late-bound callers. vIndex is marshalled
        /// as a VARIANT, so how a number or a string selects an item is decided by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.CAssignedSolicitor Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// Add takes no arguments and returns the new item's interface. Any values for that item
        /// have to be set on the returned object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x6003000F)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.CAssignedSolicitor Add();
        
        /// <summary>
        /// lRelationID is an int, and the bool result is marshalled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60030010)))]
        public virtual extern bool IsMember([System.Runtime.InteropServices.In()] int lRelationID);
        
        /// <summary>
        /// Keys returns a VARIANT surfaced as object. Its runtime type, such as an array or a
        /// single value, depends on what the component puts in it, so callers check the type before
        /// casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60030011)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Keys();
        
        /// <summary>
        /// vObjectOrKey is a single VARIANT parameter, so one call can accept either an item
        /// reference or a key value. The component tells them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)(0x60030012)))]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vObjectOrKey);
        
        // Forward interface functions from interface IBBUICollection.
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(64))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern System.Collections.IEnumerator DRAVOLIN.IBBUICollection.GetEnumerator();
    }
}
