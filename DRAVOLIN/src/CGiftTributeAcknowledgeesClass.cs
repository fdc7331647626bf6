/*
 * Exposes a COM collection of acknowledgee objects to .NET as a runtime-callable wrapper. Every
 * member is extern with a runtime-implemented body, so each call is forwarded to the COM object
 * bound through the class Guid and no managed logic runs here. Members are created with Add, found
 * with Item or IsMember, enumerated with GetEnumerator and dropped with Remove. The three
 * collection transaction calls take no arguments and return nothing, so any grouping of changes
 * they apply lives only in the COM object's own state.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so callers reach members
    /// through the listed interfaces; the Guid together with ComImport is the CLSID the runtime
    /// binds to.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EFE45218-4B9B-11D4-80B5-00B0D0119B1C")]
    [ComImport()]
    public class CGiftTributeAcknowledgeesClass : object, CGiftTributeAcknowledgees, _CGiftTributeAcknowledgees, IBBUIConfirmed, IBBUICollection, IEnumerable
    {
        
        /// <summary>
        /// Missing7 through Missing12 are marked restricted by TypeLibFunc(1), which hides them
        /// from type browsers and scripting clients. PreserveSig on a void method means no HRESULT
        /// is checked, so nothing is raised from these calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        [TypeLibFunc(1)]
        [PreserveSig()]
        public virtual extern void Missing7();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(0x60020001)]
        [PreserveSig()]
        public virtual extern void Missing8();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(0x60020002)]
        [PreserveSig()]
        public virtual extern void Missing9();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020003)]
        [PreserveSig()]
        [TypeLibFunc(1)]
        public virtual extern void Missing10();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(0x60020004)]
        [PreserveSig()]
        public virtual extern void Missing11();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        [TypeLibFunc(1)]
        [PreserveSig()]
        public virtual extern void Missing12();
        
        /// <summary>
        /// Add takes no arguments, so whatever the new member holds comes from the COM side or from
        /// later calls on the returned interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CGiftTributeAcknowledgee Add();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030008)]
        public virtual extern int Count();
        
        /// <summary>
        /// The ID is passed by value as a 32-bit int, and only a true or false answer comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003000b)]
        public virtual extern bool IsMember([In()] int lGiftTributeAcknowledgeeID);
        
        /// <summary>
        /// DispId 0 makes Item the default member for late-bound callers. vIndex crosses as a
        /// VARIANT, so any VARIANT-compatible value can be passed; which kinds are accepted is
        /// decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CGiftTributeAcknowledgee Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 marks the new-enum member, and TypeLibFunc(0x40) hides it. The custom
        /// marshaler wraps the returned IEnumVARIANT as an IEnumerator, which is what lets foreach
        /// work over this class through IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(0x40)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// The argument is a VARIANT, so the caller can pass any value a VARIANT can hold, and the
        /// COM object decides what it matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003000f)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vGiftTributeAcknowledgeeOrKey);
        
        /// <summary>
        /// Begin, Commit and Rollback carry no arguments or results, so the caller cannot see
        /// whether a transaction is open.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030011)]
        public virtual extern void BeginCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030012)]
        public virtual extern void CommitCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030013)]
        public virtual extern void RollbackCollectionTransaction();
        
        /// <summary>
        /// This explicit implementation fills the IBBUICollection enumerator separately from the
        /// public one. It carries the same marshaler, so a caller holding only that interface still
        /// gets a usable IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
