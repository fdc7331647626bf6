/*
 * Lets managed code use a COM collection of event jobs, each returned as a CJob. Every extern
 * member goes to the COM object activated from the CLSID on the class, and no managed state is
 * kept. The class declares no Add or Remove; it offers Item, Count and GetEnumerator. It also
 * implements IBBDataObjectCursor through OpenCursor, MoveNext and CloseCursor. These take and
 * return nothing, so any cursor position lives inside the COM object.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// This Guid is the CLSID activated by new CEventJobsClass(). ClassInterface None means no
    /// class interface is generated.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("EF7AD188-1819-11D3-BDB4-00E02907E1E5")]
    public class CEventJobsClass : _CEventJobs, CEventJobs, IBBUICollection, IBBDataObjectCursor, IEnumerable
    {
        /// <summary>
        /// Restricted, hidden slots with DispIds 0x60020000 to 0x60020008. PreserveSig on a void
        /// method means a failing HRESULT is silently dropped.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        [DispId(0x60020004), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        [DispId(0x60020006), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020007)]
        public virtual extern void Missing14();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        public virtual extern void Missing15();
        /// <summary>
        /// DispId -4 marks this as the new-enumerator member that For Each calls. The custom
        /// marshaler adapts IEnumVARIANT to IEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes Item the default dispatch member. vIndex is marshalled as a VARIANT, and
        /// the COM object decides which values select a job.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CJob Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// Count returns the size reported by the COM object; a failing HRESULT is thrown as a
        /// COMException.
        /// </summary>
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        /// <summary>
        /// Explicit IBBUICollection enumerator with the same marshaling as the public one.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        extern IEnumerator IBBUICollection.GetEnumerator();
        /// <summary>
        /// The three cursor methods carry no DispId here and take no arguments. Without
        /// PreserveSig, a failing HRESULT from any of them is raised as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OpenCursor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseCursor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveNext();
    }
}
