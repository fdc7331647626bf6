/*
 * Wraps a COM list of collections that is read by position. getCount gives the size,
 * getCollectionAt returns the element typed as CollectionObj, and getObjectAt returns the same
 * element untyped through IDispatch. The explicit IList members serve callers that hold an IList,
 * and all calls are forwarded to the COM object.
 */
namespace NorraTix {
    /// <summary>
    /// ComImport with this Guid makes construction create the registered COM object rather than a
    /// managed instance. No class interface is generated.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("7A301FA4-E9CB-11D3-8157-00A024575E9B")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    public class CollectionListClass : ICollectionList, CollectionList, IMitanorEvents_Event, IList {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern int getCount();
        /// <summary>
        /// lIndex is not checked against getCount() in this wrapper. The COM object decides the
        /// valid range and reports violations as failing HRESULTs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.CollectionObj getCollectionAt([global::System.Runtime.InteropServices.In] int lIndex);
        /// <summary>
        /// Returns the element at lIndex as an IDispatch-backed object that must be cast before
        /// typed use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object getObjectAt([global::System.Runtime.InteropServices.In] int lIndex);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int NorraTix.IList.getCount();
        /// <summary>
        /// The IList path to indexed reads, returning the same untyped object as the public
        /// getObjectAt.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        extern object NorraTix.IList.getObjectAt([global::System.Runtime.InteropServices.In] int lIndex);
    }
}
