/*
 * Wraps a COM list of certificates that is read by position. getCount gives the size,
 * getCertificateAt returns the element typed as Certificate, and getObjectAt returns the same
 * element untyped through IDispatch. The explicit IList members let generic list code read the
 * list, and every call is forwarded to the COM object.
 */
namespace NorraTix {
    /// <summary>
    /// ComImport with this Guid makes construction create the registered COM list object.
    /// ComSourceInterfaces exposes its events through IMitanorEvents_Event.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("40EBE7E6-2D5B-4C2E-8765-63A991E5E176")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    public class CertificateListClass : ICertificateList, CertificateList, IMitanorEvents_Event, IList {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern int getCount();
        /// <summary>
        /// The index goes to the COM object unchecked by this wrapper. A bad index surfaces as an
        /// exception from the failing HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.Certificate getCertificateAt([global::System.Runtime.InteropServices.In] int lIndex);
        /// <summary>
        /// Returns the element as an IDispatch-backed object. Use getCertificateAt when a typed
        /// reference is needed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object getObjectAt([global::System.Runtime.InteropServices.In] int lIndex);
        /// <summary>
        /// The IList path for the count, forwarded to the same COM object as the public getCount.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int NorraTix.IList.getCount();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        extern object NorraTix.IList.getObjectAt([global::System.Runtime.InteropServices.In] int lIndex);
    }
}
