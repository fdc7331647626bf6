/*
 * Lets .NET code create and use a COM collection of CGiftDesignation objects. ComImport with the
 * Guid below makes constructing the class create the COM coclass. Every extern member is an
 * InternalCall that the runtime forwards to the COM object, so no managed body runs here. Callers
 * can add, fetch, count, check membership of, validate and remove items, and can group changes
 * with BeginCollectionTransaction followed by CommitCollectionTransaction or
 * RollbackCollectionTransaction. Both GetEnumerator entries return the COM enumerator wrapped as
 * an IEnumerator, which is what foreach uses.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace DRAVOLIN
{
    [ComImport]
    [Guid("AD9B8227-E47B-4051-BE1D-C1F06FF9BE8D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CGiftDesignationsClass : _CGiftDesignations, CGiftDesignations, IBBUIConfirmed, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// TypeLibFunc(1) is the restricted flag, so Missing7 through Missing12 are hidden from
        /// late-bound callers. With PreserveSig and a void return, a failure HRESULT from these
        /// calls is not turned into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc(1)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc(1)]
        public virtual extern void Missing8();
        [TypeLibFunc(1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003), TypeLibFunc(1)]
        public virtual extern void Missing10();
        [DispId(0x60020004), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005), TypeLibFunc(1)]
        public virtual extern void Missing12();
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CGiftDesignation Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)]
        public virtual extern bool IsMember([In] int lDesignationID);
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers that index the collection
        /// reach it. vIndex is marshalled as a VARIANT, so the index can be any type the COM side
        /// accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CGiftDesignation Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enumerator id, and TypeLibFunc(0x40) hides the member. The
        /// custom marshaler wraps the COM IEnumVARIANT as an IEnumerator, so a foreach over this
        /// class walks the COM collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object vDesignationOrKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        public virtual extern void BeginCollectionTransaction();
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030014)]
        public virtual extern void RollbackCollectionTransaction();
        /// <summary>
        /// This explicit IBBUICollection member is the entry used by code that holds the object as
        /// IBBUICollection. It uses the same marshaler as the public GetEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
