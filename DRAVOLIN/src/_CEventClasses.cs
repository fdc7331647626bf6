/*
 * Declares a COM collection interface over CEventClass objects. The runtime binds it to an
 * existing COM object through its GUID, so managed code can add, count, test, fetch, enumerate and
 * remove entries, and can wrap changes in the three collection-transaction calls. Calls go through
 * the object's vtable: the placeholder methods come first to hold slot positions, and the named
 * methods follow in the order the COM object expects. The interface extends IEnumerable and its
 * enumerator is marshaled from the COM side's enumerator, so a foreach over it walks the items the
 * COM object hands out.
 */
namespace DRAVOLIN {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With DefaultMember naming Item, and Item carrying dispatch ID 0, languages that honour
    /// default members can index the collection without writing Item.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4304)))]
    [DefaultMemberAttribute("Item")]
    [GuidAttribute("BFDD175F-65B7-11D5-8044-00E0290ECC04")]
    [ComImport()]
    public interface _CEventClasses : System.Collections.IEnumerable {
        
        /// <summary>
        /// Missing7 to Missing18 are twelve restricted PreserveSig placeholders that only fill
        /// vtable slots. A dual interface has three IUnknown slots and four IDispatch slots, so
        /// these take slots 7 to 18 and Add lands at slot 19. Removing or reordering any of them
        /// moves every later call onto a different native method. Being PreserveSig and void, a
        /// call to one would discard its HRESULT.
        /// </summary>
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743813)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743814)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing13();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743815)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing14();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743816)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743817)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing16();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743818)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing17();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743819)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing18();
        
        /// <summary>
        /// Add returns the new CEventClass as an interface pointer. Without PreserveSig the runtime
        /// checks the HRESULT, so a failure surfaces as an exception rather than as a return value.
        /// </summary>
        [DispIdAttribute(1610809352)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventClass Add();
        
        /// <summary>
        /// Count is declared as a method, not a property, so callers need parentheses. The int it
        /// returns is the COM method's retval.
        /// </summary>
        [DispIdAttribute(1610809353)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        
        /// <summary>
        /// Unlike Item and Remove, which take a VARIANT, this takes a plain int class ID.
        /// </summary>
        [DispIdAttribute(1610809355)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([InAttribute()] int lClassID);
        
        /// <summary>
        /// The index crosses as a VARIANT, so the .NET value passed is converted to the matching
        /// variant type; for example, an int becomes VT_I4 and a string becomes a BSTR.
        /// </summary>
        [DispIdAttribute(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventClass Item([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// Dispatch ID -4 is the standard new-enum member. EnumeratorToEnumVariantMarshaler wraps
        /// the IEnumVARIANT that comes back as an IEnumerator, which is what makes foreach over
        /// this interface work.
        /// </summary>
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The argument crosses as a VARIANT, as Item's index does. A failing HRESULT throws, so a
        /// removal the COM side rejects shows up as an exception.
        /// </summary>
        [DispIdAttribute(1610809359)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vClassOrKey);
        
        /// <summary>
        /// Begin, Commit and Rollback take no arguments and return only their HRESULT, so success
        /// is silent and any failure is raised as an exception. Nothing in this declaration tracks
        /// whether a transaction is open.
        /// </summary>
        [DispIdAttribute(1610809362)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginCollectionTransaction();
        
        [DispIdAttribute(1610809363)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommitCollectionTransaction();
        
        [DispIdAttribute(1610809364)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RollbackCollectionTransaction();
    }
}
