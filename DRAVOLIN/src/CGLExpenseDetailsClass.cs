/*
 * Declares the runtime-callable wrapper for a COM collection coclass identified by the CLSID in
 * its Guid attribute. Every member is extern and forwarded to the COM object. Callers can ask for
 * Count, test membership by an int ID, and fetch items through Item, whose VARIANT index is the
 * collection's default member. Enumeration goes through DISPID_NEWENUM, and a custom marshaler
 * turns the returned IEnumVARIANT into an IEnumerator, which is what lets foreach work because the
 * class implements IEnumerable.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    /// <summary>
    ///CoClass CGLExpenseDetails
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("243094BA-DADA-4B53-AE56-002B2C0337D7")]
    [ComImport()]
    public class CGLExpenseDetailsClass : _CGLExpenseDetails, CGLExpenseDetails, DRAVOLIN.IBBUICollection, DRAVOLIN.IBBUIConfirmed, IEnumerable {
        
        //
        // _CGLExpenseDetails
        //
        
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Restricted (TypeLibFunc 1) and PreserveSig, so a failure HRESULT is discarded rather
        /// than thrown.
        /// </summary>
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        
        /// <summary>
        /// Same restricted PreserveSig shape as its neighbours.
        /// </summary>
        [DispId(1610743810)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        /// <summary>
        /// Restricted and PreserveSig; only the DispId changes.
        /// </summary>
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        
        /// <summary>
        /// Restricted and PreserveSig like the rest of this run.
        /// </summary>
        [DispId(1610743812)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        
        /// <summary>
        /// Last restricted PreserveSig entry before the collection members.
        /// </summary>
        [DispId(1610743813)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        
        /// <summary>
        /// Count is a method here, not a property, so callers must write Count().
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        
        /// <summary>
        /// The ID crosses as a 32-bit integer. A failure HRESULT is thrown rather than returned as
        /// false.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMember([MarshalAs(UnmanagedType.I4), In()] int lGLExpenseDetailID);
        
        /// <summary>
        /// DispId 0 makes Item the default member for late-bound callers. The index is a VARIANT,
        /// so an int or a string can be passed, and the COM object decides which it accepts. The
        /// result is returned as the CGLExpenseDetail interface.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CGLExpenseDetail Item([MarshalAs(UnmanagedType.Struct), In()] object vIndex);
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator slot, and flag 64 hides it.
        /// EnumeratorToEnumVariantMarshaler wraps the IEnumVARIANT returned by the COM object as an
        /// IEnumerator, which IEnumerable and foreach then use.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// Explicit implementation for IBBUICollection, reachable only through that interface,
        /// using the same enumerator marshalling as the public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(((short)(64)))]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
