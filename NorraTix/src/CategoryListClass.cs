/*
 * Wraps a COM list of categories that is read by position. getCount gives the size, getCategoryAt
 * returns the element typed as Category, and getObjectAt returns the element at the same position
 * as an untyped IDispatch object. The explicit IList members let code written against IList read
 * this list, and every call is forwarded to the COM object.
 */
namespace NorraTix {
    /// <summary>
    /// ComImport and the Guid make new CategoryListClass() create the registered COM object. No
    /// class interface is generated, so access goes through ICategoryList, CategoryList or IList.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("C3D1A060-EDB1-11D1-A525-0060084EE018")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    public class CategoryListClass : ICategoryList, CategoryList, IMitanorEvents_Event, IList {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern int getCount();
        /// <summary>
        /// lIndex is passed In to the COM object with no check against getCount() in this wrapper.
        /// An out-of-range value is handled, or reported as a failing HRESULT, by the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.Category getCategoryAt([global::System.Runtime.InteropServices.In] int lIndex);
        /// <summary>
        /// The element comes back marshaled as IDispatch and typed as object. Callers must cast it
        /// or call it late-bound.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object getObjectAt([global::System.Runtime.InteropServices.In] int lIndex);
        /// <summary>
        /// The IList path to the same count that the public getCount returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int NorraTix.IList.getCount();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        extern object NorraTix.IList.getObjectAt([global::System.Runtime.InteropServices.In] int lIndex);
    }
}
