/*
 * Declares the runtime-callable wrapper for a second COM collection coclass, identified by the
 * CLSID in its Guid attribute. TypeLibType flag 2 marks it as creatable. It mirrors the detail
 * collection: Count, IsMember by an int ID, Item as the default member taking a VARIANT index and
 * returning the CGLExpense interface, and enumeration marshalled from IEnumVARIANT to IEnumerator
 * for foreach. Unlike that collection it also exposes Init, which receives a session context by
 * reference together with an int entry ID. Each call is forwarded by the runtime to the COM
 * object.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    /// <summary>
    ///CoClass CGLExpenses
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(((short)(2)))]
    [Guid("C43B9D40-AED2-459B-AA8B-3FEBA2C77643")]
    [ComImport()]
    public class CGLExpensesClass : _CGLExpenses, CGLExpenses, DRAVOLIN.IBBUICollection, DRAVOLIN.IBBUIConfirmed, IEnumerable {
        
        //
        // _CGLExpenses
        //
        
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Restricted and PreserveSig like the entry above it; a failure HRESULT is dropped because
        /// nothing is returned.
        /// </summary>
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        
        /// <summary>
        /// Same restricted PreserveSig shape; only the DispId differs.
        /// </summary>
        [DispId(1610743810)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        /// <summary>
        /// Restricted and PreserveSig, next DispId in the run.
        /// </summary>
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        
        /// <summary>
        /// Restricted and PreserveSig like its neighbours.
        /// </summary>
        [DispId(1610743812)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        
        /// <summary>
        /// Last of the six restricted entries; the DispIds after it jump to the collection's own
        /// range.
        /// </summary>
        [DispId(1610743813)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        
        /// <summary>
        /// A method, not a property, so callers write Count(). Failures are raised as exceptions.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        
        /// <summary>
        /// The session context is passed by ref with In and Out, so the COM object may hand back a
        /// different interface reference, and the caller's variable is overwritten with it. The
        /// caller must pass an assignable variable. The entry ID crosses as a 32-bit integer.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref IBBSessionContext oSessionContext, [MarshalAs(UnmanagedType.I4), In()] int lTCodeTableEntryID);
        
        /// <summary>
        /// Membership is tested by an int ID sent as I4. A failing HRESULT is thrown rather than
        /// reported as false.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMember([MarshalAs(UnmanagedType.I4), In()] int lGLExpenseID);
        
        /// <summary>
        /// DispId 0 makes this the default member. The VARIANT index lets a caller pass an int or a
        /// string, and the COM object decides which it accepts.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CGLExpense Item([MarshalAs(UnmanagedType.Struct), In()] object vIndex);
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator slot. The custom marshaler adapts the returned
        /// IEnumVARIANT to IEnumerator so IEnumerable and foreach work.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// Explicit IBBUICollection implementation with the same enumerator marshalling, visible
        /// only through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(((short)(64)))]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
