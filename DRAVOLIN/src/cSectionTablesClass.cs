/*
 * Wraps a COM collection of section tables so managed code can add, find, remove, validate, count
 * and enumerate its cSectionTable items, and can group changes in collection transactions. Every
 * member is extern with runtime-supplied code, so each call is forwarded to the COM object
 * identified by the class Guid and no logic runs on the managed side. DispIds let late-bound
 * callers reach the same members by number, with 0 as the default member and -4 as the enumerator.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers see the object
    /// only through the interfaces listed on the class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A5561B95-D165-477B-BB10-02951748D6EF")]
    [ComImport()]
    public class cSectionTablesClass : _cSectionTables, cSectionTables, IBBUIConfirmed, IBBUICollection, IEnumerable {
        
        /// <summary>
        /// PreserveSig hands back the COM result without turning a failure HRESULT into an
        /// exception. The restricted flag keeps these void, parameterless members away from
        /// macro-level callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        public virtual extern void Missing8();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        
        /// <summary>
        /// Returns the new item as a COM interface pointer wrapped as cSectionTable. This member
        /// and the ones below lack PreserveSig, so a failure HRESULT from them is raised as an
        /// exception.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern cSectionTable Add();
        
        /// <summary>
        /// Count is a method rather than a property, so callers must write Count().
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809353)]
        public virtual extern int Count();
        
        /// <summary>
        /// The argument is marshaled as a VARIANT, so any value the COM side accepts as a table or
        /// a key can be passed. How the two are told apart is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809354)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vSectionTableOrKey);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809355)]
        public virtual extern void Validate();
        
        /// <summary>
        /// Takes a numeric ID, unlike Item and Remove, which take VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809356)]
        public virtual extern bool IsMember([In()] int lSectionTableID);
        
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound code that indexes the collection
        /// directly, as in tables(1), reaches this method.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern cSectionTable Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// The name is marshaled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809357)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern cSectionTable TableByName([In()] [MarshalAs(UnmanagedType.BStr)] string sTABLENAME);
        
        /// <summary>
        /// DispId -4 marks the standard enumerator member. The custom marshaler wraps the
        /// IEnumVARIANT that the COM object returns as a .NET IEnumerator, which lets foreach work
        /// over the collection.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// The managed side does not check that a begin is followed by a commit or a rollback. Any
        /// ordering rule is left to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809358)]
        public virtual extern void BeginCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809359)]
        public virtual extern void CommitCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809360)]
        public virtual extern void RollbackCollectionTransaction();
        
        /// <summary>
        /// Explicit implementation of IBBUICollection's enumerator, using the same marshaling as
        /// the public one but no DispId. It runs only when called through an IBBUICollection
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
